/*
 * Backs a tab page that lists specification groups in a grid with one row per child of the
 * @main.Input.ENABLED node. Each row's template binds a checkbox, a group name and a description
 * to that row's index, and computes two values on demand: a text summary of the group's SG_SPEC
 * entries and a status label looked up from the output data by group name. A lazily created
 * command closes the form.
 */
using System;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.BravilioCxs.CxsViewModel.Types;
namespace BelneLia.LanroVex.MMForms.EO_Configuration.Spec_Groups
{
    #region View Model Class...
    public class MMEOSpec_Specgr_List_ViewModel : MMControls.MMTabPageViewModel
    {
        #region View Property Declarations...
        public static readonly CxvPropertyDeclaration grdSpecgr_GridData_Property = CxvPropertyDeclaration.Register("grdSpecgr_GridData", typeof(MMEOSpec_Specgr_List_ViewModel), new CxvVectorProperty
        {
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Input.ENABLED",
                UseChildId = true,
                ProxyRow = false,
						},
            AllowCollectionChange = false,
            ItemType = typeof(grdSpecgr_GridData_ItemTemplate),
                });
        #endregion
        #region View Models...
        public object grdSpecgr_GridData { get { return GetValue(grdSpecgr_GridData_Property); } }
        
        /// <summary>
        /// Each instance is one grid row, and ResolveParameter("y") returns that row's child id.
        /// </summary>
        public class grdSpecgr_GridData_ItemTemplate : MMViewModel
        {
            #region View Property Declarations...
            /// <summary>
            /// Maps the stored text "YES" to true and "NO" to false, falls back to false, and is
            /// read-only on proxy rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(grdSpecgr_GridData_ItemTemplate), new CxvBooleanProperty
            {
                DataPath = "@main.Input.ENABLED.@y",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
                ReadOnlyIfProxy = true,
                    });
            /// <summary>
            /// Reads the same ENABLED entry as the checkbox, read-only. MMComboBox1_Status reads
            /// its Value as the group name.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSpecGroup_var1_Property = CxvPropertyDeclaration.Register("txtSpecGroup_var1", typeof(grdSpecgr_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Source,
                DataPath = "@main.Input.ENABLED.@y",
                IsReadOnly = true,
                IsCalculated = false,
                    });
            /// <summary>
            /// Uses the same row id but under COMMENT, so a row's description is the COMMENT child
            /// with the ENABLED child's id.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDesGroup_var1_Property = CxvPropertyDeclaration.Register("txtDesGroup_var1", typeof(grdSpecgr_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.COMMENT.@y",
                IsReadOnly = true,
                IsCalculated = false,
                    });
            #endregion
        #region View Models...
        /// <summary>
        /// Wraps VarDefn in read-only manual variable data, so the summary is rebuilt on every
        /// read.
        /// </summary>
        public object txtVariables_VarDefn
            {
            get
            {
            return new BravilioCxs.CxsViewModel.ViewData.CxvManualVariableData
            {
                IsReadOnly = true,
                IsCalculated = false,
                Value = VarDefn,
				};
				}
			}
            /// <summary>
            /// Walks the children of SG_SPEC under this row's id and appends "Var=&lt;id&gt;, User
            /// Spec=&lt;value&gt;; " for each one. If the child count is null it returns an empty
            /// string.
            /// </summary>
            public string VarDefn
            {
            get
            {
            string returnResult = "";
            string yValue = BravilioCxs.CxsConverter.ValueToString(ResolveParameter("y"));
            // The id from "y" is spliced into the path as text, so each row reads only its own
            // group's SG_SPEC node.
            int? SPECvector_Count = BravilioCxs.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.SG_SPEC." + yValue + "", "child_count", null));
            if (SPECvector_Count == null)
            {
                return returnResult;
            }
            for (int SPECvector_Index = 0;SPECvector_Index < SPECvector_Count;SPECvector_Index ++)
            {
                // Declare variables...
                string varValue = "";

                // Initialize...
                varValue = BravilioCxs.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SG_SPEC." + yValue + ".#" + SPECvector_Index.ToString() + "", "id", null));
                string speValue = BravilioCxs.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SG_SPEC." + yValue + ".#" + SPECvector_Index.ToString() + "", "value", null));
                // Lower Case...
                if (speValue.Length > 1) speValue = speValue.Substring(0,1).ToUpper() + speValue.Substring(1).ToLower(); else if (speValue.Length > 0) speValue = speValue.Substring(0).ToUpper();  

                returnResult += "Var=" + varValue + ", User Spec=" + speValue + "; ";
            }

            // Truncate to fit...
            if (returnResult.Length > 100) returnResult = returnResult.Substring(0, 97) + "...";

            return returnResult;
			}
					}
            public object MMCheckBox1_var1 { get { return GetValue(MMCheckBox1_var1_Property); } }
            public object txtSpecGroup_var1 { get { return GetValue(txtSpecGroup_var1_Property); } }
            public object txtDesGroup_var1 { get { return GetValue(txtDesGroup_var1_Property); } }
            /// <summary>
            /// Looks up ROWSTATSG by the row's group name and maps codes 1 to 4 to labels. It
            /// returns null when the name is empty, the value is missing or not an Int32, or the
            /// code is outside 1 to 4, which leaves the cell empty.
            /// </summary>
            public object MMComboBox1_Status
            {
            get
            {
                // Declare variables...
                string returnResult = null;

                // Get Specification Group Name...
                String groupName = BravilioCxs.CxsViewModel.ICxvViewDataContainerExtensions.ResolveViewPropertyPath(this, "txtSpecGroup_var1.Value") as String;
                if (!String.IsNullOrEmpty(groupName))
                {
                    // Get Status...
                    Int32? groupStatus = ExpandDataPathAndGet("@main.Output.ROWSTATSG." + groupName + "", "value", null) as Int32?;
                    if (groupStatus != null)
                        switch (groupStatus.Value)
                        {
                            case 1: returnResult = "Active"; break;
                            case 2: returnResult = "Disabled"; break;
                            case 3: returnResult = "Inactive"; break;
                            case 4: returnResult = "Incomplete"; break;
                        }
                }

                // Output...
                if (!String.IsNullOrEmpty(returnResult)) 
                {
                    return new BravilioCxs.CxsViewModel.ViewData.CxvManualVariableData
					{
						IsReadOnly = true,
                        IsCalculated = false,
                        Value = returnResult,
						};
                }
                else
                {
                    return null;
                }
			}
					}
            #endregion
        }
        #endregion
    
        #region Commands...
        private System.Windows.Input.ICommand _cmdClose_Command;
        /// <summary>
        /// Creates the command on first access and returns the same instance on every later access.
        /// </summary>
        public System.Windows.Input.ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        #endregion
        #region Command Implementations...
        /// <summary>
        /// Ignores the parameter and closes the hosting form.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }
        #endregion
    }

    #endregion
}
