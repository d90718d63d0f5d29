/*
 * Hosts a tab page whose view model is MMEOObj_Linear_Linear_ViewModel; the constructor records
 * that type and then loads the components defined in XAML.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Markup;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
    [ProgId("MMEOObj.MMEOObj_Linear_Linear")]
    public partial class MMEOObj_Linear_Linear : MMTabPage
    {
        public MMEOObj_Linear_Linear()
        {
            ViewModelType = typeof (MMEOObj_Linear_Linear_ViewModel);
            InitializeComponent();
        }
    }
}
