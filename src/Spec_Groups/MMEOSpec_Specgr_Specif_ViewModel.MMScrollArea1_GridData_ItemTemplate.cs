/*
 * Defines the view model for one row of the lower grid. Each row stands for one child of the
 * SG_SPEC entry named by the groupno parameter, and the y parameter picks that child. Every
 * property is a registered declaration whose data path combines @groupno and @y, so the same
 * declarations resolve to different data for each row, and each getter only reads through
 * GetValue. When the MMTextBox1_var1 value changes, the row asks its parent form's generate
 * command to re-check whether it can run, because that command's execute step reads this value for
 * each selected row.
 */
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.BravilioCxs.CxsViewModel.CompositeEvents;
using System.Collections.ObjectModel;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Spec_Groups
{
    /// <summary>
    /// MMEOSpec_Specgr_Specif_ViewModel 对应的集合项模版视图模型。
    /// </summary>
    public partial class MMEOSpec_Specgr_Specif_ViewModel
    {
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            #region 属性
            #region MMComboBox2_MultiMap
            
            /// <summary>
            /// Maps the combo box's seven choices to text stored at SG_SPEC.@groupno.@y through the
            /// single variable MMComboBox2_var1. For example, choosing "Calculated" selects option
            /// key MMComboBox2_MultiMapOption_1 and writes CALC, and choosing "Measured" writes
            /// MEAS. The option Value strings only identify the choice, and the stored text comes
            /// from each option's Values entry, so a new option needs both a new key and a new
            /// stored value.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property =
                CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty
                {
					Variables = 
					{
						new CxvMultiMapVariable
						{
							// This name links every CxvMultiMapValue below to this data path, so
							// renaming it means renaming each Variable = "MMComboBox2_var1" entry
							// too.
							Name = "MMComboBox2_var1",
							DataPath = "@main.Input.SG_SPEC.@groupno.@y"
						}
					},
					Options = 
					{
						new CxvMultiMapOption 
						{ 
							Display = "Calculated", 
							DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Calculated", 
							Value = "MMComboBox2_MultiMapOption_1", 
							Values = 
							{
								new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "CALC"},
							}
						},
						new CxvMultiMapOption 
						{ 
							Display = "Constant", 
							DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Constant", 
							Value = "MMComboBox2_MultiMapOption_2", 
							Values = 
							{
								new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "CONST"},
							}
						},
						new CxvMultiMapOption 
						{ 
							Display = "Measured", 
							DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Measured", 
							Value = "MMComboBox2_MultiMapOption_3", 
							Values = 
							{
								new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "MEAS"},
							}
						},
						new CxvMultiMapOption 
						{ 
							Display = "Parameterized", 
							DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Parameterized", 
							Value = "MMComboBox2_MultiMapOption_4", 
							Values = 
							{
								new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "PARAM"},
							}
						},
						new CxvMultiMapOption 
						{ 
							Display = "Optimized", 
							DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Optimized", 
							Value = "MMComboBox2_MultiMapOption_5", 
							Values = 
							{
								new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "OPTIM"},
							}
						},
						new CxvMultiMapOption 
						{ 
							Display = "Reconciled", 
							DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Reconciled", 
							Value = "MMComboBox2_MultiMapOption_6", 
							Values = 
							{
								new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "RECON"},
							}
						},
						new CxvMultiMapOption 
						{ 
							Display = "Independent", 
							DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Independent", 
							Value = "MMComboBox2_MultiMapOption_7", 
							Values = 
							{
								new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "INDEP"},
							}
						},
					},
                });
            
            /// <summary>
            /// Has no setter: it returns the data registered for the declaration, as do the other
            /// getters in this row.
            /// </summary>
            public Object MMComboBox2_MultiMap
            {
                get { return GetValue(MMScrollArea1_GridData_ItemTemplate.MMComboBox2_MultiMap_Property); }
            }
            #endregion

            #region MMTextBox1_var1
		    
            /// <summary>
            /// Reads the same SG_SPEC.@groupno.@y path as the combo box, exposed as Child, shown in
            /// all cases and editable. Its Value is the one sub-property that
            /// OnSubPropertyDataChanged reacts to, and the parent's generate step collects it into
            /// SelectedVNames for each selected row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Child,
                    DataPath = @"@main.Input.SG_SPEC.@groupno.@y",
                    DisplayedCase = CxsDisplayedCase.AllCases,
                    IsReadOnly = false
                });
            
            public Object MMTextBox1_var1
            {
                get { return GetValue(MMScrollArea1_GridData_ItemTemplate.MMTextBox1_var1_Property); }
            }
            #endregion

            #region MMTextBox2_var1
            
            /// <summary>
            /// Binds SG_VALUE for this group and row with default settings.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = @"@main.Input.SG_VALUE.@groupno.@y",
                });
            
            public Object MMTextBox2_var1
            {
                get { return GetValue(MMScrollArea1_GridData_ItemTemplate.MMTextBox2_var1_Property); }
            }
            #endregion

            #region MMComboBox4_var1
            
            public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property =
                CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Collection,
                    DataPath = @"@main.Input.SG_UOM.@groupno.@y",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = @"@main.CC Nodes.SGUNT.@groupno.@y"
                    },
                    Sorted = true,
                });
            
            public Object MMComboBox4_var1
            {
                get { return GetValue(MMScrollArea1_GridData_ItemTemplate.MMComboBox4_var1_Property); }
            }
            #endregion

            #region MMComboBox3_var1
            
            /// <summary>
            /// Physical-quantity list from SG_PHYS_QTY, sorted, and shown only in the Simulation
            /// case, while MMTextBox1_var1 is shown in all cases.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property =
                CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Collection,
                    DataPath = @"@main.Input.SG_PHYS_QTY.@groupno.@y",
                    DisplayedCase = CxsDisplayedCase.Simulation,
                    Sorted = true,
                });
            
            public Object MMComboBox3_var1
            {
                get { return GetValue(MMScrollArea1_GridData_ItemTemplate.MMComboBox3_var1_Property); }
            }
            #endregion

            #region MMTextBox3_var1
            
            /// <summary>
            /// Binds SG_LOWER for this group and row; MMTextBox4_var1 binds SG_UPPER the same way.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = @"@main.Input.SG_LOWER.@groupno.@y",
                });
            
            public Object MMTextBox3_var1
            {
                get { return GetValue(MMScrollArea1_GridData_ItemTemplate.MMTextBox3_var1_Property); }
            }
            #endregion

            #region MMTextBox4_var1
            
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = @"@main.Input.SG_UPPER.@groupno.@y",
                });
            
            public Object MMTextBox4_var1
            {
                get { return GetValue(MMScrollArea1_GridData_ItemTemplate.MMTextBox4_var1_Property); }
            }
            #endregion

            /// <summary>
            /// Only a change to MMTextBox1_var1's Value refreshes the parent's generate command,
            /// and every other change goes straight to the base. The parent is cast to the owning
            /// form view model, whose cmdGenerate_Command getter creates the command on first use.
            /// The base call always runs last, whatever branch was taken.
            /// </summary>
            protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
            {
                if (pd.Name == "MMTextBox1_var1" && subPropertyName == "Value")
                {
                    (this.Parent as MMEOSpec_Specgr_Specif_ViewModel).cmdGenerate_Command.RaiseCanExecuteChanged();
                }
                base.OnSubPropertyDataChanged(pd, subPropertyName);
            }
            #endregion
        }
    }
}
