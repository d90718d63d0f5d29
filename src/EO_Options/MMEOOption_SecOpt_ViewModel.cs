/*
 * Defines the view model for one options tab page that binds on-screen fields to input values
 * under "@main.Input" paths, each path ending in the same "@secid" segment. A static constructor
 * registers 28 property declarations before any instance or static member is used. Thirteen of
 * them are multi-map combo boxes that pair display options with stored strings, and fifteen are
 * plain variable properties, four of which are exposed as Alias and two of which carry an enable
 * condition. Instance getters read each value through the inherited GetValue, and a lazily created
 * close command calls the inherited CloseForm.
 */
using System;
using System.Windows;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Options
{
	/// <summary>
	/// A tab-page view model whose only per-instance logic is the close command; the per-field
	/// behaviour comes from the static declarations below and from what the MMTabPageViewModel base
	/// does with them in GetValue and CloseForm.
	/// </summary>
	public class MMEOOption_SecOpt_ViewModel : MMTabPageViewModel
	{
		#region Declarations

		public static readonly CxvPropertyDeclaration lbtuTempTol_var1_Property;
		/// <summary>
		/// Multi-map over one variable, MMComboBox16_var1 at SO_MIN_PRES, with three options whose
		/// stored values are YES, NO and FIRST; the display texts are "Block pressure", "Minimum
		/// pressure" and "First pressure", so the text does not spell out the stored value.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox16_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property;
		/// <summary>
		/// Two-option multi-map on SO_ON_SMEO_D whose stored values are USE-CLOSED and USE-OPEN.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox15_MultiMap_Property;
		/// <summary>
		/// Two-option multi-map on SO_ALWAYS_IN storing YES or NO; the same strings are stored by
		/// other combo boxes, but each one writes to its own variable name, so they do not collide.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox11_MultiMap_Property;
		/// <summary>
		/// Two-option YES/NO multi-map on SO_PASS_THRU.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox9_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
		/// <summary>
		/// Four-option multi-map on SO_EO_FORM; the stored values STANDARD, EOPML, MOLEFRAC and
		/// MOLEFLOW differ from the shown texts for the last two, so search by stored value, not by
		/// label, when matching input data.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property;
		/// <summary>
		/// Four-option multi-map on SO_DERIV_MTH storing ANALYTICAL, NUMERICAL, UPDATE-ANALY or
		/// UPDATE-NUMER.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
		/// <summary>
		/// The largest option list here: five options on SO_SOLVE_MTH, from OPEN-PERT-IN through
		/// DO-NOT-CREAT, each with a long display sentence and its own resource key.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
		/// <summary>
		/// Variable property on SO_HEAVY_KEY exposed as CxvVariableTypeCode.Alias rather than the
		/// default, like three other combo-box declarations in this class; it has no fixed option
		/// list here.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property;
		public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property;
		/// <summary>
		/// Two-option YES/NO multi-map on SO_CHECK_FW.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox8_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property;
		/// <summary>
		/// Three-option multi-map on SO_SPARSITY storing COMP-INDEP, FULL or WATER-SOLU.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox7_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property;
		/// <summary>
		/// Two-option YES/NO multi-map on SO_AU_PHASE.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox17_MultiMap_Property;
		/// <summary>
		/// Two-option multi-map on SO_FLASH_FO storing PML or SMOOTHING.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox14_MultiMap_Property;
		/// <summary>
		/// Three-option multi-map on SO_L2_COMP_M storing AUTO, NONE or COMPID.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox12_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMComboBox13_var1_Property;
		/// <summary>
		/// Three-option multi-map on SO_INLET_PHA; stored values are the short codes V and L plus
		/// MIXED, shown as "Vapor-Only", "Liquid-Only" and "Mixed".
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox10_MultiMap_Property;

		/// <summary>
		/// Backing store for the close command; it stays null until cmdClose_Command is first read.
		/// </summary>
		private System.Windows.Input.ICommand _cmdClose_Command;
		/// <summary>
		/// Creates the command on the first read and returns the same instance afterwards. For
		/// example, two reads give one CxvDelegateCommand&lt;Object&gt;, both bound to
		/// cmdClose_CommandExecute.
		/// </summary>
		public System.Windows.Input.ICommand cmdClose_Command { get {if ((_cmdClose_Command == null)) {_cmdClose_Command = new CxvDelegateCommand<Object>(cmdClose_CommandExecute);} return _cmdClose_Command;} }

		/// <summary>
		/// Every instance property below is get-only and reads its value through the inherited
		/// GetValue with the matching static declaration. The result is typed Object, so consumers
		/// must cast it themselves, and this class declares no setter for any of them.
		/// </summary>
		public Object lbtuTempTol_var1 {get {return GetValue(lbtuTempTol_var1_Property);}}
		/// <summary>
		/// For a multi-map property, the getter passes the whole CxvMultiMapProperty declaration to
		/// GetValue; how the stored string such as YES maps back to an option is left to the base
		/// class.
		/// </summary>
		public Object MMComboBox16_MultiMap {get {return GetValue(MMComboBox16_MultiMap_Property);}}
		public Object MMLBUText6_var1 {get {return GetValue(MMLBUText6_var1_Property);}}
		public Object MMLBUText5_var1 {get {return GetValue(MMLBUText5_var1_Property);}}
		public Object MMLBUText3_var1 {get {return GetValue(MMLBUText3_var1_Property);}}
		public Object MMLBUText4_var1 {get {return GetValue(MMLBUText4_var1_Property);}}
		public Object MMLBUText7_var1 {get {return GetValue(MMLBUText7_var1_Property);}}
		public Object MMLBUText8_var1 {get {return GetValue(MMLBUText8_var1_Property);}}
		public Object MMLBUText9_var1 {get {return GetValue(MMLBUText9_var1_Property);}}
		public Object MMComboBox15_MultiMap {get {return GetValue(MMComboBox15_MultiMap_Property);}}
		public Object MMComboBox11_MultiMap {get {return GetValue(MMComboBox11_MultiMap_Property);}}
		public Object MMComboBox9_MultiMap {get {return GetValue(MMComboBox9_MultiMap_Property);}}
		public Object MMLBUText1_var1 {get {return GetValue(MMLBUText1_var1_Property);}}
		public Object MMLBUText2_var1 {get {return GetValue(MMLBUText2_var1_Property);}}
		public Object MMComboBox6_MultiMap {get {return GetValue(MMComboBox6_MultiMap_Property);}}
		public Object MMComboBox1_MultiMap {get {return GetValue(MMComboBox1_MultiMap_Property);}}
		public Object MMComboBox2_MultiMap {get {return GetValue(MMComboBox2_MultiMap_Property);}}
		/// <summary>
		/// The four Alias-exposed properties (MMComboBox3, 4, 5 and 13) read through the same
		/// GetValue call as the plain ones; any difference from ExposeAs comes from the
		/// declaration, not from this getter.
		/// </summary>
		public Object MMComboBox4_var1 {get {return GetValue(MMComboBox4_var1_Property);}}
		public Object MMComboBox3_var1 {get {return GetValue(MMComboBox3_var1_Property);}}
		public Object MMComboBox8_MultiMap {get {return GetValue(MMComboBox8_MultiMap_Property);}}
		public Object MMComboBox5_var1 {get {return GetValue(MMComboBox5_var1_Property);}}
		public Object MMComboBox7_MultiMap {get {return GetValue(MMComboBox7_MultiMap_Property);}}
		public Object MMLBUText10_var1 {get {return GetValue(MMLBUText10_var1_Property);}}
		public Object MMComboBox17_MultiMap {get {return GetValue(MMComboBox17_MultiMap_Property);}}
		public Object MMComboBox14_MultiMap {get {return GetValue(MMComboBox14_MultiMap_Property);}}
		public Object MMComboBox12_MultiMap {get {return GetValue(MMComboBox12_MultiMap_Property);}}
		/// <summary>
		/// This getter does not check the SEL2 enable condition; reading it returns the value
		/// whether or not that condition holds, at least as far as this class is concerned.
		/// </summary>
		public Object MMComboBox13_var1 {get {return GetValue(MMComboBox13_var1_Property);}}
		public Object MMComboBox10_MultiMap {get {return GetValue(MMComboBox10_MultiMap_Property);}}
		#endregion Declarations

		#region Event Handlers

		/// <summary>
		/// Executed by cmdClose_Command; the command parameter is ignored.
		/// </summary>
		private void cmdClose_CommandExecute(Object parameter)
		{
			// Delegates to the inherited CloseForm, so closing depends entirely on the base class.
			CloseForm();
		}

		#endregion Event Handlers

		/// <summary>
		/// Runs once, before the first instance is created or any static member is used, so every
		/// declaration field is assigned before a getter can read it. Each Register call passes the
		/// instance property's name as a string, the owning type and a descriptor; every call here
		/// repeats the property name exactly, so renaming a property means changing that string
		/// too. Every multi-map descriptor lists exactly one variable, and each option lists one
		/// value for it, along with an option key such as "MMComboBox16_MultiMapOption_2" that is
		/// separate from the stored string such as NO.
		/// </summary>
		static MMEOOption_SecOpt_ViewModel()
		{
			//----------------------------------------
			// LBUTextFileProperty lbtuTempTol_var1
			//----------------------------------------
			lbtuTempTol_var1_Property = CxvPropertyDeclaration.Register(
				"lbtuTempTol_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{DataPath = "@main.Input.SO_TEMP_TOL.@secid"}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox16_MultiMap
			//----------------------------------------
			MMComboBox16_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox16_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox16_var1", DataPath = "@main.Input.SO_MIN_PRES.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "Block pressure", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox16_var1", Value = "YES"}
								},
								Value = "MMComboBox16_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "Minimum pressure", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox16_var1", Value = "NO"}
								},
								Value = "MMComboBox16_MultiMapOption_2"
							},
							new CxvMultiMapOption{Display = "First pressure", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_FirstPressure",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox16_var1", Value = "FIRST"}
								},
								Value = "MMComboBox16_MultiMapOption_3"
							}
						}
					}
			);
			//----------------------------------------
			// LBUTextFileProperty MMLBUText6_var1
			//----------------------------------------
			MMLBUText6_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText6_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{DataPath = "@main.Input.SO_PRES_TOL.@secid"}
			);
			//----------------------------------------
			// LBUTextFileProperty MMLBUText5_var1
			//----------------------------------------
			MMLBUText5_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText5_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{DataPath = "@main.Input.SO_FLOW_TOL.@secid"}
			);
			//----------------------------------------
			// LBUTextFileProperty MMLBUText3_var1
			//----------------------------------------
			MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText3_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{DataPath = "@main.Input.SO_VFRAC_TOL.@secid"}
			);
			//----------------------------------------
			// LBUTextFileProperty MMLBUText4_var1
			//----------------------------------------
			MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText4_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{DataPath = "@main.Input.SO_VFRACX_TO.@secid"}
			);
			//----------------------------------------
			// LBUTextFileProperty MMLBUText7_var1
			// Condition: @main.CC Nodes.SESFRC.@secid
			//----------------------------------------
			MMLBUText7_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText7_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty
					{
						DataPath = "@main.Input.SO_SFRAC_TOL.@secid",
						IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SESFRC.@secid"}
					}
			);
			//----------------------------------------
			// LBUTextFileProperty MMLBUText8_var1
			//----------------------------------------
			MMLBUText8_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText8_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{DataPath = "@main.Input.SO_COMP_TOL.@secid"}
			);
			//----------------------------------------
			// LBUTextFileProperty MMLBUText9_var1
			//----------------------------------------
			MMLBUText9_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText9_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{DataPath = "@main.Input.SO_DUTY_TOL.@secid"}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox15_MultiMap
			//----------------------------------------
			MMComboBox15_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox15_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox15_var1", DataPath = "@main.Input.SO_ON_SMEO_D.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "Use-closed", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Use_closed",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox15_var1", Value = "USE-CLOSED"}
								},
								Value = "MMComboBox15_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "Use-open", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Use_open",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox15_var1", Value = "USE-OPEN"}
								},
								Value = "MMComboBox15_MultiMapOption_2"
							}
						}
					}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox11_MultiMap
			//----------------------------------------
			MMComboBox11_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox11_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox11_var1", DataPath = "@main.Input.SO_ALWAYS_IN.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "Yes", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes_1",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox11_var1", Value = "YES"}
								},
								Value = "MMComboBox11_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "No", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No_1",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox11_var1", Value = "NO"}
								},
								Value = "MMComboBox11_MultiMapOption_2"
							}
						}
					}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox9_MultiMap
			//----------------------------------------
			MMComboBox9_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox9_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox9_var1", DataPath = "@main.Input.SO_PASS_THRU.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "Yes", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes_2",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox9_var1", Value = "YES"}
								},
								Value = "MMComboBox9_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "No", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No_2",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox9_var1", Value = "NO"}
								},
								Value = "MMComboBox9_MultiMapOption_2"
							}
						}
					}
			);
			//----------------------------------------
			// LBUTextFileProperty MMLBUText1_var1
			//----------------------------------------
			MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText1_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{DataPath = "@main.Input.SO_NEG_COMP.@secid"}
			);
			//----------------------------------------
			// LBUTextFileProperty MMLBUText2_var1
			//----------------------------------------
			MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText2_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{DataPath = "@main.Input.SO_NEG_FLOW.@secid"}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox6_MultiMap
			//----------------------------------------
			MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox6_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox6_var1", DataPath = "@main.Input.SO_EO_FORM.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "Standard", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Standard",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox6_var1", Value = "STANDARD"}
								},
								Value = "MMComboBox6_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "EO-PML", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_EO_PML",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox6_var1", Value = "EOPML"}
								},
								Value = "MMComboBox6_MultiMapOption_2"
							},
							new CxvMultiMapOption{Display = "RT-Opt 10.0", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox6_var1", Value = "MOLEFRAC"}
								},
								Value = "MMComboBox6_MultiMapOption_3"
							},
							new CxvMultiMapOption{Display = "RT-Opt 3.0", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox6_var1", Value = "MOLEFLOW"}
								},
								Value = "MMComboBox6_MultiMapOption_4"
							}
						}
					}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox1_MultiMap
			//----------------------------------------
			MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox1_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox1_var1", DataPath = "@main.Input.SO_DERIV_MTH.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "Analytical", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Analytical",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "ANALYTICAL"}
								},
								Value = "MMComboBox1_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "Numerical", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Numerical",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "NUMERICAL"}
								},
								Value = "MMComboBox1_MultiMapOption_2"
							},
							new CxvMultiMapOption{Display = "Update (Analytical)", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "UPDATE-ANALY"}
								},
								Value = "MMComboBox1_MultiMapOption_3"
							},
							new CxvMultiMapOption{Display = "Update (Numerical)", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "UPDATE-NUMER"}
								},
								Value = "MMComboBox1_MultiMapOption_4"
							}
						}
					}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox2_MultiMap
			//----------------------------------------
			MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox2_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox2_var1", DataPath = "@main.Input.SO_SOLVE_MTH.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "Open; on failure use Perturbation with information messages", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_inform",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "OPEN-PERT-IN"}
								},
								Value = "MMComboBox2_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "Open; on failure use Perturbation with warning messages", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warnin",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "OPEN-PERT-WA"}
								},
								Value = "MMComboBox2_MultiMapOption_2"
							},
							new CxvMultiMapOption{Display = "Open; on failure stop with error messages", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "OPEN-NOPERT"}
								},
								Value = "MMComboBox2_MultiMapOption_3"
							},
							new CxvMultiMapOption{Display = "Closed; use Perturbation layer around closed model", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "PERTURBATION"}
								},
								Value = "MMComboBox2_MultiMapOption_4"
							},
							new CxvMultiMapOption{Display = "Neither; ignore block during EO solution", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "DO-NOT-CREAT"}
								},
								Value = "MMComboBox2_MultiMapOption_5"
							}
						}
					}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox4_var1
			//----------------------------------------
			MMComboBox4_var1_Property = CxvPropertyDeclaration.Register(
				"MMComboBox4_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.Alias, DataPath = "@main.Input.SO_HEAVY_KEY.@secid"}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox3_var1
			//----------------------------------------
			MMComboBox3_var1_Property = CxvPropertyDeclaration.Register(
				"MMComboBox3_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.Alias, DataPath = "@main.Input.SO_LIGHT_KEY.@secid"}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox8_MultiMap
			//----------------------------------------
			MMComboBox8_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox8_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox8_var1", DataPath = "@main.Input.SO_CHECK_FW.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "Yes", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes_3",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox8_var1", Value = "YES"}
								},
								Value = "MMComboBox8_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "No", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No_3",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox8_var1", Value = "NO"}
								},
								Value = "MMComboBox8_MultiMapOption_2"
							}
						}
					}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox5_var1
			//----------------------------------------
			MMComboBox5_var1_Property = CxvPropertyDeclaration.Register(
				"MMComboBox5_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.Alias, DataPath = "@main.Input.SO_DEP_COMPS.@secid"}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox7_MultiMap
			//----------------------------------------
			MMComboBox7_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox7_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox7_var1", DataPath = "@main.Input.SO_SPARSITY.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "Temperature & pressure", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox7_var1", Value = "COMP-INDEP"}
								},
								Value = "MMComboBox7_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "Temperature, pressure & composition", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox7_var1", Value = "FULL"}
								},
								Value = "MMComboBox7_MultiMapOption_2"
							},
							new CxvMultiMapOption{Display = "Temperature, pressure & composition for water", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox7_var1", Value = "WATER-SOLU"}
								},
								Value = "MMComboBox7_MultiMapOption_3"
							}
						}
					}
			);
			//----------------------------------------
			// LBUTextFileProperty MMLBUText10_var1
			//----------------------------------------
			MMLBUText10_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText10_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty{DataPath = "@main.Input.SO_AU_PHAS_T.@secid"}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox17_MultiMap
			//----------------------------------------
			MMComboBox17_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox17_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox17_var1", DataPath = "@main.Input.SO_AU_PHASE.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "Yes", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes_4",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox17_var1", Value = "YES"}
								},
								Value = "MMComboBox17_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "No", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No_4",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox17_var1", Value = "NO"}
								},
								Value = "MMComboBox17_MultiMapOption_2"
							}
						}
					}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox14_MultiMap
			//----------------------------------------
			MMComboBox14_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox14_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox14_var1", DataPath = "@main.Input.SO_FLASH_FO.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "PML", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_PML",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox14_var1", Value = "PML"}
								},
								Value = "MMComboBox14_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "Smoothing", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Smoothing",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox14_var1", Value = "SMOOTHING"}
								},
								Value = "MMComboBox14_MultiMapOption_2"
							}
						}
					}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox12_MultiMap
			//----------------------------------------
			MMComboBox12_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox12_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox12_var1", DataPath = "@main.Input.SO_L2_COMP_M.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "Auto", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Auto",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox12_var1", Value = "AUTO"}
								},
								Value = "MMComboBox12_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "None", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_None",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox12_var1", Value = "NONE"}
								},
								Value = "MMComboBox12_MultiMapOption_2"
							},
							new CxvMultiMapOption{Display = "CompID", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_CompID",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox12_var1", Value = "COMPID"}
								},
								Value = "MMComboBox12_MultiMapOption_3"
							}
						}
					}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox13_var1
			// Condition: @main.CC Nodes.SEL2.@secid
			//----------------------------------------
			MMComboBox13_var1_Property = CxvPropertyDeclaration.Register(
				"MMComboBox13_var1", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.Alias,
						DataPath = "@main.Input.SO_L2_COMP.@secid",
						IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SEL2.@secid"}
					}
			);
			//----------------------------------------
			// ComboBoxProperty MMComboBox10_MultiMap
			//----------------------------------------
			MMComboBox10_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox10_MultiMap", 
				typeof(MMEOOption_SecOpt_ViewModel), 
				new CxvMultiMapProperty
					{
						Variables = 
						{
							new CxvMultiMapVariable {Name = "MMComboBox10_var1", DataPath = "@main.Input.SO_INLET_PHA.@secid"}
						},
						Options =
						{
							new CxvMultiMapOption{Display = "Vapor-Only", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox10_var1", Value = "V"}
								},
								Value = "MMComboBox10_MultiMapOption_1"
							},
							new CxvMultiMapOption{Display = "Liquid-Only", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox10_var1", Value = "L"}
								},
								Value = "MMComboBox10_MultiMapOption_2"
							},
							new CxvMultiMapOption{Display = "Mixed", DisplayResourceKey = "MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Mixed",
								Values =
								{
									new CxvMultiMapValue {Variable = "MMComboBox10_var1", Value = "MIXED"}
								},
								Value = "MMComboBox10_MultiMapOption_3"
							}
						}
					}
			);
		}
	}
}
