/*
 * View model for the solve specifications tab. It binds method, mode, objective and
 * separate-sequence settings under the main input node, and enables the mode combo and option
 * group from the SEQU node. When the mode selection or either objective value changes,
 * OnSubPropertyDataChanged refreshes the data cache and works out which plant or block scope the
 * page belongs to. It then forwards any non-empty value to EOModeChanged or EOObjective along with
 * that scope ID.
 */
using System;
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.Localization;
using CompositeEvents = BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Solve_Options
{
	public class MMEOSolve_Solve_Specs_ViewModel : MMTabPageViewModel
	{
		#region | ViewModel Properties |

		/// <summary>
		/// The option group's enabled state follows the logical test on the SEQU node under the
		/// main path.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraSolveOpt_state_Property = CxvPropertyDeclaration.Register("fraSolveOpt_state", typeof(MMEOSolve_Solve_Specs_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SEQU" } });
		public object fraSolveOpt_state { get { return GetValue(fraSolveOpt_state_Property); } }

		/// <summary>
		/// The property is exposed as an editable value written to RECOBJ. A change to its Value is
		/// handled in OnSubPropertyDataChanged.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox4_recobj_Property = CxvPropertyDeclaration.Register("MMComboBox4_recobj", typeof(MMEOSolve_Solve_Specs_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Edit, DataPath = "@main.Input.RECOBJ", });
		public object MMComboBox4_recobj { get { return GetValue(MMComboBox4_recobj_Property); } }

		/// <summary>
		/// This uses the same editable setup as the reconciliation objective but writes to OPTOBJ.
		/// Its Value changes are handled in OnSubPropertyDataChanged.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox3_optobj_Property = CxvPropertyDeclaration.Register("MMComboBox3_optobj", typeof(MMEOSolve_Solve_Specs_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Edit, DataPath = "@main.Input.OPTOBJ", });
		public object MMComboBox3_optobj { get { return GetValue(MMComboBox3_optobj_Property); } }

		/// <summary>
		/// The checkbox maps to the strings YES and NO in SEPSEQ, with false as its default value.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMEOSolve_Solve_Specs_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.SEPSEQ", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });
		public object MMCheckBox1_var1 { get { return GetValue(MMCheckBox1_var1_Property); } }

		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOSolve_Solve_Specs_ViewModel), new CxvMultiMapProperty()
		{
			Variables = { new CxvMultiMapVariable() { Name = "MMComboBox1_method", DataPath = "@main.Input.METHOD" } },
			Options = {
						new CxvMultiMapOption() { Display = "Sequential Modular", DisplayResourceKey = "MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Sequential_Modular", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_method", Value = "SM" } } },
						new CxvMultiMapOption() { Display = "Equation Oriented", DisplayResourceKey = "MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Equation_Oriented", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_method", Value = "EO" } } },
						},
			IsEnabledCondition = new CxvLogicalTest() { DataPath = "Top.appModelV8.Setup.Sim-Options.CC Nodes.SOLUMETH" }
		});
		public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); } }

		/// <summary>
		/// Four options map to the MODE values SIM, PAR, REC and OPT. This combo is enabled by the
		/// same SEQU test as the option group.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMEOSolve_Solve_Specs_ViewModel), new CxvMultiMapProperty()
		{
			Variables = { new CxvMultiMapVariable() { Name = "MMComboBox2_mode", DataPath = "@main.Input.MODE" } },
			Options = {
						new CxvMultiMapOption() { Display = "Simulation", DisplayResourceKey = "MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Simulation", Value = "MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "MMComboBox2_mode", Value = "SIM" } } },
						new CxvMultiMapOption() { Display = "Parameter Estimation", DisplayResourceKey = "MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Parameter_Estimation", Value = "MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "MMComboBox2_mode", Value = "PAR" } } },
						new CxvMultiMapOption() { Display = "Reconciliation", DisplayResourceKey = "MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Reconciliation", Value = "MMComboBox2_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "MMComboBox2_mode", Value = "REC" } } },
						new CxvMultiMapOption() { Display = "Optimization", DisplayResourceKey = "MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Optimization",  Value = "MMComboBox2_MultiMapOption_4", Values = { new CxvMultiMapValue() { Variable = "MMComboBox2_mode", Value = "OPT" } } },
						},
			IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SEQU" }
		});
		public object MMComboBox2_MultiMap { get { return GetValue(MMComboBox2_MultiMap_Property); } }

		#endregion

		/// <summary>
		/// Only three changes get extra handling: the mode SelectedItem and the Value of each
		/// objective combo. Any other sub-property change still triggers the base handling, the
		/// cache refresh and the scope lookup.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);

			// The cache refresh and the scope lookup run on every call, before any of the property
			// checks below.
			this.ResolvedCxsProvider.UpdateDataCache();
			string[] dataPath = this.ExpandDataPath("@main").Split('.');
			string plantBlockMyNodeID = ApwnResources.EoRibScopePlant;
			// For example, an expanded main path of the form Top.appModelV8.Blocks.B1 splits into
			// segments whose third is Blocks, so the ID becomes B1. For any other third segment,
			// the ID stays at the plant scope resource value.
			if (dataPath[2] == "Blocks")
			{
				plantBlockMyNodeID = dataPath[3];	// expand to get the MyNodeID of the block
			}

			if (pd == MMComboBox2_MultiMap_Property && subPropertyName == "SelectedItem")
			{
				string mode = CxsConverter.ValueToString(this.ResolveViewPropertyPath("MMComboBox2_MultiMap.SelectedItem"));
				// If the selected item converts to a null or empty string, no mode change call is
				// made.
				if (!string.IsNullOrEmpty(mode))
					EOModeChanged(mode, plantBlockMyNodeID);
			}
			if (pd == MMComboBox3_optobj_Property && subPropertyName == "Value")
			{
				// Like the reconciliation branch below, an empty objective is not sent.
				var optobjEntity = CxsConverter.ValueToString(this.ResolveViewPropertyPath("MMComboBox3_optobj.Value"));
				// The entity is sent with the scope ID and the localized Optimization label. The
				// reconciliation branch sends the Reconciliation label instead.
				if (!string.IsNullOrEmpty(optobjEntity))
					EOObjective(CompositeEvents.EOEventOperation.Add, optobjEntity, plantBlockMyNodeID, Resources.MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Optimization, null);
			}
			if (pd == MMComboBox4_recobj_Property && subPropertyName == "Value")
			{
				// This follows the same flow as the optimization objective, reading RECOBJ through
				// the MMComboBox4_recobj Value path.
				var recobjEntity = CxsConverter.ValueToString(this.ResolveViewPropertyPath("MMComboBox4_recobj.Value"));
				if (!string.IsNullOrEmpty(recobjEntity))
					EOObjective(CompositeEvents.EOEventOperation.Add, recobjEntity, plantBlockMyNodeID, Resources.MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Reconciliation, null);
			}
		}
	}
}
