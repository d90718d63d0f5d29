/*
 * Exercises the objective forms against one inline case that holds a LINEAR objective OBJ1 with
 * input and output data and an empty SUM-OF-SQUARES objective OBJ2. Each test loads a fresh host
 * through Case, opens a view model on a node path, and drives commands or property data. It then
 * checks both the case nodes and the ordered host.Requests log, so each expected request string
 * fixes both the order and the argument formatting. The linear, sum-of-squares, symbolic and
 * results forms are all opened on the same OBJ1 node, so those tests read one shared set of case
 * values.
 */
using System.Linq;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.EO_Configuration.Objective;
using Xunit;

namespace EO_Configuration.Tests
{
    public class ObjectiveTests
    {
        /// <summary>
        /// Node path of the objectives folder; the EO Configuration segment is the element's id
        /// attribute, not its element name EO_Configuration.
        /// </summary>
        private const string Main = "Top.Plant.EO Configuration.Objectives";

        private static MMHost Case()
        {
            // OBJ1 has two VAR rows but COST, COST_UOM, MEAN, STDDEV and BIAS only for T1, and
            // ENABLED is TRUE for T1 and FALSE for T2. The tests below rely on these values and on
            // OPTOBJ and RECOBJ starting empty.
            return TestHost.Load(@"<Top><Plant><EO_Configuration id='EO Configuration'>
                <Objectives>
                  <OBJ1 type='LINEAR'>
                    <CC_Nodes id='CC Nodes'><TERM value='1' /><SPEC value='0' /><CUNIT><T1 value='1' /></CUNIT></CC_Nodes>
                    <Input><UOM value='$/hr' /><DIRECTION value='MAXIMIZE' /><SCALE value='2' /><EXPRESSION value='F1 * 3' />
                      <VAR><T1 value='B1.FLOW' /><T2 value='B1.TEMP' /></VAR><COST><T1 value='12.5' /></COST>
                      <COST_UOM><T1 value='$/kg' /></COST_UOM><ENABLED><T1 value='TRUE' /><T2 value='FALSE' /></ENABLED>
                      <MEAN><T1 value='40' /></MEAN><STDDEV><T1 value='0.5' /></STDDEV></Input>
                    <Output><FINAL_VAL1 value='125' /><INIT_VAL1 value='100' /><DIRECTION value='1' />
                      <VARIABLE><T1 value='B1.FLOW' /></VARIABLE><FINAL_VAL2><T1 value='7' /></FINAL_VAL2><BIAS><T1 value='0.1' /></BIAS></Output>
                  </OBJ1>
                  <OBJ2 type='SUM-OF-SQUARES' />
                </Objectives>
                <Solve-Options><Input><OPTOBJ value='' /><RECOBJ value='' /></Input></Solve-Options>
              </EO_Configuration></Plant></Top>");
        }

        /// <summary>
        /// Opens the objective list form on the objectives folder itself rather than on one
        /// objective.
        /// </summary>
        private static MMEOObj_ObjFun_ViewModel List(MMHost host)
        {
            return host.Open<MMEOObj_ObjFun_ViewModel>(Main);
        }

        [Fact]
        public void AddAsksForAnIdAddsTheChildAndGoesToIt()
        {
            var host = Case();
            var viewModel = List(host);
            // The queued answer is what the add-child dialog returns, so OBJ3 becomes the new id;
            // the requests must come as dialog, then EOObjective Add, then GoToNode.
            host.Answers.Enqueue("OBJ3");

            Assert.True(viewModel.cmdAdd_Command.CanExecute(null));
            viewModel.cmdAdd_Command.Execute(null);

            Assert.NotNull(host.Case.ResolveNode(Main + ".OBJ3"));
            Assert.Equal(new[] { "ShowAddChildDialog(\"" + Main + "\")", "EOObjective(Add, \"OBJ3\", \"\", null, null)", "GoToNode(\"" + Main + ".OBJ3\")" },
                host.Requests.Select(r => r.ToString()));
        }

        [Fact]
        public void AddCancelledChangesNothing()
        {
            var host = Case();
            // No answer is queued, so the add ends after the dialog: only the dialog's own request
            // is logged and the folder keeps OBJ1 and OBJ2.
            List(host).cmdAdd_Command.Execute(null);

            Assert.Equal(2, host.Case.ResolveNode(Main).Children.Count);
            Assert.Single(host.Requests);
        }

        [Fact]
        public void EditAndRenameWithSeveralSelectedShowTheirMessage()
        {
            var host = Case();
            var viewModel = List(host);
            // Selecting rows 0 and 1 makes both commands unavailable, yet Execute is still called
            // to check that each one then logs a request whose second argument is its message
            // text.
            host.Select(viewModel, 0, 1);

            Assert.False(viewModel.cmdEdit_Command.CanExecute(null));
            Assert.False(viewModel.cmdRename_Command.CanExecute(null));
            viewModel.cmdEdit_Command.Execute(null);
            viewModel.cmdRename_Command.Execute(null);

            Assert.Equal(new[] { "Select one objective to edit.", "Select one objective to rename." }, host.Requests.Select(r => r.Arguments[1]));
        }

        [Fact]
        public void DeleteNeedsASelectionAndRemovesTheObjectiveWithANotice()
        {
            var host = Case();
            var viewModel = List(host);
            var delete = viewModel.cmdDelete_Command;

            // Delete is unavailable until a row is selected. After row 1 is selected it runs with
            // OBJ2 as the command parameter, removes that child and logs one Delete request with
            // null extras.
            Assert.False(delete.CanExecute(null));
            host.Select(viewModel, 1);
            Assert.True(delete.CanExecute(null));
            delete.Execute("OBJ2");

            Assert.Equal(new[] { "OBJ1" }, host.Case.ResolveNode(Main).Children.Select(c => c.Id));
            Assert.Equal("EOObjective(Delete, \"OBJ2\", null, null, null)", host.Requests.Single().ToString());
        }

        [Fact]
        public void ChoosingObjectivesNotifiesTheHostButNotForAnEmptyChoice()
        {
            var host = Case();
            var viewModel = List(host);

            ((CxvVariablePropertyData)viewModel.MMComboBox2_var1).Value = "OBJ1";
            ((CxvVariablePropertyData)viewModel.MMComboBox1_var1).Value = "OBJ2";
            ((CxvVariablePropertyData)viewModel.MMComboBox1_var1).Value = "";

            // The request order shows MMComboBox2 as the optimization choice, written to OPTOBJ,
            // and MMComboBox1 as the reconciliation choice; clearing MMComboBox1 to an empty
            // string adds no third request.
            Assert.Equal("OBJ1", host.Case.ResolveNode("Top.Plant.EO Configuration.Solve-Options.Input.OPTOBJ").Get("value"));
            Assert.Equal(new[] { "EOObjective(UpdateOptions, \"OBJ1\", \"Plant\", \"Optimization\", null)", "EOObjective(UpdateOptions, \"OBJ2\", \"Plant\", \"Reconciliation\", null)" },
                host.Requests.Select(r => r.ToString()));
        }

        [Fact]
        public void LinearObjectiveShowsItsTabAndWritesItsFieldsAndTerms()
        {
            var host = Case();
            Assert.True(((CxvTabItemPropertyData)host.Open<MMEOObj_Linear_ViewModel>(Main + ".OBJ1").tab0_var).IsComplete);
            var viewModel = host.Open<MMEOObj_Linear_Linear_ViewModel>(Main + ".OBJ1");

            // Reads UOM $/hr; choosing the display item Minimize then stores the code MINIMIZE in
            // Input.DIRECTION.
            Assert.Equal("$/hr", viewModel.MMLBUText1_var1.Value());
            ((CxvMultiMapPropertyData)viewModel.MMComboBox4_MultiMap).SelectedItem = "Minimize";
            Assert.Equal("MINIMIZE", host.Case.ResolveNode(Main + ".OBJ1.Input.DIRECTION").Get("value"));

            var rows = (CxvVectorPropertyData)viewModel.MMScrollArea1_GridData;
            var first = (MMEOObj_Linear_Linear_ViewModel.MMScrollArea1_GridData_ItemTemplate)rows[0];
            var second = (MMEOObj_Linear_Linear_ViewModel.MMScrollArea1_GridData_ItemTemplate)rows[1];
            // Three rows are expected even though OBJ1 lists only T1 and T2 under VAR.
            Assert.Equal(3, rows.Count);
            // Row values line up by key: cost 12.5 comes from COST.T1 and the check boxes from
            // ENABLED (T1 TRUE, T2 FALSE). MMTextBox5 is expected enabled on the first row and
            // disabled on the second.
            Assert.Equal(12.5, first.MMTextBox3_var1.Value());
            Assert.Equal(true, first.MMCheckBox1_var1.Value());
            Assert.Equal(false, second.MMCheckBox1_var1.Value());
            Assert.True(((CxvVariablePropertyData)first.MMTextBox5_var1).IsEnabled);
            Assert.False(((CxvVariablePropertyData)second.MMTextBox5_var1).IsEnabled);
        }

        [Fact]
        public void SumOfSquaresObjectiveShowsItsTabAndTerms()
        {
            var host = Case();
            // The sum-of-squares forms are opened on the LINEAR objective OBJ1 too and read its
            // nodes; the first tab still counts as complete.
            Assert.True(((CxvTabItemPropertyData)host.Open<MMEOObj_SumSqu_ViewModel>(Main + ".OBJ1").tab0_var).IsComplete);
            var viewModel = host.Open<MMEOObj_SumSqu_SumSqu_ViewModel>(Main + ".OBJ1");

            // SCALE 2 is read as a number, as are MEAN 40 and STDDEV 0.5 of row T1.
            Assert.Equal(2, viewModel.MMLBUText2_var1.Value());
            var first = (MMEOObj_SumSqu_SumSqu_ViewModel.MMScrollArea1_GridData_ItemTemplate)((CxvVectorPropertyData)viewModel.MMScrollArea1_GridData)[0];
            Assert.Equal(40, first.MMTextBox3_var1.Value());
            Assert.Equal(0.5, first.MMTextBox5_var1.Value());
            ((CxvVariablePropertyData)first.MMTextBox3_var1).Value = "41";
            // Setting the text "41" stores the string "41" in MEAN.T1.
            Assert.Equal("41", host.Case.ResolveNode(Main + ".OBJ1.Input.MEAN.T1").Get("value"));
        }

        [Fact]
        public void SymbolicObjectiveShowsItsTabAndExpression()
        {
            var host = Case();
            // Unlike the linear and sum-of-squares templates, the symbolic template's first tab is
            // not complete for this node.
            Assert.False(((CxvTabItemPropertyData)host.Open<MMEOObj_Symbol_ViewModel>(Main + ".OBJ1").tab0_var).IsComplete);
            var viewModel = host.Open<MMEOObj_Symbol_Symbol_ViewModel>(Main + ".OBJ1");

            Assert.Equal("F1 * 3", viewModel.MMDescription1_var1.Value());
            // The stored DIRECTION MAXIMIZE is shown as the display item Maximize.
            Assert.Equal("Maximize", ((CxvMultiMapPropertyData)viewModel.MMComboBox4_MultiMap).SelectedItem);
        }

        [Fact]
        public void ResultsFormsShowTheirValuesAndRows()
        {
            var host = Case();
            var linear = host.Open<MMEOObj_LinRes_ViewModel>(Main + ".OBJ1");
            // Only the first linear-results tab is accessible for OBJ1.
            Assert.True(((CxvTabItemPropertyData)linear.tab0_var).IsAccessible);
            Assert.False(((CxvTabItemPropertyData)linear.tab1_var).IsAccessible);

            var overall = host.Open<MMEOObj_LinRes_ObjAll_ViewModel>(Main + ".OBJ1");
            // Output DIRECTION value 1 is shown as Minimize even though Input.DIRECTION is
            // MAXIMIZE, and FINAL_VAL1 gives 125.
            Assert.Equal("Minimize", ((CxvMultiMapPropertyData)overall.MMComboBox1_MultiMap).SelectedItem);
            Assert.Equal(125, overall.MMLBUText6_var1.Value());

            var terms = (CxvVectorPropertyData)host.Open<MMEOObj_LinRes_ObjLin_ViewModel>(Main + ".OBJ1").MMScrollArea1_GridData;
            // The first term row shows FINAL_VAL2.T1, which is 7.
            Assert.Equal(7, ((MMEOObj_LinRes_ObjLin_ViewModel.MMScrollArea1_GridData_ItemTemplate)terms[0]).MMTextBox5_var1.Value());

            var squares = (CxvVectorPropertyData)host.Open<MMEOObj_SumRes_ObjSum_ViewModel>(Main + ".OBJ1").MMScrollArea1_GridData;
            // The first sum-of-squares result row shows BIAS.T1, which is 0.1, and the symbolic
            // result var1 shows FINAL_VAL1, which is 125.
            Assert.Equal(0.1, ((MMEOObj_SumRes_ObjSum_ViewModel.MMScrollArea1_GridData_ItemTemplate)squares[0]).MMTextBox9_var1.Value());
            Assert.True(((CxvTabItemPropertyData)host.Open<MMEOObj_SumRes_ViewModel>(Main + ".OBJ1").tab0_var).IsAccessible);
            Assert.Equal(125, host.Open<MMEOObj_SymRes_ViewModel>(Main + ".OBJ1").var1.Value());
        }
    }
}
