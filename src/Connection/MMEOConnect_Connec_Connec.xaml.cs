/*
 * Backs a tab page whose grid shows one row per child of @main.Input.DESTINATION and lets the user
 * move one selected row up or down. Each row is an item view model that binds its text boxes,
 * check boxes and status combo box to per-row data paths keyed by the parameter y. Each reorder
 * command's can-execute method requires exactly one movable row and requires that row and its
 * neighbour to have a non-empty destination value. Executing a command builds a swap permutation
 * of the child ids, passes it to ReorderChildren and moves the selection along with the row.
 * Selection changes and command runs both re-raise CanExecuteChanged so the buttons follow the
 * selection.
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.Connection
{
	using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using BelneLia.BravilioCxs;
    using BelneLia.BravilioCxs.CxsViewModel;
    using BelneLia.BravilioCxs.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;

	/// <summary>
	/// This class is the view model of the Connec_C MMTabPage.
	/// </summary>
	public partial class MMEOConnect_Connec_Connec_ViewModel : MMTabPageViewModel
	{
		
		#region Methods
		

        #region MMScrollArea1_GridData
        public object MMScrollArea1_GridData
		{
			get { return this.GetValue(MMScrollArea1_GridData_Property); }
		}
		
		#endregion MMScrollArea1_GridData
		

        #region cmdReorder_0
		/// <summary>
		/// Created on first access and cached, with cmdUp_CommandCanExecute as its guard, so every
		/// binding gets the same command instance.
		/// </summary>
		public Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object> cmdReorder_0_Command
		{
			get
			{
				if (_cmdReorder_0_Command == null)
				{
					_cmdReorder_0_Command = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(cmdReorder_0_CommandExecute, cmdUp_CommandCanExecute);
				}
				return _cmdReorder_0_Command;
			}
		}
		/// <summary>
		/// Stays null until the getter first runs, which is why every RaiseCanExecuteChanged call
		/// in this class checks it first.
		/// </summary>
		private Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object> _cmdReorder_0_Command;
        /// <summary>
        /// Allows a move up only for a single selected row that is neither the first nor the last
        /// row, and only when both that row and the row above it have a non-empty MMTextBox4_var1
        /// value. Example: with 4 rows, indexes 1 and 2 can pass; 0 and 3 cannot.
        /// </summary>
        private bool cmdUp_CommandCanExecute(object parameter)
        {
            bool result = false;

            if (this.SelectedRowIndexes != null &&
                this.SelectedRowIndexes.Count > 0)
            {
                CxvVectorPropertyData vector = this.MMScrollArea1_GridData as CxvVectorPropertyData;
                if ((vector != null) &&
                    (this.SelectedRowIndexes.Count == 1) &&
                    (this.SelectedRowIndexes[0] != 0) &&
                    (this.SelectedRowIndexes[0] != (vector.Count - 1)))
                {
                    // index - 1 below is at least 0 because index 0 was rejected above.
                    int index = SelectedRowIndexes[0];
                    var item1 = vector[index] as MMScrollArea1_GridData_ItemTemplate;
                    if (item1 == null)
                    {
                        return false;
                    }

                    // ValueToString turns the raw value into text, so a null or empty destination
                    // value disables the command.
                    if (string.IsNullOrEmpty(CxsConverter.ValueToString(item1.ResolveViewPropertyPath("MMTextBox4_var1.Value"))))
                    {
                        return false;
                    }

                    var item2 = vector[index - 1] as MMScrollArea1_GridData_ItemTemplate;
                    if (item2 == null)
                    {
                        return false;
                    }

                    if (string.IsNullOrEmpty(CxsConverter.ValueToString(item2.ResolveViewPropertyPath("MMTextBox4_var1.Value"))))
                    {
                        return false;
                    }

                    return true;
                }
            }

            return result;
        }

        private void cmdReorder_0_CommandExecute(object parameter)
        {
            if ((this.SelectedRowIndexes != null) &&
                (this.SelectedRowIndexes.Count == 1))
            {
                int index1 = this.SelectedRowIndexes[0];

                // Get grid
                IList vector = this.MMScrollArea1_GridData as IList;
                if (vector == null)
                    return;

                // The first row has no row above it, so there is nothing to swap.
                if (index1 == 0)
                    return;

                // Get name of item1
                var item1 = vector[index1] as MMScrollArea1_GridData_ItemTemplate;
                if (item1 == null)
                    return;
                // MMTextBox4_var1 is declared with ExposeAs String, so this value is normally a
                // string; any other type gives null here.
                string name1 = item1.ResolveViewPropertyPath("MMTextBox4_var1.Value") as string;

                // Get name of item2
                var item2 = vector[index1 - 1] as MMScrollArea1_GridData_ItemTemplate;
                if (item2 == null)
                    return;
                string name2 = item2.ResolveViewPropertyPath("MMTextBox4_var1.Value") as string;

                // When the row above has no value, it is looked up among the child ids by the name
                // "#" followed by its row index. Example: for index1 = 3 the name searched is
                // "#2".
                bool useDefault = string.IsNullOrEmpty(name2);
                if (useDefault)
                    name2 = "#" + (index1 - 1).ToString();

                // Re-build CHILD_IDS
                int i = 0;
                int index2 = 0;
                int index3 = 0;
                int index4 = 0;
                List<int> list = new List<int>();
                // Walks the child ids once: the position of name1 goes to index2 and index4, and
                // the position of name2 goes to index3. list ends up as the identity 0..n-1. Both
                // indexes start at 0 and keep that value when no id matches; if an id occurs more
                // than once, the last match wins.
                foreach (var item in CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.DESTINATION", "child_ids")))
                {
                    if (item == name1)
                    {
                        index2 = i;
                        index4 = i;
                    }

                    if (item == name2)
                        index3 = i;

                    // Add for re-ordering
                    list.Add(i);
                    i++;
                }

                // Re-order
                list[index2] = list[index3];
                // Together with the line before, this swaps two entries of the identity list.
                // Example: ids A, B, C with C selected and B above it give index2 = 2, index3 = 1
                // and index4 = 2. The list [0,1,2] becomes [0,2,1], which ReorderChildren receives
                // as the new order.
                list[index3] = index4;

                // Reorder children
                ReorderChildren("@main.Input.DESTINATION", list);

                // Calc next selected item
                int selectIndex = 0;
                // After a move up the row sits one index higher in the list. Since index1 is at
                // least 1 here, both branches give index1 - 1. Example: index1 = 1 selects row 0.
                if (index1 > 1)
                    selectIndex = index1 - 1;

                // Update
                SelectedRowIndexes = new ObservableCollection<int>(new int[] { selectIndex });

                // Forse buttons to update
                if (_cmdReorder_0_Command != null)
                    this._cmdReorder_0_Command.RaiseCanExecuteChanged();
                // Assigning a new collection fires no CollectionChanged on it, so both commands
                // are refreshed here explicitly. The moved row's new position can change what
                // either button allows.
                if (_cmdReorder_1_Command != null)
                    this._cmdReorder_1_Command.RaiseCanExecuteChanged();
            }
        }		
		#endregion cmdReorder_0
		

        #region cmdReorder_1
		/// <summary>
		/// Built lazily in the same way as cmdReorder_0_Command, guarded by
		/// cmdDown_CommandCanExecute.
		/// </summary>
		public Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object> cmdReorder_1_Command
		{
			get
			{
				if (_cmdReorder_1_Command == null)
				{
					_cmdReorder_1_Command = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(cmdReorder_1_CommandExecute, cmdDown_CommandCanExecute);
				}
				return _cmdReorder_1_Command;
			}
		}
		private Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object> _cmdReorder_1_Command;
        /// <summary>
        /// Mirror of cmdUp_CommandCanExecute for moving down. It allows a single selected row that
        /// is neither the last nor the second-to-last row, and requires that row and the row below
        /// it to have non-empty MMTextBox4_var1 values. Example: with 4 rows, only indexes 0 and 1
        /// pass.
        /// </summary>
        private bool cmdDown_CommandCanExecute(object parameter)
        {
            bool result = false;

            if (this.SelectedRowIndexes != null &&
                this.SelectedRowIndexes.Count > 0)
            {
                CxvVectorPropertyData vector = this.MMScrollArea1_GridData as CxvVectorPropertyData;
                if ((vector != null) &&
                    (this.SelectedRowIndexes.Count == 1) &&
                    (this.SelectedRowIndexes[0] != (vector.Count - 1)) &&
                    (this.SelectedRowIndexes[0] != (vector.Count - 2)))
                {
                    int index = SelectedRowIndexes[0];
                    var item1 = vector[index] as MMScrollArea1_GridData_ItemTemplate;
                    if (item1 == null)
                    {
                        return false;
                    }

                    if (string.IsNullOrEmpty(CxsConverter.ValueToString(item1.ResolveViewPropertyPath("MMTextBox4_var1.Value"))))
                    {
                        return false;
                    }

                    // index + 1 stays in range because the last row was rejected above.
                    var item2 = vector[index + 1] as MMScrollArea1_GridData_ItemTemplate;
                    if (item2 == null)
                    {
                        return false;
                    }

                    if (string.IsNullOrEmpty(CxsConverter.ValueToString(item2.ResolveViewPropertyPath("MMTextBox4_var1.Value"))))
                    {
                        return false;
                    }

                    return true;
                }
            }

            return result;
        }

        /// <summary>
        /// Swaps the selected child with the one below it, then selects the row at its new, higher
        /// index. It uses the same permutation scheme as cmdReorder_0_CommandExecute.
        /// </summary>
        private void cmdReorder_1_CommandExecute(object parameter)
        {
            if ((this.SelectedRowIndexes != null) &&
                (this.SelectedRowIndexes.Count == 1))
            {
                int index1 = this.SelectedRowIndexes[0];

                // Get grid
                IList vector = this.MMScrollArea1_GridData as IList;
                if (vector == null)
                    return;

                // The last row has no row below it to swap with.
                if (index1 == (vector.Count - 1))
                    return;

                // Get name of item1
                var item1 = vector[index1] as MMScrollArea1_GridData_ItemTemplate;
                if (item1 == null)
                    return;
                string name1 = item1.ResolveViewPropertyPath("MMTextBox4_var1.Value") as string;

                // Get name of item2
                var item2 = vector[index1 + 1] as MMScrollArea1_GridData_ItemTemplate;
                if (item2 == null)
                    return;
                string name2 = item2.ResolveViewPropertyPath("MMTextBox4_var1.Value") as string;

                bool useDefault = string.IsNullOrEmpty(name2);
                // An empty next row is searched for as "#" plus its row index. Example: index1 = 0
                // searches for "#1".
                if (useDefault)
                    name2 = "#" + (index1 + 1).ToString();

                // Re-build CHILD_IDS
                int i = 0;
                int index2 = 0;
                int index3 = 0;
                int index4 = 0;
                List<int> list = new List<int>();
                // Same id scan as in the move-up command. Here name2 is the row below, so index3
                // usually lies after index2.
                foreach (var item in CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.DESTINATION", "child_ids")))
                {
                    if (item == name1)
                    {
                        index2 = i;
                        index4 = i;
                    }

                    if (item == name2)
                        index3 = i;

                    // Add for re-ordering
                    list.Add(i);
                    i++;
                }

                // Re-order
                list[index2] = list[index3];
                // Swaps the two positions in the identity list. Example: ids A, B, C with A
                // selected give index2 = 0 and index3 = 1, so [0,1,2] becomes [1,0,2].
                list[index3] = index4;

                // Reorder children
                ReorderChildren("@main.Input.DESTINATION", list);

                // Calc next selected item
                int selectIndex = vector.Count - 1;
                // Defaults to the last row. It selects index1 + 1 whenever the selected row was
                // not last, which the early return above already ensures. Example: index1 = 0
                // selects row 1.
                if (index1 < (vector.Count - 1))
                    selectIndex = index1 + 1;

                // Update
                SelectedRowIndexes = new ObservableCollection<int>(new int[] { selectIndex });

                // Forse buttons to update
                if (_cmdReorder_0_Command != null)
                    this._cmdReorder_0_Command.RaiseCanExecuteChanged();
                // Refreshes both buttons because the new collection raised no CollectionChanged.
                if (_cmdReorder_1_Command != null)
                    this._cmdReorder_1_Command.RaiseCanExecuteChanged();
            }
        }		
		#endregion cmdReorder_1
		

        #region SelectedRowIndexes
        /// <summary>
        /// Indexes of the selected grid rows. Both commands only act when this holds exactly one
        /// index.
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return this._selectedRowIndexes;
            }

            set
            {
                // Assigning the same instance does nothing. A different instance moves the
                // CollectionChanged subscription from the old collection to the new one, so edits
                // to a replaced collection no longer refresh the buttons.
                if (value != this._selectedRowIndexes)
                {
                    if (this._selectedRowIndexes != null)
                    {
                        this._selectedRowIndexes.CollectionChanged -= new NotifyCollectionChangedEventHandler(_selectedRowIndexes_CollectionChanged);
                    }

                    this._selectedRowIndexes = value;

                    if (this._selectedRowIndexes != null)
                    {
                        this._selectedRowIndexes.CollectionChanged += new NotifyCollectionChangedEventHandler(_selectedRowIndexes_CollectionChanged);
                    }

                    this.OnPropertyChanged("SelectedRowIndexes");
                }
            }
        }

        private ObservableCollection<int> _selectedRowIndexes;

        /// <summary>
        /// Runs when the current selection collection is edited in place. It re-queries both
        /// commands so their enabled state matches the new selection.
        /// </summary>
        private void _selectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Forse buttons to update
            if (_cmdReorder_0_Command != null)
                this._cmdReorder_0_Command.RaiseCanExecuteChanged();
            if (_cmdReorder_1_Command != null)
                this._cmdReorder_1_Command.RaiseCanExecuteChanged();
        }
		
		#endregion SelectedRowIndexes
		

        #region AllSelectedRecordsCount
        /// <summary>
        /// Stored count with change notification. Assigning an equal value raises nothing.
        /// </summary>
        public int AllSelectedRecordsCount
        {
            get {return this._allSelectedRecordsCount; }
            set
            {
                if (value != _allSelectedRecordsCount)
                {
                    _allSelectedRecordsCount = value;
                    OnAllSelectedRecordsCountChanged();
                }
            }
        }
        
        public event EventHandler AllSelectedRecordsCountChanged;
        /// <summary>
        /// Raises AllSelectedRecordsCountChanged first and then PropertyChanged for the same
        /// property.
        /// </summary>
        private void OnAllSelectedRecordsCountChanged()
        {
            // Copies the delegate to a local so that an unsubscribe between the null check and the
            // call cannot leave it null.
            EventHandler handler = this.AllSelectedRecordsCountChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
            this.OnPropertyChanged("AllSelectedRecordsCount");
        }

        private int _allSelectedRecordsCount = 0;
		
		#endregion AllSelectedRecordsCount
		

        /// <summary>
        /// Creates a new instance of the MMEOConnect_Connec_Connec_ViewModel class.
        /// </summary>
        public MMEOConnect_Connec_Connec_ViewModel()
        {
        }
        #endregion Methods
	}
}

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Connection
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.BravilioCxs;
    using BelneLia.BravilioCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// This class is the view model of the Connec_C MMTabPage.
    /// </summary>
    public partial class MMEOConnect_Connec_Connec_ViewModel : MMTabPageViewModel
    {
        #region Methods
        #region Fields
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMEOConnect_Connec_Connec_ViewModel), new CxvVectorProperty {ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {Name = "y", DataPath = "@main.Input.DESTINATION", UseChildId = true}});

        // <summary>
        // This class is view model of the MMScrollArea1_GridData_ItemTemplate DataTemplate.
        // </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Maps the stored text YES to true and NO to false, and shows false when there is no
            /// value.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvBooleanProperty {DataPath = "@main.Input.DESTISPORT.@y", TrueValue = "YES", FalseValue = "NO", DefaultValue = false});
            /// <summary>
            /// Binds the same DESTINATION.@y value as MMTextBox4_var1, but without the string
            /// exposure that the reorder code relies on.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.DESTINATION.@y", DisplayedCase = CxsDisplayedCase.Upper});
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.SOURCE.@y", DisplayedCase = CxsDisplayedCase.Upper});
            /// <summary>
            /// The value the reorder commands read to decide whether a row may move and which child
            /// id it matches. Its ExposeAs String setting lets the execute methods read it with "as
            /// string".
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.DESTINATION.@y", DisplayedCase = CxsDisplayedCase.Upper});
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.SCALE.@y"});
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.BIAS.@y"});
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.COMMENT.@y", DisplayedCase = CxsDisplayedCase.Upper});
            /// <summary>
            /// Holds the row's Status parameter, which the MMComboBox1_MultiMap getter writes.
            /// </summary>
            public static readonly CxvPropertyDeclaration Status_Property = CxvPropertyDeclaration.Register("Status", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvParameterProperty {Parameter = "Status"});
            /// <summary>
            /// Maps the ROWSTAT.@y values "1" to "5" to the options Active, Disabled, Inactive,
            /// Incomplete and Warning, in that order. Each option has its own display resource key
            /// for localized text.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_1_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap_1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty {Variables = {new CxvMultiMapVariable {Name = "MMComboBox1_Status", DataPath = "@main.Output.ROWSTAT.@y"}}, Options = {new CxvMultiMapOption {Display = "Active", DisplayResourceKey = "MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Active", Value = "MMComboBox1_MultiMapOption_2", Values = {new CxvMultiMapValue {Variable = "MMComboBox1_Status", Value = "1"}}}, new CxvMultiMapOption {Display = "Disabled", DisplayResourceKey = "MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Disabled", Value = "MMComboBox1_MultiMapOption_3", Values = {new CxvMultiMapValue {Variable = "MMComboBox1_Status", Value = "2"}}}, new CxvMultiMapOption {Display = "Inactive", DisplayResourceKey = "MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Inactive", Value = "MMComboBox1_MultiMapOption_4", Values = {new CxvMultiMapValue {Variable = "MMComboBox1_Status", Value = "3"}}}, new CxvMultiMapOption {Display = "Incomplete", DisplayResourceKey = "MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Incomplete", Value = "MMComboBox1_MultiMapOption_5", Values = {new CxvMultiMapValue {Variable = "MMComboBox1_Status", Value = "4"}}}, new CxvMultiMapOption {Display = "Warning", DisplayResourceKey = "MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Warning", Value = "MMComboBox1_MultiMapOption_6", Values = {new CxvMultiMapValue {Variable = "MMComboBox1_Status", Value = "5"}}}}});
            /// <summary>
            /// Same YES/NO mapping as MMCheckBox2_var1, applied to ENABLED.@y.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvBooleanProperty {DataPath = "@main.Input.ENABLED.@y", TrueValue = "YES", FalseValue = "NO", DefaultValue = false});

            #region Properties
            public object MMCheckBox2_var1
            {
                get { return this.GetValue(MMCheckBox2_var1_Property); }
            }
            
            public object MMTextBox6_var1
            {
                get { return this.GetValue(MMTextBox6_var1_Property); }
            }
            
            public object MMTextBox5_var1
            {
                get { return this.GetValue(MMTextBox5_var1_Property); }
            }
            
            public object MMTextBox4_var1
            {
                get { return this.GetValue(MMTextBox4_var1_Property); }
            }
            
            public object MMTextBox3_var1
            {
                get { return this.GetValue(MMTextBox3_var1_Property); }
            }
            
            public object MMTextBox2_var1
            {
                get { return this.GetValue(MMTextBox2_var1_Property); }
            }
            
            public object MMTextBox1_var1
            {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }
            
            public object Status
            {
                get { return this.GetValue(Status_Property); }
            }
            
            /// <summary>
            /// Reading this property has a side effect. It copies the row's ROWSTAT value into the
            /// Status parameter before returning the mapped combo-box value.
            /// </summary>
            public object MMComboBox1_MultiMap
            {
                get
                {
                    // Resolves this row's y parameter as text so it can be spliced into the
                    // ROWSTAT path below.
                    string y = CxsConverter.ValueToString(this.ResolveParameter("y"));

                    // Builds the path "@main.Output.ROWSTAT.<y>" from the literal value of y.
                    // Example: y = 5 reads "@main.Output.ROWSTAT.5".
                    string status = CxsConverter.ValueToString(this.ExpandDataPathAndGet(string.Format("@main.Output.ROWSTAT.{0}", y), "value"));
                    this.ResolveUpdateParameter("Status", status);
                    return MMComboBox1_MultiMap_1;
                }
            }
            
            public object MMComboBox1_MultiMap_1
            {
                get { return this.GetValue(MMComboBox1_MultiMap_1_Property); }
            }
            
            public object MMCheckBox1_var1
            {
                get { return this.GetValue(MMCheckBox1_var1_Property); }
            }
            #endregion
            

            /// <summary>
            /// Creates a new instance of the MMScrollArea1_GridData_ItemTemplate class.
            /// </summary>
            public MMScrollArea1_GridData_ItemTemplate()
            {
            }
        }
		#endregion Fields
		#endregion Methods
    }
}

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Connection
{
    using System;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// This class is the view of the Connec_C MMTabPage.
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMEOConnect.MMEOConnect_Connec_Connec")]
    public partial class MMEOConnect_Connec_Connec : MMTabPage
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the MMEOConnect_Connec_Connec class.
        /// </summary>
        public MMEOConnect_Connec_Connec()
        {
            // Names the view model class above as this page's view model. It is assigned before
            // InitializeComponent runs.
            this.ViewModelType = typeof(MMEOConnect_Connec_Connec_ViewModel);
            InitializeComponent();
        }
        #endregion Constructors
    }
}
