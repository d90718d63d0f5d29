/*
 * Fills a per-index table of input slots under "@main.Input" from variables found in the case
 * model. The tab's option groups and checkboxes are registered as property declarations tied to
 * named parameters. The generate command reads those parameters back, walks the children of a name
 * list, resolves each name to a model variable node and copies its attributes into the slots with
 * the same index. Measurement mode takes a separate path, where each name maps to three related
 * variables. Every write goes through SetValueOfNode, which applies the overwrite and selection
 * rules and then a range check on double values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.BravilioCxs.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using static BelneLia.BravilioCxs.CxsConverter;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Input
{
	/// <summary>
	/// Keeps no per-instance state beyond the two cached commands; all other values are read
	/// through GetValue and ResolveParameter.
	/// </summary>
	public class MMEOInput_Config_Genera_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Created on first access and then cached, so every binding gets the same instance;
		/// executing it runs cmdGenerate_CommandExecute and ignores the command parameter.
		/// </summary>
		public ICommand cmdGenerate_Command
		{
			get
			{
				if (_cmdGenerate_Command == null)
					_cmdGenerate_Command = new CxvDelegateCommand<object>(cmdGenerate_CommandExecute);
				return _cmdGenerate_Command;
			}
		}
		private ICommand _cmdGenerate_Command;

		public ICommand cmdCancel_Command
		{
			get
			{
				if (_cmdCancel_Command == null)
					_cmdCancel_Command = new CxvDelegateCommand<object>(cmdCancel_CommandExecute);
				return _cmdCancel_Command;
			}
		}
		private ICommand _cmdCancel_Command;

		#region Property Managements

		/// <summary>
		/// The two options write "ALL" or "SELECTED" into the UPDATE parameter. The option Value
		/// strings are what cmdGenerate_CommandExecute compares against, so changing option 2's
		/// Value changes whether the name filter applies.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
			nameof(MMOptionGroup1_MultiMap),
			typeof(MMEOInput_Config_Genera_ViewModel),
			new CxvMultiMapProperty
			{
				Variables = { new CxvMultiMapVariable { Name = "MMOptionGroup1_var1", Parameter = "UPDATE" } },
				Options =
				{
					new CxvMultiMapOption
					{
						Display = "All variables",
						DisplayResourceKey = nameof(Localization.Properties.Resources.MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_All_variables),
						Value = "MMOptionGroup1_MultiMapOption_1",
						Values = { new CxvMultiMapValue { Variable = "MMOptionGroup1_var1", Value = "ALL" } }
					},
					new CxvMultiMapOption
					{
						Display = "Selected variables",
						DisplayResourceKey = nameof(Localization.Properties.Resources.MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_Selected_variables),
						Value = "MMOptionGroup1_MultiMapOption_2",
						Values = { new CxvMultiMapValue { Variable = "MMOptionGroup1_var1", Value = "SELECTED" } }
					}
				}
			});

		public object MMOptionGroup1_MultiMap
		{
			get
			{
				return GetValue(MMOptionGroup1_MultiMap_Property);
			}
		}

		/// <summary>
		/// The checked state is stored in OVERWRT as "YES" or "NO". ParameterToBool reads it back
		/// and throws on any other text, so TrueValue and FalseValue must match the strings it
		/// tests.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(
			nameof(MMCheckBox1_var1),
			typeof(MMEOInput_Config_Genera_ViewModel),
			new CxvBooleanProperty
			{
				Parameter = "OVERWRT",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false
			});

		public object MMCheckBox1_var1
		{
			get
			{
				return GetValue(MMCheckBox1_var1_Property);
			}
		}

		/// <summary>
		/// Writes ALLATTR or SELATTR into ATTR. Option 2 makes each attribute write depend on its
		/// own checkbox through requireSelected in SetValueOfNode. Option 1 writes every attribute
		/// whatever the boxes say.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register(
			nameof(MMOptionGroup2_MultiMap),
			typeof(MMEOInput_Config_Genera_ViewModel),
			new CxvMultiMapProperty
			{
				Variables = { new CxvMultiMapVariable { Name = "MMOptionGroup2_var1", Parameter = "ATTR" } },
				Options =
				{
					new CxvMultiMapOption
					{
						Display = "All attributes",
						DisplayResourceKey = nameof(Localization.Properties.Resources.MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_All_attributes),
						Value = "MMOptionGroup2_MultiMapOption_1",
						Values = { new CxvMultiMapValue { Variable = "MMOptionGroup2_var1", Value = "ALLATTR" } }
					},
					new CxvMultiMapOption
					{
						Display = "Selected attributes",
						DisplayResourceKey = nameof(Localization.Properties.Resources.MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_Selected_attributes),
						Value = "MMOptionGroup2_MultiMapOption_2",
						Values = { new CxvMultiMapValue { Variable = "MMOptionGroup2_var1", Value = "SELATTR" } }
					}
				}
			});

		public object MMOptionGroup2_MultiMap
		{
			get
			{
				return GetValue(MMOptionGroup2_MultiMap_Property);
			}
		}

		/// <summary>
		/// VALUE gates the IVVALUE slot and, in measurement mode, both the PLANT and VALUE slots.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkValue_var1_Property = CxvPropertyDeclaration.Register(
			nameof(chkValue_var1),
			typeof(MMEOInput_Config_Genera_ViewModel),
			new CxvBooleanProperty
			{
				Parameter = "VALUE",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false
			});

		public object chkValue_var1
		{
			get
			{
				return GetValue(chkValue_var1_Property);
			}
		}

		/// <summary>
		/// UNITS gates the UOM slot and, in measurement mode, both PLANT_UOM and OFST_UOM.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkUnits_var1_Property = CxvPropertyDeclaration.Register(
			nameof(chkUnits_var1),
			typeof(MMEOInput_Config_Genera_ViewModel),
			new CxvBooleanProperty
			{
				Parameter = "UNITS",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false
			});

		public object chkUnits_var1
		{
			get
			{
				return GetValue(chkUnits_var1_Property);
			}
		}

		/// <summary>
		/// Carries a visibility test of ISMEASURE equal to "NO", the case in which the generate
		/// command takes the non-measurement branch, which is the only branch that reads LOWER. The
		/// upper, type, weight, scale and step boxes carry the same test.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkLBound_var1_Property = CxvPropertyDeclaration.Register(
			nameof(chkLBound_var1),
			typeof(MMEOInput_Config_Genera_ViewModel),
			new CxvBooleanProperty
			{
				Parameter = "LOWER",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false,
				IsVisibleCondition = new CxvLogicalTest
				{
					Parameter = "ISMEASURE",
					Value = "NO"
				}
			});

		public object chkLBound_var1
		{
			get
			{
				return GetValue(chkLBound_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration chkPhyType_var1_Property = CxvPropertyDeclaration.Register(
			nameof(chkPhyType_var1),
			typeof(MMEOInput_Config_Genera_ViewModel),
			new CxvBooleanProperty
			{
				Parameter = "PHYSQTY",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false
			});

		public object chkPhyType_var1
		{
			get
			{
				return GetValue(chkPhyType_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration chkUBound_var1_Property = CxvPropertyDeclaration.Register(
			nameof(chkUBound_var1),
			typeof(MMEOInput_Config_Genera_ViewModel),
			new CxvBooleanProperty
			{
				Parameter = "UPPER",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false,
				IsVisibleCondition = new CxvLogicalTest
				{
					Parameter = "ISMEASURE",
					Value = "NO"
				}
			});

		public object chkUBound_var1
		{
			get
			{
				return GetValue(chkUBound_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration chkBoundType_var1_Property = CxvPropertyDeclaration.Register(
			nameof(chkBoundType_var1),
			typeof(MMEOInput_Config_Genera_ViewModel),
			new CxvBooleanProperty
			{
				Parameter = "TYPE",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false,
				IsVisibleCondition = new CxvLogicalTest
				{
					Parameter = "ISMEASURE",
					Value = "NO"
				}
			});

		public object chkBoundType_var1
		{
			get
			{
				return GetValue(chkBoundType_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration chkSoftBound_var1_Property = CxvPropertyDeclaration.Register(
			nameof(chkSoftBound_var1),
			typeof(MMEOInput_Config_Genera_ViewModel),
			new CxvBooleanProperty
			{
				Parameter = "SBWEIGHT",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false,
				IsVisibleCondition = new CxvLogicalTest
				{
					Parameter = "ISMEASURE",
					Value = "NO"
				}
			});

		public object chkSoftBound_var1
		{
			get
			{
				return GetValue(chkSoftBound_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration chkScale_var1_Property = CxvPropertyDeclaration.Register(
			nameof(chkScale_var1),
			typeof(MMEOInput_Config_Genera_ViewModel),
			new CxvBooleanProperty
			{
				Parameter = "SCALE",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false,
				IsVisibleCondition = new CxvLogicalTest
				{
					Parameter = "ISMEASURE",
					Value = "NO"
				}
			});

		public object chkScale_var1
		{
			get
			{
				return GetValue(chkScale_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration chkStepBound_var1_Property = CxvPropertyDeclaration.Register(
			nameof(chkStepBound_var1),
			typeof(MMEOInput_Config_Genera_ViewModel),
			new CxvBooleanProperty
			{
				Parameter = "STEP",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false,
				IsVisibleCondition = new CxvLogicalTest
				{
					Parameter = "ISMEASURE",
					Value = "NO"
				}
			});

		public object chkStepBound_var1
		{
			get
			{
				return GetValue(chkStepBound_var1_Property);
			}
		}

		#endregion

		/// <summary>
		/// Acts only on a change of the first option group's SelectedItem. When that item's text
		/// equals the localized "Selected variables" string and SelectedVNames has no non-empty
		/// name, a warning box is shown. A null list, an empty list and a list of only null or
		/// empty strings all count as having no name. The selection itself is left as chosen. The
		/// base handler runs first.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);

			if (pd.Name == nameof(MMOptionGroup1_MultiMap) && subPropertyName == "SelectedItem")
			{
				if (ValueToString(ResolveViewPropertyPath("MMOptionGroup1_MultiMap.SelectedItem")) ==
					Localization.Properties.Resources.MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_Selected_variables)
				{
					var selVNames = ResolveParameter("SelectedVNames") as List<string>;
					bool shouldShowWarnning = false;
					if (selVNames == null || selVNames.Count == 0)
					{
						shouldShowWarnning = true;
					}
					else
					{
						// One non-empty name is enough to suppress the warning; for ["", "B1.X"]
						// the loop stops at the second entry.
						var selected = false;
						foreach (var name in selVNames)
						{
							if (!string.IsNullOrEmpty(name))
							{
								selected = true;
								break;
							}
						}
						if (!selected)
						{
							shouldShowWarnning = true;
						}
					}
					if (shouldShowWarnning)
					{
						ShowMessageBox(new ShowMessageBoxEventArgs()
						{
							Title = Localization.Properties.Resources.MsgBox_Title_LanroVex,
							Message = Localization.Properties.Resources.MMEOInput_Config_Genera_ViewModel__MSGBox_Message1
						});
					}
				}
			}
		}

		/// <summary>
		/// Compares case-insensitively, so "yes" or "Yes" also select measurement mode; a missing
		/// or non-string parameter gives false.
		/// </summary>
		bool IsOfMeasureValues => string.Equals(ResolveParameter("ISMEASURE") as string, "YES", StringComparison.CurrentCultureIgnoreCase);

		/// <summary>
		/// Reads the options once before the loop. For each child index i of the name list it then
		/// writes into slot i of every target table, so slot indices follow name-list indices even
		/// when the filter skips names. Any abort shows a message and closes the form, leaving the
		/// writes already made for earlier indices in place.
		/// </summary>
		private void cmdGenerate_CommandExecute(object parameter)
		{
			// This default list path is replaced when PATHIVNAME resolves to a non-empty string.
			var path = "@main.Input.IVNAME";
			var pathIvName = ValueToString(ResolveParameter("PATHIVNAME"));
			if (!String.IsNullOrEmpty(pathIvName))
			{
				path = pathIvName;
			}

			// When eo_node_name is non-empty, it is joined to every name with a dot before the
			// split, so it becomes the first segment.
			string prefix = ValueToString(ExpandDataPathAndGet("@main", "eo_node_name"));

			string selOrAllVars = ValueToString(ResolveViewPropertyPath("MMOptionGroup1_MultiMap.Value")); //MMOptionGroup1_MultiMapOption
			string selOrAllAttr = ValueToString(ResolveViewPropertyPath("MMOptionGroup2_MultiMap.Value")); //MMOptionGroup2_MultiMapOption
			var selVNames = ResolveParameter("SelectedVNames") as List<string>;

			// A missing or non-numeric child_count becomes 0. The run aborts when there are no
			// names, or when SelectedVNames exists but has no non-empty entry. A null list does
			// not abort here; with option 2 it then makes the loop skip every name.
			int count = ValueToInt32(ExpandDataPathAndGet(path, "child_count")) ?? 0;
			if (count == 0 || selVNames != null && !selVNames.Any(name => !string.IsNullOrEmpty(name)))
			{
				ShowMessageBox(new ShowMessageBoxEventArgs()
				{
					Title = Localization.Properties.Resources.MsgBox_Title_LanroVex,
					Message = Localization.Properties.Resources.MMEOInput_Config_Genera_ViewModel__MSGBox_Message2
				});
				CloseForm();
				return;
			}

			for (int i = 0; i < count; i++)
			{
				var vname = ValueToString(ExpandDataPathAndGet(path + ".#" + i, "value"));
				// The filter matches the unprefixed name exactly, before the prefix is added.
				if (selOrAllVars == "MMOptionGroup1_MultiMapOption_2" && (selVNames == null || !selVNames.Contains(vname))) continue;

				if (!string.IsNullOrEmpty(prefix))
					vname = prefix + "." + vname;

				// Reached only when both the prefix and the name are empty, because a non-empty
				// prefix always yields at least "prefix.".
				if (string.IsNullOrEmpty(vname))
				{
					ShowMessageBox(new ShowMessageBoxEventArgs()
					{
						Message = string.Format(Localization.Properties.Resources.MsgBox_Message55, vname),
						Title = Localization.Properties.Resources.MsgBox_Title_LanroVex
					});
					CloseForm();
					return;
				}

				var segments = vname.Split('.');
				// A name without a dot, such as "X", has one segment and aborts the run, because
				// every path built below needs a block name before the first dot.
				if (segments.Length < 2)
				{
					ShowMessageBox(new ShowMessageBoxEventArgs()
					{
						Message = string.Format(Localization.Properties.Resources.MsgBox_Message55, vname),
						Title = Localization.Properties.Resources.MsgBox_Title_LanroVex
					});
					CloseForm();
					return;
				}

				// A false return means GenerateForMeasurement has already shown a message and
				// closed the form, so the loop must stop rather than continue.
				if(IsOfMeasureValues)
				{
					if (!GenerateForMeasurement(segments, vname, selOrAllAttr, i))
						return;
					continue;
				}

				// Example: "B1.X.Y" splits into B1, X and Y. The leading "B1." is removed, which
				// gives Blocks.B1.Variables."X.Y".
				var pathVar = "Top.appModelV8.EO Flowsheet.appModel.Blocks." + segments[0] + ".Variables.\"" + vname.Remove(0, segments[0].Length + 1) + "\"";
				var node = ResolvedCxsProvider.Case.ResolveNode(pathVar);
				// The nested form is tried only when the first lookup fails and text follows the
				// second dot. For "B1.X.Y" the length 6 is more than 2+1+2, which gives
				// Blocks.B1.Blocks.X.Variables."Y". For "B1.X" the length 4 does not exceed 5, so
				// only the first form is tried.
				if (node == null && vname.Length > segments[0].Length + segments[1].Length + 2)
				{
					pathVar = "Top.appModelV8.EO Flowsheet.appModel.Blocks." + segments[0] + ".Blocks." + segments[1] + ".Variables.\"" + vname.Remove(0, segments[0].Length + segments[1].Length + 2) + "\"";
					node = ResolvedCxsProvider.Case.ResolveNode(pathVar);
				}
				if (node == null)
				{
					ShowMessageBox(new ShowMessageBoxEventArgs()
					{
						Message = string.Format(Localization.Properties.Resources.MsgBox_Message55, vname),
						Title = Localization.Properties.Resources.MsgBox_Title_LanroVex
					});
					CloseForm();
					return;
				}

				// Every attribute is read from the resolved variable before any slot is written.
				var dimension = ExpandDataPathAndGet(pathVar, "dimension");
				var IVVALUE = ExpandDataPathAndGet(pathVar, "value");
				var uom = ExpandDataPathAndGet(pathVar, "uom");
				var lb = ExpandDataPathAndGet(pathVar, "lower_limit");
				var ub = ExpandDataPathAndGet(pathVar, "upper_limit");
				var sb = ExpandDataPathAndGet(pathVar, "step");
				var boundType = ExpandDataPathAndGet(pathVar, "bound_type");
				var sbWeight = ExpandDataPathAndGet(pathVar, "sbweight");
				var scale = ExpandDataPathAndGet(pathVar, "solve_scale");

				// ParameterToBool throws ArgumentException when OVERWRT is neither "YES" nor "NO",
				// and the exception leaves the command uncaught.
				var overwrite = ParameterToBool("OVERWRT");
				var replaceMode = selOrAllAttr == "MMOptionGroup2_MultiMapOption_2";

				// UNTYPED is renamed to DIMENSIONLES. That value is written with overwrite forced
				// on and no selection check, so it replaces whatever the PHYS_QTY slot held. Other
				// dimensions follow the overwrite box but still ignore the attribute selection.
				if (dimension != null && dimension.ToString() == "UNTYPED")
				{
					dimension = "DIMENSIONLES";
				}
				if (dimension != null && dimension.ToString() == "DIMENSIONLES")
				{
					SetValueOfNode("PHYS_QTY", i, dimension,true,false,true);
				}
				else
				{
					SetValueOfNode("PHYS_QTY", i, dimension, overwrite, false, true);
				}

				// In selected-attributes mode each write below depends on its own checkbox; in
				// all-attributes mode the boxes are ignored.
				SetValueOfNode("IVVALUE", i, IVVALUE, overwrite, replaceMode, ParameterToBool("VALUE"));
				// A unit of "*" is written as null.
				if(uom != null && uom.ToString() == "*")
				{
					uom = null;
				}
				SetValueOfNode("UOM", i, uom, overwrite, replaceMode, ParameterToBool("UNITS"));
				SetValueOfNode("IVLOWER", i, lb, overwrite, replaceMode, ParameterToBool("LOWER"));
				SetValueOfNode("IVUPPER", i, ub, overwrite, replaceMode, ParameterToBool("UPPER"));
				SetValueOfNode("IVSTEP", i, sb, overwrite, replaceMode, ParameterToBool("STEP"));
				SetValueOfNode("BOUND_TYPE", i, boundType, overwrite, replaceMode, ParameterToBool("TYPE"));
				SetValueOfNode("SBWEIGHT", i, sbWeight, overwrite, replaceMode, ParameterToBool("SBWEIGHT"));
				SetValueOfNode("IVSCALE", i, scale, overwrite, replaceMode, ParameterToBool("SCALE"));
			}

			CloseForm();
		}

		/// <summary>
		/// Resolves the _MODEL, _PLANT and _OFFSET variables derived from one name. It copies the
		/// model dimension, the plant value and unit, and the offset value and unit into the
		/// measurement slots at index i. It returns false after showing a message and closing the
		/// form when any of the three is not found.
		/// </summary>
		private bool GenerateForMeasurement(string[] segments, string vname, string strAttr, int i)
		{
			// Example: "B1.T" gives Variables."BLK.T_MODEL", "BLK.T_PLANT" and "BLK.T_OFFSET"
			// under block B1.
			var pathModelV = "Top.appModelV8.EO Flowsheet.appModel.Blocks." + segments[0] + ".Variables.\"BLK." + vname.Remove(0, segments[0].Length + 1) + "_MODEL\"";
			var pathPlantV = "Top.appModelV8.EO Flowsheet.appModel.Blocks." + segments[0] + ".Variables.\"BLK." + vname.Remove(0, segments[0].Length + 1) + "_PLANT\"";
			var pathOffsetV = "Top.appModelV8.EO Flowsheet.appModel.Blocks." + segments[0] + ".Variables.\"BLK." + vname.Remove(0, segments[0].Length + 1) + "_OFFSET\"";
			var nodePlant = ResolvedCxsProvider.Case.ResolveNode(pathPlantV);
			var nodeOffset = ResolvedCxsProvider.Case.ResolveNode(pathOffsetV);
			var node = ResolvedCxsProvider.Case.ResolveNode(pathModelV);

			// Only a missing plant variable triggers the nested-block retry. All three paths are
			// then rebuilt and resolved again, so they point into the same block.
			if (nodePlant == null && vname.Length > segments[0].Length + segments[1].Length + 2)
			{
				pathPlantV = "Top.appModelV8.EO Flowsheet.appModel.Blocks." + segments[0] + ".Blocks." + segments[1] + ".Variables.\"BLK." + vname.Remove(0, segments[0].Length + segments[1].Length + 2) + "_PLANT\"";
				pathModelV = "Top.appModelV8.EO Flowsheet.appModel.Blocks." + segments[0] + ".Blocks." + segments[1] + ".Variables.\"BLK." + vname.Remove(0, segments[0].Length + segments[1].Length + 2) + "_MODEL\"";
				pathOffsetV = "Top.appModelV8.EO Flowsheet.appModel.Blocks." + segments[0] + ".Blocks." + segments[1] + ".Variables.\"BLK." + vname.Remove(0, segments[0].Length + segments[1].Length + 2) + "_OFFSET\"";
				nodePlant = ResolvedCxsProvider.Case.ResolveNode(pathPlantV);
				nodeOffset = ResolvedCxsProvider.Case.ResolveNode(pathOffsetV);
				node = ResolvedCxsProvider.Case.ResolveNode(pathModelV);
			}

			if (node == null || nodePlant == null || nodeOffset == null)
			{
				ShowMessageBox(new ShowMessageBoxEventArgs()
				{
					Message = string.Format(Localization.Properties.Resources.MsgBox_Message55, vname),
					Title = Localization.Properties.Resources.MsgBox_Title_LanroVex
				});
				CloseForm();
				return false;
			}

			var dimension = ExpandDataPathAndGet(pathModelV, "dimension");
			// The VALUE slot receives the value read from the _OFFSET path; the _MODEL path
			// supplies only the dimension.
			var Modelvalue = ExpandDataPathAndGet(pathOffsetV, "value");
			var offsetUOM = ExpandDataPathAndGet(pathOffsetV, "uom");
			var Plantvalue = ExpandDataPathAndGet(pathPlantV, "value");
			var plantUOM = ExpandDataPathAndGet(pathPlantV, "uom");

			var overwrite = ParameterToBool("OVERWRT");
			var replaceMode = strAttr == "MMOptionGroup2_MultiMapOption_2";

			// Same dimension handling as the main loop, but the target table is PHYSQTY.
			if (dimension != null && dimension.ToString() == "UNTYPED")
			{
				dimension = "DIMENSIONLES";
			}
			if (dimension != null && dimension.ToString() == "DIMENSIONLES")
			{
				SetValueOfNode("PHYSQTY", i, dimension, true, false, true);
			}
			else
			{
				SetValueOfNode("PHYSQTY", i, dimension, overwrite, false, true);
			}

			// The VALUE box gates both PLANT and VALUE, and the UNITS box gates both unit slots.
			SetValueOfNode("PLANT", i, Plantvalue, overwrite, replaceMode, ParameterToBool("VALUE"));
			SetValueOfNode("PLANT_UOM", i, plantUOM, overwrite, replaceMode, ParameterToBool("UNITS"));
			SetValueOfNode("VALUE", i, Modelvalue, overwrite, replaceMode, ParameterToBool("VALUE"));
			SetValueOfNode("OFST_UOM", i, offsetUOM, overwrite, replaceMode, ParameterToBool("UNITS"));
			return true;
		}

		/// <summary>
		/// Writing is skipped in two cases: when overwrite is not set and the slot already holds a
		/// non-empty value, and when requireSelected is set but the attribute's box is unchecked.
		/// </summary>
		private void SetValueOfNode(string node, int i, object value, bool overwrite, bool requireSelected, bool isSelected)
		{
			// A null or empty current value counts as empty, so empty slots are filled even when
			// overwrite is off.
			if (!overwrite && !string.IsNullOrEmpty(GetValueOfNode(node, i)))
			{
				return;
			}
			if (requireSelected && !isSelected)
			{
				return;
			}
			SetValueOfNode(node, i, value);			
		}

		/// <summary>
		/// Writes to slot i of table node. Double values outside the slot's own limits are dropped
		/// without any message.
		/// </summary>
		private void SetValueOfNode(string node, int i, object value)
		{
			// Only boxed doubles are range-checked; strings, other numeric types and null are
			// written unchanged.
			if (value != null && value.GetType() == typeof(double))
			{
				// When the slot has an upper_limit, a value above it is dropped and a value equal
				// to it is kept. Without one, values of 1e+35 or more are dropped; for example
				// 2e35 is skipped while 1e34 is written.
				var ub = ValueToDouble(ExpandDataPathAndGet("@main.Input." + node + ".#" + i, "upper_limit"));
				if (ub != null)
				{
					if ((value as double?).Value > ub)
					{
						return;
					}
				}
				else
				{
					if ((value as double?).Value >= 1e+35)
					{
						return;
					}
				}

				// Checked only after the upper test passes. Without a lower_limit, values below
				// -1e+35 are dropped, while -1e+35 itself is written.
				var lb = ValueToDouble(ExpandDataPathAndGet("@main.Input." + node + ".#" + i, "lower_limit"));
				if (lb != null)
				{
					if ((value as double?).Value < lb)
					{
						return;
					}
				}
				else
				{
					if ((value as double?).Value < -1e+35)
					{
						return;
					}
				}
			}
			ExpandDataPathAndSet("@main.Input." + node + ".#" + i, "value", value);
		}

		/// <summary>
		/// Returns the slot's value as a string, or whatever ValueToString yields for a missing
		/// value.
		/// </summary>
		private string GetValueOfNode(string node, int i)
		{
			return ValueToString(ExpandDataPathAndGet("@main.Input." + node + ".#" + i, "value"));
		}

		/// <summary>
		/// Matching is exact and case-sensitive, unlike IsOfMeasureValues. Null or any text other
		/// than "YES" or "NO" throws ArgumentException to the caller.
		/// </summary>
		private bool ParameterToBool(string name)
		{
			var str = ValueToString(ResolveParameter(name));
			if (str == null)
			{
				throw new ArgumentException();
			}
			if (str == "YES")
				return true;
			if (str == "NO")
				return false;
			throw new ArgumentException();
		}

		/// <summary>
		/// Closes the form without writing any slot.
		/// </summary>
		private void cmdCancel_CommandExecute(object parameter)
		{
			CloseForm();
		}
	}
}
