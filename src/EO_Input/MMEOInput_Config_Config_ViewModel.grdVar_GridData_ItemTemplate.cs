/*
 * Defines the view model behind each row of the variable grid. Every property is registered
 * against a data path under @main.Input or @main.CC Nodes that ends in @y, so one instance reads
 * and writes the entries for its own row. Plain variable properties bind text and combo columns to
 * nodes such as IDESCRIPTION, THRESHOLD, IVNAME, UOM and IVVALUE. Multi-map properties turn stored
 * keywords into fixed combo box choices, and a Boolean property stores IVENABLED as YES or NO. The
 * containing view model reads the IVNAME column of the selected rows through MMTextBox1_var1 when
 * it launches the generate form.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Input
{
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Presentation.Events;
    using BelneLia.Visualisation.Controls.Support.GridControl;
    public partial class MMEOInput_Config_Config_ViewModel
    {
        /// <summary>
        /// Nested in MMEOInput_Config_Config_ViewModel and named as the ItemType of
        /// grdVar_GridData, which supplies the y index. The class adds no logic beyond its
        /// registered declarations and their read-only getters.
        /// </summary>
        public class grdVar_GridData_ItemTemplate : MMViewModel
        {
            #region 

            public static readonly CxvPropertyDeclaration txtDescription_var1_Property = CxvPropertyDeclaration.Register("txtDescription_var1", typeof(grdVar_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.IDESCRIPTION.@y",
                DisplayedCase = CxsDisplayedCase.Upper
            });

            /// <summary>
            /// Like every getter in this class, it only returns GetValue for its declaration, typed
            /// as object, and has no setter.
            /// </summary>
            public object txtDescription_var1
            {
                get { return GetValue(txtDescription_var1_Property); }
            }

            /// <summary>
            /// Binds the THRESHOLD entry for row y, with no case, sorting or enabling options set.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdVar_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.THRESHOLD.@y",
            });

            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }

            /// <summary>
            /// Maps the EOVAR_TYPE entry for row y to six choices. Choosing one stores its
            /// upper-case keyword; for example, Semi-continuous stores SEMI-CONTINUOUS, with the
            /// hyphen kept.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(grdVar_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables =
                {new CxvMultiMapVariable
                {
                    // Each option's Values entry names this variable. Renaming it means changing
                    // the Variable string in all six options below to match.
                    Name="MMComboBox2_var1",
                    DataPath="@main.Input.EOVAR_TYPE.@y"}
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
						
                        // Display is paired with a DisplayResourceKey. Value is the option's own
                        // identifier, MMComboBox2_MultiMapOption_1, and is distinct from the
                        // ALGEBRAIC keyword written to the data path.
                        Display="Algebraic",
                        DisplayResourceKey="MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Algebraic",
                        Value="MMComboBox2_MultiMapOption_1",
                        Values=
                        {new CxvMultiMapValue
                        {
                            // Each option writes exactly one keyword to one variable, so the
                            // stored text decides which single choice is shown.
                            Variable="MMComboBox2_var1",
                            Value="ALGEBRAIC"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="State",
                        DisplayResourceKey="MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_State",
                        Value="MMComboBox2_MultiMapOption_2",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox2_var1",
                            Value="STATE"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Differential",
                        DisplayResourceKey="MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Differential",
                        Value="MMComboBox2_MultiMapOption_3",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox2_var1",
                            Value="DIFFERENTIAL"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Binary",
                        DisplayResourceKey="MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Binary",
                        Value="MMComboBox2_MultiMapOption_4",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox2_var1",
                            Value="BINARY"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Integer",
                        DisplayResourceKey="MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Integer",
                        Value="MMComboBox2_MultiMapOption_5",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox2_var1",
                            Value="INTEGER"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Semi-continuous",
                        DisplayResourceKey="MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Semi_continuous",
                        Value="MMComboBox2_MultiMapOption_6",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox2_var1",
                            Value="SEMI-CONTINUOUS"}
                        },
                    },
                }
            });

            /// <summary>
            /// Returns the multi-map declared above; the choice list itself lives in the
            /// declaration, not in this getter.
            /// </summary>
            public object MMComboBox2_MultiMap
            {
                get { return GetValue(MMComboBox2_MultiMap_Property); }
            }

            public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(grdVar_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.DataBinding,
                DataPath = "@main.Input.UOM.@y",
                Sorted = true,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.IVUNIT.@y",
                }
            });

            public object MMComboBox4_var1
            {
                get { return GetValue(MMComboBox4_var1_Property); }
            }

            /// <summary>
            /// Sorted combo for the PHYS_QTY entry at row y, exposed for data binding.
            /// DisplayedCase Unchanged keeps the stored case, unlike the upper-cased name and
            /// description columns.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(grdVar_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.DataBinding,
                DataPath = "@main.Input.PHYS_QTY.@y",
                DisplayedCase = CxsDisplayedCase.Unchanged,
                Sorted = true
            });

            public object MMComboBox3_var1
            {
                get { return GetValue(MMComboBox3_var1_Property); }
            }

            /// <summary>
            /// Binds the IVNAME entry for row y, shown in upper case. cmdGenerate_CommandExecute
            /// reads grdVar_GridData[index].MMTextBox1_var1.Value through a string path, so
            /// renaming this property breaks that lookup without a compile error.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdVar_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.IVNAME.@y",
                DisplayedCase = CxsDisplayedCase.Upper
            });

            public object MMTextBox1_var1
            {
                get { return GetValue(MMTextBox1_var1_Property); }
            }

            /// <summary>
            /// This starts six text columns, each binding one Input node for row y: IVSCALE,
            /// SBWEIGHT, IVSTEP, IVUPPER, IVLOWER and IVVALUE. None sets a case, sorting or
            /// enabling option.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(grdVar_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.IVSCALE.@y",
            });

            public object MMTextBox3_var1
            {
                get { return GetValue(MMTextBox3_var1_Property); }
            }

            /// <summary>
            /// Binds SBWEIGHT for row y. The node name has no IV prefix, unlike the neighbouring
            /// scale, step and bound columns.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdVar_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.SBWEIGHT.@y",
            });

            public object MMTextBox4_var1
            {
                get { return GetValue(MMTextBox4_var1_Property); }
            }

            /// <summary>
            /// Binds IVSTEP for row y as plain text.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(grdVar_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.IVSTEP.@y",
            });

            public object MMTextBox6_var1
            {
                get { return GetValue(MMTextBox6_var1_Property); }
            }

            /// <summary>
            /// Binds IVUPPER for row y. It is declared separately from IVLOWER, and this class
            /// applies no rule linking the two values.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(grdVar_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.IVUPPER.@y",
            });

            public object MMTextBox7_var1
            {
                get { return GetValue(MMTextBox7_var1_Property); }
            }

            /// <summary>
            /// Binds IVLOWER for row y as plain text.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(grdVar_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.IVLOWER.@y",
            });

            public object MMTextBox8_var1
            {
                get { return GetValue(MMTextBox8_var1_Property); }
            }

            /// <summary>
            /// Binds IVVALUE for row y as plain text.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(grdVar_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.IVVALUE.@y",
            });

            public object MMTextBox9_var1
            {
                get { return GetValue(MMTextBox9_var1_Property); }
            }

            /// <summary>
            /// Three choices for the BOUND_TYPE entry at row y: Hard, Soft and Relaxed store HARD,
            /// SOFT and RELAXED.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(grdVar_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables =
                {new CxvMultiMapVariable
                {
                    // The option entries below name this variable through their Variable strings,
                    // which must match it exactly.
                    Name="MMComboBox1_var1",
                    DataPath="@main.Input.BOUND_TYPE.@y"}
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
						
                        // Shown with a localized text from its DisplayResourceKey; the option
                        // identifier follows the MMComboBox1_MultiMapOption_n pattern.
                        Display="Hard",
                        DisplayResourceKey="MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Hard",
                        Value="MMComboBox1_MultiMapOption_1",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox1_var1",
                            Value="HARD"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Soft",
                        DisplayResourceKey="MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Soft",
                        Value="MMComboBox1_MultiMapOption_2",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox1_var1",
                            Value="SOFT"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Relaxed",
                        DisplayResourceKey="MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Relaxed",
                        Value="MMComboBox1_MultiMapOption_3",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox1_var1",
                            Value="RELAXED"}
                        },
                    },
                }
            });

            /// <summary>
            /// Returns the BOUND_TYPE multi-map declared above.
            /// </summary>
            public object MMComboBox1_MultiMap
            {
                get { return GetValue(MMComboBox1_MultiMap_Property); }
            }
            /// <summary>
            /// Eight choices for the IVSPEC entry at row y. Most store a short keyword: Calculated
            /// stores CALC and Parameterized stores PARAM, while Initial stores the full word
            /// INITIAL.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(grdVar_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables =
                {new CxvMultiMapVariable
                {
                    // All eight options below write to this one variable, so a row holds a single
                    // IVSPEC keyword at a time.
                    Name="MMComboBox5_var1",
                    DataPath="@main.Input.IVSPEC.@y"}
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // The first seven options use DisplayResourceKey names with the
                        // MMEOSpec_Specgr_SubVar_ViewModel prefix, while the Initial option uses
                        // this view model's own prefix. Changing either set of resource keys
                        // affects these labels.
                        Display="Calculated",
                        DisplayResourceKey="MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Calculated",
                        Value="MMComboBox5_MultiMapOption_1",
                        Values=
                        {new CxvMultiMapValue
                        {
                            // CALC is the keyword stored for Calculated. The keywords here, not
                            // the display texts, are what the data path holds.
                            Variable="MMComboBox5_var1",
                            Value="CALC"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Constant",
                        DisplayResourceKey="MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Constant",
                        Value="MMComboBox5_MultiMapOption_2",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox5_var1",
                            Value="CONST"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Measured",
                        DisplayResourceKey="MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Measured",
                        Value="MMComboBox5_MultiMapOption_3",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox5_var1",
                            Value="MEAS"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Parameterized",
                        DisplayResourceKey="MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Parameterized",
                        Value="MMComboBox5_MultiMapOption_4",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox5_var1",
                            Value="PARAM"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Optimized",
                        DisplayResourceKey="MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Optimized",
                        Value="MMComboBox5_MultiMapOption_5",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox5_var1",
                            Value="OPTIM"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Reconciled",
                        DisplayResourceKey="MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Reconciled",
                        Value="MMComboBox5_MultiMapOption_6",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox5_var1",
                            Value="RECON"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Independent",
                        DisplayResourceKey="MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Independent",
                        Value="MMComboBox5_MultiMapOption_7",
                        Values=
                        {new CxvMultiMapValue
                        {
                            Variable="MMComboBox5_var1",
                            Value="INDEP"}
                        },
                    },
                    new CxvMultiMapOption
                    {
						
                        Display="Initial",
                        DisplayResourceKey="MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Initial",
                        Value="MMComboBox5_MultiMapOption_8",
                        Values=
                        {new CxvMultiMapValue
                        {
                            // The option identifiers run in order from
                            // MMComboBox5_MultiMapOption_1 to MMComboBox5_MultiMapOption_8, and
                            // this is the last one.
                            Variable="MMComboBox5_var1",
                            Value="INITIAL"}
                        },
                    },
                }
            });

            /// <summary>
            /// Returns the IVSPEC multi-map declared above.
            /// </summary>
            public object MMComboBox5_MultiMap
            {
                get { return GetValue(MMComboBox5_MultiMap_Property); }
            }

            /// <summary>
            /// Stores IVENABLED for row y as YES or NO, and reads as false when nothing is stored.
            /// ReadOnlyIfProxy is set on this column only.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(grdVar_GridData_ItemTemplate), new CxvBooleanProperty
            {
                DataPath = "@main.Input.IVENABLED.@y",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
                ReadOnlyIfProxy = true
            });

            /// <summary>
            /// Returns the check box value through GetValue and, like the other getters, has no
            /// setter.
            /// </summary>
            public object MMCheckBox1_var1
            {
                get { return GetValue(MMCheckBox1_var1_Property); }
            }
            #endregion
        }
    }
}
