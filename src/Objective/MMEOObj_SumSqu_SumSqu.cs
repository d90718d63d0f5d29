namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Markup;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

    
#pragma warning disable 1591

    public  class MMEOObj_SumSqu_SumSqu_ViewModel : MMTabPageViewModel
      {
        /// <summary> DependencyProperty for MMScrollArea1_GridData </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMEOObj_SumSqu_SumSqu_ViewModel), new CxvVectorProperty{IndexBasis = new CxvChildCountIndexBasis{Name = "y", DataPath = "@main.Input.VAR", UseChildId = true}, ItemType = typeof(MMEOObj_SumSqu_SumSqu_ViewModel.MMScrollArea1_GridData_ItemTemplate)});

        /// <summary> Convient Property for MMScrollArea1_GridData_Property </summary>
        public object MMScrollArea1_GridData
          {
            get { return GetValue(MMScrollArea1_GridData_Property); }
          }
        /// <summary> DependencyProperty for MMLBUText1_var1 </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMEOObj_SumSqu_SumSqu_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.UOM", DisplayedCase = (CxsDisplayedCase)1});

        /// <summary> Convient Property for MMLBUText1_var1_Property </summary>
        public object MMLBUText1_var1
          {
            get { return GetValue(MMLBUText1_var1_Property); }
          }
        /// <summary> DependencyProperty for MMComboBox4_MultiMap </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", 
				typeof(MMEOObj_SumSqu_SumSqu_ViewModel), new CxvMultiMapProperty
				  {
					Variables = {new CxvMultiMapVariable{ Name = "MMComboBox4_var1", DataPath = "@main.Input.DIRECTION"} }, 
					Options = { new CxvMultiMapOption{ Display = "Maximize", DisplayResourceKey = "MMEOObj_SumSqu_SumSqu_ViewModel__CxvMultiMapOption_Display_Maximize", Value = "MMComboBox4_MultiMapOption_1" , Values = {new CxvMultiMapValue{ Variable = "MMComboBox4_var1", Value = "MAXIMIZE" } } } ,
					 new CxvMultiMapOption{ Display = "Minimize", DisplayResourceKey = "MMEOObj_SumSqu_SumSqu_ViewModel__CxvMultiMapOption_Display_Minimize", Value = "MMComboBox4_MultiMapOption_2" , Values = {new CxvMultiMapValue{ Variable = "MMComboBox4_var1", Value = "MINIMIZE" } } }  }
				  }
				);

        /// <summary> Convient Property for MMComboBox4_MultiMap_Property </summary>
        public object MMComboBox4_MultiMap
          {
            get { return GetValue(MMComboBox4_MultiMap_Property); }
          }
        /// <summary> DependencyProperty for MMLBUText2_var1 </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMEOObj_SumSqu_SumSqu_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.SCALE"});

        /// <summary> Convient Property for MMLBUText2_var1_Property </summary>
        public object MMLBUText2_var1
          {
            get { return GetValue(MMLBUText2_var1_Property); }
          }


        /// <summary>
        /// Class MMScrollArea1_GridData_ItemTemplate
        /// </summary>
        public  class MMScrollArea1_GridData_ItemTemplate : MMViewModel
          {
            /// <summary> DependencyProperty for MMComboBox1_var1 </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMEOObj_SumSqu_SumSqu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty{ ExposeAs = (CxvVariableTypeCode)2, Sorted = true, IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.UNIT.@y"}, DataPath = "@main.Input.MEAN_UOM.@y"});

            /// <summary> Convient Property for MMComboBox1_var1_Property </summary>
            public object MMComboBox1_var1
              {
                get { return GetValue(MMComboBox1_var1_Property); }
              }
            /// <summary> DependencyProperty for MMComboBox3_var1 </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMEOObj_SumSqu_SumSqu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty{ ExposeAs = (CxvVariableTypeCode)2, Sorted = true, DisplayedCase = (CxsDisplayedCase)2, DataPath = "@main.Input.M_PHYS_QTY.@y"});

            /// <summary> Convient Property for MMComboBox3_var1_Property </summary>
            public object MMComboBox3_var1
              {
                get { return GetValue(MMComboBox3_var1_Property); }
              }
            /// <summary> DependencyProperty for MMCheckBox1_var1 </summary>
            public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMEOObj_SumSqu_SumSqu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvBooleanProperty{ TrueValue = "TRUE", FalseValue = "FALSE", DefaultValue = true, DataPath = "@main.Input.ENABLED.@y"});

            /// <summary> Convient Property for MMCheckBox1_var1_Property </summary>
            public object MMCheckBox1_var1
              {
                get { return GetValue(MMCheckBox1_var1_Property); }
              }
            /// <summary> DependencyProperty for MMTextBox3_var1 </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMEOObj_SumSqu_SumSqu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@main.Input.MEAN.@y"});

            /// <summary> Convient Property for MMTextBox3_var1_Property </summary>
            public object MMTextBox3_var1
              {
                get { return GetValue(MMTextBox3_var1_Property); }
              }
            /// <summary> DependencyProperty for MMTextBox2_var1 </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMEOObj_SumSqu_SumSqu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@main.Input.VAR.@y", DisplayedCase = (CxsDisplayedCase)1});

            /// <summary> Convient Property for MMTextBox2_var1_Property </summary>
            public object MMTextBox2_var1
              {
                get { return GetValue(MMTextBox2_var1_Property); }
              }
            /// <summary> DependencyProperty for MMTextBox1_var1 </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMEOObj_SumSqu_SumSqu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty{ ExposeAs = (CxvVariableTypeCode)6, DataPath = "@main.Input.VAR.@y", DisplayedCase = (CxsDisplayedCase)1});

            /// <summary> Convient Property for MMTextBox1_var1_Property </summary>
            public object MMTextBox1_var1
              {
                get { return GetValue(MMTextBox1_var1_Property); }
              }
            /// <summary> DependencyProperty for MMTextBox5_var1 </summary>
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMEOObj_SumSqu_SumSqu_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@main.Input.STDDEV.@y"});

            /// <summary> Convient Property for MMTextBox5_var1_Property </summary>
            public object MMTextBox5_var1
              {
                get { return GetValue(MMTextBox5_var1_Property); }
              }
          }
      }


  /// <summary>
  /// Interaction logic for MMEOObj_SumSqu_SumSqu.xaml
  /// </summary>
  [ProgId("MMEOObj.MMEOObj_SumSqu_SumSqu")]
  public class MMEOObj_SumSqu_SumSqu : MMTabPage, System.Windows.Markup.IComponentConnector
    {
      /// <summary>
      /// MMEOObj_SumSqu_SumSqu
      /// </summary>
      public MMEOObj_SumSqu_SumSqu()
        {
          ViewModelType = typeof(MMEOObj_SumSqu_SumSqu_ViewModel);

          InitializeComponent();
        }

      #region Connect

      /// <summary>
      /// InitializeComponent
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
      public void InitializeComponent() {
          if (_contentLoaded) {
              return;
          }
          _contentLoaded = true;
          System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.EO_Configuration;component/objective/mmeoobj_sumsqu_sumsqu.xaml" +
                      "", System.UriKind.Relative);

          #line 1 "objective\mmeoobj_sumsqu_sumsqu.xaml"
          System.Windows.Application.LoadComponent(this, resourceLocater);

          #line default
      }

      /// <summary>
      /// Connect
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
      [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
          switch (connectionId)
          {
          case 1:
          this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
          return;
          case 2:
          this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
          return;
          case 3:
          this.MMComboBox4_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
          return;
          case 4:
          this.MMComboBox4 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
          return;
          case 5:
          this.MMLBUText2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
          return;
          case 6:
          this.MMLBUText2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
          return;
          case 7:
          this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
          return;
          case 8:
          this.MMScrollArea1 = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
          return;
          }
          this._contentLoaded = true;
      }

      #endregion

      internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText1_label;
      
      internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText1;
      
      internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox4_label;
      
      internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox4;
      
      internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText2_label;
      
      internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText2;
      
      internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
      
      internal BelneLia.LanroVex.MMControls.MMScrollArea MMScrollArea1;

      private bool _contentLoaded;

    }
    #pragma warning restore 1591
}
