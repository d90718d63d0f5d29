/*
 * Code-behind for a tab template registered for COM as MMEOObj.MMEOObj_SumSqu. The constructor
 * sets MMEOObj_SumSqu_ViewModel as the view model type, then InitializeComponent loads the XAML.
 */
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
    /// <summary>
    /// Interaction logic for MMEOObj_SumSqu.xaml
    /// </summary>
    [ProgId("MMEOObj.MMEOObj_SumSqu")]
    public partial class MMEOObj_SumSqu : MMTabTemplate
    {
        public MMEOObj_SumSqu()
        {
            ViewModelType = typeof(MMEOObj_SumSqu_ViewModel);
            InitializeComponent();
        }
    }
}
