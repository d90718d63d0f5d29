/*
 * Code-behind for a tab page registered under a COM ProgID. Its constructor assigns
 * MMScMethod_Setup_LocScr_ViewModel as the view model type before loading the XAML layout.
 */
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Script_Method
{
	[System.Runtime.InteropServices.ProgId("MMScMethod.MMScMethod_Setup_LocScr")]
	public partial class MMScMethod_Setup_LocScr : MMTabPage
	{
		public MMScMethod_Setup_LocScr()
		{
			ViewModelType = typeof(MMScMethod_Setup_LocScr_ViewModel);
			InitializeComponent();
		}
	}
}
