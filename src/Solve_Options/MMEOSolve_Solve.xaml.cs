/*
 * Code-behind for a tab page. Its constructor sets MMEOSolve_Solve_ViewModel as the view model
 * type before InitializeComponent loads the page markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Solve_Options
{
    //////////////////////////////////////////////////
    // MMEOSolve_SolveClass code behind class
    //////////////////////////////////////////////////
    [ProgId("MMEOSolve.MMEOSolve_Solve")]
    public partial class MMEOSolve_Solve : MMTabTemplate
    {
        public MMEOSolve_Solve()
        {
            this.ViewModelType = typeof(MMEOSolve_Solve_ViewModel);
            this.InitializeComponent();
        }
    }
}
