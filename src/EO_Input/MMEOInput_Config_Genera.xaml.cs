/*
 * Code-behind for a plain tab page that names MMEOInput_Config_Genera_ViewModel as its view model
 * before loading its XAML.
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Input
{
	// Interaction logic for MMEOInput_Config_Genera.xaml
	[System.Runtime.InteropServices.ProgId("MMEOInput.MMEOInput_Config_Genera")]
	public partial class MMEOInput_Config_Genera : BelneLia.LanroVex.MMControls.MMTabPage
	{
		public MMEOInput_Config_Genera()
		{
			ViewModelType = typeof(MMEOInput_Config_Genera_ViewModel);
			InitializeComponent();
		}
	}
}
