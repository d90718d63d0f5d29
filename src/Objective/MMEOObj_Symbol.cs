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

    public  class MMEOObj_Symbol_ViewModel : MMTabPageViewModel
      {
        /// <summary> DependencyProperty for spec </summary>
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMEOObj_Symbol_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.SPEC"});

        /// <summary> Convient Property for spec_Property </summary>
        public object spec
          {
            get { return GetValue(spec_Property); }
          }
        /// <summary> DependencyProperty for tab0_var </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOObj_Symbol_ViewModel), new CxvTabItemProperty{CompleteDataPaths = { "@spec"}});

        /// <summary> Convient Property for tab0_var_Property </summary>
        public object tab0_var
          {
            get { return GetValue(tab0_var_Property); }
          }
      }


  /// <summary>
  /// Interaction logic for MMEOObj_Symbol.xaml
  /// </summary>
  [ProgId("MMEOObj.MMEOObj_Symbol")]
  public class MMEOObj_Symbol : MMTabTemplate, System.Windows.Markup.IComponentConnector
    {
      /// <summary>
      /// MMEOObj_Symbol
      /// </summary>
      public MMEOObj_Symbol()
        {
          ViewModelType = typeof(MMEOObj_Symbol_ViewModel);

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
          System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.EO_Configuration;component/objective/mmeoobj_symbol.xaml", System.UriKind.Relative);

          #line 1 "objective\mmeoobj_symbol.xaml"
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
          this.tabInfo = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
          return;
          }
          this._contentLoaded = true;
      }

      #endregion

      internal BelneLia.LanroVex.MMControls.MMTabStrip MMSSTab1;
      
      internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
      
      internal BelneLia.LanroVex.MMControls.MMTabItem tabInfo;

      private bool _contentLoaded;

    }
    #pragma warning restore 1591
}
