/*
 * Builds a connections case with three destinations and checks the grid of the connection page.
 * Its rows mirror Input.DESTINATION, and its cells read and write SOURCE, ENABLED and ROWSTAT by
 * row id. The two reorder commands swap destination nodes and move the selection with the moved
 * row. The Destinations helper reads back the node order after each move, so the tests check the
 * case tree rather than the grid.
 */
using System.Linq;
using System.Windows.Input;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.EO_Configuration.Connection;
using Xunit;
using Row = BelneLia.LanroVex.MMForms.EO_Configuration.Connection.MMEOConnect_Connec_Connec_ViewModel.MMScrollArea1_GridData_ItemTemplate;

namespace EO_Configuration.Tests
{
    public class ConnectionTests
    {
        private const string Main = "Top.Connections";

        /// <summary>
        /// The third destination's value is a parameter, so one test can leave that row without a
        /// name; SOURCE, ENABLED and ROWSTAT have no C child.
        /// </summary>
        private static BelneLia.LanroVex.MMControls.MMHost Case(string unnamedThird = "C")
        {
            return TestHost.Load(@"<Top><Connections>
                <CC_Nodes id='CC Nodes'><SPEC value='1' /><ENTN value='0' /></CC_Nodes>
                <Input>
                  <DESTINATION><A value='A' /><B value='B' /><C value='" + unnamedThird + @"' /></DESTINATION>
                  <SOURCE><A value='S1' /><B value='S2' /></SOURCE>
                  <ENABLED><A value='YES' /><B value='NO' /></ENABLED>
                </Input>
                <Output><ROWSTAT><A value='1' /><B value='5' /></ROWSTAT></Output>
              </Connections></Top>");
        }

        private static string[] Destinations(BelneLia.LanroVex.MMControls.MMHost host)
        {
            // Child ids in tree order, e.g. A, B, C before any move.
            return host.Case.ResolveNode(Main + ".Input.DESTINATION").Children.Select(c => c.Id).ToArray();
        }

        [Fact]
        public void TemplateShowsTabStateAndResolvesItsParametersOnce()
        {
            var viewModel = Case().Open<MMEOConnect_Connec_ViewModel>(Main);

            var tab = (CxvTabItemPropertyData)viewModel.tab0_var;
            Assert.True(tab.IsComplete);
            // ENTN is 0 in this fixture, so the tab is complete but not entered.
            Assert.False(tab.IsEntered);
            Assert.Equal("NotNull", viewModel.ResolveParameter("NotNeedName"));
            Assert.Equal("NotNull", viewModel.ResolveParameter("NotNeedType"));
        }

        [Fact]
        public void RowsFollowTheDestinationsAndWriteTheirCells()
        {
            var viewModel = Case().Open<MMEOConnect_Connec_Connec_ViewModel>(Main);
            var rows = (CxvVectorPropertyData)viewModel.MMScrollArea1_GridData;

            // Three destinations give four rows; index 3 is the entry row that the reorder tests
            // treat as not movable.
            Assert.Equal(4, rows.Count);
            var first = (Row)rows[0];
            Assert.Equal("A", first.MMTextBox4_var1.Value());
            Assert.Equal("S1", first.MMTextBox5_var1.Value());
            // ENABLED maps YES to true and NO to false.
            Assert.Equal(true, first.MMCheckBox1_var1.Value());
            Assert.Equal(false, ((Row)rows[1]).MMCheckBox1_var1.Value());

            ((CxvVariablePropertyData)((Row)rows[1]).MMTextBox5_var1).Value = "S9";
            // Writing the cell of row B lands in SOURCE.B, reached through the @main path alias.
            Assert.Equal("S9", viewModel.ExpandDataPathAndGet("@main.Input.SOURCE.B", "value"));
        }

        [Fact]
        public void RowStatusMapsRowstatCodes()
        {
            var rows = (CxvVectorPropertyData)Case().Open<MMEOConnect_Connec_Connec_ViewModel>(Main).MMScrollArea1_GridData;

            Assert.Equal("Active", ((CxvMultiMapPropertyData)((Row)rows[0]).MMComboBox1_MultiMap).SelectedItem);
            Assert.Equal("Warning", ((CxvMultiMapPropertyData)((Row)rows[1]).MMComboBox1_MultiMap).SelectedItem);
            // Code 5 shows as Warning in the combo, while Status keeps the raw text.
            Assert.Equal("5", ((Row)rows[1]).Status.Value());
            // Row C has no ROWSTAT child, so nothing is selected.
            Assert.Null(((CxvMultiMapPropertyData)((Row)rows[2]).MMComboBox1_MultiMap).SelectedItem);
        }

        [Fact]
        public void MoveUpSwapsWithTheRowAboveAndFollowsTheRow()
        {
            var host = Case();
            var viewModel = host.Open<MMEOConnect_Connec_Connec_ViewModel>(Main);
            var up = (ICommand)viewModel.cmdReorder_0_Command;

            // Selects row C; moving it up swaps it with B.
            host.Select(viewModel, 2);
            Assert.True(up.CanExecute(null));
            up.Execute(null);

            Assert.Equal(new[] { "A", "C", "B" }, Destinations(host));
            // The selection moves with the row from index 2 to 1.
            Assert.Equal(new[] { 1 }, viewModel.SelectedRowIndexes);
        }

        [Fact]
        public void MoveUpIsDisabledOnTheFirstRowTheEntryRowAndSeveralRows()
        {
            var host = Case();
            var viewModel = host.Open<MMEOConnect_Connec_Connec_ViewModel>(Main);
            var up = (ICommand)viewModel.cmdReorder_0_Command;

            host.Select(viewModel, 0);
            Assert.False(up.CanExecute(null));
            host.Select(viewModel, 3);
            Assert.False(up.CanExecute(null));
            // Moving needs exactly one selected row.
            host.Select(viewModel, 1, 2);
            Assert.False(up.CanExecute(null));
        }

        [Fact]
        public void MoveDownSwapsWithTheRowBelowAndFollowsTheRow()
        {
            var host = Case();
            var viewModel = host.Open<MMEOConnect_Connec_Connec_ViewModel>(Main);
            var down = (ICommand)viewModel.cmdReorder_1_Command;

            host.Select(viewModel, 0);
            Assert.True(down.CanExecute(null));
            down.Execute(null);

            Assert.Equal(new[] { "B", "A", "C" }, Destinations(host));
            Assert.Equal(new[] { 1 }, viewModel.SelectedRowIndexes);
        }

        [Fact]
        public void MoveDownIsDisabledOnTheLastRealRowAndTheEntryRow()
        {
            var host = Case();
            var viewModel = host.Open<MMEOConnect_Connec_Connec_ViewModel>(Main);
            var down = (ICommand)viewModel.cmdReorder_1_Command;

            // Row 2 is the last destination, so nothing lies below it but the entry row.
            host.Select(viewModel, 2);
            Assert.False(down.CanExecute(null));
            host.Select(viewModel, 3);
            Assert.False(down.CanExecute(null));
        }

        [Fact]
        public void NeitherMoveIsEnabledNextToARowWithoutADestinationName()
        {
            // Gives the third destination an empty value.
            var host = Case(unnamedThird: "");
            var viewModel = host.Open<MMEOConnect_Connec_Connec_ViewModel>(Main);

            host.Select(viewModel, 2);
            // Row 2 has no name, so it cannot move up.
            Assert.False(((ICommand)viewModel.cmdReorder_0_Command).CanExecute(null));
            host.Select(viewModel, 1);
            // Row 1 cannot move down into the unnamed row, yet it can still move up past row 0.
            Assert.False(((ICommand)viewModel.cmdReorder_1_Command).CanExecute(null));
            Assert.True(((ICommand)viewModel.cmdReorder_0_Command).CanExecute(null));
        }
    }
}
