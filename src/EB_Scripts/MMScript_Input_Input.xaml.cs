/*
 * A tab page with a COM ProgID whose constructor sets its view model type, then loads XAML.
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.EB_Scripts
{
	[System.Runtime.InteropServices.ProgId("MMScript.MMScript_Input_Input")]
	public partial class MMScript_Input_Input : BelneLia.LanroVex.MMControls.MMTabPage
	{
		public MMScript_Input_Input()
		{
			ViewModelType = typeof(MMScript_Input_Input_ViewModel);
			InitializeComponent();
		}
	}
}
