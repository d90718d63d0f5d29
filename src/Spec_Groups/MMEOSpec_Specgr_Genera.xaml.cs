/*
 * Tab page code-behind that only records its view-model type and loads the XAML layout; commands
 * and field logic sit in the view model.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Spec_Groups
{
    /// <summary>
    /// Interaction logic for MMEOSpec_Specgr_Genera.xaml
    /// </summary>
    [ProgId("MMEOSpec.MMEOSpec_Specgr_Genera")]
    public partial class MMEOSpec_Specgr_Genera : MMTabPage
    {
        public MMEOSpec_Specgr_Genera()
        {
            ViewModelType = typeof(MMEOSpec_Specgr_Genera_ViewModel);
            InitializeComponent();
        }
    }
}
