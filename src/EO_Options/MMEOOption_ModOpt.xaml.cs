using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Options
{
    [ProgId("MMEOOption.MMEOOption_ModOpt")]
    public partial class MMEOOption_ModOpt : MMTabPage
    {
        /// <summary>
        /// Dialog page for the EO solver options of one model type; the controls are declared in
        /// the XAML and bound through the view model.
        /// </summary>
        public MMEOOption_ModOpt()
        {
            base.ViewModelType = typeof(MMEOOption_ModOpt_ViewModel);
            this.InitializeComponent();
        }
    }
}
