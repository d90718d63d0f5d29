// Stand-in for the host GUI's WPF controls that the forms' XAML and code-behind name. WPF does
// not run here: these keep to the members the code calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMControls
{
    public class MMTabTemplate : UserControl
    {
        public Type ViewModelType { get; set; }
    }

    public class MMTabPage : UserControl
    {
        public Type ViewModelType { get; set; }

        /// <summary>The view model the host created for this page and set as its data context.</summary>
        public CxvViewModel ViewModel
        {
            get { return DataContext as CxvViewModel; }
        }

        protected virtual void DoFocusFirstControl()
        {
        }
    }

    public class MMTabStrip : TabControl
    {
    }

    public class MMTabItem : TabItem
    {
    }

    public class MMGroupBox : GroupBox
    {
    }

    public class MMScrollArea : Control
    {
    }

    public class MMCmdButton : Button
    {
    }

    public class MMFlatButton : Button
    {
    }

    public class MMCheckBox : CheckBox
    {
    }

    public class MMOptionButton : RadioButton
    {
    }

    public class MMOptionGroup : ItemsControl
    {
    }

    public class MMLabel : Label
    {
    }

    public class MMStretchGrid : Grid
    {
    }

    public class MMComboEdit : Control
    {
    }

    public class MMAdvancedComboEdit : Control
    {
    }

    public class MMDescription : Control
    {
    }

    public class MMTextEdit : Control
    {
    }

    public class MMVariableEdit : Control
    {
    }

    public class MMDataGrid
    {
        public DataTable DataSource { get; set; }
    }

    public class MMFieldColumn
    {
        public Visibility Visibility { get; set; }
    }

    public class MMField
    {
        public string FieldName { get; set; }

        public MMFieldColumn DataColumn { get; set; }
    }

    public class MMScrollAreaDataCopyEventArgs : EventArgs
    {
        public object SourceEventArgs { get; set; }
    }

    /// <summary>A grid of several selectable rows, whose copied cells a view can rewrite.</summary>
    public class MMScrollAreaMS : Control
    {
        public static readonly DependencyProperty SelectedRowIndexesProperty =
            DependencyProperty.Register("SelectedRowIndexes", typeof(ObservableCollection<int>), typeof(MMScrollAreaMS));

        public MMScrollAreaMS()
        {
            DataGrid = new MMDataGrid();
            MMFields = new List<MMField>();
            SelectedRowIndexes = new ObservableCollection<int>();
        }

        public event EventHandler<MMScrollAreaDataCopyEventArgs> DataCopying;

        public MMDataGrid DataGrid { get; private set; }

        public List<MMField> MMFields { get; private set; }

        /// <summary>The indexes of the selected rows.</summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return (ObservableCollection<int>)GetValue(SelectedRowIndexesProperty); }
            set { SetValue(SelectedRowIndexesProperty, value); }
        }
    }

    public static class GridControlClipboardHelper
    {
        /// <summary>Puts on the clipboard each cell's text as getCellPath gives it, a row a line.</summary>
        public static void DoDataCopy(MMDataGrid grid, CxvViewModel viewModel, object sourceEventArgs, Func<DataCellInfo, string> getCellPath, object unused = null)
        {
            var table = grid.DataSource;
            var text = new StringBuilder();
            foreach (var row in table.Rows.Cast<DataRow>())
                text.AppendLine(string.Join("\t", table.Columns.Select((c, i) => getCellPath(new DataCellInfo(row, c, i)))));
            Clipboard.SetText(text.ToString());
        }
    }
}

namespace BelneLia.Engineering.GridControls
{
    public class DataColumn
    {
    }

    public class DataCell
    {
        public string ValueAsString { get; set; }
    }

    public class DataRow
    {
        public DataRow()
        {
            Cells = new Dictionary<DataColumn, DataCell>();
        }

        public Dictionary<DataColumn, DataCell> Cells { get; private set; }

        public DataCell this[DataColumn column]
        {
            get { return Cells.TryGetValue(column, out var cell) ? cell : null; }
        }
    }

    public class DataTable
    {
        public DataTable()
        {
            Columns = new List<DataColumn>();
            Rows = new List<DataRow>();
        }

        public IList<DataColumn> Columns { get; private set; }

        public List<DataRow> Rows { get; private set; }
    }

    public class DataCellColumn
    {
        public int LogicalDisplayIndex { get; set; }
    }

    public class DataCellInfo
    {
        public DataCellInfo(DataRow row, DataColumn column, int displayIndex)
        {
            Row = row;
            Column = new DataCellColumn { LogicalDisplayIndex = displayIndex };
            IsEmpty = string.IsNullOrEmpty(row[column]?.ValueAsString);
        }

        public bool IsEmpty { get; private set; }

        public DataCellColumn Column { get; private set; }

        public DataRow Row { get; private set; }
    }
}

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>A value editor with a browse button.</summary>
    public class AesXamValueEditBrowse : Control
    {
        public object Value { get; set; }
    }
}
