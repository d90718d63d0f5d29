/*
 * A tab page registered under a COM ProgID whose constructor first names
 * MMLibScript_Setup_Setup_ViewModel as its view model type, then loads the controls its XAML
 * declares.
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.Global_Scripts
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    ///<summary>
    /// Interaction logic for MMLibScript_Setup_Setup.xaml
    ///</summary>
    [ProgId("MMLibScript.MMLibScript_Setup_Setup")]
    public partial class MMLibScript_Setup_Setup : MMTabPage
    {
        public MMLibScript_Setup_Setup()
        {
            ViewModelType = typeof(MMLibScript_Setup_Setup_ViewModel);

            InitializeComponent();
        }
    }
}
