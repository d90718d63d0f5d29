using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.EO_Configuration.Spec_Groups {
    // Attribution of the ProgID to the User Control...
    [System.Runtime.InteropServices.ProgId("MMEOSpec.MMEOSpec_Specgr_List")]

    /// <summary>
    /// Interaction logic for MMEOSpec_Specgr_List.xaml
    /// </summary>
    public partial class MMEOSpec_Specgr_List : MMControls.MMTabPage {
        // Construction...
        public MMEOSpec_Specgr_List() {
            ViewModelType = typeof(MMEOSpec_Specgr_List_ViewModel);
            InitializeComponent();
        }
    }
}
