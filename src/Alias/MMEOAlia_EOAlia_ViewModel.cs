/*
 * View model for the alias tab page. It binds spec and entn to nodes under @main.CC Nodes, and
 * tab0_var builds the tab item's complete and entered state from them. On the first data update
 * only, it resolves the NotNeedName and NotNeedType parameters as NotNull.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Alias
{
    
    public class MMEOAlia_EOAlia_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMEOAlia_EOAlia_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });
        public object spec
        {
            get { return this.GetValue(spec_Property); }
        }

        public static readonly CxvPropertyDeclaration entn_Property = CxvPropertyDeclaration.Register("entn", typeof(MMEOAlia_EOAlia_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTN" });
        public object entn
        {
            get { return this.GetValue(entn_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOAlia_EOAlia_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@spec" }, EnteredDataPaths = { "@entn" } });
        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }

        protected override void OnUpdateData()
        {
            // The base update runs first, so IsInitialUpdate and parameter resolution act on state
            // the base class has already updated.
            base.OnUpdateData();

            if (this.IsInitialUpdate)
            {
                this.ResolveUpdateParameter("NotNeedName", "NotNull");
                this.ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }

    }

}
