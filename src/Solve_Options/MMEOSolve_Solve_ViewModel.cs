/*
 * Declares the view model for the solve tab. Two read-only properties read the SOLVE and SOLVEENT
 * variables under the CC Nodes data path. A third, tab-item property lists @solve among its
 * complete paths and @solveent among its entered paths. On the first data update only, after the
 * base update has run, two update parameters are resolved.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.BravilioCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Solve_Options
{
    public class MMEOSolve_Solve_ViewModel : MMTabPageViewModel
    {
        //////////////
        // Properties
        //////////////
        public static readonly CxvPropertyDeclaration solveent_Property =
            CxvPropertyDeclaration.Register("solveent", typeof(MMEOSolve_Solve_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.SOLVEENT" });
        public object solveent {get {return GetValue(solveent_Property);}}
        public static readonly CxvPropertyDeclaration solve_Property =
            CxvPropertyDeclaration.Register("solve", typeof(MMEOSolve_Solve_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.SOLVE" });
        public object solve {get {return GetValue(solve_Property);}}
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOSolve_Solve_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths = { "@solve" },
                EnteredDataPaths = { "@solveent" },
            });
        public object tab0_var { get { return GetValue(tab0_var_Property);} }

        protected override void OnUpdateData()
        {
            // The base update runs first, so IsInitialUpdate and the inherited state are in place
            // before the parameters are resolved below.
            base.OnUpdateData();
            // Resolve update parameter for tab completeness
            if (IsInitialUpdate)
            {
                // These calls are inside the IsInitialUpdate check, so later updates leave both
                // parameters as they were resolved the first time.
                ResolveUpdateParameter("NotNeedName", "NotNull");
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}
