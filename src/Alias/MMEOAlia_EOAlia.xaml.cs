/*
 * Code-behind for a tab form: the constructor records MMEOAlia_EOAlia_ViewModel as its view model
 * type, then builds the markup with InitializeComponent.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Alias
{

    [System.Runtime.InteropServices.ProgId("MMEOAlia.MMEOAlia_EOAlia")]
    public partial class MMEOAlia_EOAlia : MMTabTemplate {
        public MMEOAlia_EOAlia()
        {
            this.ViewModelType = typeof(MMEOAlia_EOAlia_ViewModel);
            InitializeComponent();
        }
    }

}
