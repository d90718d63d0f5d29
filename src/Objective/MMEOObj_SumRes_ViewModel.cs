/*
 * Backs a two-tab results template. var1 reads @main.Output.FINAL_VAL1, and var2 reads the whole
 * @main.Output.VALUE node with no row index. Each tab-item property lists one of these by its
 * @-prefixed registered name.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
    public class MMEOObj_SumRes_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Single values with no .@y segment, unlike the per-row paths of the objective-summary
        /// grid.
        /// </summary>
        public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1", typeof(MMEOObj_SumRes_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FINAL_VAL1" } );
        public object var1 
        { 
            get { return GetValue(var1_Property); } 
        }

        public static readonly CxvPropertyDeclaration var2_Property = CxvPropertyDeclaration.Register("var2", typeof(MMEOObj_SumRes_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VALUE" } );
        public object var2 
        { 
            get { return GetValue(var2_Property); } 
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOObj_SumRes_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@var1" } } );
        public object tab0_var 
        { 
            get { return GetValue(tab0_var_Property); } 
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMEOObj_SumRes_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@var2" } } );
        public object tab1_var 
        { 
            get { return GetValue(tab1_var_Property); } 
        }

    }
}
