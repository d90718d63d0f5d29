/*
 * Code-behind for a tab template, not a tab page, registered for COM as MMEOObj.MMEOObj_SumRes.
 * The constructor sets MMEOObj_SumRes_ViewModel as the view model type before InitializeComponent
 * loads the XAML.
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
    /// Interaction logic for MMEOObj_SumRes.xaml
    /// </summary>
    [ProgId("MMEOObj.MMEOObj_SumRes")]
    public partial class MMEOObj_SumRes : MMTabTemplate
    {
        public MMEOObj_SumRes()
        {
            ViewModelType = typeof(MMEOObj_SumRes_ViewModel);
            InitializeComponent();
        }
    }
}
