/*
 * Covers the EO port, script-method and solve-option forms against a case with global and local
 * scripts, plant solve options and one block B1 that carries port and method data. Case takes the
 * block type and the SEQU and SOLUMETH flags as strings that are spliced into the XML. This lets
 * one template serve both the enabled and disabled variants and both the RadFrac and Hierarchy
 * method lists. Tests open forms by node path, change property data, and compare case node values
 * and the ordered host.Requests log.
 */
using System.Linq;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.EO_Configuration.Ports;
using BelneLia.LanroVex.MMForms.EO_Configuration.Script_Method;
using BelneLia.LanroVex.MMForms.EO_Configuration.Solve_Options;
using Xunit;
using MethodRow = BelneLia.LanroVex.MMForms.EO_Configuration.Script_Method.MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate;

namespace EO_Configuration.Tests
{
    public class PortsScriptsSolveTests
    {
        /// <summary>
        /// Defaults give a RadFrac block with SEQU and SOLUMETH both 1; the arguments go into
        /// single-quoted attribute text as they are, so each must be plain text without an
        /// apostrophe.
        /// </summary>
        private static MMHost Case(string blockType = "RadFrac", string sequ = "1", string solumeth = "1")
        {
            return TestHost.Load(@"<Top><appModelV8>
                <Setup><Sim-Options><CC_Nodes id='CC Nodes'><SOLUMETH value='" + solumeth + @"' /></CC_Nodes></Sim-Options></Setup>
                <EO_Configuration id='EO Configuration'>
                  <Global_Scripts id='Global Scripts'><LIB1><Input><EXEC value='Y = 2 * X' /></Input></LIB1></Global_Scripts>
                  <Local_Scripts id='Local Scripts'><LOC1><Input><EXEC value='Z = X + 1' /></Input></LOC1></Local_Scripts>
                  <Solve-Options><CC_Nodes id='CC Nodes'><SEQU value='" + sequ + @"' /><SOLVE value='1' /></CC_Nodes>
                    <Input><METHOD value='EO' /><MODE value='SIM' /><SEPSEQ value='YES' /><OPTOBJ value='' /><RECOBJ value='' /></Input></Solve-Options>
                </EO_Configuration>
                <Blocks><B1 type='" + blockType + @"'><EO_Configuration id='EO Configuration'>
                  <Port><CC_Nodes id='CC Nodes'><EOPT1 value='1' /><EOPT4 value='0' /><EOENT1 value='1' /><EOENT2 value='1' /><EOPT2><node id='#0' value='1' /></EOPT2>
                      <EOPT3><P1 value='1' /><P2 value='0' /></EOPT3></CC_Nodes>
                    <Input><EO_PT_TYPE><node id='#0' value='HEAT' display_name='Heat' /></EO_PT_TYPE><EO_PT_COMP><node id='#0' value='H2O' /></EO_PT_COMP>
                      <EO_PT_PHASE><node id='#0' value='VL' /></EO_PT_PHASE><EO_PT_VALUE><P1 value='B1.Q' /><P2 value='B1.W' /></EO_PT_VALUE>
                      <EO_PT_UOM><P1 value='kW' /></EO_PT_UOM><THRU><P1 value='YES' /></THRU></Input></Port>
                  <Methods><CC_Nodes id='CC Nodes'><SMSPEC value='1' /><LOCASC><M1 value='1' /></LOCASC><GLOBSC><M2 value='1' /></GLOBSC></CC_Nodes>
                    <Input><SC_METHOD><M1 value='INIT' /><M2 value='MIXSOLVE' /><M3 value='POSTSOLVE' /></SC_METHOD>
                      <SC_TYPE><M1 value='LOCALSCRIPT' /><M2 value='GLOBALSCRIPT' /><M3 value='FILE' /></SC_TYPE>
                      <LOCALSCRIPT><M1 value='LOC1' /></LOCALSCRIPT><GLOBALSCRIPT><M2 value='LIB1' /></GLOBALSCRIPT></Input></Methods>
                </EO_Configuration></B1></Blocks></appModelV8></Top>");
        }

        /// <summary>
        /// Paths use each element's id attribute where it has one, so EO_Configuration is addressed
        /// as EO Configuration.
        /// </summary>
        private const string Port = "Top.appModelV8.Blocks.B1.EO Configuration.Port";
        private const string Methods = "Top.appModelV8.Blocks.B1.EO Configuration.Methods";
        private const string Solve = "Top.appModelV8.EO Configuration.Solve-Options";

        [Fact]
        public void PortFormShowsItsTabStatesAndPortVariables()
        {
            var host = Case();
            var template = host.Open<MMEOPort_EOPort_ViewModel>(Port);
            // For this port data the first tab is expected to be incomplete and the second to be
            // entered.
            Assert.False(((CxvTabItemPropertyData)template.tab0_var).IsComplete);
            Assert.True(((CxvTabItemPropertyData)template.tab1_var).IsEntered);

            var rows = (CxvVectorPropertyData)host.Open<MMEOPort_EOPort_Setup_ViewModel>(Port).MMScrollArea1_GridData;
            var first = (MMEOPort_EOPort_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate)rows[0];
            var second = (MMEOPort_EOPort_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate)rows[1];
            // Three rows are expected from the two EO_PT_VALUE entries P1 and P2; only P1 has a
            // unit and a THRU value.
            Assert.Equal(3, rows.Count);
            Assert.Equal("B1.Q", first.MMTextBox2_var1.Value());
            Assert.Equal("kW", first.MMComboBox1_var1.Value());
            // The unit box is enabled on the P1 row and disabled on the P2 row, and THRU YES
            // checks P1's box.
            Assert.True(((CxvVariablePropertyData)first.MMComboBox1_var1).IsEnabled);
            Assert.False(((CxvVariablePropertyData)second.MMComboBox1_var1).IsEnabled);
            Assert.Equal(true, first.MMCheckBox1_var1.Value());
        }

        [Fact]
        public void PortAdvancedSettingsShowTypeComponentsAndPhase()
        {
            var host = Case();
            var viewModel = host.Open<MMEOPort_EOPort_Advanc_ViewModel>(Port);

            // The stored type HEAT is shown as Heat stream, and the type box is enabled while the
            // #0 entry has a non-empty display_name.
            Assert.Equal("Heat stream", ((CxvMultiMapPropertyData)viewModel.MMComboBox2_MultiMap).SelectedItem);
            Assert.True(((CxvMultiMapPropertyData)viewModel.MMComboBox2_MultiMap).IsEnabled);
            Assert.Equal("H2O", viewModel.MMComboBox6_var1.Value());
            ((CxvMultiMapPropertyData)viewModel.MMComboBox5_MultiMap).SelectedItem = "Vapor-Only";
            // Choosing Vapor-Only stores the phase code V in the #0 entry.
            Assert.Equal("V", host.Case.ResolveNode(Port + ".Input.EO_PT_PHASE.#0").Get("value"));

            // The node is changed after the view model is open: clearing display_name makes the
            // same view model report the box as disabled, without reopening it.
            host.Case.ResolveNode(Port + ".Input.EO_PT_TYPE.#0").Set("display_name", "");
            Assert.False(((CxvMultiMapPropertyData)viewModel.MMComboBox2_MultiMap).IsEnabled);
        }

        [Fact]
        public void ScriptMethodsListTheirRowsWithMethodsForTheBlockKind()
        {
            var host = Case();
            Assert.True(((CxvTabItemPropertyData)host.Open<MMScMethod_Setup_ViewModel>(Methods).tab0_var).IsComplete);
            var rows = (CxvVectorPropertyData)host.Open<MMScMethod_Setup_Setup_ViewModel>(Methods).grdScMeth_GridData;

            // Row IDs come from LOCALSCRIPT.M1 and GLOBALSCRIPT.M2, and SC_TYPE LOCALSCRIPT is
            // shown as Localscript.
            Assert.Equal("LOC1", ((MethodRow)rows[0]).ID.Value());
            Assert.Equal("LIB1", ((MethodRow)rows[1]).ID.Value());
            Assert.Equal("Localscript", ((CxvMultiMapPropertyData)((MethodRow)rows[0]).MMComboBox2_var1).SelectedItem);
            // For a RadFrac block the method list is INIT, PRESOLVE and POSTSOLVE, which lacks
            // MIXSOLVE even though M2 stores it; a Hierarchy block offers only MIXSOLVE on the M2
            // row.
            Assert.Equal(new[] { "INIT", "PRESOLVE", "POSTSOLVE" }, ((CxvMultiMapPropertyData)((MethodRow)rows[0]).MMComboBox5_MultiMap).Items);

            rows = (CxvVectorPropertyData)Case(blockType: "Hierarchy").Open<MMScMethod_Setup_Setup_ViewModel>(Methods).grdScMeth_GridData;
            Assert.Equal(new[] { "MIXSOLVE" }, ((CxvMultiMapPropertyData)((MethodRow)rows[1]).MMComboBox5_MultiMap).Items);
        }

        [Fact]
        public void EditIsEnabledForOneScriptRowButNotAFileRowOrSeveral()
        {
            var host = Case();
            var viewModel = host.Open<MMScMethod_Setup_Setup_ViewModel>(Methods);

            // Edit is available only for row 1, the GLOBALSCRIPT row. It is not available for row
            // 2, whose SC_TYPE is FILE, nor for index 3, nor for a two-row selection.
            host.Select(viewModel, 1);
            Assert.True(viewModel.cmdEdit_Command.CanExecute(null));
            host.Select(viewModel, 2);
            Assert.False(viewModel.cmdEdit_Command.CanExecute(null));
            host.Select(viewModel, 3);
            Assert.False(viewModel.cmdEdit_Command.CanExecute(null));
            host.Select(viewModel, 0, 1);
            Assert.False(viewModel.cmdEdit_Command.CanExecute(null));
        }

        [Fact]
        public void ScriptViewersShowTheScriptTextAndClose()
        {
            var host = Case();
            // These viewers take main Top plus an Input parameter holding the script's Input node
            // path, passed as a name, value pair through TestHost.Open.
            var global = host.Open<MMScMethod_Setup_GloScr_ViewModel>("Top", "Input", "Top.appModelV8.EO Configuration.Global Scripts.LIB1.Input");
            var local = host.Open<MMScMethod_Setup_LocScr_ViewModel>("Top", "Input", "Top.appModelV8.EO Configuration.Local Scripts.LOC1.Input");

            Assert.Equal("Y = 2 * X", global.MMDescription1_MyNode.Value());
            Assert.Equal("Z = X + 1", local.MMDescription1_MyNode.Value());
            // Closing the local viewer logs exactly one CloseForm request.
            local.cmdClose_Command.Execute(null);
            Assert.Equal("CloseForm()", host.Requests.Single().ToString());
        }

        [Fact]
        public void SolveOptionsShowTheirFieldsAndEnabledStates()
        {
            var host = Case();
            // The plant solve template's first tab is complete for this case.
            Assert.True(((CxvTabItemPropertyData)host.Open<MMEOSolve_Solve_ViewModel>(Solve).tab0_var).IsComplete);
            var viewModel = host.Open<MMEOSolve_Solve_Specs_ViewModel>(Solve);

            // Stored codes map to display items: METHOD EO becomes Equation Oriented, MODE SIM
            // becomes Simulation, and SEPSEQ YES checks the box.
            Assert.Equal("Equation Oriented", ((CxvMultiMapPropertyData)viewModel.MMComboBox1_MultiMap).SelectedItem);
            Assert.Equal("Simulation", ((CxvMultiMapPropertyData)viewModel.MMComboBox2_MultiMap).SelectedItem);
            Assert.Equal(true, viewModel.MMCheckBox1_var1.Value());
            // With SEQU and SOLUMETH both 1, the method box and the solve-option frame are
            // enabled; the case built with both set to 0 has both disabled.
            Assert.True(((CxvMultiMapPropertyData)viewModel.MMComboBox1_MultiMap).IsEnabled);
            Assert.True(((CxvStatePropertyData)viewModel.fraSolveOpt_state).IsEnabled);

            viewModel = Case(sequ: "0", solumeth: "0").Open<MMEOSolve_Solve_Specs_ViewModel>(Solve);
            Assert.False(((CxvMultiMapPropertyData)viewModel.MMComboBox1_MultiMap).IsEnabled);
            Assert.False(((CxvStatePropertyData)viewModel.fraSolveOpt_state).IsEnabled);
        }

        [Fact]
        public void ModeChangeNotifiesTheHostWithThePlantOrBlockScope()
        {
            // The same specs form is opened first on the plant Solve-Options node and then on B1's
            // Port node, so the mode requests carry Plant and then B1 as scope.
            var host = Case();
            ((CxvMultiMapPropertyData)host.Open<MMEOSolve_Solve_Specs_ViewModel>(Solve).MMComboBox2_MultiMap).SelectedItem = "Optimization";
            ((CxvMultiMapPropertyData)host.Open<MMEOSolve_Solve_Specs_ViewModel>("Top.appModelV8.Blocks.B1.EO Configuration.Port").MMComboBox2_MultiMap).SelectedItem = "Reconciliation";

            Assert.Equal(new[] { "EOModeChanged(\"Optimization\", \"Plant\")", "EOModeChanged(\"Reconciliation\", \"B1\")" }, host.Requests.Select(r => r.ToString()));
            // Only the plant change is checked in the case, where Optimization is stored as the
            // code OPT.
            Assert.Equal("OPT", host.Case.ResolveNode(Solve + ".Input.MODE").Get("value"));
        }

        [Fact]
        public void ObjectiveChangeNotifiesTheHostButAnEmptyOneDoesNot()
        {
            var host = Case();
            var viewModel = host.Open<MMEOSolve_Solve_Specs_ViewModel>(Solve);

            ((CxvVariablePropertyData)viewModel.MMComboBox3_optobj).Value = "OBJ1";
            ((CxvVariablePropertyData)viewModel.MMComboBox3_optobj).Value = "";
            ((CxvVariablePropertyData)viewModel.MMComboBox4_recobj).Value = "OBJ2";
            ((CxvVariablePropertyData)viewModel.MMComboBox4_recobj).Value = "";

            // Each box is set to an objective and then cleared; only the non-empty values log an
            // Add request, in the order they were set.
            Assert.Equal(new[] { "EOObjective(Add, \"OBJ1\", \"Plant\", \"Optimization\", null)", "EOObjective(Add, \"OBJ2\", \"Plant\", \"Reconciliation\", null)" },
                host.Requests.Select(r => r.ToString()));
        }
    }
}
