/*
 * Exposes one options tab of a configuration form: each field declares, once per type, a link
 * between a named view property and a data path under "@main.Input", and each instance property
 * reads its current value through the inherited GetValue by passing that declaration. Plain
 * variable declarations bind one control to one path. Multi-map declarations turn a fixed list of
 * labelled options into the stored strings written to one path. Two declarations also name a
 * second path under "@main.CC Nodes" whose logical test governs whether the control is enabled. A
 * lazily built command closes the form.
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Options
{
    #region Using directives

    using BelneLia.BravilioCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    #endregion
    
    /// <summary>
    /// The view model holds no per-instance data of its own beyond the cached close command. Every
    /// bound value is looked up through the base class using a static declaration. The type passed
    /// to each Register call is this class, so all 28 declarations belong here. Adding a field
    /// means registering a declaration and adding a getter that passes that same declaration to
    /// GetValue.
    /// </summary>
    public class MMEOOption_AddOpt_ViewModel : MMTabPageViewModel
    {
        #region Private Fields

        /// <summary>
        /// Stays null until cmdClose_Command is first read; after that it holds the one command
        /// instance that the getter hands back every time.
        /// </summary>
        private System.Windows.Input.ICommand _cmdClose_Command;

        #endregion

        #region Shared Property Declarations

        /// <summary>
        /// A plain variable declaration maps one registered name to one data path with no option
        /// list. The value passes through as-is, so the bound control shows and edits whatever the
        /// path holds, here the TEMP_TOL input.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTempTol_var1_Property = CxvPropertyDeclaration.Register("lbtuTempTol_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TEMP_TOL" });
        /// <summary>
        /// A multi-map declares one variable (MMComboBox16_var1, bound to MIN_PRES) and three
        /// options. Each option pairs a display label and resource key with an option identifier
        /// and the string to store. For example, choosing "Minimum pressure" selects option
        /// MMComboBox16_MultiMapOption_2, which writes "NO" to MMComboBox16_var1 and so to
        /// MIN_PRES. The Value of each CxvMultiMapValue must use the Variable name exactly as it
        /// appears in the Variables list, or the option maps to no path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox16_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox16_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox16_var1", DataPath = "@main.Input.MIN_PRES" }, }, Options = { new CxvMultiMapOption { Display = "Block pressure", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes", Value = "MMComboBox16_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox16_var1", Value = "YES" }, } }, new CxvMultiMapOption { Display = "Minimum pressure", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No", Value = "MMComboBox16_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox16_var1", Value = "NO" }, } }, new CxvMultiMapOption { Display = "First pressure", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_FirstPressure", Value = "MMComboBox16_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox16_var1", Value = "FIRST" }, } }, }, });
        /// <summary>
        /// The pressure, flow and vapor-fraction tolerance fields that follow are plain bindings
        /// like lbtuTempTol_var1, each with its own path and no enabled condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRES_TOL" });
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLOW_TOL" });
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VFRAC_TOL" });
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VFRACX_TOL" });
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SFRAC_TOL", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SFRC" } });
        /// <summary>
        /// The COMP_TOL and DUTY_TOL bindings are plain variable properties with no condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.COMP_TOL" });
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DUTY_TOL" });
        /// <summary>
        /// Two options map ON_SMEO_DIFF to "USE-CLOSED" or "USE-OPEN". Each option's Value string
        /// (MMComboBox10_MultiMapOption_1 or _2) only identifies the option; the text actually
        /// stored is the inner CxvMultiMapValue.Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox10_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox10_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox10_var1", DataPath = "@main.Input.ON_SMEO_DIFF" }, }, Options = { new CxvMultiMapOption { Display = "Use-closed", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Use_closed", Value = "MMComboBox10_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox10_var1", Value = "USE-CLOSED" }, } }, new CxvMultiMapOption { Display = "Use-open", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Use_open", Value = "MMComboBox10_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox10_var1", Value = "USE-OPEN" }, } }, }, });
        /// <summary>
        /// This is a yes/no mapping for ALWAYS_INST. The resource keys carry a numeric suffix (_1)
        /// so they stay distinct from the other Yes/No pairs declared in this class, which end in
        /// _2, _3 and _4.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox11_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox11_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox11_var1", DataPath = "@main.Input.ALWAYS_INST" }, }, Options = { new CxvMultiMapOption { Display = "Yes", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_1", Value = "MMComboBox11_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox11_var1", Value = "YES" }, } }, new CxvMultiMapOption { Display = "No", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No_1", Value = "MMComboBox11_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox11_var1", Value = "NO" }, } }, }, });
        /// <summary>
        /// NEG_FLOW_CHK and the next NEG_COMP_CHK are plain variable bindings, not multi-maps, so
        /// any value the path holds is shown directly.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NEG_FLOW_CHK" });
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NEG_COMP_CHK" });
        /// <summary>
        /// This is a yes/no mapping for PASS_THROUGH, using the _2 suffix on its resource keys.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox9_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox9_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox9_var1", DataPath = "@main.Input.PASS_THROUGH" }, }, Options = { new CxvMultiMapOption { Display = "Yes", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_2", Value = "MMComboBox9_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox9_var1", Value = "YES" }, } }, new CxvMultiMapOption { Display = "No", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No_2", Value = "MMComboBox9_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox9_var1", Value = "NO" }, } }, }, });
        /// <summary>
        /// Four options write EO_FORM. The stored strings differ from the labels: "RT-Opt 10.0"
        /// stores "MOLEFRAC" and "RT-Opt 3.0" stores "MOLEFLOW". A value read from the path is
        /// therefore matched against these stored strings, not the display text.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox4_var1", DataPath = "@main.Input.EO_FORM" }, }, Options = { new CxvMultiMapOption { Display = "Standard", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard", Value = "MMComboBox4_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "STANDARD" }, } }, new CxvMultiMapOption { Display = "EO-PML", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML", Value = "MMComboBox4_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "EOPML" }, } }, new CxvMultiMapOption { Display = "RT-Opt 10.0", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0", Value = "MMComboBox4_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "MOLEFRAC" }, } }, new CxvMultiMapOption { Display = "RT-Opt 3.0", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0", Value = "MMComboBox4_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "MOLEFLOW" }, } }, }, });
        /// <summary>
        /// Four options map DERIV_METHOD to "ANALYTICAL", "NUMERICAL", "UPDATE-ANALY" or
        /// "UPDATE-NUMER". The two "Update" labels have their parentheses turned into underscores
        /// in the resource keys.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.DERIV_METHOD" }, }, Options = { new CxvMultiMapOption { Display = "Analytical", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Analytical", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "ANALYTICAL" }, } }, new CxvMultiMapOption { Display = "Numerical", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Numerical", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "NUMERICAL" }, } }, new CxvMultiMapOption { Display = "Update (Analytical)", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_", Value = "MMComboBox1_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "UPDATE-ANALY" }, } }, new CxvMultiMapOption { Display = "Update (Numerical)", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_", Value = "MMComboBox1_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "UPDATE-NUMER" }, } }, }, });
        /// <summary>
        /// This is the largest option list, with five entries for SOLVE_METHOD. The stored strings
        /// are short codes such as "OPEN-PERT-IN" or "DO-NOT-CREAT", while the long labels describe
        /// the behaviour. The resource keys are cut off partway through the label text, so two keys
        /// differ only near their end ("inform" and "warnin").
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath = "@main.Input.SOLVE_METHOD" }, }, Options = { new CxvMultiMapOption { Display = "Open; on failure use Perturbation with information messages", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_inform", Value = "MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "OPEN-PERT-IN" }, } }, new CxvMultiMapOption { Display = "Open; on failure use Perturbation with warning messages", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warnin", Value = "MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "OPEN-PERT-WA" }, } }, new CxvMultiMapOption { Display = "Open; on failure stop with error messages", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages", Value = "MMComboBox2_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "OPEN-NOPERT" }, } }, new CxvMultiMapOption { Display = "Closed; use Perturbation layer around closed model", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_", Value = "MMComboBox2_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "PERTURBATION" }, } }, new CxvMultiMapOption { Display = "Neither; ignore block during EO solution", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution", Value = "MMComboBox2_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "DO-NOT-CREAT" }, } }, }, });
        /// <summary>
        /// This is a yes/no mapping for AUTO_PHASE, using the _3 key suffix. The AUTO_PHASE_T
        /// binding that follows is a separate plain variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox17_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox17_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox17_var1", DataPath = "@main.Input.AUTO_PHASE" }, }, Options = { new CxvMultiMapOption { Display = "Yes", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_3", Value = "MMComboBox17_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox17_var1", Value = "YES" }, } }, new CxvMultiMapOption { Display = "No", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No_3", Value = "MMComboBox17_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox17_var1", Value = "NO" }, } }, }, });
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.AUTO_PHASE_T" });
        /// <summary>
        /// Three options store single-letter or short codes in INLET_PHASE: "Vapor-Only" writes
        /// "V", "Liquid-Only" writes "L" and "Mixed" writes "MIXED".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox15_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox15_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox15_var1", DataPath = "@main.Input.INLET_PHASE" }, }, Options = { new CxvMultiMapOption { Display = "Vapor-Only", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Value = "MMComboBox15_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox15_var1", Value = "V" }, } }, new CxvMultiMapOption { Display = "Liquid-Only", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "MMComboBox15_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox15_var1", Value = "L" }, } }, new CxvMultiMapOption { Display = "Mixed", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Mixed", Value = "MMComboBox15_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox15_var1", Value = "MIXED" }, } }, }, });
        /// <summary>
        /// Two options write FLASH_FORM, and here each stored string is the same as its label in
        /// upper case.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox14_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox14_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox14_var1", DataPath = "@main.Input.FLASH_FORM" }, }, Options = { new CxvMultiMapOption { Display = "PML", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_PML", Value = "MMComboBox14_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox14_var1", Value = "PML" }, } }, new CxvMultiMapOption { Display = "Smoothing", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Smoothing", Value = "MMComboBox14_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox14_var1", Value = "SMOOTHING" }, } }, }, });
        /// <summary>
        /// Three options set L2_COMP_MODE to "AUTO", "NONE" or "COMPID". The following
        /// MMComboBox13_var1 binding to L2_COMP has its own enabled condition and does not depend
        /// on this declaration in code.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox12_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox12_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox12_var1", DataPath = "@main.Input.L2_COMP_MODE" }, }, Options = { new CxvMultiMapOption { Display = "Auto", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Auto", Value = "MMComboBox12_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox12_var1", Value = "AUTO" }, } }, new CxvMultiMapOption { Display = "None", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_None", Value = "MMComboBox12_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox12_var1", Value = "NONE" }, } }, new CxvMultiMapOption { Display = "CompID", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_CompID", Value = "MMComboBox12_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox12_var1", Value = "COMPID" }, } }, }, });
        public static readonly CxvPropertyDeclaration MMComboBox13_var1_Property = CxvPropertyDeclaration.Register("MMComboBox13_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.IdVar, DataPath = "@main.Input.L2_COMP", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.L2CP" } });
        /// <summary>
        /// Three options write SPARSITY. The label "Temperature &amp; pressure" stores
        /// "COMP-INDEP", the full label stores "FULL", and the water label stores "WATER-SOLU".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox7_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox7_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox7_var1", DataPath = "@main.Input.SPARSITY" }, }, Options = { new CxvMultiMapOption { Display = "Temperature & pressure", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", Value = "MMComboBox7_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "COMP-INDEP" }, } }, new CxvMultiMapOption { Display = "Temperature, pressure & composition", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition", Value = "MMComboBox7_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "FULL" }, } }, new CxvMultiMapOption { Display = "Temperature, pressure & composition for water", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water", Value = "MMComboBox7_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "WATER-SOLU" }, } }, }, });
        /// <summary>
        /// EO_DEP_COMPS, EO_LIGHT_KEY and EO_HEAVY_KEY are all exposed as IdVar with no option list
        /// and no enabled condition, so each control binds straight to its path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.IdVar, DataPath = "@main.Input.EO_DEP_COMPS" });
        public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property = CxvPropertyDeclaration.Register("MMComboBox5_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.IdVar, DataPath = "@main.Input.EO_LIGHT_KEY" });
        public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property = CxvPropertyDeclaration.Register("MMComboBox6_var1", typeof(MMEOOption_AddOpt_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.IdVar, DataPath = "@main.Input.EO_HEAVY_KEY" });
        /// <summary>
        /// This is the last yes/no mapping, for CHECK_FREE_W, with the _4 key suffix. Each of these
        /// yes/no maps stores "YES" or "NO", matching the upper-cased label.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox8_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox8_MultiMap", typeof(MMEOOption_AddOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox8_var1", DataPath = "@main.Input.CHECK_FREE_W" }, }, Options = { new CxvMultiMapOption { Display = "Yes", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_4", Value = "MMComboBox8_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox8_var1", Value = "YES" }, } }, new CxvMultiMapOption { Display = "No", DisplayResourceKey = "MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No_4", Value = "MMComboBox8_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox8_var1", Value = "NO" }, } }, }, });

        #endregion

        #region Public Properties

        /// <summary>
        /// The command is built on the first read through a null-coalescing assignment, so every
        /// later binding receives the same instance. It accepts any object parameter and passes it
        /// to cmdClose_CommandExecute.
        /// </summary>
        public System.Windows.Input.ICommand cmdClose_Command
        {
            // The assignment inside the parentheses both stores the new command in
            // _cmdClose_Command and returns it, so the first call yields a usable command in one
            // expression.
            get { return _cmdClose_Command ?? (_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute)); }
        }
        /// <summary>
        /// Each property below only has a getter that forwards its matching static declaration to
        /// the inherited GetValue. The name string given to Register matches the property name, and
        /// the return type is object because the declarations hold both raw variables and option
        /// maps.
        /// </summary>
        public object lbtuTempTol_var1
        {
            get { return GetValue(lbtuTempTol_var1_Property); }
        }
        /// <summary>
        /// For a multi-map, the value comes from the same GetValue call as the plain bindings; only
        /// the declaration passed in differs.
        /// </summary>
        public object MMComboBox16_MultiMap
        {
            get { return GetValue(MMComboBox16_MultiMap_Property); }
        }
        public object MMLBUText6_var1
        {
            get { return GetValue(MMLBUText6_var1_Property); }
        }
        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }
        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }
        /// <summary>
        /// This reads the SFRAC_TOL binding. Its enabled condition sits on the declaration rather
        /// than here, so this getter looks the same as those with no condition.
        /// </summary>
        public object MMLBUText7_var1
        {
            get { return GetValue(MMLBUText7_var1_Property); }
        }
        public object MMLBUText8_var1
        {
            get { return GetValue(MMLBUText8_var1_Property); }
        }
        public object MMLBUText9_var1
        {
            get { return GetValue(MMLBUText9_var1_Property); }
        }
        public object MMComboBox10_MultiMap
        {
            get { return GetValue(MMComboBox10_MultiMap_Property); }
        }
        public object MMComboBox11_MultiMap
        {
            get { return GetValue(MMComboBox11_MultiMap_Property); }
        }
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        public object MMComboBox9_MultiMap
        {
            get { return GetValue(MMComboBox9_MultiMap_Property); }
        }
        public object MMComboBox4_MultiMap
        {
            get { return GetValue(MMComboBox4_MultiMap_Property); }
        }
        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }
        public object MMComboBox2_MultiMap
        {
            get { return GetValue(MMComboBox2_MultiMap_Property); }
        }
        public object MMComboBox17_MultiMap
        {
            get { return GetValue(MMComboBox17_MultiMap_Property); }
        }
        public object MMLBUText10_var1
        {
            get { return GetValue(MMLBUText10_var1_Property); }
        }
        public object MMComboBox15_MultiMap
        {
            get { return GetValue(MMComboBox15_MultiMap_Property); }
        }
        public object MMComboBox14_MultiMap
        {
            get { return GetValue(MMComboBox14_MultiMap_Property); }
        }
        public object MMComboBox12_MultiMap
        {
            get { return GetValue(MMComboBox12_MultiMap_Property); }
        }
        /// <summary>
        /// This reads the L2_COMP binding, declared with IdVar and the L2CP enabled condition. As
        /// with the other getters, only the declaration passed to GetValue links it to those
        /// settings.
        /// </summary>
        public object MMComboBox13_var1
        {
            get { return GetValue(MMComboBox13_var1_Property); }
        }
        public object MMComboBox7_MultiMap
        {
            get { return GetValue(MMComboBox7_MultiMap_Property); }
        }
        public object MMComboBox3_var1
        {
            get { return GetValue(MMComboBox3_var1_Property); }
        }
        public object MMComboBox5_var1
        {
            get { return GetValue(MMComboBox5_var1_Property); }
        }
        public object MMComboBox6_var1
        {
            get { return GetValue(MMComboBox6_var1_Property); }
        }
        /// <summary>
        /// This is the last of the 28 getters, one for each static declaration. A declaration
        /// without a getter would have no public property through which this class exposes it.
        /// </summary>
        public object MMComboBox8_MultiMap
        {
            get { return GetValue(MMComboBox8_MultiMap_Property); }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This is the execute handler wired into the command. The parameter supplied by the caller
        /// is not used.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            // Delegates to the inherited CloseForm, which is the only action this handler takes.
            CloseForm();
        }

        #endregion
    }
}
