using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.BravilioCxs.CxsViewModel.Types;
namespace BelneLia.LanroVex.MMForms.EO_Configuration.Spec_Groups {
    // Attribution of the ProgID to the User Control...
    [System.Runtime.InteropServices.ProgId("MMEOSpec.MMEOSpec_Specgr_Summary")]
    
    /// <summary>
    /// Interaction logic for MMEOSpec_Specgr_Summary.xaml
    /// </summary>
    public partial class MMEOSpec_Specgr_Summary : MMControls.MMTabPage {
        // Construction...
        public MMEOSpec_Specgr_Summary() {
            // Must be set before InitializeComponent so the page builds against the spec view
            // model type, not the list view model.
            ViewModelType = typeof(MMEOSpec_Specgr_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
