/*
 * Runs a form tab page that fills the rows of a specification group from the current values of the
 * model variables those rows name. Static declarations tie each view property to a form parameter.
 * The two option groups set UPDATE and ATTR through option-to-value maps, and the check boxes set
 * OVERWRT and the per-attribute flags to YES or NO. The Generate command reads these parameters
 * along with GRPNAME and SelectedVNames. It walks the group's SG_SPEC children, resolves each
 * child's id to a variable node under the flowsheet model, and copies that variable's attributes
 * into row i of the matching SG_* tables through SetValueOfNode. Each validation failure shows a
 * message and closes the form.
 */
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.BravilioCxs.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Spec_Groups
{
    using Properties = BelneLia.LanroVex.Localization.Properties;

    public class MMEOSpec_Specgr_Genera_ViewModel : MMTabPageViewModel
    {
        private ICommand _cmdGenerate_Command;
        private ICommand _cmdCancel_Command;


        /// <summary>
        /// Both commands are built on first read, and every later read returns that same instance.
        /// </summary>
        public ICommand cmdGenerate_Command
        {
            get
            {
                if (_cmdGenerate_Command == null)
                {
                    _cmdGenerate_Command = new CxvDelegateCommand<object>(cmdGenerate_CommandExecute);
                }

                return _cmdGenerate_Command;
            }
        }


        public ICommand cmdCancel_Command
        {
            get
            {
                if (_cmdCancel_Command == null)
                {
                    _cmdCancel_Command = new CxvDelegateCommand<object>(cmdCancel_CommandExecute);
                }

                return _cmdCancel_Command;
            }
        }

        /// <summary>
        /// First option group: choosing an option writes its mapped value to UPDATE, ALL for option
        /// 1 and SELECTED for option 2. Generate compares the group's Value against the option id
        /// "MMOptionGroup1_MultiMapOption_2", and the change handler compares its display text, not
        /// these parameter values.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMEOSpec_Specgr_Genera_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    Name = "MMOptionGroup1_var1",
                    Parameter = "UPDATE",
                }
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    Display = "All variables",
                    DisplayResourceKey = nameof(Properties.Resources.MMEOSpec_Specgr_Genera_ViewModel__CxvMultiMapOption_Display_All_variables),
                    Value = "MMOptionGroup1_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "MMOptionGroup1_var1",
                            Value = "ALL",
                        }
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Selected variables",
                    DisplayResourceKey = nameof(Properties.Resources.MMEOSpec_Specgr_Genera_ViewModel__CxvMultiMapOption_Display_Selected_variables),
                    Value = "MMOptionGroup1_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "MMOptionGroup1_var1",
                            Value = "SELECTED",
                        }
                    },
                }
            },


        });

        /// <summary>
        /// OVERWRT flag, stored as YES or NO and false until ticked; Generate reads it through
        /// ParameterToBool to decide whether rows that already hold a value are replaced.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMEOSpec_Specgr_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "OVERWRT",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false,
        });

        /// <summary>
        /// Second option group, writing ALLATTR or SELATTR to ATTR; when option 2 is chosen,
        /// Generate makes most writes depend on the per-attribute flags below.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap", typeof(MMEOSpec_Specgr_Genera_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    Name = "MMOptionGroup2_var1",
                    Parameter = "ATTR",
                }
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    Display = "All attributes",
                    DisplayResourceKey = nameof(Properties.Resources.MMEOSpec_Specgr_Genera_ViewModel__CxvMultiMapOption_Display_All_attributes),
                    Value = "MMOptionGroup2_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "MMOptionGroup2_var1",
                            Value = "ALLATTR",
                        }
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Selected attributes",
                    DisplayResourceKey = nameof(Properties.Resources.MMEOSpec_Specgr_Genera_ViewModel__CxvMultiMapOption_Display_Selected_attributes),
                    Value = "MMOptionGroup2_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "MMOptionGroup2_var1",
                            Value = "SELATTR",
                        }
                    },
                }
            },


        });

        /// <summary>
        /// Per-attribute flags, all defaulting to NO. Generate reads SPEC, UNITS, INITIAL, LOWER
        /// and UPPER by parameter name, so these Parameter strings must stay in step with the names
        /// passed to ParameterToBool.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkUserSpec_var1_Property = CxvPropertyDeclaration.Register("chkUserSpec_var1", typeof(MMEOSpec_Specgr_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "SPEC",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false,
        });

        public static readonly CxvPropertyDeclaration chkUnits_var1_Property = CxvPropertyDeclaration.Register("chkUnits_var1", typeof(MMEOSpec_Specgr_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "UNITS",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false,
        });

        public static readonly CxvPropertyDeclaration chkLBound_var1_Property = CxvPropertyDeclaration.Register("chkLBound_var1", typeof(MMEOSpec_Specgr_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "LOWER",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false,
        });

        public static readonly CxvPropertyDeclaration chkPhyType_var1_Property = CxvPropertyDeclaration.Register("chkPhyType_var1", typeof(MMEOSpec_Specgr_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "PHYSQTY",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false,
        });

        public static readonly CxvPropertyDeclaration chkUBound_var1_Property = CxvPropertyDeclaration.Register("chkUBound_var1", typeof(MMEOSpec_Specgr_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "UPPER",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false,
        });

        public static readonly CxvPropertyDeclaration chkBoundType_var1_Property = CxvPropertyDeclaration.Register("chkBoundType_var1", typeof(MMEOSpec_Specgr_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "TYPE",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false,
        });

        public static readonly CxvPropertyDeclaration chkSoftBound_var1_Property = CxvPropertyDeclaration.Register("chkSoftBound_var1", typeof(MMEOSpec_Specgr_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "SBWEIGHT",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false,
        });

        public static readonly CxvPropertyDeclaration chkInitValue_var1_Property = CxvPropertyDeclaration.Register("chkInitValue_var1", typeof(MMEOSpec_Specgr_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "INITIAL",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false,
        });

        public static readonly CxvPropertyDeclaration chkStepBound_var1_Property = CxvPropertyDeclaration.Register("chkStepBound_var1", typeof(MMEOSpec_Specgr_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "STEP",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false,
        });




        /// <summary>
        /// Read-only views of the stored values; each returns the raw object held for its
        /// declaration, so callers convert it themselves rather than receiving a bool or string.
        /// </summary>
        public object MMOptionGroup1_MultiMap
        {
            get { return GetValue(MMOptionGroup1_MultiMap_Property); }
        }



        public object MMCheckBox1_var1
        {
            get { return GetValue(MMCheckBox1_var1_Property); }
        }



        public object MMOptionGroup2_MultiMap
        {
            get { return GetValue(MMOptionGroup2_MultiMap_Property); }
        }



        public object chkUserSpec_var1
        {
            get { return GetValue(chkUserSpec_var1_Property); }
        }



        public object chkUnits_var1
        {
            get { return GetValue(chkUnits_var1_Property); }
        }



        public object chkLBound_var1
        {
            get { return GetValue(chkLBound_var1_Property); }
        }



        public object chkPhyType_var1
        {
            get { return GetValue(chkPhyType_var1_Property); }
        }



        public object chkUBound_var1
        {
            get { return GetValue(chkUBound_var1_Property); }
        }



        public object chkBoundType_var1
        {
            get { return GetValue(chkBoundType_var1_Property); }
        }



        public object chkSoftBound_var1
        {
            get { return GetValue(chkSoftBound_var1_Property); }
        }



        public object chkInitValue_var1
        {
            get { return GetValue(chkInitValue_var1_Property); }
        }



        public object chkStepBound_var1
        {
            get { return GetValue(chkStepBound_var1_Property); }
        }



        /// <summary>
        /// After the base handling, warns the user when the first option group switches to the
        /// selected-variables choice while the form has no usable variable names; this handler does
        /// not undo the choice.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            // The match is on the selected item's text against a localized resource string, so it
            // depends on the active language's display text rather than on the option id used in
            // Generate.
            if (pd.Name == "MMOptionGroup1_MultiMap" && subPropertyName == "SelectedItem" &&
                CxsConverter.ValueToString(ResolveViewPropertyPath("MMOptionGroup1_MultiMap.SelectedItem")) ==
                Properties.Resources.MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_Selected_variables)
            {
                // The parameter must be a List<string>; a missing parameter or any other type
                // yields null through the as cast and counts as no names.
                var variableNames = ResolveParameter("SelectedVNames") as List<string>;
                var isVariableNamesNullOrEmpty = false;

                // Null, an empty list, or a list like [null, ""] all count as empty; ["", "R1.T"]
                // passes because one non-blank name is enough.
                if (variableNames == null || variableNames.Count == 0)
                    isVariableNamesNullOrEmpty = true;
                else
                {
                    var notNullOrEmptyExist = false;

                    foreach (var variableName in variableNames)
                    {
                        if (!string.IsNullOrEmpty(variableName))
                        {
                            notNullOrEmptyExist = true;
                            break;
                        }
                    }

                    if (!notNullOrEmptyExist)
                        isVariableNamesNullOrEmpty = true;
                }

                if (isVariableNamesNullOrEmpty)
                {
                    ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Title = Properties.Resources.MsgBox_Title_LanroVex,
                        Message =
                            Properties.Resources.MMEOInput_Config_Genera_ViewModel__MSGBox_Message1
                    });
                    return;
                }
            }
        }


        /// <summary>
        /// Copies variable attributes into the group's rows. It validates the selection first, then
        /// for each SG_SPEC child resolves the variable path, reads its attributes and writes them
        /// row by row, closing the form at the end or at the first error.
        /// </summary>
        private void cmdGenerate_CommandExecute(object parameter)
        {

            var groupName = CxsConverter.ValueToString(ResolveParameter("GRPNAME"));
            // With GRPNAME "G1" the children are read from "@main.Input.SG_SPEC.G1", and each row
            // index i found there is reused for the other SG_* tables.
            var specgrParentPath = "@main.Input.SG_SPEC." + groupName;
            var optionGroup1Value = CxsConverter.ValueToString(ResolveViewPropertyPath("MMOptionGroup1_MultiMap.Value"));
            var optionGroup2Value = CxsConverter.ValueToString(ResolveViewPropertyPath("MMOptionGroup2_MultiMap.Value"));

            // An optional prefix added to each id before the id is split into block and variable
            // parts.
            var eo_node_name = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "eo_node_name"));
            var variableNames = ResolveParameter("SelectedVNames") as List<string>;

            // A count that converts to null falls back to 0, which ends the command with the
            // empty-group message.
            var dynSpecgrChildCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet(specgrParentPath, "child_count")) ?? 0;

            var isNullOrEmpty = false;
            // An empty group, or a selection list made only of blank names, ends the command. A
            // null selection list ends it only under "Selected variables".
            if (dynSpecgrChildCount == 0 || variableNames == null && optionGroup1Value == "MMOptionGroup1_MultiMapOption_2")
                isNullOrEmpty = true;
            else
            {
                // Under "All variables" a null list is ignored, but a non-null list with no usable
                // name, even an empty one, still ends the command.
                if (variableNames != null)
                {
                    var notNullOrEmptyExist = false;

                    foreach (var variableName in variableNames)
                    {
                        if (!string.IsNullOrEmpty(variableName))
                        {
                            notNullOrEmptyExist = true;
                            break;
                        }
                    }

                    if (!notNullOrEmptyExist)
                        isNullOrEmpty = true;
                }
            }


            // Nothing has been written yet at this point, so the form closes with the group
            // unchanged.
            if (isNullOrEmpty)
            {
                ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Title = Properties.Resources.MsgBox_Title_LanroVex,
                    Message =
                    Properties.Resources.MMEOInput_Config_Genera_ViewModel__MSGBox_Message2,
                });

                CloseForm();
                return;
            }

            // Each error below closes the form mid-loop, so rows written for earlier children stay
            // written.
            for (var i = 0; i < dynSpecgrChildCount; i++)
            {
                var varId = CxsConverter.ValueToString(ExpandDataPathAndGet(specgrParentPath + ".#" + i, "id"));


                // Under "Selected variables" this loop reads variableNames without a null check:
                // a null list has already ended the command above.
                if (optionGroup1Value == "MMOptionGroup1_MultiMapOption_2")
                {
                    var exist = false;

                    // Matching is exact and case-sensitive against the raw id, before the
                    // node-name prefix is added.
                    foreach (var name in variableNames)
                    {
                        if (name == varId)
                        {
                            exist = true;
                            break;
                        }
                    }

                    if (!exist) continue;
                }



                // With eo_node_name "EO" and id "B1.T", varId becomes "EO.B1.T".
                if (!string.IsNullOrEmpty(eo_node_name))
                    varId = eo_node_name + "." + varId;

                // After prefixing, varId is empty only when both the prefix and the child's id are
                // empty; the message then formats an empty name.
                if (string.IsNullOrEmpty(varId))
                {
                    ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Message = string.Format(Properties.Resources.MsgBox_Message55, varId),
                        Title = Properties.Resources.MsgBox_Title_LanroVex,
                    });

                    CloseForm();
                    return;
                }

                var splitVarId = varId.Split(new char[] { '.' });

                // At least one dot is required so the first segment can be taken as the block; an
                // id such as "TEMP" has one segment and stops the command.
                if (splitVarId.Length < 2)
                {
                    ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Message = string.Format(Properties.Resources.MsgBox_Message55, varId),
                        Title = Properties.Resources.MsgBox_Title_LanroVex,
                    });

                    CloseForm();
                    return;
                }

                // The block is the first segment, and the variable name is everything after the
                // first dot, in quotes: "B1.T.X" gives Blocks.B1.Variables."T.X".
                var varPath = "Top.appModelV8.EO Flowsheet.appModel.Blocks." + splitVarId[0] + ".Variables.\"" + varId.Remove(0, splitVarId[0].Length + 1) + "\"";

                var specgrchildNode = ResolvedCxsProvider.Case.ResolveNode(varPath);

                // For "B1.B2.T" the first lookup tries Blocks.B1.Variables."B2.T". If that fails
                // and something follows the second dot (length 7 > 4 + 2), it tries
                // Blocks.B1.Blocks.B2.Variables."T"; an id like "B1.B2." skips the retry.
                if (specgrchildNode == null && varId.Length > (splitVarId[0] + splitVarId[1]).Length + 2)  //because that could be Block variable
                {
                    varPath = "Top.appModelV8.EO Flowsheet.appModel.Blocks." + splitVarId[0] + ".Blocks." + splitVarId[1] + ".Variables.\"" + varId.Remove(0, (splitVarId[0] + splitVarId[1]).Length + 2) + "\"";
                    specgrchildNode = ResolvedCxsProvider.Case.ResolveNode(varPath);
                }

                if (specgrchildNode == null)
                {
                    ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Message = string.Format(Properties.Resources.MsgBox_Message55, varId),
                        Title = Properties.Resources.MsgBox_Title_LanroVex,
                    });

                    CloseForm();
                    return;
                }

                // Attributes are read through varPath rather than the node object, so varPath must
                // still name the lookup that succeeded, which the retry above keeps true by
                // reassigning it.
                var dimension = ExpandDataPathAndGet(varPath, "dimension");
                var value = ExpandDataPathAndGet(varPath, "value");
                var uom = ExpandDataPathAndGet(varPath, "uom");
                var lowerLimit = ExpandDataPathAndGet(varPath, "lower_limit");
                var upperLimit = ExpandDataPathAndGet(varPath, "upper_limit");
                var spec = ExpandDataPathAndGet(varPath, "spec");
                // ParameterToBool throws on a missing or non-YES/NO parameter; if it throws here,
                // earlier rows stay written and this method does not reach CloseForm.
                var isOverwrite = ParameterToBool("OVERWRT");
                // True for "Selected attributes"; the per-attribute flags then decide each gated
                // write.
                var checkSelected = optionGroup2Value == "MMOptionGroup2_MultiMapOption_2";

                // An UNTYPED dimension is written as null instead of the marker text.
                if (dimension != null && dimension.ToString() == "UNTYPED")
                    dimension = null;


                // Physical quantity ignores the attribute selection and is limited only by the
                // overwrite rule.
                SetValueOfNode("SG_PHYS_QTY", i, dimension, isOverwrite, false, true);
                SetValueOfNode("SG_SPEC", i, spec, isOverwrite, checkSelected, ParameterToBool("SPEC"));
                // A "*" unit is written as null, like the untyped dimension.
                if (uom != null && uom.ToString() == "*")
                    uom = null;
                SetValueOfNode("SG_UOM", i, uom, isOverwrite, checkSelected, ParameterToBool("UNITS"));
                SetValueOfNode("SG_VALUE", i, value, isOverwrite, checkSelected, ParameterToBool("INITIAL"));
                SetValueOfNode("SG_LOWER", i, lowerLimit, isOverwrite, checkSelected, ParameterToBool("LOWER"));
                SetValueOfNode("SG_UPPER", i, upperLimit, isOverwrite, checkSelected, ParameterToBool("UPPER"));
            }

            CloseForm();
        }

        /// <summary>
        /// Writes only if overwrite is on or the row's current value reads as null or empty, and,
        /// when selection is required, only if that attribute's flag is set. With OVERWRT NO and a
        /// row holding "5" nothing is written; with the row empty and selection off, the value is
        /// written.
        /// </summary>
        private void SetValueOfNode(string node, int i, object value, bool overwrite, bool requireSelected, bool isSelected)
        {
            if (overwrite || string.IsNullOrEmpty(GetValueOfNode(node, i)))
                if (!requireSelected || isSelected)
                    SetValueOfNode(node, i, value);
        }

        /// <summary>
        /// Final write for one row of one SG_* table, with a range check for double values against
        /// that row's own limits.
        /// </summary>
        private void SetValueOfNode(string node, int i, object value)
        {
            var groupName = CxsConverter.ValueToString(ResolveParameter("GRPNAME"));

            // Only a boxed double is range-checked; strings, integers, null and other types are
            // written as they are.
            if (value != null && value.GetType() == typeof(double))
            {
                var upperLimit = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input." + node + "." + groupName + ".#" + i, "upper_limit"));
                if (upperLimit != null)
                {
                    // A value of 12.0 against an upper_limit of 10 is dropped without a message;
                    // with no upper limit the ceiling is 1E+35, and the floor below is -1E+35.
                    if ((double?)value > (double)upperLimit) return;
                }
                else if ((double?)value > 1E+35) return;

                var lowerLimit = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input." + node + "." + groupName + ".#" + i, "lower_limit"));
                if (lowerLimit != null)
                {
                    if ((double?)value < (double)lowerLimit) return;
                }
                else if ((double?)value < -1E+35) return;
            }

            // Target for group "G1", table SG_UOM, row 3: path "@main.Input.SG_UOM.G1.#3", field
            // value.
            ExpandDataPathAndSet("@main.Input." + node + "." + groupName + ".#" + i, "value", value);
        }

        /// <summary>
        /// Returns the row's current value as text; SetValueOfNode treats null or empty as unset.
        /// </summary>
        private string GetValueOfNode(string node, int i)
        {
            var groupName = CxsConverter.ValueToString(ResolveParameter("GRPNAME"));

            return CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + node + "." + groupName + ".#" + i, "value"));
        }

        /// <summary>
        /// Maps the exact strings YES and NO to true and false; a null conversion or any other
        /// text, including lower-case yes, throws ArgumentException.
        /// </summary>
        private bool ParameterToBool(string name)
        {
            var param = CxsConverter.ValueToString(ResolveParameter(name));

            if (param == null)
                throw new ArgumentException();

            if (param == "YES")
                return true;

            if (param == "NO")
                return false;


            throw new ArgumentException();
        }


        /// <summary>
        /// Closes the form without writing anything to the group.
        /// </summary>
        private void cmdCancel_CommandExecute(object parameter)
        {
            CloseForm();
        }
    }
}
