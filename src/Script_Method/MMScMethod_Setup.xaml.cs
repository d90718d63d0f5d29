/*
 * Code-behind for a tab page template registered under a COM ProgID. Its constructor names
 * MMScMethod_Setup_ViewModel as the view model type and then loads the XAML layout.
 */
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Script_Method
{
	[System.Runtime.InteropServices.ProgId("MMScMethod.MMScMethod_Setup")]
	public partial class MMScMethod_Setup : MMTabTemplate
	{
		public MMScMethod_Setup()
		{
			ViewModelType = typeof(MMScMethod_Setup_ViewModel);
			InitializeComponent();
		}
	}
}
