/*
 * Creates a port setup tab page bound to MMEOPort_EOPort_Setup_ViewModel, setting the view-model
 * type before the XAML components load.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Markup;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Ports
{
    [ProgId("MMEOPort.MMEOPort_EOPort_Setup")]
    public partial class MMEOPort_EOPort_Setup : MMTabPage
    {
        public MMEOPort_EOPort_Setup()
        {
            ViewModelType = typeof (MMEOPort_EOPort_Setup_ViewModel);
            InitializeComponent();
        }

        /// <summary>
        /// The empty override replaces the base implementation, so a request to focus the first
        /// control does nothing on this page.
        /// </summary>
        protected override void DoFocusFirstControl()
        {
        }
    }
}
