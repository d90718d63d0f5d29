/*
 * Defines the row view model for the upper grid, where y is the ID of one child of
 * @main.Input.ENABLED. Most properties are registered declarations read through GetValue. Three
 * getters compute their data on each read instead: a variable-definition summary, the enabled
 * check box and a status text. Each of these rebuilds its own CxvPropertyWatch on every read, and
 * when the watched data changes, the watch raises PropertyChanged or refreshes the check box,
 * which leads to another read and a fresh watch. The parent form reads txtSpecGroup_var1's value
 * as the group name for edit, delete and reorder.
 */
using System;
using System.ComponentModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.BravilioCxs.CxsViewModel.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Spec_Groups
{
    /// <summary>
    /// MMEOSpec_Specgr_Specif_ViewModel 对应的集合项模版视图模型。
    /// </summary>
    public partial class MMEOSpec_Specgr_Specif_ViewModel
    {
        public class grdSpecgr_GridData_ItemTemplate : MMViewModel
        {
            #region 属性
            #region MMComboBox1_MultiMap
            
            /// <summary>
            /// Maps the combo's five options to status codes "0" to "4". Its single variable shares
            /// its name with the MMComboBox1_Status property below and has no data path.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
                CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(grdSpecgr_GridData_ItemTemplate), new CxvMultiMapProperty
                {
					Variables = 
					{
						new CxvMultiMapVariable
						{
							Name = "MMComboBox1_Status"
						}
					},
					Options = 
					{
						new CxvMultiMapOption 
						{ 
							Display = "MMComboBox1_MultiMapOption_1", 
							DisplayResourceKey = "MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_1", 
							Value = "MMComboBox1_MultiMapOption_1", 
							Values = 
							{
								new CxvMultiMapValue { Variable = "MMComboBox1_Status", Value = "0"},
							}
						},
						new CxvMultiMapOption 
						{ 
							Display = "Active", 
							DisplayResourceKey = "MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_Active", 
							Value = "MMComboBox1_MultiMapOption_2", 
							Values = 
							{
								new CxvMultiMapValue { Variable = "MMComboBox1_Status", Value = "1"},
							}
						},
						new CxvMultiMapOption 
						{ 
							Display = "Disabled", 
							DisplayResourceKey = "MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_Disabled", 
							Value = "MMComboBox1_MultiMapOption_3", 
							Values = 
							{
								new CxvMultiMapValue { Variable = "MMComboBox1_Status", Value = "2"},
							}
						},
						new CxvMultiMapOption 
						{ 
							Display = "Inactive", 
							DisplayResourceKey = "MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_Inactive", 
							Value = "MMComboBox1_MultiMapOption_4", 
							Values = 
							{
								new CxvMultiMapValue { Variable = "MMComboBox1_Status", Value = "3"},
							}
						},
						new CxvMultiMapOption 
						{ 
							Display = "Incomplete", 
							DisplayResourceKey = "MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_Incomplete", 
							Value = "MMComboBox1_MultiMapOption_5", 
							Values = 
							{
								new CxvMultiMapValue { Variable = "MMComboBox1_Status", Value = "4"},
							}
						},
					},
                });
            
            public Object MMComboBox1_MultiMap
            {
                get { return GetValue(grdSpecgr_GridData_ItemTemplate.MMComboBox1_MultiMap_Property); }
            }
            #endregion

            #region txtVariables_VarDefn
		    
            /// <summary>
            /// Returns a new read-only data object wrapping VarDefn on every read. A change
            /// notification for this name therefore makes the view rebuild the text.
            /// </summary>
            public Object txtVariables_VarDefn
            {
                get { return new CxvManualVariableData() { IsReadOnly = true, IsCalculated = false, Value = this.VarDefn }; }
            }

            public string VarDefn
            {
                get
                {
                    string varDefn = "";
                    String y = this.ResolveParameter("y").ValueToString();
                    watch.PropertyDependencyChanged -= new EventHandler(watch_PropertyDependencyChanged);
                    watch.Clear();
                    // If child_count has no value, the empty text is returned and the watch is
                    // left unhooked.
                    int? childCount = this.ExpandDataPathAndGet(@"@main.Input.SG_SPEC." + y, "child_count", null, watch).ValueToInt32();
                    if (!childCount.HasValue)
                    {
                        return varDefn;
                    }
                    const String FORMAT_VAR_DEFN = "Var={0}, User Spec={1}; ";
                    const String PATH = @"@main.Input.SG_SPEC.{0}.#{1}";
                    for (int i = 0; i < childCount; i++)
                    {
                        var id = this.ExpandDataPathAndGet(String.Format(PATH, y, i.ToString()), "id", null, watch).ValueToString();
                        var spec = this.ExpandDataPathAndGet(String.Format(PATH, y, i.ToString()), "value", null, watch).ValueToString();
                        // The spec text is recapitalised, so MEAS becomes Meas and a one-letter
                        // value is upper-cased. Example: id X1 with value MEAS gives "Var=X1, User
                        // Spec=Meas; ".
                        if (spec.Length > 1)
                        {
                            spec = spec.Substring(0, 1).ToUpper() + spec.Substring(1).ToLower();
                        }
                        else if (spec.Length > 0)
                        {
                            spec = spec.Substring(0).ToUpper();
                        }
                        varDefn += String.Format(FORMAT_VAR_DEFN, id, spec);
                    }
                    // 本字段过长，超过100时截断
                    if (varDefn.Length > 100)
                    {
                        // Example: a 130-character summary keeps its first 97 characters plus
                        // "...", for 100 in total.
                        varDefn = varDefn.Substring(0, 97) + "...";
                    }
                    // The handler is re-attached only when this read recorded dependencies, and it
                    // is first removed above so it is never attached twice.
                    if (!watch.IsEmpty)
                    {
                        watch.PropertyDependencyChanged += new EventHandler(watch_PropertyDependencyChanged);
                    }
                    return varDefn;
                }
            }

            /// <summary>
            /// Raises PropertyChanged for txtVariables_VarDefn, whose getter reads VarDefn again
            /// and so rebuilds both the text and the watch.
            /// </summary>
            void watch_PropertyDependencyChanged(object sender, EventArgs e)
            {
                OnPropertyChanged("txtVariables_VarDefn");
            }
            private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
            
            #endregion
            #region MMCheckBox1_var1
		    
            /// <summary>
            /// Holds the dependencies of the check box's latest read and is rebuilt by the
            /// MMCheckBox1_var1 getter.
            /// </summary>
            private readonly CxvPropertyWatch dependencies = new CxvPropertyWatch();
            /// <summary>
            /// Binds ENABLED.@y as YES or NO, defaulting to false, with ReadOnlyIfProxy set.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property =
                CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(grdSpecgr_GridData_ItemTemplate), new CxvBooleanProperty
                {
                    DataPath = @"@main.Input.ENABLED.@y",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false,
                    ReadOnlyIfProxy = true
                });
       
            /// <summary>
            /// Each read rebuilds a watch on the value of the expanded ENABLED.@y path before
            /// returning the registered data, so a change to that value refreshes the check box.
            /// The handler is hooked only when a provider exists, the path expands to a non-empty
            /// text and the watch recorded something.
            /// </summary>
            public Object MMCheckBox1_var1
            {
                get
                {
                    dependencies.PropertyDependencyChanged -= new EventHandler(dependencies_PropertyDependencyChanged);
                    dependencies.Clear();
                    String path = @"@main.Input.ENABLED.@y";
                    ICxsDataWatch dpw = this.CreateCxsWatch();
                    if (this.ResolvedCxsProvider != null)
                    {
                        string dataPath = base.ExpandDataPath(path, dependencies);
                        if (!string.IsNullOrEmpty(dataPath))
                        {
                            dpw.AddWatch(dataPath, "value", null);
                            if (dpw.Values != null)
                            {
                                dependencies.AddWatch(dpw);
                            }
                            if (!dependencies.IsEmpty)
                            {
                                dependencies.PropertyDependencyChanged += new EventHandler(dependencies_PropertyDependencyChanged);
                            }
                        }
                    }
                    return this.GetValue(grdSpecgr_GridData_ItemTemplate.MMCheckBox1_var1_Property);
                }
            }

            /// <summary>
            /// Reads the property again, which rebuilds the watch, and then refreshes the boolean
            /// data.
            /// </summary>
            void dependencies_PropertyDependencyChanged(object sender, EventArgs e)
            {
                CxvBooleanPropertyData data = this.MMCheckBox1_var1 as CxvBooleanPropertyData;
                if (data != null)
                {
                    data.RefreshData();
                }
            }
            #endregion

            #region txtSpecGroup_var1
            /// <summary>
            /// Backs MMComboBox1_Status. It is created on demand and set back to null when a read
            /// records nothing.
            /// </summary>
            CxvPropertyWatch _watch = null;
            /// <summary>
            /// Group ID column: exposes ENABLED.@y as Source and is editable. Its Value is the
            /// group name used by MMComboBox1_Status and by the parent's edit, delete and reorder
            /// commands.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSpecGroup_var1_Property =
                CxvPropertyDeclaration.Register("txtSpecGroup_var1", typeof(grdSpecgr_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Source,
                    DataPath = @"@main.Input.ENABLED.@y",
                    IsReadOnly = false
                });
            
            public Object txtSpecGroup_var1
            {
                get { return GetValue(grdSpecgr_GridData_ItemTemplate.txtSpecGroup_var1_Property); }
            }
            #endregion

            #region txtDesGroup_var1
            
            /// <summary>
            /// Description text of this row's group, from COMMENT.@y.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDesGroup_var1_Property =
                CxvPropertyDeclaration.Register("txtDesGroup_var1", typeof(grdSpecgr_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = @"@main.Input.COMMENT.@y",
                });
            
            public Object txtDesGroup_var1
            {
                get { return GetValue(grdSpecgr_GridData_ItemTemplate.txtDesGroup_var1_Property); }
            }
            #endregion

            #region MMComboBox1_Status
            public Object MMComboBox1_Status
            {
                get
                {
                    string combox1_selectitem = null;
                    String groupName = this.ResolveViewPropertyPath("txtSpecGroup_var1.Value") as string;
                    if (!String.IsNullOrEmpty(groupName))
                    {
                        if (_watch != null)
                        {
                            _watch.PropertyDependencyChanged -= _watch_PropertyDependencyChanged;
                        }
                        if (_watch != null)
                        {
                            _watch.Clear();
                        }
                        else
                        {
                            _watch = new CxvPropertyWatch();
                        }
                        // The read is recorded in _watch, so a later change to the status value
                        // raises this property again.
                        var ret = base.ExpandDataPathAndGet("@main.Output.ROWSTATSG." + groupName, "value", null, _watch) as int?;
                        if (ret != null)
                        {
                            switch (ret.Value)
                            {
                                case 1:
                                    combox1_selectitem = "Active";
                                    break;
                                case 2:
                                    combox1_selectitem = "Disabled";
                                    break;
                                case 3:
                                    combox1_selectitem = "Inactive";
                                    break;
                                case 4:
                                    combox1_selectitem = "Incomplete";
                                    break;
                                default:
                                    break;
                            }
                        }
                        if (!_watch.IsEmpty)
                        {
                            _watch.PropertyDependencyChanged += _watch_PropertyDependencyChanged;
                        }
                        else
                        {
                            _watch = null;
                        }
                    }
                    if (!string.IsNullOrEmpty(combox1_selectitem))
                    {
                        return new CxvManualVariableData() { IsReadOnly = true, IsCalculated = false, Value = combox1_selectitem };
                    }
                    return null;
                }
            }
            /// <summary>
            /// Raises PropertyChanged for MMComboBox1_Status, whose getter reads the status again
            /// and rebuilds _watch.
            /// </summary>
            void _watch_PropertyDependencyChanged(object sender, EventArgs e)
            {
                OnPropertyChanged("MMComboBox1_Status");
            }
            #endregion
            #endregion
        }
    }
}
