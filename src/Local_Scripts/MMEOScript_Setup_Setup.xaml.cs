/*
 * A tab page registered under a COM ProgID whose constructor first names
 * MMEOScript_Setup_Setup_ViewModel as its view model type, then loads the controls its XAML
 * declares.
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.Local_Scripts
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    ///<summary>
    /// Interaction logic for MMEOScript_Setup_Setup.xaml
    ///</summary>
    [ProgId("MMEOScript.MMEOScript_Setup_Setup")]
    public partial class MMEOScript_Setup_Setup : MMTabPage
    {
        public MMEOScript_Setup_Setup()
        {
            ViewModelType = typeof(MMEOScript_Setup_Setup_ViewModel);

            InitializeComponent();
        }
    }
}
