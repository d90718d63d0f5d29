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

    public  class MMEOObj_SymRes_ViewModel : MMTabPageViewModel
      {
        /// <summary> DependencyProperty for var1 </summary>
        public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1", typeof(MMEOObj_SymRes_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.FINAL_VAL1"});

        /// <summary> Convient Property for var1_Property </summary>
        public object var1
          {
            get { return GetValue(var1_Property); }
          }
        /// <summary> DependencyProperty for tab0_var </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOObj_SymRes_ViewModel), new CxvTabItemProperty{AccessibleDataPaths = { "@var1"}});

        /// <summary> Convient Property for tab0_var_Property </summary>
        public object tab0_var
          {
            get { return GetValue(tab0_var_Property); }
          }
      }


  /// <summary>
  /// Interaction logic for MMEOObj_SymRes.xaml
  /// </summary>
  [ProgId("MMEOObj.MMEOObj_SymRes")]
  public class MMEOObj_SymRes : MMTabTemplate, System.Windows.Markup.IComponentConnector
    {
      /// <summary>
      /// MMEOObj_SymRes
      /// </summary>
      public MMEOObj_SymRes()
        {
          ViewModelType = typeof(MMEOObj_SymRes_ViewModel);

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
          System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.EO_Configuration;component/objective/mmeoobj_symres.xaml", System.UriKind.Relative);

          #line 1 "objective\mmeoobj_symres.xaml"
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
          this.MMSSTab1 = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
          return;
          case 2:
          this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
          return;
          case 3:
          this.tabStatus = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
          return;
          }
          this._contentLoaded = true;
      }

      #endregion

      internal BelneLia.LanroVex.MMControls.MMTabStrip MMSSTab1;
      
      internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
      
      internal BelneLia.LanroVex.MMControls.MMTabItem tabStatus;

      private bool _contentLoaded;

    }
    #pragma warning restore 1591
}
