/*
 * Code-behind for a tab page registered under a COM ProgID. Its constructor sets
 * MMEOSolve_Solve_Specs_ViewModel as the view model type and then loads the XAML.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Solve_Options
{
	[System.Runtime.InteropServices.ProgId("MMEOSolve.MMEOSolve_Solve_Specs")]
	public partial class MMEOSolve_Solve_Specs : MMTabPage
	{
		public MMEOSolve_Solve_Specs()
		{
			ViewModelType = typeof(MMEOSolve_Solve_Specs_ViewModel);
			InitializeComponent();
		}
	}
}
