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

    public  class MMEOObj_Symbol_Symbol_ViewModel : MMTabPageViewModel
      {
        /// <summary> DependencyProperty for MMDescription1_var1 </summary>
        public static readonly CxvPropertyDeclaration MMDescription1_var1_Property = CxvPropertyDeclaration.Register("MMDescription1_var1", typeof(MMEOObj_Symbol_Symbol_ViewModel), new CxvDescriptionProperty{DataPath = "@main.Input.EXPRESSION"});

        /// <summary> Convient Property for MMDescription1_var1_Property </summary>
        public object MMDescription1_var1
          {
            get { return GetValue(MMDescription1_var1_Property); }
          }
        /// <summary> DependencyProperty for MMLBUText1_var1 </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMEOObj_Symbol_Symbol_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.UOM", DisplayedCase = (CxsDisplayedCase)1});

        /// <summary> Convient Property for MMLBUText1_var1_Property </summary>
        public object MMLBUText1_var1
          {
            get { return GetValue(MMLBUText1_var1_Property); }
          }
        /// <summary> DependencyProperty for MMComboBox4_MultiMap </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMEOObj_Symbol_Symbol_ViewModel), new CxvMultiMapProperty
					{
					Variables = {new CxvMultiMapVariable{ Name = "MMComboBox4_var1", DataPath = "@main.Input.DIRECTION"} }, 
					Options = { new CxvMultiMapOption{ Display = "Maximize", DisplayResourceKey = "MMEOObj_Symbol_Symbol_ViewModel__CxvMultiMapOption_Display_Maximize", Value = "MMComboBox4_MultiMapOption_1" , Values = {new CxvMultiMapValue{ Variable = "MMComboBox4_var1", Value = "MAXIMIZE" } } } ,
					 new CxvMultiMapOption{ Display = "Minimize", DisplayResourceKey = "MMEOObj_Symbol_Symbol_ViewModel__CxvMultiMapOption_Display_Minimize", Value = "MMComboBox4_MultiMapOption_2" , Values = {new CxvMultiMapValue{ Variable = "MMComboBox4_var1", Value = "MINIMIZE" } } }  }
					}
				);

        /// <summary> Convient Property for MMComboBox4_MultiMap_Property </summary>
        public object MMComboBox4_MultiMap
          {
            get { return GetValue(MMComboBox4_MultiMap_Property); }
          }
        /// <summary> DependencyProperty for MMLBUText2_var1 </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMEOObj_Symbol_Symbol_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.SCALE"});

        /// <summary> Convient Property for MMLBUText2_var1_Property </summary>
        public object MMLBUText2_var1
          {
            get { return GetValue(MMLBUText2_var1_Property); }
          }
      }


  /// <summary>
  /// Interaction logic for MMEOObj_Symbol_Symbol.xaml
  /// </summary>
  [ProgId("MMEOObj.MMEOObj_Symbol_Symbol")]
  public class MMEOObj_Symbol_Symbol : MMTabPage, System.Windows.Markup.IComponentConnector
    {
      /// <summary>
      /// MMEOObj_Symbol_Symbol
      /// </summary>
      public MMEOObj_Symbol_Symbol()
        {
          ViewModelType = typeof(MMEOObj_Symbol_Symbol_ViewModel);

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
          System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.EO_Configuration;component/objective/mmeoobj_symbol_symbol" +
                      ".xaml", System.UriKind.Relative);

          #line 1 "objective\mmeoobj_symbol_symbol.xaml"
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
          this.MMDescription1 = ((BelneLia.LanroVex.MMControls.MMDescription)(target));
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
      
      internal BelneLia.LanroVex.MMControls.MMDescription MMDescription1;

      private bool _contentLoaded;

    }
    #pragma warning restore 1591
}
