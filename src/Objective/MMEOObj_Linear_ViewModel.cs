/*
 * Registers a term value bound to @main.CC Nodes.TERM and a tab-item property that lists that
 * value among its complete data paths, using the name @term.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
    public class MMEOObj_Linear_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration term_Property = CxvPropertyDeclaration.Register("term", typeof(MMEOObj_Linear_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TERM"});
        
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOObj_Linear_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@term" }});
        
        public object term { get { return GetValue(term_Property); } }
        
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
    }
}
