/*
 * Drives the spec-group form. An upper grid lists groups from the children of @main.Input.ENABLED,
 * and a lower grid lists the entries of the group named by the groupno parameter under
 * @main.Input.SG_SPEC. Commands create, edit, delete, copy, paste and reorder groups; their
 * can-execute checks read SelectedRowIndexes and the upper grid's data, and the selection setter
 * and its CollectionChanged handler raise the reorder, copy, edit and delete checks and the paste
 * state. The generate command depends on LowerSelectedRowIndexes and on a data watch over group
 * and flowsheet children, which it rebuilds on every check. When a run ends, a case message
 * handler refreshes the summary view, and Count changes on the upper grid trigger renaming of a
 * new row whose ID starts with "#".
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.BravilioCxs.CxsViewModel.CompositeEvents;
using System;
using System.ComponentModel;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.Visualisation.Controls.Support.Tasks;
using BelneLia.WpfControls.Engineering.Helpers;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Threading;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Spec_Groups
{
    /// <summary>
    /// MMEOSpec_Specgr_Specif_ViewModel 的视图模型。
    /// </summary>
    public partial class MMEOSpec_Specgr_Specif_ViewModel : MMTabPageViewModel
    {
        #region 属性
        #region grdSpecgr_GridData

        public static readonly CxvPropertyDeclaration grdSpecgr_GridData_Property =
            CxvPropertyDeclaration.Register("grdSpecgr_GridData", typeof(MMEOSpec_Specgr_Specif_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof(grdSpecgr_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "y",
					DataPath = "@main.Input.ENABLED",
					UseChildId = true
				},
				AllowCollectionChange = false
            });

        public Object grdSpecgr_GridData
        {
            get { return GetValue(MMEOSpec_Specgr_Specif_ViewModel.grdSpecgr_GridData_Property); }
        }

        #endregion

        #region cmdEdit_Command
        /// <summary>
        /// Created on first read of cmdEdit_Command. The other commands follow the same lazy
        /// pattern, so code that raises CanExecuteChanged through the backing field checks it for
        /// null first.
        /// </summary>
        DelegateCommand<object> _cmdEdit_Command = null;
        public DelegateCommand<object> cmdEdit_Command
        {
            get
            {
                if (_cmdEdit_Command == null)
                {
                    _cmdEdit_Command = new DelegateCommand<object>(cmdEdit_CommandExecute, cmdEdit_CommandCanExecute);
                }
                return _cmdEdit_Command;
            }
        }

        /// <summary>
        /// Enabled when something is selected and the selection is not only the grid's last row.
        /// Two or more rows always pass, and a single row passes unless its index is Count - 1.
        /// Example with Count 4: {3} is refused, while {2} or {3, 0} pass. Delete and copy use the
        /// same rule.
        /// </summary>
        private bool cmdEdit_CommandCanExecute(object parameter)
        {
			bool canExecute = false;
			if (SelectedRowIndexes != null && SelectedRowIndexes.Count > 0)
            {
                CxvVectorPropertyData data = this.grdSpecgr_GridData as CxvVectorPropertyData;
                if (data != null)
                {
                    if (SelectedRowIndexes.Count > 1 || SelectedRowIndexes[0] != data.Count - 1)
                    {
                        canExecute = true;
                    }
                }
            }
            return canExecute;
        }
        private void cmdEdit_CommandExecute(object parameter)
        {
            // Editing needs exactly one row, so a multi-row selection that enabled the command
            // still ends here with a message box.
            if (SelectedRowIndexes == null || SelectedRowIndexes.Count != 1)
            {
                this.ShowMessageBox(new ShowMessageBoxEventArgs()
                { 
                    Message = BelneLia.LanroVex.Localization.Properties.Resources.MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Message1,
                    Title = BelneLia.LanroVex.Localization.Properties.Resources.MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Title,
                    MsgBoxButton = MessageBoxButton.OK
                }
                );
                return;
            }
            int groupIndex = SelectedRowIndexes[0];
            // The group name is read from the row's txtSpecGroup_var1 value and passed as the
            // groupno parameter to the sub-form, which opens non-modal and resizable.
            string groupName = ((grdSpecgr_GridData as System.Collections.IList)[groupIndex] as grdSpecgr_GridData_ItemTemplate).ResolveViewPropertyPath("txtSpecGroup_var1.Value") as string;
            this.DisplayForm(new DisplayFormEventArgs
            {
                FormProgId = "MMEOSpec.MMEOSpec_Specgr_SubVar",
                LegacyFlags = 2,
                HelpId = 0,
                ShowPrompts = true,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMEOSpec_Specgr_Specif_ViewModel__ShortName_DefineSpecGroups,
                CompleteDataPaths = new[]{ "SGVAR2", "SGVAR3"},
                IsRunInModalMode = false,
                ResizeMode = ResizeMode.CanResize,
                Parameters =
                {
                    {"groupno",groupName}
                }
            });
			// Copy's availability is re-checked once the form has been requested.
			cmdCopy_Command.RaiseCanExecuteChanged();
        }
        #endregion

        #region cmdNew_Command
        DelegateCommand<object> _cmdNew_Command = null;
        public DelegateCommand<object> cmdNew_Command
        {
            get
            {
                if (_cmdNew_Command == null)
                {
                    _cmdNew_Command = new DelegateCommand<object>(cmdNew_CommandExecute, cmdNew_CommandCanExecute);
                }
                return _cmdNew_Command;
            }
        }

        /// <summary>
        /// New is always available, and the name check happens in the execute step.
        /// </summary>
        private bool cmdNew_CommandCanExecute(object parameter)
        {
            return true;
        }
        private void cmdNew_CommandExecute(object parameter)
        {
            // 在集合的末尾添加新的项
            var ids = CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet("@main.Input.SG_SPEC", "child_ids"));
            if (string.IsNullOrEmpty(DefaultNewName))
            {
                return;
            }
            // The new child goes after the existing ones. With 3 IDs, rowCount is 3, AddChild
            // inserts at position 3, and its ID is then set through the positional path
            // @main.Input.SG_SPEC.#3. A null ID list counts as 0.
            int rowCount = ids == null ? 0 : ids.Count;
            const string ENTER_ID_KEY = "@main.Input.SG_SPEC";
            AddChild(ENTER_ID_KEY, rowCount);
            const string ENTER_ITEM_ID_KEY = "@main.Input.SG_SPEC.#";
            // DefaultNewName is evaluated after AddChild, from the child IDs present at that
            // point.
            var newName = DefaultNewName;
            ExpandDataPathAndSet(ENTER_ITEM_ID_KEY + rowCount.ToString(), "id", newName);
			// Selection and detail refresh are queued on the current dispatcher at Input priority,
			// so they run after this command returns rather than inside it.
			Dispatcher.CurrentDispatcher.BeginInvoke(
			  DispatcherPriority.Input,
			  new System.Action(() =>
			  {
				// The new row becomes the only selection, and assigning a new collection makes the
				// setter re-hook CollectionChanged and raise the command checks.
				SelectedRowIndexes = new ObservableCollection<int>(new int[] { rowCount });
                // For the summary view, once the grid already holds the new row, the selection is
                // cleared and re-added in place. This fires the CollectionChanged handler again
                // instead of replacing the collection.
                if (View is MMEOSpec_Specgr_Summary)
                {
                    var data = grdSpecgr_GridData as System.Collections.IList;
                    if(data != null && data.Count > rowCount)
                    {
                        SelectedRowIndexes.Clear(); //the first click will overrite group name with GRPxxx. We Need clear in case of two click.
                        SelectedRowIndexes.Add(rowCount);
                    }
                }
                // UpdateEditDetail only refreshes the generate command's availability.
                UpdateEditDetail(newName);
			  }));
        }

        /// <summary>
        /// Returns the first free name among GRP001, GRP002 and so on, checked by exact match
        /// against SG_SPEC's child IDs. Example: IDs {GRP001, GRP002, GRP004} give GRP003. The
        /// number is padded to at least three digits, so GRP999 is followed by GRP1000. A null ID
        /// list gives GRP001.
        /// </summary>
        private string DefaultNewName
        {
            get
            {
                string newName = String.Empty;
                string SG_SPEC_IDs_Key = "@main.Input.SG_SPEC";
                var child_ids = CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet(SG_SPEC_IDs_Key, "child_ids"));
                int id = 1;
                while (true)
                {
                    newName = String.Format("GRP{0:000}", id);
                    if (child_ids != null && child_ids.Contains(newName))
						id++;
                    else
                        break;
                }
				return newName;
            }
        }
        #endregion

        #region cmdDelete_Command
        DelegateCommand<object> _cmdDelete_Command = null;
        public DelegateCommand<object> cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                {
                    _cmdDelete_Command = new DelegateCommand<object>(cmdDelete_CommandExecute, cmdDelete_CommandCanExecute);
                }
                return _cmdDelete_Command;
            }
        }

        /// <summary>
        /// Same rule as edit: a selection made up only of the grid's last row is refused.
        /// </summary>
        private bool cmdDelete_CommandCanExecute(object parameter)
        {
            bool canExecute = false;
            if (SelectedRowIndexes != null && SelectedRowIndexes.Count > 0)
            {
                CxvVectorPropertyData data = this.grdSpecgr_GridData as CxvVectorPropertyData;
                if (data != null)
                {
                    if (SelectedRowIndexes.Count > 1 || SelectedRowIndexes[0] != data.Count - 1)
                    {
                        canExecute = true;
                    }
                }
            }
            return canExecute;
        }
        private void cmdDelete_CommandExecute(object parameter)
        {
            // With nothing selected, a message box is shown and no data changes.
            if (SelectedRowIndexes == null || SelectedRowIndexes.Count <= 0)
            {
                this.ShowMessageBox(new ShowMessageBoxEventArgs()
                {
                    Message = BelneLia.LanroVex.Localization.Properties.Resources.MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Message2,
                    Title = BelneLia.LanroVex.Localization.Properties.Resources.MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Title_Delete,
                    MsgBoxButton = MessageBoxButton.OK
                }
                );
                return;
            }
            int rowIndex = SelectedRowIndexes[0];
            var dataList = grdSpecgr_GridData as System.Collections.IList;
            // Indexes and names are both ordered by row index, so the n-th name belongs to the
            // n-th index. Example: selection {3, 1} yields indexes [1, 3] and names [name of row
            // 1, name of row 3].
            var indexes = from index in SelectedRowIndexes
                          orderby index
                          select index;
            // Each name is the row's txtSpecGroup_var1 value, which is the group's ID in ENABLED.
            var names = from e in (from index in SelectedRowIndexes
                             select new { index = index, itemTemplate = dataList[index] as grdSpecgr_GridData_ItemTemplate })
                             orderby e.index
                             select e.itemTemplate.ResolveViewPropertyPath("txtSpecGroup_var1.Value") as String;
            // Both LINQ queries are deferred, so they are evaluated only when DeleteChildren
            // enumerates them, and they read the rows and selection as they are at that moment.
            DeleteChildren("@main.Input.SG_SPEC", indexes, names);
        }
        #endregion

        #region cmdReorder_0_Command
        DelegateCommand<object> _cmdReorder_0_Command = null;
        public DelegateCommand<object> cmdReorder_0_Command
        {
            get
            {
                if (_cmdReorder_0_Command == null)
                {
                    _cmdReorder_0_Command = new DelegateCommand<object>(cmdReorder_0_CommandExecute, cmdUp_CommandCanExecute);
                }
                return _cmdReorder_0_Command;
            }
        }

        /// <summary>
        /// Move up needs exactly one selected row that is neither the first row (nothing above it)
        /// nor the grid's last row. Example with Count 4: rows 1 and 2 can move up, but rows 0 and
        /// 3 cannot.
        /// </summary>
        private bool cmdUp_CommandCanExecute(object parameter)
        {
            bool canExecute = false;
            if (SelectedRowIndexes != null && SelectedRowIndexes.Count > 0)
            {
                CxvVectorPropertyData data = this.grdSpecgr_GridData as CxvVectorPropertyData;
                if (data != null)
                {
                    if (SelectedRowIndexes.Count == 1 && SelectedRowIndexes[0] != 0 && SelectedRowIndexes[0] != data.Count - 1)
                    {
                        canExecute = true;
                    }
                }
            }
            return canExecute;
        }

        /// <summary>
        /// Swaps the selected group with the one above it in ENABLED's child order, and then moves
        /// the selection up with it.
        /// </summary>
        private void cmdReorder_0_CommandExecute(object parameter)
        {
            if (SelectedRowIndexes != null && SelectedRowIndexes.Count == 1)
            {
                int fromIndex = SelectedRowIndexes[0];
                System.Collections.IList datalist = this.grdSpecgr_GridData as System.Collections.IList;
                if (datalist == null)
                {
                    return;
                }
                if (fromIndex == 0)
                {
                    return;
                }
                grdSpecgr_GridData_ItemTemplate item1 = datalist[fromIndex] as grdSpecgr_GridData_ItemTemplate;
                if (item1 == null)
                {
                    return;
                }
                // A row without a name falls back to its positional ID "#n", which the loop below
                // compares with ENABLED's child IDs.
                string fromGroupID = item1.ResolveViewPropertyPath("txtSpecGroup_var1.Value") as string;
                if (string.IsNullOrEmpty(fromGroupID))
                {
                    fromGroupID = "#" + fromIndex.ToString();
                }
                grdSpecgr_GridData_ItemTemplate item2 = datalist[fromIndex - 1] as grdSpecgr_GridData_ItemTemplate;
                if (item2 == null)
                {
                    return;
                }
                string toGroupID = item2.ResolveViewPropertyPath("txtSpecGroup_var1.Value") as string;
                if (string.IsNullOrEmpty(toGroupID))
                {
                    toGroupID = "#" + (fromIndex - 1).ToString();
                }
                // order starts as the identity list [0, 1, ..., n-1] over ENABLED's child IDs, and
                // the entries of the two matched IDs are then swapped. Example: IDs [A, B, C],
                // moving C up from row 2, give fromGroupIndex 2 and toGroupIndex 1, so order
                // becomes [0, 2, 1], which is passed to ReorderChildren.
                int index = 0, fromGroupIndex = 0, toGroupIndex = 0;
                int valueToChange1 = 0;
                List<int> order = new List<int>();
                ICollection<string> allGroupIDs = this.ExpandDataPathAndGet(@"@main.Input.ENABLED", "child_ids").ValueToStringCollection();
                foreach (string groupID in allGroupIDs)
                {
                    if (groupID == fromGroupID)
                    {
                        fromGroupIndex = index;
                        valueToChange1 = index;
                    }
                    if (groupID == toGroupID)
                    {
                        toGroupIndex = index;
                    }
                    order.Add(index);
                    index++;
                }
                order[fromGroupIndex] = order[toGroupIndex];
                order[toGroupIndex] = valueToChange1;
                this.ReorderChildren(@"@main.Input.ENABLED", order);

                // The selection follows the moved row: from row 2 it becomes 1, and from row 1 it
                // becomes 0.
                int newSelectedRow = 0;
                if (fromIndex > 1)
                    newSelectedRow = fromIndex - 1;
                // Assigning a new collection makes the setter re-hook CollectionChanged and raise
                // the command checks.
                SelectedRowIndexes = new ObservableCollection<int>(new int[] { newSelectedRow });
                if (_cmdReorder_0_Command != null)
                {
                    _cmdReorder_0_Command.RaiseCanExecuteChanged();
                }
                if (_cmdReorder_1_Command != null)
                {
                    _cmdReorder_1_Command.RaiseCanExecuteChanged();
                }
            }
        }
        #endregion

        #region cmdReorder_1_Command
        DelegateCommand<object> _cmdReorder_1_Command = null;
        public DelegateCommand<object> cmdReorder_1_Command
        {
            get
            {
                if (_cmdReorder_1_Command == null)
                {
                    _cmdReorder_1_Command = new DelegateCommand<object>(cmdReorder_1_CommandExecute, cmdDown_CommandCanExecute);
                }
                return _cmdReorder_1_Command;
            }
        }

        /// <summary>
        /// Move down needs one selected row that is neither of the last two. The last row cannot
        /// move, and the second-to-last would swap with it. Example with Count 4: rows 0 and 1 can
        /// move down.
        /// </summary>
        private bool cmdDown_CommandCanExecute(object parameter)
        {
            bool canExecute = false;
            if (SelectedRowIndexes != null && SelectedRowIndexes.Count > 0)
            {
                CxvVectorPropertyData data = this.grdSpecgr_GridData as CxvVectorPropertyData;
                if (data != null)
                {
                    if (SelectedRowIndexes.Count == 1 && SelectedRowIndexes[0] != data.Count - 1 && SelectedRowIndexes[0] != data.Count - 2)
                    {
                        canExecute = true;
                    }
                }
            }
            return canExecute;
        }

        /// <summary>
        /// Mirror of move up: swaps the selected group with the one below it and selects it at its
        /// new row, using the same identity-order swap.
        /// </summary>
        private void cmdReorder_1_CommandExecute(object parameter)
        {
            if (SelectedRowIndexes != null && SelectedRowIndexes.Count == 1)
            {
                int fromIndex = SelectedRowIndexes[0];
                System.Collections.IList datalist = this.grdSpecgr_GridData as System.Collections.IList;
                if (datalist == null)
                {
                    return;
                }
                if (fromIndex == datalist.Count - 1)
                {
                    return;
                }
                grdSpecgr_GridData_ItemTemplate item1 = datalist[fromIndex] as grdSpecgr_GridData_ItemTemplate;
                if (item1 == null)
                {
                    return;
                }
                string fromGroupID = item1.ResolveViewPropertyPath("txtSpecGroup_var1.Value") as string;
                if (string.IsNullOrEmpty(fromGroupID))
                {
                    fromGroupID = "#" + fromIndex.ToString();
                }
                grdSpecgr_GridData_ItemTemplate item2 = datalist[fromIndex + 1] as grdSpecgr_GridData_ItemTemplate;
                if (item2 == null)
                {
                    return;
                }
                string toGroupID = item2.ResolveViewPropertyPath("txtSpecGroup_var1.Value") as string;
                if (string.IsNullOrEmpty(toGroupID))
                {
                    toGroupID = "#" + (fromIndex + 1).ToString();
                }
                int index = 0, fromGroupIndex = 0, toGroupIndex = 0;
                int valueToChange1 = 0;
                List<int> order = new List<int>();
                ICollection<string> allGroupIDs = this.ExpandDataPathAndGet(@"@main.Input.ENABLED", "child_ids").ValueToStringCollection();
                foreach (string groupID in allGroupIDs)
                {
                    if (groupID == fromGroupID)
                    {
                        fromGroupIndex = index;
                        valueToChange1 = index;
                    }
                    if (groupID == toGroupID)
                    {
                        toGroupIndex = index;
                    }
                    order.Add(index);
                    index++;
                }
                order[fromGroupIndex] = order[toGroupIndex];
                order[toGroupIndex] = valueToChange1;
                this.ReorderChildren(@"@main.Input.ENABLED", order);

                // The new selection is fromIndex + 1, capped at Count - 1. Example with Count 4
                // and fromIndex 1: the selection becomes 2.
                int newSelectedRow = datalist.Count - 1;
                if (fromIndex < newSelectedRow)
                    newSelectedRow = fromIndex + 1;
                SelectedRowIndexes = new ObservableCollection<int>(new int[] { newSelectedRow });
                if (_cmdReorder_0_Command != null)
                {
                    _cmdReorder_0_Command.RaiseCanExecuteChanged();
                }
                if (_cmdReorder_1_Command != null)
                {
                    _cmdReorder_1_Command.RaiseCanExecuteChanged();
                }
            }
        }
        #endregion

        #region cmdCopy_Command
        DelegateCommand<object> _cmdCopy_Command = null;
        public DelegateCommand<object> cmdCopy_Command
        {
            get
            {
                if (_cmdCopy_Command == null)
                {
                    _cmdCopy_Command = new DelegateCommand<object>(cmdCopy_CommandExecute, cmdCopy_CommandCanExecute);
                }
                return _cmdCopy_Command;
            }
        }

        private bool cmdCopy_CommandCanExecute(object parameter)
        {
            // 允许复制有数据的任何一行
            bool canExecute = false;
            if (SelectedRowIndexes != null && SelectedRowIndexes.Count > 0)
            {
                CxvVectorPropertyData data = this.grdSpecgr_GridData as CxvVectorPropertyData;
                if (data != null)
                {
                    if (SelectedRowIndexes.Count > 1 || SelectedRowIndexes[0] != data.Count - 1)
                    {
                        canExecute = true;
                    }
                }
            }
            return canExecute;
        }

        /// <summary>
        /// Copies the selected rows under the header taken from the main parameter and the category
        /// text EOConfiguration.SpecGroups. CanPaste and paste use the same category, so the texts
        /// must stay equal.
        /// </summary>
        private void cmdCopy_CommandExecute(object parameter)
        {
            string header = this.ResolveParameter("main").ValueToString();
            this.CopyObjectRows(header, "EOConfiguration.SpecGroups", SelectedRowIndexes);
			// Listeners re-read CanPaste now that rows have been copied.
			OnCanPasteChanged();
        }
        #endregion

        #region cmdPaste_Command
		/// <summary>
		/// Set after each paste so that the next Count change on the upper grid skips the automatic
		/// renaming of a new "#n" row; OnSubPropertyDataChanged clears it there.
		/// </summary>
		private bool _isPaste = false;
        private RelayActionCommand<object> _cmdPaste_Command = null;
        /// <summary>
        /// 粘贴命令
        /// </summary>
        public RelayActionCommand<object> cmdPaste_Command
        {
            get
            {
                if (_cmdPaste_Command == null)
                {
                    _cmdPaste_Command = new RelayActionCommand<object>(cmdPaste_CommandExecute, cmdPaste_CommandCanExecute);
                }
                return _cmdPaste_Command;
            }
        }

        private bool cmdPaste_CommandCanExecute(object parameter)
        {
            return this.CanPaste;
        }

        /// <summary>
        /// Recomputed on every read with no cached value, so CanPasteChanged and the
        /// PropertyChanged for CanPaste are how listeners learn to re-read it.
        /// </summary>
        public bool CanPaste
        {
            get
            {
                return this.CanPasteObjectRows("EOConfiguration.SpecGroups");
            }
        }

        public event EventHandler CanPasteChanged;
        /// <summary>
        /// Raises both the CanPasteChanged event and a PropertyChanged for CanPaste, so listeners
        /// of either kind are told.
        /// </summary>
        private void OnCanPasteChanged()
        {
            if (this.CanPasteChanged != null)
            {
                this.CanPasteChanged(this, EventArgs.Empty);
            }
            OnPropertyChanged("CanPaste");
        }

        /// <summary>
        /// If paste is no longer possible, listeners are notified and nothing is pasted. With
        /// exactly one row selected, rows are pasted at that row's index; with none or several
        /// selected, they are pasted without an index.
        /// </summary>
        private void cmdPaste_CommandExecute(object parameter)
        {
            if (!this.CanPaste)
            {
                this.OnCanPasteChanged();
                return;
            }
            string header = this.ResolveParameter("main").ValueToString();
            int rowIndex = 0;
            if (SelectedRowIndexes != null)
            {
                rowIndex = SelectedRowIndexes.Count;
            }
            if (rowIndex == 1)
            {
				this.PasteObjectRows(header, "EOConfiguration.SpecGroups", SelectedRowIndexes[0]);
				_isPaste = true;
                return;
            }
            this.PasteObjectRows(header, "EOConfiguration.SpecGroups");
			_isPaste = true;
        }
        #endregion
        #region cmdGenerate_Command

        /// <summary>
        /// 执行通过 Run EO 打开 Windows dialog 不可用时的提示
        /// </summary>
        public string GenerateCommandPrompt
		{
			get
			{
			    return _generateCommandPrompt;
			}

			// Written by cmdGenerate_CommandCanExecute each time availability is checked, and
			// raises PropertyChanged so the view can show the current prompt.
			set
			{
			    _generateCommandPrompt = value;
			    OnPropertyChanged("GenerateCommandPrompt");
			}
		}

        DelegateCommand<object> _cmdGenerate_Command = null;
        public DelegateCommand<object> cmdGenerate_Command

        {
            get
            {
                if (_cmdGenerate_Command == null)
                {
                    _cmdGenerate_Command = new DelegateCommand<object>(cmdGenerate_CommandExecute, cmdGenerate_CommandCanExecute);
                }
                return _cmdGenerate_Command;
            }
        }

        private string _generateCommandPrompt;
        private bool cmdGenerate_CommandCanExecute(object parameter)
        {
            if (LowerSelectedRowIndexes == null || LowerSelectedRowIndexes.Count < 1)
            {
                GenerateCommandPrompt = BelneLia.LanroVex.Localization.ApwnResources.EOSpecGroup_SelectRow;
                return false;
            }
            // The watch is unhooked and emptied before the reads below, so it records only this
            // call's dependencies. The handler is a cached delegate, so -= removes the same
            // instance that += added.
            if (varHSDependencies != null)
            {
                varHSDependencies.PropertyDependencyChanged -= varHSDependencies_PropertyDependencyChangedHandler;
            }
            if (varHSDependencies != null)
            {
                varHSDependencies.Clear();
            }
            else
            {
                varHSDependencies = new CxvPropertyWatch();
            }
            int? isHS = this.ExpandDataPathAndGet(@"@main.Input.SG_SPEC.@groupno", "has_children", null, varHSDependencies).ValueToInt32();
            int? hasFlowSheet = this.ExpandDataPathAndGet(@"Top.appModelV8.EO Flowsheet", "has_children", null, varHSDependencies).ValueToInt32();
            // If the reads registered nothing, the watch is dropped and the next check creates a
            // new one.
            if (!varHSDependencies.IsEmpty)
            {
                varHSDependencies.PropertyDependencyChanged += varHSDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                varHSDependencies = null;
            }
            // A missing or non-1 value disables the command. For example, has_children 0 or null
            // on either path gives false.
            var canGenerate = isHS.HasValue && isHS.Value == 1 &&
                            hasFlowSheet.HasValue && hasFlowSheet.Value == 1;
            if (!canGenerate)
            {
                GenerateCommandPrompt = BelneLia.LanroVex.Localization.ApwnResources.EOSpecGroup_RunEO;
                return canGenerate;
            }
            else
            {
                GenerateCommandPrompt = null;
            }
            return canGenerate;
        }
		private void cmdGenerate_CommandExecute(object parameter)
		{
			// Opens the generation form for the current group with fixed option parameters;
			// GRPNAME comes from the groupno parameter.
			var displayFormPara = new BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs
			{
				FormProgId = "MMEOSpec.MMEOSpec_Specgr_Genera",
				LegacyFlags = 0,
				HelpFile = "eoconf.hlp",
				HelpId = 169,
				ShowPrompts = false,
				ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMEOInput_Config_Config_ViewModel__ShortName_GenerateAttributeValuesFormResults
			};

			displayFormPara.Parameters.Add("UPDATE", "ALL");
			displayFormPara.Parameters.Add("OVERWRT", "YES");
			displayFormPara.Parameters.Add("ATTR", "SELATTR");
			displayFormPara.Parameters.Add("INITIAL", "NO");
			displayFormPara.Parameters.Add("PHYSQTY", "YES");
			displayFormPara.Parameters.Add("UNITS", "NO");
			displayFormPara.Parameters.Add("LOWER", "NO");
			displayFormPara.Parameters.Add("UPPER", "NO");
			displayFormPara.Parameters.Add("SPEC", "NO");
			displayFormPara.Parameters.Add("GRPNAME", ResolveParameter("groupno"));
			// 添加选中的行
			var selectedNames = new List<string>();
			// rowCount is the lower grid's row count, or 0 when it cannot be read. The grid's last
			// row, index rowCount - 1, is skipped when collecting names; with a count of 0 that
			// index is -1, so no index is skipped.
			int rowCount = this.ResolveViewPropertyPath("MMScrollArea1_GridData.Count", null).ValueToInt32() ?? 0;
			if (LowerSelectedRowIndexes != null)
			{
				foreach (int index in LowerSelectedRowIndexes)
				{
					if (index != rowCount - 1)
					{
						// Each name is the MMTextBox1_var1 value of the selected lower-grid row,
						// which is why the row template re-raises this command when that value
						// changes.
						selectedNames.Add(this.ResolveViewPropertyPath($"MMScrollArea1_GridData[{index.ToString()}].MMTextBox1_var1.Value", null).ValueToString());
					}
				}
			}
			displayFormPara.Parameters.Add("SelectedVNames", selectedNames);
			this.DisplayForm(displayFormPara);
		}
        #endregion

        #region SelectedRowIndexes
        /// <summary>
        /// Upper-grid selection that every row command reads. It holds row positions, not group
        /// IDs.
        /// </summary>
        ObservableCollection<int> _selectedRowIndexes = null;
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return this._selectedRowIndexes;
            }
            set
            {
                // Replacing the collection moves the CollectionChanged subscription to the new
                // one. As a result, both in-place Add and Clear edits and whole replacements
                // refresh the commands.
                if (value != this._selectedRowIndexes)
                {
                    if (this._selectedRowIndexes != null)
                    {
                        this._selectedRowIndexes.CollectionChanged -= _selectedRowIndexes_CollectionChanged;
                    }
                    this._selectedRowIndexes = value;
                    if (this._selectedRowIndexes != null)
                    {
                        this._selectedRowIndexes.CollectionChanged += _selectedRowIndexes_CollectionChanged;
                    }
                    this.OnPropertyChanged("SelectedRowIndexes");
					this.OnCanPasteChanged();
                    if (_cmdReorder_0_Command != null)
                    {
                        _cmdReorder_0_Command.RaiseCanExecuteChanged();
                    }
                    if (_cmdReorder_1_Command != null)
                    {
                        _cmdReorder_1_Command.RaiseCanExecuteChanged();
                    }
					if (_cmdCopy_Command != null)
					{
						_cmdCopy_Command.RaiseCanExecuteChanged();
					}
					if (_cmdEdit_Command != null)
					{
						_cmdEdit_Command.RaiseCanExecuteChanged();
					}
					if (_cmdDelete_Command != null)
					{
						_cmdDelete_Command.RaiseCanExecuteChanged();
					}
                    // The detail refresh is queued at Render priority, so it runs after the
                    // current call returns.
                    System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(new System.Action(() =>
                    {
                        UpdateEditDetail();
                    }), System.Windows.Threading.DispatcherPriority.Render);
                }
            }
        }

		/// <summary>
		/// Applies the same refreshes as the setter, for edits made to the existing collection,
		/// such as the Clear and Add done by cmdNew.
		/// </summary>
		void _selectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
			this.OnCanPasteChanged();
            if (_cmdReorder_0_Command != null)
            {
                _cmdReorder_0_Command.RaiseCanExecuteChanged();
            }
            if (_cmdReorder_1_Command != null)
            {
                _cmdReorder_1_Command.RaiseCanExecuteChanged();
            }
			if (_cmdCopy_Command != null)
			{
				_cmdCopy_Command.RaiseCanExecuteChanged();
			}
			if (_cmdEdit_Command != null)
			{
				_cmdEdit_Command.RaiseCanExecuteChanged();
			}
			if (_cmdDelete_Command != null)
			{
				_cmdDelete_Command.RaiseCanExecuteChanged();
			}
            System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(new System.Action(() =>
            {
                UpdateEditDetail();
            }), System.Windows.Threading.DispatcherPriority.Render);
        }

        #endregion

        #region LowerSelectedRowIndexes
        /// <summary>
        /// The lower grid's selected rows; replacing or changing them refreshes generate.
        /// </summary>
        ObservableCollection<int> _lowerSelectedRowIndexes = null;
        public ObservableCollection<int> LowerSelectedRowIndexes
        {
            get
            {
                return this._lowerSelectedRowIndexes;
            }
            set
            {
                // Same pattern as SelectedRowIndexes: moves the CollectionChanged subscription to
                // the new collection and re-checks generate before announcing the change.
                if (value != this._lowerSelectedRowIndexes)
                {
                    if (this._lowerSelectedRowIndexes != null)
                        this._lowerSelectedRowIndexes.CollectionChanged -= _lowerSelectedRowIndexes_CollectionChanged;
                    this._lowerSelectedRowIndexes = value;
                    if (value != null)
                        value.CollectionChanged += _lowerSelectedRowIndexes_CollectionChanged;
					RaiseGenerateCommand();
                    this.OnPropertyChanged("LowerSelectedRowIndexes");
                }
            }
        }
        /// <summary>
        /// In-place changes to the lower selection re-check generate, because its can-execute step
        /// needs at least one selected lower row.
        /// </summary>
        void _lowerSelectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
			if (cmdGenerate_Command != null)
			{
				cmdGenerate_Command.RaiseCanExecuteChanged();
			}
        }

		private void RaiseGenerateCommand()
		{
			if (cmdGenerate_Command != null)
			{
			    cmdGenerate_Command.RaiseCanExecuteChanged();
			}
		}
        #endregion

        /// <summary>
        /// Sets the groupno parameter to the SG_SPEC child ID at the given position. Nothing
        /// changes if the position is out of range or the ID is empty or contains "#". Example: IDs
        /// [GRP001, #1] with index 1 leave groupno unchanged.
        /// </summary>
        private void SetAdvSpecGroupWhenNameEmpty(int selectedRowIndex)
        {
            var groupNames = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.SG_SPEC", "child_ids"));
            if (groupNames == null || (groupNames.Count() < (selectedRowIndex + 1)))
            {
                return;
            }
            string groupNo = groupNames[selectedRowIndex]; 
            if (string.IsNullOrEmpty(groupNo) || groupNo.Contains("#"))
            {
                return;
            }
            this.ResolveUpdateParameter("groupno", groupNo);
        }

        #region DetailsVisibility
        Visibility _detailsVisibility = Visibility.Collapsed;
        public Visibility DetailsVisibility
        {
            get
            {
                return _detailsVisibility;
            }
            set
            {
                _detailsVisibility = value;
                OnPropertyChanged("DetailsVisibility");
            }
        }

        private void UpdateEditDetail(string groupName = null)
		{
            cmdGenerate_Command.RaiseCanExecuteChanged();
        }

		/// <summary>
		/// DetailsVisibility is Collapsed when nothing is selected or the first selected index is
		/// the grid's last row, and Visible otherwise. Example with Count 4: {3} collapses, {1}
		/// shows. Generate is re-checked afterwards.
		/// </summary>
		private void UpdateDetailsVisibility()
		{
			int? selectItem = null;
			if (SelectedRowIndexes != null && SelectedRowIndexes.Count > 0)
			{
				selectItem = SelectedRowIndexes.First();
			}
			var dataList = grdSpecgr_GridData as System.Collections.IList;
			DetailsVisibility = (selectItem == null || selectItem == dataList.Count - 1) ? Visibility.Collapsed : Visibility.Visible;
			cmdGenerate_Command.RaiseCanExecuteChanged();
		}
        #endregion

		#region cmdviewgroups_Command       
		private RelayActionCommand<Object> _cmdviewgroups_Command;

		public RelayActionCommand<Object> cmdviewgroups_Command
		{
			get
			{
				if (_cmdviewgroups_Command == null)
				{
					_cmdviewgroups_Command = new RelayActionCommand<Object>(cmdviewgroups_CommandExecute, cmdviewgroups_CommandCanExecute);
				}
				return _cmdviewgroups_Command;
			}
		}

		private void cmdviewgroups_CommandExecute(Object parameter)
		{
            this.DisplayForm(new DisplayFormEventArgs
            {
                FormProgId = "MMEOSpec.MMEOSpec_Specgr_List",
                LegacyFlags = 0,
                PreferredHeight = 383,
                PreferredWidth = 779,
                HelpFile = "eoconf.hlp",
                ShowPrompts = true,
                ResizeMode = ResizeMode.CanResizeWithGrip,
                ShortName = BelneLia.LanroVex.Localization.ApwnResources.SpecGroups
            });
		}

		/// <summary>
		/// The group list can be viewed only when ENABLED has at least one child ID.
		/// </summary>
		private bool cmdviewgroups_CommandCanExecute(Object parameter)
		{
            var groupNames = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.ENABLED", "child_ids"));
            return ((groupNames != null && groupNames.Count() > 0));
		}
		#endregion
		
        #region MMCheckBox1_var1
		
        /// <summary>
        /// Enabled flag of the current group, stored as YES or NO at ENABLED.@groupno, with true as
        /// its default; the row template uses false.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMEOSpec_Specgr_Specif_ViewModel), new CxvBooleanProperty
            {
                DataPath = @"@main.Input.ENABLED.@groupno",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true,
            });
		
        public Object MMCheckBox1_var1
        {
            get { return GetValue(MMEOSpec_Specgr_Specif_ViewModel.MMCheckBox1_var1_Property); }
        }
        #endregion

        #region advSpecGroup_var2
		
        /// <summary>
        /// Mirrors the groupno parameter; advSpecGroup_var1 binds its selected item to this
        /// property's Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration advSpecGroup_var2_Property =
            CxvPropertyDeclaration.Register("advSpecGroup_var2", typeof(MMEOSpec_Specgr_Specif_ViewModel), new CxvParameterProperty
            {
                Parameter = @"groupno",
            });
		
        public Object advSpecGroup_var2
        {
            get { return GetValue(MMEOSpec_Specgr_Specif_ViewModel.advSpecGroup_var2_Property); }
        }
        #endregion

        #region advSpecGroup_var1
		
        /// <summary>
        /// Collection editor over SG_SPEC's children. OnSubPropertyDataChanged keeps its
        /// DefaultNewName up to date, and new entries complete the SGVAR2 and SGVAR3 paths, the
        /// same ones cmdEdit passes as CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration advSpecGroup_var1_Property =
            CxvPropertyDeclaration.Register("advSpecGroup_var1", typeof(MMEOSpec_Specgr_Specif_ViewModel), new CxvAdvCollectionProperty
            {
                DataPath = @"@main.Input.SG_SPEC",
                SelectedItemBinding = @"advSpecGroup_var2.Value",
                CreateNewPrompt = @"Spec group:",
                CreateNewPromptResourceKey = @"MMEOSpec_Specgr_SubVar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Spec_group_",
                CreateNewInputMask = 4,
                CompletePaths =
                {
                    @"SGVAR2",
                    @"SGVAR3",
                },
            });
		
        public Object advSpecGroup_var1
        {
            get { return GetValue(MMEOSpec_Specgr_Specif_ViewModel.advSpecGroup_var1_Property); }
        }
        #endregion

        #region txtDescription_comment
		
        /// <summary>
        /// Description text of the current group, from COMMENT.@groupno.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDescription_comment_Property =
            CxvPropertyDeclaration.Register("txtDescription_comment", typeof(MMEOSpec_Specgr_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = @"@main.Input.COMMENT.@groupno",
            });
		
        public Object txtDescription_comment
        {
            get { return GetValue(MMEOSpec_Specgr_Specif_ViewModel.txtDescription_comment_Property); }
        }
        #endregion

        #region MMScrollArea1_GridData
		
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
            CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMEOSpec_Specgr_Specif_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "y",
					DataPath = "@main.Input.SG_SPEC.@groupno",
					UseChildId = false
				},
                IsEnabledCondition = new CxvLogicalTest
                {
                    Parameter = @"groupno",
                    Operator = CxvLogicalOperator.IsNotEmpty,
                },
            });
		
        public Object MMScrollArea1_GridData
        {
            get { return GetValue(MMEOSpec_Specgr_Specif_ViewModel.MMScrollArea1_GridData_Property); }
        }
        #endregion
		
        #endregion

        #region 方法

        /// <summary>
        /// Runs when the view is attached. If the upper grid has rows and nothing is selected, row
        /// 0 is selected. The case message subscription made here is removed in OnViewClosed.
        /// </summary>
        protected override void OnViewChanged()
        {
            var data = grdSpecgr_GridData as CxvVectorPropertyData;
            if (data != null && data.Count > 0)
            {
                // A null selection is replaced with a new collection (through the setter), and an
                // empty one gets row 0 added, which goes through the CollectionChanged handler.
                if (SelectedRowIndexes == null)
                {
                    SelectedRowIndexes = new ObservableCollection<int>() { 0 };
                }
                else if (SelectedRowIndexes.Count == 0)
                {
                    SelectedRowIndexes.Add(0);
                }
            }

            // 监听消息
            ResolvedCxsProvider.Case.Message += new EventHandler<CxsMessageEventArgs>(Case_Message);
            base.OnViewChanged();
        }

        /// <summary>
        /// 在视图脱离 UI 可视树之前调用
        /// </summary>
        public override void OnViewClosed()
        {
            // 解除消息监听
            ResolvedCxsProvider.Case.Message -= new EventHandler<CxsMessageEventArgs>(Case_Message);
            base.OnViewClosed();
        }

        /// <summary>
        /// Caches the view's dispatcher when the view is an MMTabPage. If it is not, the field
        /// stays null and the lookup is repeated on every read.
        /// </summary>
        public Dispatcher UIDispatcher
        {
            get
            {
                if (this._uiDispatcher == null)
                {
                    var mmTabPage = View as MMTabPage;
                    if (mmTabPage != null)
                    {
                        this._uiDispatcher = mmTabPage.Dispatcher;
                    }
                }
                return this._uiDispatcher;
            }
        }

        private Dispatcher _uiDispatcher = null;

        /// <summary>
        /// 消息监听
        /// </summary>
        void Case_Message(object sender, CxsMessageEventArgs e)
        {
            // Each End message in a batch triggers one completion. Without a UI dispatcher the
            // call runs on the thread that raised the event; otherwise it is queued on the view's
            // dispatcher.
            foreach (var message in e.Messages)
            {
                if (message.MessageType == CxsMessageType.End) //收到 Steping 结束消息
                {
                    if (UIDispatcher == null)
                    {
                        OnSimulationRunCompleted();
                    }
                    else
                    {
                        UIDispatcher.BeginInvoke(new System.Action(() =>
                        {
                            OnSimulationRunCompleted();
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// Only the summary view is refreshed: UpdateDisplay(null) runs, then a PropertyChanged for
        /// the upper grid makes bindings re-read it.
        /// </summary>
        private void OnSimulationRunCompleted()
        {
            if (View is MMEOSpec_Specgr_Summary)
            {
                UpdateDisplay(null);
                this.OnPropertyChanged("grdSpecgr_GridData");
            }
        }

		/// <summary>
		/// Handles three cases. Item or selection changes in advSpecGroup_var1 push the next free
		/// GRPnnn name into it. A CanGenerate value change re-checks generate. Any change on the
		/// upper grid queues a visibility update, and a Count change also queues renaming of a new
		/// "#n" row unless it came from a paste. The base handling always follows.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "advSpecGroup_var1")
            {
                if (subPropertyName == "SelectedItem" || subPropertyName == "Items")
                {
                    var collectionData =
                        (this.advSpecGroup_var1 as CxvAdvCollectionPropertyData);
                    if (collectionData != null)
                    {
                        collectionData.DefaultNewName = DefaultNewName;
                    }
                }
            }
            else if (pd.Name == "CanGenerate" && subPropertyName == "Value")
            {
                if (cmdGenerate_Command != null)
                {
                    this.cmdGenerate_Command.RaiseCanExecuteChanged();
                }
            }
            else if (pd.Name == "grdSpecgr_GridData")
            {
                // Queued at Loaded priority, so it runs after this handler returns.
                System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(new System.Action(() =>
                {
                    UpdateDetailsVisibility();
                }), System.Windows.Threading.DispatcherPriority.Loaded);
                if (subPropertyName.Equals("Count", StringComparison.InvariantCultureIgnoreCase))
                {
					// One Count change is skipped per paste, and the flag is cleared so the
					// following Count change renames again.
					if (!_isPaste)
					{
						System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(new System.Action(() =>
						{
							RenameNewRowEmptyID("GRP");
						}), System.Windows.Threading.DispatcherPriority.Loaded);
					}
					else
					{
						_isPaste = false;
					}
                }
			}
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

		/// <summary>
		/// Gives the last ENABLED child a prefixed ID if its ID still starts with "#". The path is
		/// built from the main parameter's value. Suffixes start at 1 and grow until the generated
		/// ID is not among the current IDs. Example: IDs [GRP001, #1] give GRP002, written as the
		/// id of &lt;main&gt;.Input.ENABLED.#1. Only the last ID is examined.
		/// </summary>
		private void RenameNewRowEmptyID(string prefixName)
        {
            var header = this.ResolveParameter("main").ValueToString();
            string path = string.Format("{0}.Input.ENABLED", header);
            var idItems = this.ResolvedCxsProvider.BatchGet(path, "child_ids").ValueToStringArray();
            if (null == idItems || idItems.Length == 0)
            {
                return;
            }
            string lastItem = idItems.Last();
            if (lastItem.StartsWith("#"))
            {
                string newId = null;
                int suffix = 0;
                do
                {
                    newId = CreateNewRowId(prefixName, ++suffix);
                }
                while (idItems.Contains(newId));
                string itemPath = string.Format("{0}.{1}", path, lastItem);
                this.ResolvedCxsProvider.BatchSet(itemPath, "id", null, newId);
            }
        }
        /// <summary>
        /// Joins the name with the suffix padded to three digits. When the name is not shorter than
        /// 8 minus the suffix's digit count, it is cut to that length. Examples: ("GRP", 1) gives
        /// GRP001, and ("ABCDEFGHI", 12) cuts the name to ABCDEF and gives ABCDEF012.
        /// </summary>
        private string CreateNewRowId(string name, int suffix)
        {
            if (name.Length < 8 - suffix.ToString().Length)
            {
                return string.Format("{0}{1:000}", name, suffix);
            }
            else
            {
                return string.Format("{0}{1:000}", name.Substring(0, (8 - suffix.ToString().Length)), suffix);
            }
        }
        /// <summary>
        /// Releases the generate watch and the lower-selection reference before the base unload
        /// runs.
        /// </summary>
        public override void Unload()
        {
            if (varHSDependencies != null)
            {
                varHSDependencies.Clear();
                varHSDependencies = null;
            }
			if (_lowerSelectedRowIndexes != null)
			{
				_lowerSelectedRowIndexes = null;
			}
            base.Unload();
        }
        /// <summary>
        /// Created once and cached, so the same delegate instance is added to and removed from
        /// varHSDependencies; a new lambda on each call would not match on removal.
        /// </summary>
        private EventHandler varHSDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if(_varHSDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varHSDependencies_PropertyDependencyChangedHandler = (object sender, EventArgs e) =>
                    {
                        if (cmdGenerate_Command != null)
                        {
                            this.cmdGenerate_Command.RaiseCanExecuteChanged();
                        }
                    };
                }
               return _varHSDependencies_PropertyDependencyChangedHandler;
            }
        }
        /// <summary>
        /// Records the data read by the latest generate check, and is null when that check
        /// registered nothing.
        /// </summary>
        private CxvPropertyWatch varHSDependencies;
        private EventHandler _varHSDependencies_PropertyDependencyChangedHandler = null;

        #endregion
    }
}
