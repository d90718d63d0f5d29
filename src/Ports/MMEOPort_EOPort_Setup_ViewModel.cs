/*
 * Backs the port setup grid, with one row for each child of @main.Input.EO_PT_VALUE. Each row
 * binds EO_PT_UOM, EO_PT_PHYSQT, THRU and EO_PT_VALUE at its own y. The row template's
 * declarations are static and shared by every row, so rows differ only in the y placed into each
 * .@y path.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Ports
{
    public class MMEOPort_EOPort_Setup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// EO_PT_VALUE both sets the number of rows and supplies the value that two text boxes show
        /// in each row.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMEOPort_EOPort_Setup_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.EO_PT_VALUE", UseChildId = true } });

        public object MMScrollArea1_GridData { get { return GetValue(MMScrollArea1_GridData_Property); } }

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Formatted, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EOPT3.@y" }, DataPath = "@main.Input.EO_PT_UOM.@y", DisplayedCase = CxsDisplayedCase.Upper, Sorted = true });

            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Formatted, DataPath = "@main.Input.EO_PT_PHYSQT.@y", DisplayedCase = CxsDisplayedCase.Upper, Sorted = true });

            /// <summary>
            /// THRU is stored as the strings YES and NO, and false is the declared default for the
            /// check box.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvBooleanProperty { DataPath = "@main.Input.THRU.@y", TrueValue = "YES", FalseValue = "NO", DefaultValue = false});

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.EO_PT_VALUE.@y" });
            
            /// <summary>
            /// This uses the same path as MMTextBox2 but exposes the value as UnformattedNonVector
            /// in lower case, so the two boxes present one value in two ways.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.UnformattedNonVector, DataPath = "@main.Input.EO_PT_VALUE.@y", DisplayedCase = CxsDisplayedCase.Lower });
            
            public object MMComboBox1_var1 { get { return GetValue(MMComboBox1_var1_Property); } }
            
            public object MMComboBox3_var1 { get { return GetValue(MMComboBox3_var1_Property); } }
            
            public object MMCheckBox1_var1 { get { return GetValue(MMCheckBox1_var1_Property); } }
            
            public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }
            
            public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }
        }
    }
}
