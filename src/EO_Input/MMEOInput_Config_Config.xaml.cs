/*
 * A WPF tab page shows a grid whose eight detail columns are hidden or shown according to the
 * `IDETAILS` input value. It also adds item paths to data copied from the grid. On a copy,
 * `EOClipboardHelper` stores in static state a path prefix built from the view model's `main`
 * parameter, plus the grid's first data column. The shared grid clipboard copy then runs and calls
 * `GetCellCxsPath` for each cell, which reads that state. The `finally` block clears the state
 * again, so the prefix and column are only set while a copy is running.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.BravilioCxs;
using CxsViewModel = BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Input
{
    [SuppressMessage("Microsoft.Interoperability", "CA1405:ComVisibleTypeBaseTypesShouldBeComVisible")]
    [ProgId("MMEOInput.MMEOInput_Config_Config")]
    public partial class MMEOInput_Config_Config : MMTabPage
    {
        /// <summary>
        /// Only fields whose `FieldName` is in this list are toggled by `ShowDetails`; the
        /// visibility of every other field is left alone.
        /// </summary>
        private readonly List<string> _detailedFieldNames = new List<string>
        {
            "field8", "field9", "field10", "field11", "field12", "field13", "field14", "field15"
        };

        public MMEOInput_Config_Config()
        {
            ViewModelType = typeof(MMEOInput_Config_Config_ViewModel);
            InitializeComponent();

            // Detail visibility is first applied when the grid has loaded, because `ShowDetails`
            // walks `grdVar.MMFields`; `UpdateShowDetails` is public, so it can be called again
            // afterwards.
            grdVar.Loaded += grdVar_Loaded;
            grdVar.DataCopying += GrdVar_DataCopying;
        }

        private void grdVar_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateShowDetails();
        }

        private void GrdVar_DataCopying(object sender, MMScrollAreaDataCopyEventArgs e)
        {
            var dt = grdVar?.DataGrid?.DataSource;
            // Without a data source, or with no columns or no rows, the copy handler returns
            // without doing anything.
            if (dt == null || dt.Columns.Count <= 0 || dt.Rows.Count <= 0)
            {
                return;
            }

            try
            {
                // Column index 0 of the data source is used as the variable column, whose value in
                // the same row supplies each cell's item name.
                EOClipboardHelper.InitializeSettings(ViewModel, dt.Columns[0]);
                GridControlClipboardHelper.DoDataCopy(grdVar.DataGrid, ViewModel, e.SourceEventArgs, GetCellCxsPath, null);
            }
            finally
            {
                // Clearing in `finally` resets the static prefix and column even if the copy
                // throws, so no later copy sees stale values.
                EOClipboardHelper.ClearSettings();
            }
        }

        private string GetCellCxsPath(DataCellInfo arg)
        {
            // Only non-empty cells in the first displayed column get a path; every other cell gets
            // null. For example, the prefix `!EO Flowsheet!B1` with the variable `X` combines to
            // `!EO Flowsheet!B1.X`.
            if (arg.IsEmpty == false && arg.Column.LogicalDisplayIndex == 0)
            {
                var cell = arg.Row[EOClipboardHelper.VariableColumn];
                if (cell != null && cell.ValueAsString != null)
                {
                    return EOClipboardHelper.CombinePath(EOClipboardHelper.ItemPathPrefix, cell.ValueAsString);
                }
            }
            return null;
        }

        protected override void DoFocusFirstControl()
        {
        }

        public void UpdateShowDetails()
        {
            // Show Details or not
            if (ViewModel == null)
            {
                return;
            }

            var strShowMoreDetail = CxsConverter.ValueToString(ViewModel.ExpandDataPathAndGet("@main.Input.IDETAILS", "value", null, null));
            // Only `NO`, in any letter case, hides the details; null or any other value shows
            // them.
            var detailNo = string.Equals(strShowMoreDetail, "NO", System.StringComparison.InvariantCultureIgnoreCase);
            var showOrNot = detailNo == false;

            ShowDetails(showOrNot);
        }

        private void ShowDetails(bool showOrNot)
        {
            if (grdVar != null && grdVar.MMFields != null && grdVar.MMFields.Count > 0)
            {
                foreach (var field in grdVar.MMFields)
                {
                    if (_detailedFieldNames.Contains(field.FieldName))
                    {
                        // `Hidden` keeps the column's layout space, unlike `Collapsed`.
                        field.DataColumn.Visibility = showOrNot ? Visibility.Visible : Visibility.Hidden;
                    }
                }
            }
        }

        internal static class EOClipboardHelper
        {
            // constant strings do not change in design time
            private const string EO_AsiPathPrefix = "!EO Flowsheet!";
            private const string CxsPathEOConfigurationPrefix = "Top.appModelV8.EO Configuration.";
            private const string CxsPathBlocksPrefix = "Top.appModelV8.Blocks.";
            private const string CxsPathStreamsPrefix = "Top.appModelV8.Streams.";
            private const string CxsPathCalculatorPrefix = "Top.appModelV8.Flowsheeting Options.Calculator.";
            private const string CxsPathDesignSpecsPrefix = "Top.appModelV8.Flowsheeting Options.Design-Spec.";
            private const string CxsPathMeasurementPrefix = "Top.appModelV8.Flowsheeting Options.Measurement.";
            private const string CxsPathEOInputSuffix = ".EO Configuration.EO Input";
            private const string CxsPathEOSensitivity = ".EO Configuration.EO-Sensitivity";

            public static string ItemPathPrefix { get; private set; }
            public static DataColumn VariableColumn { get; private set; }

            public static void InitializeSettings(CxsViewModel.CxvViewModel vm, DataColumn variableColumn)
            {
                // The trimmed record path is appended straight after the `!EO Flowsheet!` marker.
                ItemPathPrefix = EO_AsiPathPrefix + GetTrimmedRecordPath(vm);
                VariableColumn = variableColumn;
            }

            public static void ClearSettings()
            {
                ItemPathPrefix = null;
                VariableColumn = null;
            }

            private static string GetTrimmedRecordPath(CxsViewModel.CxvViewModel vm)
            {
                // The `main` parameter is taken as a string and its `.Data.` segments are
                // collapsed first. For example, `Top.appModelV8.Data.Blocks.B1.Data.EO
                // Configuration.EO Input` becomes `Top.appModelV8.Blocks.B1.EO Configuration.EO
                // Input`, which `GetCurrentRecordPath` reduces to `B1`. The replacements below
                // then remove any category segments still left inside nested paths.
                var asiCompatibleEOPath = GetCurrentRecordPath((vm.ResolveParameter("main") as string).Replace(".Data.", "."));
                return asiCompatibleEOPath
                    .Replace(".Blocks.", ".")
                    .Replace(".Streams.", ".")
                    .Replace(".Flowsheeting Options.", ".")
                    .Replace(".Design-Spec.", ".")
                    .Replace(".Measurement.", ".")
                    .Replace(".Calculator.", ".")
                    .Replace(".EO Configuration.", ".");
            }

            /// <summary>
            /// Converts the current CXS record path to an EO compatible path.
            /// </summary>
            /// <param name="longPath">CXS record path.</param>
            /// <returns>CXS record path converted to an EO compatible path.</returns>
            private static string GetCurrentRecordPath(string longPath)
            {
                // The suffix check ignores letter case, while the prefix checks further down are
                // case-sensitive.
                if (longPath.EndsWith(CxsPathEOInputSuffix, System.StringComparison.CurrentCultureIgnoreCase))
                {
                    longPath = longPath.Substring(0, longPath.Length - CxsPathEOInputSuffix.Length);
                }

                // Everything from the `EO-Sensitivity` segment onward is cut off; a match at
                // position 0 is not cut, because `idx > 0` is required.
                var idx = longPath.IndexOf(CxsPathEOSensitivity);
                if (idx > 0)
                {
                    longPath = longPath.Substring(0, idx);
                }

                // The bare model root maps to an empty string, which leaves the item prefix as
                // just `!EO Flowsheet!`.
                if (string.Equals(longPath, "Top.appModelV8", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    return string.Empty;
                }
                // The first matching category prefix is removed; a path that matches none of them
                // is returned unchanged.
                if (longPath.StartsWith(CxsPathBlocksPrefix))
                {
                    return longPath.Substring(CxsPathBlocksPrefix.Length);
                }
                if (longPath.StartsWith(CxsPathStreamsPrefix))
                {
                    return longPath.Substring(CxsPathStreamsPrefix.Length);
                }
                if (longPath.StartsWith(CxsPathCalculatorPrefix))
                {
                    return longPath.Substring(CxsPathCalculatorPrefix.Length);
                }
                if (longPath.StartsWith(CxsPathMeasurementPrefix))
                {
                    return longPath.Substring(CxsPathMeasurementPrefix.Length);
                }
                if (longPath.StartsWith(CxsPathDesignSpecsPrefix))
                {
                    return longPath.Substring(CxsPathDesignSpecsPrefix.Length);
                }
                return longPath;
            }

            public static string CombinePath(string path1, string path2)
            {
                // Second parts joined onto model-style paths, with or without the `cxs:` scheme,
                // are wrapped in double quotes.
                if (path1.StartsWith("Top.appModel") || path1.StartsWith("cxs:Top.appModel"))
                {
                    path2 = "\"" + path2 + "\"";
                }

                // No `.` separator is added after a path that already ends in `!` or `.`; so `!EO
                // Flowsheet!` plus `X` gives `!EO Flowsheet!X`.
                if (path1.EndsWith("!"))
                {
                    return path1 + path2;
                }
                if (path1.EndsWith("."))
                {
                    return path1 + path2;
                }
                return path1 + "." + path2;
            }
        }
    }
}
