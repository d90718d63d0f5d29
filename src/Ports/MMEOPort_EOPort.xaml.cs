/*
 * Defines two tab views and their view models for a port configuration form. Each view sets its
 * ViewModelType before InitializeComponent, so the type is already set when the XAML content is
 * created. Each view model declares its properties once, in static CxvPropertyDeclaration.Register
 * calls. Each declaration is tied to a data path under "@main", to a form parameter, or to the
 * paths of other declared properties. The instance getters only read these registered values
 * through GetValue. The second view model turns combo box choices into input codes and enables its
 * controls only when the declared logical tests hold.
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.Ports
{
	using BelneLia.BravilioCxs;
	using BelneLia.BravilioCxs.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Controls;
	using Localization = BelneLia.LanroVex.Localization;

	/// <summary>
	/// View model for the main tab, which reads four node variables from "CC Nodes" and one form
	/// parameter, then summarises them into two tab item states.
	/// </summary>
	public class MMEOPort_EOPort_ViewModel : MMTabPageViewModel
	{
		// eopt1
		public static readonly CxvPropertyDeclaration eopt1_Property = CxvPropertyDeclaration.Register(
			"eopt1",
			typeof(MMEOPort_EOPort_ViewModel),
			new CxvVariableProperty
				{
					DataPath = "@main.CC Nodes.EOPT1"
				});

		/// <summary>
		/// Read-only wrapper over the registered declaration; with no setter, the bound control can
		/// only read eopt1 through this property.
		/// </summary>
		public object eopt1
		{
			get { return GetValue(eopt1_Property); }
		}

		// eoent1
		public static readonly CxvPropertyDeclaration eoent1_Property = CxvPropertyDeclaration.Register(
			"eoent1",
			typeof(MMEOPort_EOPort_ViewModel),
			new CxvVariableProperty
				{
					DataPath = "@main.CC Nodes.EOENT1"
				});

		public object eoent1
		{
			get { return GetValue(eoent1_Property); }
		}

		// eoent2
		public static readonly CxvPropertyDeclaration eoent2_Property = CxvPropertyDeclaration.Register(
			"eoent2",
			typeof(MMEOPort_EOPort_ViewModel),
			new CxvVariableProperty
				{
					DataPath = "@main.CC Nodes.EOENT2"
				});

		public object eoent2
		{
			get { return GetValue(eoent2_Property); }
		}

		// id
		public static readonly CxvPropertyDeclaration id_Property = CxvPropertyDeclaration.Register(
			"id",
			typeof(MMEOPort_EOPort_ViewModel),
			new CxvParameterProperty
				{
					Parameter = "id"
				});

		/// <summary>
		/// The id value comes from the form parameter named "id", not from a data path, so it
		/// reflects how the form was opened rather than stored data.
		/// </summary>
		public object id
		{
			get { return GetValue(id_Property); }
		}

		// eopt4
		public static readonly CxvPropertyDeclaration eopt4_Property = CxvPropertyDeclaration.Register(
			"eopt4",
			typeof(MMEOPort_EOPort_ViewModel),
			new CxvVariableProperty
				{
					DataPath = "@main.CC Nodes.EOPT4"
				});

		public object eopt4
		{
			get { return GetValue(eopt4_Property); }
		}

		// tab0_var
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
			"tab0_var",
			typeof(MMEOPort_EOPort_ViewModel),
			new CxvTabItemProperty
				{
					CompleteDataPaths =
						{
							"@eopt1", "@eopt4"
						},
					EnteredDataPaths =
						{
							"@eoent1"
						}
				});

		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		// tab1_var
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
			"tab1_var",
			typeof(MMEOPort_EOPort_ViewModel),
			new CxvTabItemProperty
				{
					EnteredDataPaths =
						{
							"@eoent2"
						}
				});

		/// <summary>
		/// Unlike tab0_var, this tab item has only an entered path (eoent2) and no complete paths.
		/// </summary>
		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		/// <summary>
		/// The base update runs first, and the parameter step is added after it.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();

			if (IsInitialUpdate)
			{
				// Runs only on the initial update, so later data refreshes do not resolve the
				// "NotNeedType" and "NotNull" parameters again.
				ResolveUpdateParameter("NotNeedType", "NotNull");
			}
		}
	}

	[ProgId("MMEOPort.MMEOPort_EOPort")]
	public partial class MMEOPort_EOPort : MMTabTemplate
	{
		public MMEOPort_EOPort()
		{
			// Assigned before InitializeComponent, so the view model type is known before the
			// XAML-defined controls are built.
			ViewModelType = typeof(MMEOPort_EOPort_ViewModel);
			InitializeComponent();
		}
	}

	/// <summary>
	/// View model for the advanced page: a check box, two combo boxes that map to input codes, and
	/// a group box with a disabled prompt.
	/// </summary>
	public class MMEOPort_EOPort_Advanc_ViewModel : MMTabPageViewModel
	{
		// MMComboBox6_var1
		public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property = CxvPropertyDeclaration.Register(
			"MMComboBox6_var1",
			typeof(MMEOPort_EOPort_Advanc_ViewModel),
			new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.InputCheck,
					IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.EOPT2.#0"
						},
					DataPath = "@main.Input.EO_PT_COMP.#0"
				});

		/// <summary>
		/// Exposed as an input check on EO_PT_COMP.#0 and enabled by the logical test on "CC
		/// Nodes.EOPT2.#0"; MMComboBox5_MultiMap uses the same enable test.
		/// </summary>
		public object MMComboBox6_var1
		{
			get { return GetValue(MMComboBox6_var1_Property); }
		}

		// MMComboBox5_MultiMap
		public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMComboBox5_MultiMap",
			typeof(MMEOPort_EOPort_Advanc_ViewModel),
			new CxvMultiMapProperty
				{
					Variables =
						{
							new CxvMultiMapVariable
								{
									// This is the only mapped variable: whichever option is picked
									// writes its code to EO_PT_PHASE.#0 through this name.
									Name = "MMComboBox5_var1",
									DataPath = "@main.Input.EO_PT_PHASE.#0"
								}
						},
					Options =
						{
							new CxvMultiMapOption
								{
									Display = "Vapor-Only",
									DisplayResourceKey =
										"MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
									Value = "MMComboBox5_MultiMapOption_1",
									Values =
										{
											new CxvMultiMapValue
												{
													// The Variable string has to match the Name declared
													// in Variables, or the option's value has nowhere to
													// go. For example, picking "Liquid-Only"
													// (MMComboBox5_MultiMapOption_2) sets
													// MMComboBox5_var1 to "L".
													Variable = "MMComboBox5_var1",
													Value = "V"
												}
										}
								},
							new CxvMultiMapOption
								{
									Display = "Liquid-Only",
									DisplayResourceKey =
										"MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
									Value = "MMComboBox5_MultiMapOption_2",
									Values =
										{
											new CxvMultiMapValue
												{
													Variable = "MMComboBox5_var1",
													Value = "L"
												}
										}
								},
							new CxvMultiMapOption
								{
									Display = "Vapor-Liquid",
									DisplayResourceKey =
										"MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
									Value = "MMComboBox5_MultiMapOption_3",
									Values =
										{
											new CxvMultiMapValue
												{
													Variable = "MMComboBox5_var1",
													Value = "VL"
												}
										}
								},
							new CxvMultiMapOption
								{
									Display = "Vapor-Liquid-FreeWater",
									DisplayResourceKey =
										"MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
									Value = "MMComboBox5_MultiMapOption_4",
									Values =
										{
											new CxvMultiMapValue
												{
													// Four phase options are declared, mapping to the
													// codes V, L, VL and VLW.
													Variable = "MMComboBox5_var1",
													Value = "VLW"
												}
										}
								}
						},
					IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.EOPT2.#0"
						}
				});

		public object MMComboBox5_MultiMap
		{
			get { return GetValue(MMComboBox5_MultiMap_Property); }
		}

		// MMComboBox2_MultiMap
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMComboBox2_MultiMap",
			typeof(MMEOPort_EOPort_Advanc_ViewModel),
			new CxvMultiMapProperty
				{
					Variables =
						{
							new CxvMultiMapVariable
								{
									// Writes the chosen stream type code to EO_PT_TYPE.#0, the
									// same path the enable condition below inspects.
									Name = "MMComboBox2_var1",
									DataPath = "@main.Input.EO_PT_TYPE.#0"
								}
						},
					Options =
						{
							new CxvMultiMapOption
								{
									Display = "Material stream (flow basis)",
									DisplayResourceKey =
										"MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Material_stream__flow_basis_",
									Value = "MMComboBox2_MultiMapOption_1",
									Values =
										{
											new CxvMultiMapValue
												{
													// For example, choosing "Material stream (flow
													// basis)" stores "MOLE-FLOW" in EO_PT_TYPE.#0; the
													// other four options store MOLE-FRAC, HEAT, WORK and
													// GENERIC.
													Variable = "MMComboBox2_var1",
													Value = "MOLE-FLOW"
												}
										}
								},
							new CxvMultiMapOption
								{
									Display = "Material stream (fraction basis)",
									DisplayResourceKey =
										"MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Material_stream__fraction_basis_",
									Value = "MMComboBox2_MultiMapOption_2",
									Values =
										{
											new CxvMultiMapValue
												{
													Variable = "MMComboBox2_var1",
													Value = "MOLE-FRAC"
												}
										}
								},
							new CxvMultiMapOption
								{
									Display = "Heat stream",
									DisplayResourceKey =
										"MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Heat_stream",
									Value = "MMComboBox2_MultiMapOption_3",
									Values =
										{
											new CxvMultiMapValue
												{
													Variable = "MMComboBox2_var1",
													Value = "HEAT"
												}
										}
								},
							new CxvMultiMapOption
								{
									Display = "Work stream",
									DisplayResourceKey =
										"MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Work_stream",
									Value = "MMComboBox2_MultiMapOption_4",
									Values =
										{
											new CxvMultiMapValue
												{
													Variable = "MMComboBox2_var1",
													Value = "WORK"
												}
										}
								},
							new CxvMultiMapOption
								{
									Display = "Generic collection",
									DisplayResourceKey =
										"MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Generic_collection",
									Value = "MMComboBox2_MultiMapOption_5",
									Values =
										{
											new CxvMultiMapValue
												{
													Variable = "MMComboBox2_var1",
													Value = "GENERIC"
												}
										}
								}
						},
					IsEnabledCondition = new CxvLogicalTest
						{
							Operator = CxvLogicalOperator.LogicalOr,
							SubConditions =
								{
									new CxvLogicalTest
										{
											// The two sub-tests are joined by LogicalOr. The combo
											// is enabled when the display_name attribute of
											// EO_PT_TYPE.#0 is missing or differs from the empty
											// string, so it is disabled only when that attribute
											// is exactly empty.
											DataPath = "@main.Input.EO_PT_TYPE.#0",
											DataAttribute = "display_name",
											Operator = CxvLogicalOperator.NotEquals,
											Value = ""
										},
									new CxvLogicalTest
										{
											DataPath = "@main.Input.EO_PT_TYPE.#0",
											DataAttribute = "display_name",
											Operator = CxvLogicalOperator.IsNull
										}
								}
						}
				});

		/// <summary>
		/// Returns the mapped option state registered above; the selection itself is written
		/// through the EO_PT_TYPE variable rather than through this getter.
		/// </summary>
		public object MMComboBox2_MultiMap
		{
			get { return GetValue(MMComboBox2_MultiMap_Property); }
		}

		// MMFrame1_state
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(
			"MMFrame1_state",
			typeof(MMEOPort_EOPort_Advanc_ViewModel),
			new CxvGroupBoxProperty
				{
					DisabledPrompt =
						Localization.Properties.Resources.
						MMEOOption_Eoopti_Formul_ViewModel__DisabledPrompt
				});

		/// <summary>
		/// Group box state whose disabled prompt text is read from the shared localization
		/// resources when the declaration is registered.
		/// </summary>
		public object MMFrame1_state
		{
			get { return GetValue(MMFrame1_state_Property); }
		}
	}

	[ProgId("MMEOPort.MMEOPort_EOPort_Advanc")]
	public partial class MMEOPort_EOPort_Advanc : MMTabPage
	{
		public MMEOPort_EOPort_Advanc()
		{
			// Same order as the main tab: the view model type is set before the XAML content is
			// initialised.
			ViewModelType = typeof(MMEOPort_EOPort_Advanc_ViewModel);
			InitializeComponent();
		}
	}
}
