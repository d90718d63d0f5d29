/*
 * A tab template with a COM ProgID that sets its view model type before loading XAML.
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.EB_Scripts
{
	[System.Runtime.InteropServices.ProgId("MMScript.MMScript_Input")]
	public partial class MMScript_Input : BelneLia.LanroVex.MMControls.MMTabTemplate
	{
		public MMScript_Input()
		{
			ViewModelType = typeof(MMScript_Input_ViewModel);
			InitializeComponent();
		}
	}
}
