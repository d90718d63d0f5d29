/*
 * Binds a linear objective input page: a units label, a scale label, a direction combo box and a
 * grid with one row for each child of @main.Input.VAR. The grid's nested item template declares
 * only paths that end in .@y, so each row reads the element of every input vector that matches its
 * own y. All names, paths and display settings are fixed in static declarations, and instances
 * only read values through GetValue.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
    public class MMEOObj_Linear_Linear_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMEOObj_Linear_Linear_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.UOM", DisplayedCase = CxsDisplayedCase.Lower });

        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMEOObj_Linear_Linear_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.VAR", UseChildId = true}});

        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMEOObj_Linear_Linear_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox4_var1", DataPath = "@main.Input.DIRECTION" } }, Options = { new CxvMultiMapOption { Display = "Maximize", DisplayResourceKey = "MMEOObj_Linear_Linear_ViewModel__CxvMultiMapOption_Display_Maximize", Value = "MMComboBox4_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "MAXIMIZE" } } }, new CxvMultiMapOption { Display = "Minimize", DisplayResourceKey = "MMEOObj_Linear_Linear_ViewModel__CxvMultiMapOption_Display_Minimize", Value = "MMComboBox4_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "MINIMIZE" } } } } });

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMEOObj_Linear_Linear_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SCALE" });

        public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
        public object MMScrollArea1_GridData { get { return GetValue(MMScrollArea1_GridData_Property); } }
        public object MMComboBox4_MultiMap { get { return GetValue(MMComboBox4_MultiMap_Property); } }
        public object MMLBUText2_var1 { get { return GetValue(MMLBUText2_var1_Property); } }

        /// <summary>
        /// This is the view model for one grid row. Each .@y in its paths is resolved with that
        /// row's y, so for the row whose y is k, COST.@y reads the COST entry at k.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.COST_VAR.@y", DisplayedCase = CxsDisplayedCase.Lower });

            /// <summary>
            /// ENABLED is stored as the strings TRUE and FALSE, and false is the declared default
            /// for the check box.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvBooleanProperty { DataPath = "@main.Input.ENABLED.@y", TrueValue = "TRUE", FalseValue = "FALSE", DefaultValue = false});

            /// <summary>
            /// This binds the same VAR element as MMTextBox2 but exposes it as
            /// UnformattedNonVector, so the two boxes show one value in two forms.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.UnformattedNonVector, DataPath = "@main.Input.VAR.@y", DisplayedCase = CxsDisplayedCase.Lower });
            
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.VAR.@y", DisplayedCase = CxsDisplayedCase.Lower });

            /// <summary>
            /// Unlike its siblings, this entry sets no DisplayedCase, so COST is shown without case
            /// conversion.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.COST.@y" });

            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.COST_UOM.@y", DisplayedCase = CxsDisplayedCase.Lower, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CUNIT.@y" } });
            
            public object MMTextBox4_var1 { get { return GetValue(MMTextBox4_var1_Property); } }
            
            public object MMCheckBox1_var1 { get { return GetValue(MMCheckBox1_var1_Property); } }
            
            public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }
            
            public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }
            
            public object MMTextBox3_var1 { get { return GetValue(MMTextBox3_var1_Property); } }
            
            public object MMTextBox5_var1 { get { return GetValue(MMTextBox5_var1_Property); } }
        }
    }
}
