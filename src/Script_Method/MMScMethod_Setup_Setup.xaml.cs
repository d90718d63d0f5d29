/*
 * Code-behind for a tab page that assigns MMScMethod_Setup_Setup_ViewModel as its view model type
 * and then loads its XAML layout.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Infragistics;
using System.Runtime.InteropServices;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Script_Method
{
  [ProgId("MMScMethod.MMScMethod_Setup_Setup")]
  public partial class MMScMethod_Setup_Setup : MMTabPage
  {
    public MMScMethod_Setup_Setup()
    {
      this.ViewModelType = typeof (MMScMethod_Setup_Setup_ViewModel);
      this.InitializeComponent();
    }
  }
}
