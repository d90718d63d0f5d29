/*
 * A security options tab page whose code-behind only sets its view model type before loading its
 * XAML.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering.ViewModel;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.Visualisation.Controls.Support.Wpf;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Options
{
    [ProgId("MMEOOption.MMEOOption_SecOpt")]
    public partial class MMEOOption_SecOpt : MMTabPage
    {
        /// <summary>
        /// The same order as other pages: view model type first, then InitializeComponent.
        /// </summary>
        public MMEOOption_SecOpt()
        {
            base.ViewModelType = typeof(MMEOOption_SecOpt_ViewModel);
            this.InitializeComponent();
        }
    }
}
