/*
 * Exposes a form's settings as read-only properties and adds one command that closes the form. The
 * static declarations each register a property name against a data path under @main.Input. Some
 * are plain variables, and some are multi-maps that pair each displayed choice with the string
 * stored in one variable. Every instance getter hands its declaration to the inherited GetValue.
 * Two entries also attach an enablement test on a path under @main.CC Nodes. The close command is
 * built on first read, cached in the one instance field, and forwards to the inherited CloseForm.
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Options
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using BelneLia.BravilioCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.EO_Configuration;
    /// <summary>
    /// Inherits GetValue and CloseForm from MMTabPageViewModel, and every member below depends on
    /// one of those two calls. Apart from the cached command, the class holds no per-instance state
    /// of its own; all bindings are static declarations shared by every instance.
    /// </summary>
    public class MMEOOption_ModOpt_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Holds null until cmdClose_Command is first read, then holds the single command object
        /// that every later read returns.
        /// </summary>
        private ICommand _cmdClose_Command;

        /// <summary>
        /// Identifies the <see cref="lbtuTempTol_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTempTol_var1_Property = CxvPropertyDeclaration.Register("lbtuTempTol_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MO_TEMP_TOL.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMComboBox16_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox16_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox16_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox16_var1", DataPath = "@main.Input.MO_MIN_PRES.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "Block pressure", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes", Value = "MMComboBox16_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox16_var1", Value = "YES" }, }, }, new CxvMultiMapOption { Display = "Minimum pressure", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No", Value = "MMComboBox16_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox16_var1", Value = "NO" }, }, }, new CxvMultiMapOption { Display = "First pressure", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_FirstPressure", Value = "MMComboBox16_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox16_var1", Value = "FIRST" }, }, }, }, });
        /// <summary>
        /// Identifies the <see cref="MMLBUText6_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MO_PRES_TOL.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMLBUText5_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MO_FLOW_TOL.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMLBUText3_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MO_VFRAC_TOL.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMLBUText4_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MO_VFRACX_TO.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMLBUText7_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MO_SFRAC_TOL.@blkid", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MOSFRC.@blkid" }, });
        /// <summary>
        /// Identifies the <see cref="MMLBUText8_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MO_COMP_TOL.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMLBUText9_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MO_DUTY_TOL.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMComboBox15_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox15_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox15_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox15_var1", DataPath = "@main.Input.MO_ON_SMEO_D.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "Use-closed", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Use_closed", Value = "MMComboBox15_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox15_var1", Value = "USE-CLOSED" }, }, }, new CxvMultiMapOption { Display = "Use-open", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Use_open", Value = "MMComboBox15_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox15_var1", Value = "USE-OPEN" }, }, }, }, });
        /// <summary>
        /// Identifies the <see cref="MMComboBox11_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox11_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox11_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox11_var1", DataPath = "@main.Input.MO_ALWAYS_IN.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "Yes", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes_1", Value = "MMComboBox11_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox11_var1", Value = "YES" }, }, }, new CxvMultiMapOption { Display = "No", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No_1", Value = "MMComboBox11_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox11_var1", Value = "NO" }, }, }, }, });
        /// <summary>
        /// Identifies the <see cref="MMComboBox9_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox9_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox9_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox9_var1", DataPath = "@main.Input.MO_PASS_THRU.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "Yes", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes_2", Value = "MMComboBox9_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox9_var1", Value = "YES" }, }, }, new CxvMultiMapOption { Display = "No", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No_2", Value = "MMComboBox9_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox9_var1", Value = "NO" }, }, }, }, });
        /// <summary>
        /// Identifies the <see cref="MMLBUText1_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MO_NEG_COMP.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMLBUText2_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MO_NEG_FLOW.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMComboBox4_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox4_var1", DataPath = "@main.Input.MO_EO_FORM.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "Standard", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Standard", Value = "MMComboBox4_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "STANDARD" }, }, }, new CxvMultiMapOption { Display = "EO-PML", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_EO_PML", Value = "MMComboBox4_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "EOPML" }, }, }, new CxvMultiMapOption { Display = "RT-Opt 10.0", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0", Value = "MMComboBox4_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "MOLEFRAC" }, }, }, new CxvMultiMapOption { Display = "RT-Opt 3.0", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0", Value = "MMComboBox4_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "MOLEFLOW" }, }, }, }, });
        /// <summary>
        /// Identifies the <see cref="MMComboBox2_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath = "@main.Input.MO_SOLVE_MTH.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "Open; on failure use Perturbation with information messages", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_inform", Value = "MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "OPEN-PERT-IN" }, }, }, new CxvMultiMapOption { Display = "Open; on failure use Perturbation with warning messages", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warnin", Value = "MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "OPEN-PERT-WA" }, }, }, new CxvMultiMapOption { Display = "Open; on failure stop with error messages", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages", Value = "MMComboBox2_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "OPEN-NOPERT" }, }, }, new CxvMultiMapOption { Display = "Closed; use Perturbation layer around closed model", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_", Value = "MMComboBox2_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "PERTURBATION" }, }, }, new CxvMultiMapOption { Display = "Neither; ignore block during EO solution", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution", Value = "MMComboBox2_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "DO-NOT-CREAT" }, }, }, }, });
        /// <summary>
        /// Identifies the <see cref="MMComboBox1_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.MO_DERIV_MTH.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "Analytical", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Analytical", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "ANALYTICAL" }, }, }, new CxvMultiMapOption { Display = "Numerical", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Numerical", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "NUMERICAL" }, }, }, new CxvMultiMapOption { Display = "Update (Analytical)", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_", Value = "MMComboBox1_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "UPDATE-ANALY" }, }, }, new CxvMultiMapOption { Display = "Update (Numerical)", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_", Value = "MMComboBox1_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "UPDATE-NUMER" }, }, }, }, });
        /// <summary>
        /// Identifies the <see cref="MMLBUText10_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MO_AU_PHAS_T.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMComboBox17_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox17_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox17_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox17_var1", DataPath = "@main.Input.MO_AU_PHASE.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "Yes", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes_3", Value = "MMComboBox17_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox17_var1", Value = "YES" }, }, }, new CxvMultiMapOption { Display = "No", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No_3", Value = "MMComboBox17_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox17_var1", Value = "NO" }, }, }, }, });
        /// <summary>
        /// Identifies the <see cref="MMComboBox10_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox10_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox10_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox10_var1", DataPath = "@main.Input.MO_INLET_PHA.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "Vapor-Only", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Value = "MMComboBox10_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox10_var1", Value = "V" }, }, }, new CxvMultiMapOption { Display = "Liquid-Only", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "MMComboBox10_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox10_var1", Value = "L" }, }, }, new CxvMultiMapOption { Display = "Mixed", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Mixed", Value = "MMComboBox10_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox10_var1", Value = "MIXED" }, }, }, }, });
        /// <summary>
        /// Identifies the <see cref="MMComboBox13_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox13_var1_Property = CxvPropertyDeclaration.Register("MMComboBox13_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.MO_L2_COMP.@blkid", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MOL2.@blkid" }, });
        /// <summary>
        /// Identifies the <see cref="MMComboBox12_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox12_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox12_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox12_var1", DataPath = "@main.Input.MO_L2_COMP_M.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "Auto", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Auto", Value = "MMComboBox12_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox12_var1", Value = "AUTO" }, }, }, new CxvMultiMapOption { Display = "None", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_None", Value = "MMComboBox12_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox12_var1", Value = "NONE" }, }, }, new CxvMultiMapOption { Display = "CompID", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_CompID", Value = "MMComboBox12_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox12_var1", Value = "COMPID" }, }, }, }, });
        /// <summary>
        /// Identifies the <see cref="MMComboBox14_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox14_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox14_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox14_var1", DataPath = "@main.Input.MO_FLASH_FO.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "PML", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_PML", Value = "MMComboBox14_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox14_var1", Value = "PML" }, }, }, new CxvMultiMapOption { Display = "Smoothing", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Smoothing", Value = "MMComboBox14_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox14_var1", Value = "SMOOTHING" }, }, }, }, });
        /// <summary>
        /// Identifies the <see cref="MMComboBox8_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox8_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox8_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox8_var1", DataPath = "@main.Input.MO_CHECK_FW.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "Yes", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes_4", Value = "MMComboBox8_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox8_var1", Value = "YES" }, }, }, new CxvMultiMapOption { Display = "No", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No_4", Value = "MMComboBox8_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox8_var1", Value = "NO" }, }, }, }, });
        /// <summary>
        /// Identifies the <see cref="MMComboBox3_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.MO_DEP_COMPS.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMComboBox5_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property = CxvPropertyDeclaration.Register("MMComboBox5_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.MO_LIGHT_KEY.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMComboBox6_var1" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property = CxvPropertyDeclaration.Register("MMComboBox6_var1", typeof(MMEOOption_ModOpt_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.MO_HEAVY_KEY.@blkid" });
        /// <summary>
        /// Identifies the <see cref="MMComboBox7_MultiMap" /> dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox7_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox7_MultiMap", typeof(MMEOOption_ModOpt_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox7_var1", DataPath = "@main.Input.MO_SPARSITY.@blkid" }, }, Options = { new CxvMultiMapOption { Display = "Temperature & pressure", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", Value = "MMComboBox7_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "COMP-INDEP" }, }, }, new CxvMultiMapOption { Display = "Temperature, pressure & composition", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition", Value = "MMComboBox7_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "FULL" }, }, }, new CxvMultiMapOption { Display = "Temperature, pressure & composition for water", DisplayResourceKey = "MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water", Value = "MMComboBox7_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "WATER-SOLU" }, }, }, }, });
        /// <summary>
        /// Gets the _cmdClose_Command.
        /// </summary>
        public ICommand cmdClose_Command
        {
            // Builds the command on demand instead of in a constructor, so an instance whose close
            // command is never bound never allocates one.
            get
            {
                // Only the first read finds null and constructs. Every later read skips this
                // block, so a view that binds the command several times gets the same object each
                // time.
                if (this._cmdClose_Command == null)
                {
                    // Wraps the private cmdClose_CommandExecute in a CxvDelegateCommand<object>.
                    // Whatever parameter the caller supplies is handed to that method, which does
                    // not use it.
                    this._cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }

                // Returns the cached instance, which is newly created only on the first call.
                return this._cmdClose_Command;
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="lbtuTempTol_var1" /> property.
        /// </summary>
        public object lbtuTempTol_var1
        {
            // Reads the plain variable declared with data path @main.Input.MO_TEMP_TOL.@blkid. It
            // has no setter, so this class offers no way to change the value through the property,
            // and the result is typed object because GetValue returns whatever the declaration
            // yields.
            get
            {
                return this.GetValue(lbtuTempTol_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox16_MultiMap" /> property.
        /// </summary>
        public object MMComboBox16_MultiMap
        {
            // Reads a multi-map with three options for variable MMComboBox16_var1 at
            // @main.Input.MO_MIN_PRES.@blkid. The options pair Block pressure with YES, Minimum
            // pressure with NO, and First pressure with FIRST. For example, option Value
            // MMComboBox16_MultiMapOption_3 corresponds to the stored string FIRST.
            get
            {
                return this.GetValue(MMComboBox16_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMLBUText6_var1" /> property.
        /// </summary>
        public object MMLBUText6_var1
        {
            // Reads the plain variable at @main.Input.MO_PRES_TOL.@blkid. The declaration sets no
            // ExposeAs and no enablement condition, unlike the combo-box variables further down.
            get
            {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMLBUText5_var1" /> property.
        /// </summary>
        public object MMLBUText5_var1
        {
            // Reads the plain variable at @main.Input.MO_FLOW_TOL.@blkid through the same GetValue
            // path as the other text-field properties.
            get
            {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMLBUText3_var1" /> property.
        /// </summary>
        public object MMLBUText3_var1
        {
            // Reads the plain variable at @main.Input.MO_VFRAC_TOL.@blkid. The declaration carries
            // only a data path, so nothing in this class gates its enablement.
            get
            {
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMLBUText4_var1" /> property.
        /// </summary>
        public object MMLBUText4_var1
        {
            // Reads the plain variable at @main.Input.MO_VFRACX_TO.@blkid. Its path differs from
            // the one used by MMLBUText3_var1, so the two properties read separate inputs.
            get
            {
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMLBUText7_var1" /> property.
        /// </summary>
        public object MMLBUText7_var1
        {
            // Reads the variable at @main.Input.MO_SFRAC_TOL.@blkid. Of the text-field
            // declarations, only this one also sets an IsEnabledCondition: a CxvLogicalTest on
            // @main.CC Nodes.MOSFRC.@blkid. Changing that test path changes what governs
            // enablement, not the value this getter returns.
            get
            {
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMLBUText8_var1" /> property.
        /// </summary>
        public object MMLBUText8_var1
        {
            // Reads the plain variable at @main.Input.MO_COMP_TOL.@blkid, declared without
            // ExposeAs or any enablement test.
            get
            {
                return this.GetValue(MMLBUText8_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMLBUText9_var1" /> property.
        /// </summary>
        public object MMLBUText9_var1
        {
            // Reads the plain variable at @main.Input.MO_DUTY_TOL.@blkid, resolved through the
            // inherited GetValue like every other getter here.
            get
            {
                return this.GetValue(MMLBUText9_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox15_MultiMap" /> property.
        /// </summary>
        public object MMComboBox15_MultiMap
        {
            // Reads a two-option multi-map over MMComboBox15_var1 at
            // @main.Input.MO_ON_SMEO_D.@blkid. Use-closed pairs with USE-CLOSED and Use-open with
            // USE-OPEN. Each option carries its own DisplayResourceKey alongside the literal
            // Display text.
            get
            {
                return this.GetValue(MMComboBox15_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox11_MultiMap" /> property.
        /// </summary>
        public object MMComboBox11_MultiMap
        {
            // Reads a yes/no multi-map over MMComboBox11_var1 at @main.Input.MO_ALWAYS_IN.@blkid,
            // pairing Yes with YES and No with NO. Its resource keys end in _1, which keeps them
            // distinct from the other yes/no maps in this class.
            get
            {
                return this.GetValue(MMComboBox11_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox9_MultiMap" /> property.
        /// </summary>
        public object MMComboBox9_MultiMap
        {
            // Reads a yes/no multi-map over MMComboBox9_var1 at @main.Input.MO_PASS_THRU.@blkid.
            // Option MMComboBox9_MultiMapOption_1 pairs with YES and option _2 with NO, and its
            // resource keys end in _2.
            get
            {
                return this.GetValue(MMComboBox9_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMLBUText1_var1" /> property.
        /// </summary>
        public object MMLBUText1_var1
        {
            // Reads the plain variable at @main.Input.MO_NEG_COMP.@blkid, declared with only a
            // data path.
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMLBUText2_var1" /> property.
        /// </summary>
        public object MMLBUText2_var1
        {
            // Reads the plain variable at @main.Input.MO_NEG_FLOW.@blkid, declared with only a
            // data path.
            get
            {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox4_MultiMap" /> property.
        /// </summary>
        public object MMComboBox4_MultiMap
        {
            // Reads a four-option multi-map over MMComboBox4_var1 at
            // @main.Input.MO_EO_FORM.@blkid. The displayed text and the stored string differ for
            // most options: Standard pairs with STANDARD, EO-PML with EOPML, RT-Opt 10.0 with
            // MOLEFRAC, and RT-Opt 3.0 with MOLEFLOW. So option _3 stores MOLEFRAC, not a version
            // number.
            get
            {
                return this.GetValue(MMComboBox4_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox2_MultiMap" /> property.
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            // Reads a five-option multi-map over MMComboBox2_var1 at
            // @main.Input.MO_SOLVE_MTH.@blkid. The stored strings are OPEN-PERT-IN, OPEN-PERT-WA,
            // OPEN-NOPERT, PERTURBATION and DO-NOT-CREAT, in option order _1 to _5. For example,
            // the entry shown as Neither; ignore block during EO solution stores DO-NOT-CREAT.
            get
            {
                return this.GetValue(MMComboBox2_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox1_MultiMap" /> property.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            // Reads a four-option multi-map over MMComboBox1_var1 at
            // @main.Input.MO_DERIV_MTH.@blkid. Analytical pairs with ANALYTICAL, Numerical with
            // NUMERICAL, Update (Analytical) with UPDATE-ANALY, and Update (Numerical) with
            // UPDATE-NUMER.
            get
            {
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMLBUText10_var1" /> property.
        /// </summary>
        public object MMLBUText10_var1
        {
            // Reads the plain variable at @main.Input.MO_AU_PHAS_T.@blkid. It is declared
            // separately from the MO_AU_PHASE multi-map that follows, so each property reads its
            // own path.
            get
            {
                return this.GetValue(MMLBUText10_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox17_MultiMap" /> property.
        /// </summary>
        public object MMComboBox17_MultiMap
        {
            // Reads a yes/no multi-map over MMComboBox17_var1 at @main.Input.MO_AU_PHASE.@blkid,
            // pairing Yes with YES and No with NO, with resource keys ending in _3.
            get
            {
                return this.GetValue(MMComboBox17_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox10_MultiMap" /> property.
        /// </summary>
        public object MMComboBox10_MultiMap
        {
            // Reads a three-option multi-map over MMComboBox10_var1 at
            // @main.Input.MO_INLET_PHA.@blkid. Vapor-Only pairs with V, Liquid-Only with L, and
            // Mixed with MIXED.
            get
            {
                return this.GetValue(MMComboBox10_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox13_var1" /> property.
        /// </summary>
        public object MMComboBox13_var1
        {
            // Reads a declaration that binds a combo box as a plain variable rather than a
            // multi-map, with ExposeAs set to CxvVariableTypeCode.Variable and path
            // @main.Input.MO_L2_COMP.@blkid. It also has an IsEnabledCondition: a CxvLogicalTest
            // on @main.CC Nodes.MOL2.@blkid. This and MMLBUText7_var1 are the only declarations
            // here with such a test.
            get
            {
                return this.GetValue(MMComboBox13_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox12_MultiMap" /> property.
        /// </summary>
        public object MMComboBox12_MultiMap
        {
            // Reads a three-option multi-map over MMComboBox12_var1 at
            // @main.Input.MO_L2_COMP_M.@blkid. Auto pairs with AUTO, None with NONE, and CompID
            // with COMPID. Its path differs from the MO_L2_COMP path read by MMComboBox13_var1,
            // and its declaration sets no enablement test.
            get
            {
                return this.GetValue(MMComboBox12_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox14_MultiMap" /> property.
        /// </summary>
        public object MMComboBox14_MultiMap
        {
            // Reads a two-option multi-map over MMComboBox14_var1 at
            // @main.Input.MO_FLASH_FO.@blkid, pairing PML with PML and Smoothing with SMOOTHING.
            get
            {
                return this.GetValue(MMComboBox14_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox8_MultiMap" /> property.
        /// </summary>
        public object MMComboBox8_MultiMap
        {
            // Reads a yes/no multi-map over MMComboBox8_var1 at @main.Input.MO_CHECK_FW.@blkid,
            // with resource keys ending in _4.
            get
            {
                return this.GetValue(MMComboBox8_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox3_var1" /> property.
        /// </summary>
        public object MMComboBox3_var1
        {
            // Reads the combo-box variable at @main.Input.MO_DEP_COMPS.@blkid. It is declared with
            // ExposeAs set to CxvVariableTypeCode.Variable and no fixed option list, unlike the
            // multi-map properties.
            get
            {
                return this.GetValue(MMComboBox3_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox5_var1" /> property.
        /// </summary>
        public object MMComboBox5_var1
        {
            // Reads the combo-box variable at @main.Input.MO_LIGHT_KEY.@blkid, declared with
            // ExposeAs set to CxvVariableTypeCode.Variable and no enablement condition.
            get
            {
                return this.GetValue(MMComboBox5_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox6_var1" /> property.
        /// </summary>
        public object MMComboBox6_var1
        {
            // Reads the combo-box variable at @main.Input.MO_HEAVY_KEY.@blkid, declared like
            // MMComboBox5_var1 but against its own path.
            get
            {
                return this.GetValue(MMComboBox6_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="MMComboBox7_MultiMap" /> property.
        /// </summary>
        public object MMComboBox7_MultiMap
        {
            // Reads a three-option multi-map over MMComboBox7_var1 at
            // @main.Input.MO_SPARSITY.@blkid. The text Temperature & pressure pairs with
            // COMP-INDEP, Temperature, pressure & composition with FULL, and the water variant
            // with WATER-SOLU.
            get
            {
                return this.GetValue(MMComboBox7_MultiMap_Property);
            }
        }

        /// <summary>
        /// Runs when the cached close command executes. It ignores its parameter and does no
        /// checking of its own, so closing goes entirely through the base class.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            // Hands closing to the inherited CloseForm; this class adds no step before or after
            // it.
            base.CloseForm();
        }
    }
}
