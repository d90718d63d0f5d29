/*
 * Declares the view-model properties for a page with two tabs. Two read-only values read
 * @main.Output.FINAL_VAL1 and FINAL_VAL2, and each tab-item property names one of them by its
 * @name as accessible data.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
    public class MMEOObj_LinRes_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1", typeof(MMEOObj_LinRes_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FINAL_VAL1"});
        
        public static readonly CxvPropertyDeclaration var2_Property = CxvPropertyDeclaration.Register("var2", typeof(MMEOObj_LinRes_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FINAL_VAL2" });
        
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOObj_LinRes_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@var1" }});
        
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMEOObj_LinRes_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@var2" }});

        /// <summary>
        /// Every accessor only reads through GetValue, and no setter is declared, so these values
        /// are read-only from outside.
        /// </summary>
        public object var1 { get { return GetValue(var1_Property); } }
        
        public object var2 { get { return GetValue(var2_Property); } }
        
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
    }
}
