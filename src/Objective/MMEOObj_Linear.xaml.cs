/*
 * Hosts a tab template whose view model is MMEOObj_Linear_ViewModel; the constructor records that
 * type and then loads the XAML-defined components.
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
    [ProgId("MMEOObj.MMEOObj_Linear")]
    public partial class MMEOObj_Linear : MMTabTemplate
    {
        public MMEOObj_Linear()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set while the
            // markup loads.
            ViewModelType = typeof (MMEOObj_Linear_ViewModel);
            InitializeComponent();
        }
    }
}
