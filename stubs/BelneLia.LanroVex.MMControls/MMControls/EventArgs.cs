// Stand-in for the host GUI's request arguments: the form a view asks the host to open, the
// message box it asks it to show, and the EO notices it sends.
using System.Collections.Generic;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    public class DisplayFormEventArgs
    {
        public DisplayFormEventArgs()
        {
            Parameters = new Dictionary<string, object>();
        }

        public string FormProgId { get; set; }

        public short LegacyFlags { get; set; }

        public string HelpFile { get; set; }

        public int? HelpId { get; set; }

        public bool ShowPrompts { get; set; }

        public string ShortName { get; set; }

        public string[] CompleteDataPaths { get; set; }

        public bool IsRunInModalMode { get; set; }

        /// <summary>A System.Windows.ResizeMode; kept as object so that this half needs no WPF.</summary>
        public object ResizeMode { get; set; }

        public int PreferredHeight { get; set; }

        public int PreferredWidth { get; set; }

        public Dictionary<string, object> Parameters { get; private set; }
    }

    public enum EOEventOperation
    {
        Add,
        Delete,
        Rename,
        UpdateOptions,
        EditObjectiveFunction
    }
}

namespace BelneLia.BravilioCxs.CxsViewModel.CompositeEvents
{
    public class ShowMessageBoxEventArgs
    {
        public string Title { get; set; }

        public string Message { get; set; }

        /// <summary>A System.Windows.MessageBoxButton; kept as object so that this half needs no WPF.</summary>
        public object MsgBoxButton { get; set; }
    }
}
