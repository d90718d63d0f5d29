/*
 * A tab page with a COM ProgID that names its view model type, then loads its XAML controls.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Alias
{

    [System.Runtime.InteropServices.ProgId("MMEOAlia.MMEOAlia_EOAlia_Setup")]
    public partial class MMEOAlia_EOAlia_Setup : MMTabPage {
        public MMEOAlia_EOAlia_Setup()
        {
            this.ViewModelType = typeof(MMEOAlia_EOAlia_Setup_ViewModel);
            InitializeComponent();
        }
    }

}
