/*
 * Supplies the data for a scrolling grid. One vector property yields a row for each child counted
 * under @main.Output.VARIABLE. Each row is an item-template view model whose fields read parallel
 * arrays under @main.Output at that row's index y: STDDEV, BIAS, VALUE, DELT2, INIT_PCT,
 * FINAL_PCT, INIT_VAL2, FINAL_VAL2 and the variable name. Every binding is a static registration
 * paired with a get-only wrapper over GetValue.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
    /// <summary>
    /// Tab page view model whose only page-level binding is the grid vector; the per-row fields
    /// live in the nested item template.
    /// </summary>
    public class MMEOObj_SumRes_ObjSum_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The index basis names its index y, and every row path in the item template ends in .@y,
        /// which is how each row selects its own entry. For example, with three children under
        /// VARIABLE the grid holds three rows, and the row for a given y reads STDDEV.@y, BIAS.@y
        /// and so on.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMEOObj_SumRes_ObjSum_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.VARIABLE", UseChildId = true } } );
        /// <summary>
        /// Returned as object with no setter. The registered name string matches this property
        /// name, as it does in every declaration in these files.
        /// </summary>
        public object MMScrollArea1_GridData 
        { 
            get { return GetValue(MMScrollArea1_GridData_Property); } 
        }

        /// <summary>
        /// Per-row view model created through the vector's ItemType. Its declarations register
        /// against this nested type, not the outer view model, and each depends on the y defined by
        /// the outer index basis.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Each row field maps one output array element at the row's y. This one reads STDDEV,
            /// and the others differ only in the array name and display options.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.STDDEV.@y" } );
            public object MMTextBox10_var1 
            { 
                get { return GetValue(MMTextBox10_var1_Property); } 
            }

            public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.BIAS.@y" } );
            public object MMTextBox9_var1 
            { 
                get { return GetValue(MMTextBox9_var1_Property); } 
            }

            public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VALUE.@y" } );
            public object MMTextBox8_var1 
            { 
                get { return GetValue(MMTextBox8_var1_Property); } 
            }

            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.DELT2.@y" } );
            public object MMTextBox7_var1 
            { 
                get { return GetValue(MMTextBox7_var1_Property); } 
            }

            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.FINAL_PCT.@y" } );
            public object MMTextBox6_var1 
            { 
                get { return GetValue(MMTextBox6_var1_Property); } 
            }

            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.INIT_PCT.@y" } );
            public object MMTextBox4_var1 
            { 
                get { return GetValue(MMTextBox4_var1_Property); } 
            }

            /// <summary>
            /// This field and MMTextBox2_var1 both read the same VARIABLE.@y entry in upper case.
            /// Only this one sets ExposeAs to Characters, so the two differ in their exposed type
            /// code.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Characters, DataPath = "@main.Output.VARIABLE.@y", DisplayedCase = CxsDisplayedCase.Upper } );
            public object MMTextBox1_var1 
            { 
                get { return GetValue(MMTextBox1_var1_Property); } 
            }

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VARIABLE.@y", DisplayedCase = CxsDisplayedCase.Upper } );
            public object MMTextBox2_var1 
            { 
                get { return GetValue(MMTextBox2_var1_Property); } 
            }

            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.INIT_VAL2.@y" } );
            public object MMTextBox3_var1 
            { 
                get { return GetValue(MMTextBox3_var1_Property); } 
            }

            /// <summary>
            /// Apart from the two VARIABLE fields, only FINAL_VAL2 sets DisplayedCase to Upper; its
            /// counterpart INIT_VAL2 does not.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.FINAL_VAL2.@y", DisplayedCase = CxsDisplayedCase.Upper } );
            public object MMTextBox5_var1 
            { 
                get { return GetValue(MMTextBox5_var1_Property); } 
            }
        }
    }
}
