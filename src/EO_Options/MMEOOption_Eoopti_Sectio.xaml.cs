using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Options
{
    [ProgId("MMEOOption.MMEOOption_Eoopti_Sectio")]
    public partial class MMEOOption_Eoopti_Sectio : MMTabPage
    {
        /// <summary>
        /// Tab page for the EO options of one flowsheet section, chosen or created on the page.
        /// </summary>
        public MMEOOption_Eoopti_Sectio()
        {
            base.ViewModelType = typeof(MMEOOption_Eoopti_Sectio_ViewModel);
            this.InitializeComponent();
        }
    }
}
