/*
 * Code-behind for a tab template page that names MMEOConnect_Connec_ViewModel as its view model
 * before loading its XAML.
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.Connection
{
	// Interaction logic for MMEOConnect_Connec.xaml
	[System.Runtime.InteropServices.ProgId("MMEOConnect.MMEOConnect_Connec")]
	public partial class MMEOConnect_Connec : BelneLia.LanroVex.MMControls.MMTabTemplate
	{
		public MMEOConnect_Connec()
		{
			ViewModelType = typeof(MMEOConnect_Connec_ViewModel);
			InitializeComponent();
		}
	}
}
