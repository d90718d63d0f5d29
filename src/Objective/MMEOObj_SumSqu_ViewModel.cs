/*
 * Backs a single-tab template through the term property, which is bound to @main.CC Nodes.TERM, a
 * data path that contains a space.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
    public class MMEOObj_SumSqu_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration term_Property = CxvPropertyDeclaration.Register("term", typeof(MMEOObj_SumSqu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TERM" } );
        public object term 
        { 
            get { return GetValue(term_Property); } 
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOObj_SumSqu_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@term" } } );
        public object tab0_var 
        { 
            get { return GetValue(tab0_var_Property); } 
        }

    }
}
