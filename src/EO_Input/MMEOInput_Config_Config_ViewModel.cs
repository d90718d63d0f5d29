/*
 * Backs a configuration tab page whose grid has one row for each child of @main.Input.IVNAME,
 * together with a details check box and a Generate command. Each data refresh through OnUpdateData
 * picks the variable column caption from the expanded @main path and then asks the view to redo
 * its detail expansion. The Generate command is enabled only when a row is selected, the first
 * selected row has a variable name, and the has_children attribute of Top.appModelV8.EO Flowsheet
 * converts to 1. Its can-execute check also sets GenerateCommandPrompt to tell the user why the
 * command is disabled. Running the command opens a generate form, passing fixed option flags and
 * the names in the selected rows.
 */
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Input
{
    public partial class MMEOInput_Config_Config_ViewModel : MMTabPageViewModel
    {
        #region 

        public static readonly CxvPropertyDeclaration chkShowDetails_var1_Property = CxvPropertyDeclaration.Register("chkShowDetails_var1", typeof(MMEOInput_Config_Config_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.IDETAILS",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false
        });

        public object chkShowDetails_var1
        {
            get { return GetValue(chkShowDetails_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration grdVar_GridData_Property = CxvPropertyDeclaration.Register("grdVar_GridData", typeof(MMEOInput_Config_Config_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdVar_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Input.IVNAME",
                UseChildId = true
            }
        });

        public object grdVar_GridData
        {
            get { return GetValue(grdVar_GridData_Property); }
        }
        #endregion

        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // ToUpper makes the match case-insensitive. A @main path that expands to text
            // containing Blocks or blocks takes the first caption; any other path takes the
            // second.
            if (ExpandDataPath("@main").ToUpper().Contains("BLOCKS"))
            {
                VariableCaption = Localization.Properties.Resources.MMEOInput_Config_Config_ViewModel__VariableCaption1;
            }
            else
            {
                VariableCaption = Localization.Properties.Resources.MMEOInput_Config_Config_ViewModel__VariableCaption2;
            }
            // Called after base.OnUpdateData and after the caption is set, so the view's
            // UpdateShowDetails runs on every data refresh.
            ShowDetails();
        }

        #region Prompt And Button Enabling

        private string _generateCommandPrompt;
        /// <summary>
        /// Gets the Prompt for the Generate command.
        /// </summary>
        public string GenerateCommandPrompt
        {
            get
            {
                return _generateCommandPrompt;
            }

            set
            {
                // There is no equality check, so every assignment raises a change notification,
                // including the repeated ones from cmdGenerate_CommandCanExecute.
                _generateCommandPrompt = value;
                OnPropertyChanged("GenerateCommandPrompt");
            }
        }
        #endregion


        #region Commands

        private ICommand _cmdGenerate_Command;
        public ICommand cmdGenerate_Command
        {
            get
            {
                // Created on the first read and then reused, so every binding shares one command
                // instance.
                if (_cmdGenerate_Command == null)
                {
                    _cmdGenerate_Command = new Visualisation.Controls.Support.Commands.RelayActionCommand<object>(cmdGenerate_CommandExecute, cmdGenerate_CommandCanExecute);
                }
                return _cmdGenerate_Command;
            }
        }
        /// <summary>
        /// Besides returning a result, it writes GenerateCommandPrompt: the select-row text when
        /// nothing is selected, null when enabled, and the run text otherwise.
        /// </summary>
        private bool cmdGenerate_CommandCanExecute(object parameter)
        {
            if (SelectedRowIndexes == null || SelectedRowIndexes.Count < 1)
            {
                GenerateCommandPrompt = Localization.ApwnResources.EOSpecGroup_SelectRow;
                return false;
            }
            // Only the first selected index is checked. For example, with selected rows {2, 0},
            // the name at @main.Input.IVNAME.#2 decides.
            string variableName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.IVNAME.#" + SelectedRowIndexes[0], "value"));
            // ValueToInt32 gives a nullable result. A null result, or any value other than 1,
            // leaves the command disabled even when the name is present.
            int? EORun = CxsConverter.ValueToInt32(ExpandDataPathAndGet("Top.appModelV8.EO Flowsheet", "has_children"));
            bool isCommandEnabled = (!string.IsNullOrEmpty(variableName) && EORun.HasValue && EORun.Value == 1);
            if (isCommandEnabled)
            {
                GenerateCommandPrompt = null;
                return isCommandEnabled;
            }
            GenerateCommandPrompt = Localization.ApwnResources.EOSpecGroup_RunEO;
            return isCommandEnabled;
        }

        private void cmdGenerate_CommandExecute(object parameter)
        {
            var args = new MMControls.CompositeEvents.DisplayFormEventArgs
            {
                FormProgId = "MMEOInput.MMEOInput_Config_Genera",
                LegacyFlags = 0,
                HelpFile = "eoconf.hlp",
                HelpId = 169,
                ShowPrompts = false,
                ShortName = Localization.Properties.Resources.MMEOInput_Config_Config_ViewModel__ShortName_GenerateAttributeValuesFormResults
            };

            // These flags are constant strings. Only PATHIVNAME and SelectedVNames change with the
            // page state.
            args.Parameters.Add("UPDATE", "ALL");
            args.Parameters.Add("OVERWRT", "YES");
            args.Parameters.Add("ATTR", "SELATTR");
            args.Parameters.Add("VALUE", "NO");
            args.Parameters.Add("PHYSQTY", "YES");
            args.Parameters.Add("UNITS", "NO");
            args.Parameters.Add("LOWER", "NO");
            args.Parameters.Add("UPPER", "NO");
            args.Parameters.Add("STEP", "NO");
            args.Parameters.Add("TYPE", "NO");
            args.Parameters.Add("SBWEIGHT", "NO");
            args.Parameters.Add("SCALE", "NO");
            args.Parameters.Add("ISMEASURE", "NO");
            args.Parameters.Add("PATHIVNAME", ExpandDataPath("@main.Input.IVNAME"));


            List<string> lstSelectedRows = new List<string>();
            // GetValueOrDefault turns an unreadable count into 0. That makes gridCount - 1 equal
            // to -1, so no selected index is skipped.
            int gridCount = CxsConverter.ValueToInt32(ResolveViewPropertyPath("grdVar_GridData.Count")).GetValueOrDefault();
            if (SelectedRowIndexes != null)
            {
                foreach (var index in SelectedRowIndexes)
                {
                    // The last grid row is left out. With Count 5 and selected rows {1, 4}, only
                    // the name in row 1 is sent.
                    if (index != gridCount - 1)
                    {
                        // MMTextBox1_var1 is the item template's IVNAME column, so this collects
                        // the names as shown in the selected rows.
                        lstSelectedRows.Add(CxsConverter.ValueToString(ResolveViewPropertyPath("grdVar_GridData[" + index + "].MMTextBox1_var1.Value")));
                    }
                }
            }
            // Added even when the list is empty, for example when SelectedRowIndexes is null.
            args.Parameters.Add("SelectedVNames", lstSelectedRows);
            DisplayForm(args);
        }
        #endregion


        private ObservableCollection<int> _selectedRowIndexes;
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return _selectedRowIndexes;
            }
            set
            {
                // Only replacing the collection raises a change. Adding or removing indexes inside
                // the same collection does not go through this setter.
                if (value != _selectedRowIndexes)
                {
                    _selectedRowIndexes = value;
                    OnPropertyChanged("SelectedRowIndexes");
                }
            }
        }


        private string _VariableCaption;
        public string VariableCaption
        {
            get
            {
                return _VariableCaption;
            }
            set
            {
                _VariableCaption = value;
                OnPropertyChanged("VariableCaption");
            }
        }
        public override void Unload()
        {
            base.Unload();
        }

        /// <summary>
        /// Expand/collapse the grid detail depending on the check box
        /// </summary>
        private void ShowDetails()
        {
            // Does nothing unless View is an MMEOInput_Config_Config, for example when View is
            // null.
            var view = View as MMEOInput_Config_Config;
            if (view != null)
            {
                view.UpdateShowDetails();
            }
        }
    }
}
