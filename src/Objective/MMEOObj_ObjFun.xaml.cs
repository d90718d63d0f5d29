/*
 * Code-behind for a WPF tab page registered for COM under the ProgId MMEOObj.MMEOObj_ObjFun. The
 * constructor sets MMEOObj_ObjFun_ViewModel as the page's view model type first, and only then
 * loads the XAML through InitializeComponent.
 */
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Visualisation.Controls.Support.Wpf;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
    /// <summary>
    /// Interaction logic for MMEOObj_ObjFun.xaml
    /// </summary>
    [ProgId("MMEOObj.MMEOObj_ObjFun")]
    public partial class MMEOObj_ObjFun : MMTabPage
    {
        public MMEOObj_ObjFun()
        {
            ViewModelType = typeof(MMEOObj_ObjFun_ViewModel);
            InitializeComponent();
        }
    }
}
