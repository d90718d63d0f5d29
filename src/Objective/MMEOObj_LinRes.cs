/*
 * Defines a tab container whose layout comes from a compiled XAML resource. The constructor
 * records the view model type, then loads the XAML, and during loading WPF calls Connect to hand
 * each named element to its field.
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Markup;

    [ProgId("MMEOObj.MMEOObj_LinRes")]
    public class MMEOObj_LinRes : MMTabTemplate, IComponentConnector
    {
        internal MMTabStrip MMSSTab1;
        internal MMTabItem tab0;
        internal MMTabItem tab1;
        internal MMTabItem tabStatus;
        /// <summary>
        /// Set before LoadComponent runs, so a repeat call to InitializeComponent loads nothing.
        /// </summary>
        private bool _contentLoaded;

        public MMEOObj_LinRes()
        {
            base.ViewModelType = typeof(MMEOObj_LinRes_ViewModel);
            this.InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                System.Uri resourceLocator = new System.Uri("/BelneLia.LanroVex.MMForms.EO_Configuration;component/objective/mmeoobj_linres.xaml", System.UriKind.Relative);
                System.Windows.Application.LoadComponent(this, resourceLocator);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0"), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            // Each id matches one named element in the compiled XAML: ids 1 to 4 fill the tab
            // strip and its three tab items.
            switch (connectionId)
            {
                case 1:
                    this.MMSSTab1 = (MMTabStrip) target;
                    break;

                case 2:
                    this.tab0 = (MMTabItem) target;
                    break;

                case 3:
                    this.tab1 = (MMTabItem) target;
                    break;

                case 4:
                    this.tabStatus = (MMTabItem) target;
                    break;

                default:
                    this._contentLoaded = true;
                    break;
            }
        }
    }
}
