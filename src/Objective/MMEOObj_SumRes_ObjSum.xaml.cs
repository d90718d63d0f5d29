/*
 * Code-behind for a tab page registered for COM as MMEOObj.MMEOObj_SumRes_ObjSum. The constructor
 * records MMEOObj_SumRes_ObjSum_ViewModel as its view model type, then InitializeComponent loads
 * the XAML.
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
    /// Interaction logic for MMEOObj_SumRes_ObjSum.xaml
    /// </summary>
    [ProgId("MMEOObj.MMEOObj_SumRes_ObjSum")]
    public partial class MMEOObj_SumRes_ObjSum : MMTabPage
    {
        public MMEOObj_SumRes_ObjSum()
        {
            ViewModelType = typeof(MMEOObj_SumRes_ObjSum_ViewModel);
            InitializeComponent();
        }
    }
}
