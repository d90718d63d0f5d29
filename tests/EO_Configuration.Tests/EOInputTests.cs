/*
 * Tests the EO input table and its generate dialog against a case holding an EO flowsheet result
 * tree and an input node with one vector per attribute. The table view model is attached directly,
 * and the dialog is opened with a flat name/value parameter list. Running the dialog's generate
 * command copies attributes of each named flowsheet variable into the matching slot child, and the
 * tests read the slots back from the case tree. The requests the host records, such as message
 * boxes, form openings and closes, are checked in order. The sensitivity setup pages share the
 * file.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMForms.EO_Configuration.EO_Input;
using BelneLia.LanroVex.MMForms.EO_Configuration.EO_Sensitivity;
using Xunit;

namespace EO_Configuration.Tests
{
    public class EOInputTests
    {
        /// <summary>
        /// Path segments use the id attributes, so they carry spaces where the element names carry
        /// underscores.
        /// </summary>
        private const string Main = "Top.appModelV8.EO Configuration.EO Input";

        /// <summary>
        /// names fills IVNAME; run set to false leaves out the appModel subtree, as if the
        /// flowsheet had not been run.
        /// </summary>
        private static MMHost Case(string names = "<V1 value='B1.TEMP' /><V2 value='B1.SUB.X' />", bool run = true)
        {
            // Each attribute vector gets empty V1 and V2 children, so every slot starts without a
            // value; only UOM.V1 is preset to C.
            var slot = "<V1 />" + "<V2 />";
            return TestHost.Load(@"<Top><appModelV8>
                <EO_Flowsheet id='EO Flowsheet'>" + (run ? @"<appModel><Blocks><B1><Variables>
                  <TEMP dimension='TEMPERATURE' value='350.0' uom='K' lower_limit='200.0' upper_limit='500.0' step='1.0' bound_type='HARD' sbweight='2.0' solve_scale='3.0' />
                  <node id='SUB.X' dimension='UNTYPED' value='0.5' uom='*' />
                  <node id='BLK.TEMP_MODEL' dimension='TEMPERATURE' />
                  <node id='BLK.TEMP_PLANT' value='351.0' uom='C' />
                  <node id='BLK.TEMP_OFFSET' value='1.0' uom='K' />
                </Variables></B1></Blocks></appModel>" : "") + @"</EO_Flowsheet>
                <EO_Configuration id='EO Configuration'><EO_Input id='EO Input'><Input>
                  <IDETAILS value='NO' /><IVNAME>" + names + @"</IVNAME>
                  <PHYS_QTY>" + slot + "</PHYS_QTY><IVVALUE>" + slot + "</IVVALUE><UOM><V1 value='C' /><V2 /></UOM><IVLOWER>" + slot + "</IVLOWER><IVUPPER>" + slot +
                  "</IVUPPER><IVSTEP>" + slot + "</IVSTEP><BOUND_TYPE>" + slot + "</BOUND_TYPE><SBWEIGHT>" + slot + "</SBWEIGHT><IVSCALE>" + slot + @"</IVSCALE>
                  <PHYSQTY>" + slot + "</PHYSQTY><PLANT>" + slot + "</PLANT><PLANT_UOM>" + slot + "</PLANT_UOM><VALUE>" + slot + "</VALUE><OFST_UOM>" + slot + @"</OFST_UOM>
                </Input></EO_Input></EO_Configuration></appModelV8></Top>");
        }

        /// <summary>The EO input table before its first update, which reaches into its WPF view.</summary>
        private static MMEOInput_Config_Config_ViewModel Table(MMHost host)
        {
            return (MMEOInput_Config_Config_ViewModel)host.Attach(typeof(MMEOInput_Config_Config_ViewModel), new Dictionary<string, object> { { "main", Main } });
        }

        private static MMEOInput_Config_Genera_ViewModel Generate(MMHost host, params string[] overrides)
        {
            // Name/value pairs in order, defaulting to all variables and all attributes, with
            // overwrite on and without measured data.
            var parameters = new List<string> { "UPDATE", "ALL", "OVERWRT", "YES", "ATTR", "ALLATTR", "VALUE", "YES", "PHYSQTY", "YES", "UNITS", "YES",
                "LOWER", "YES", "UPPER", "YES", "STEP", "YES", "TYPE", "YES", "SBWEIGHT", "YES", "SCALE", "YES", "ISMEASURE", "NO" };
            // Overrides come in pairs and the value goes just after its name, e.g. "OVERWRT","NO"
            // finds OVERWRT at index 2 and sets index 3.
            for (int i = 0; i < overrides.Length; i += 2)
                parameters[parameters.IndexOf(overrides[i]) + 1] = overrides[i + 1];
            var viewModel = host.Open<MMEOInput_Config_Genera_ViewModel>(Main, parameters.ToArray());
            // Runs generate at once, so the tests see the slots after one finished run.
            viewModel.cmdGenerate_Command.Execute(null);
            return viewModel;
        }

        private static object Slot(MMHost host, string vector, string row)
        {
            // Reads the value attribute of one slot, e.g. IVVALUE.V1.
            return host.Case.ResolveNode(Main + ".Input." + vector + "." + row).Get("value");
        }

        [Fact]
        public void RowsFollowTheVariableNames()
        {
            var viewModel = Table(Case());

            var rows = (CxvVectorPropertyData)viewModel.grdVar_GridData;
            // Two names give three rows.
            Assert.Equal(3, rows.Count);
            Assert.Equal("B1.SUB.X", ((MMEOInput_Config_Config_ViewModel.grdVar_GridData_ItemTemplate)rows[1]).MMTextBox1_var1.Value());
            // IDETAILS NO leaves the show-details box unchecked.
            Assert.Equal(false, viewModel.chkShowDetails_var1.Value());
        }

        [Fact]
        public void GenerateNeedsASelectedRowAndARunFlowsheetAndSaysWhichIsMissing()
        {
            var host = Case(run: false);
            var viewModel = Table(host);

            Assert.False(viewModel.cmdGenerate_Command.CanExecute(null));
            // With no row selected, the prompt asks for a selection first, even when the flowsheet
            // has no results.
            Assert.Equal("Select a row first.", viewModel.GenerateCommandPrompt);
            host.Select(viewModel, 0);
            Assert.False(viewModel.cmdGenerate_Command.CanExecute(null));
            // Once a row is selected, the missing flowsheet run becomes the reason.
            Assert.Equal("Run the EO flowsheet first.", viewModel.GenerateCommandPrompt);

            host = Case();
            viewModel = Table(host);
            host.Select(viewModel, 0);
            Assert.True(viewModel.cmdGenerate_Command.CanExecute(null));
            // With both conditions met, the prompt is null.
            Assert.Null(viewModel.GenerateCommandPrompt);
        }

        [Fact]
        public void GenerateOpensTheDialogWithTheSelectedNames()
        {
            var host = Case();
            var viewModel = Table(host);
            // Row 1 holds B1.SUB.X and row 2 is the row past the last name.
            host.Select(viewModel, 1, 2);

            viewModel.cmdGenerate_Command.Execute(null);

            var request = host.Requests.Single();
            Assert.Equal("MMEOInput.MMEOInput_Config_Genera", request.Arguments[0]);
            var args = (DisplayFormEventArgs)request.Arguments[1];
            Assert.Equal(169, args.HelpId);
            Assert.Equal(Main + ".Input.IVNAME", args.Parameters["PATHIVNAME"]);
            Assert.Equal("SELATTR", args.Parameters["ATTR"]);
            // Only row 1 supplies a name, so the list holds just B1.SUB.X.
            Assert.Equal(new[] { "B1.SUB.X" }, (List<string>)args.Parameters["SelectedVNames"]);
        }

        [Fact]
        public void GenerateForAllVariablesOverwritesEverySlotFromTheFlowsheet()
        {
            var host = Case();
            Generate(host);

            Assert.Equal("TEMPERATURE", Slot(host, "PHYS_QTY", "V1"));
            Assert.Equal(350.0, Slot(host, "IVVALUE", "V1"));
            Assert.Equal("K", Slot(host, "UOM", "V1"));
            Assert.Equal(200.0, Slot(host, "IVLOWER", "V1"));
            Assert.Equal("HARD", Slot(host, "BOUND_TYPE", "V1"));
            Assert.Equal(3.0, Slot(host, "IVSCALE", "V1"));
            // SUB.X is UNTYPED in the flowsheet and lands as DIMENSIONLES; its uom of * leaves
            // UOM.V2 empty.
            Assert.Equal("DIMENSIONLES", Slot(host, "PHYS_QTY", "V2"));
            Assert.Null(Slot(host, "UOM", "V2"));
            // After writing, the dialog closes itself with no message.
            Assert.Equal("CloseForm()", host.Requests.Single().ToString());
        }

        [Fact]
        public void GenerateWithoutOverwriteFillsOnlyEmptySlots()
        {
            var host = Case();
            Generate(host, "OVERWRT", "NO");

            // Without overwrite, the preset C in UOM.V1 stays, while the empty IVVALUE.V1 is still
            // filled.
            Assert.Equal("C", Slot(host, "UOM", "V1"));
            Assert.Equal(350.0, Slot(host, "IVVALUE", "V1"));
        }

        [Fact]
        public void GenerateForSelectedVariablesAndAttributesWritesOnlyThose()
        {
            var host = Case();
            var names = new List<string> { "B1.TEMP" };
            // Attached rather than opened so that SelectedVNames can be handed in as a list; each
            // parameter is then set from its name=value string.
            var viewModel = host.Attach(typeof(MMEOInput_Config_Genera_ViewModel), new Dictionary<string, object> { { "main", Main }, { "SelectedVNames", names } });
            foreach (var p in new[] { "UPDATE=SELECTED", "OVERWRT=YES", "ATTR=SELATTR", "VALUE=YES", "PHYSQTY=NO", "UNITS=NO", "LOWER=NO", "UPPER=NO", "STEP=NO", "TYPE=NO", "SBWEIGHT=NO", "SCALE=NO", "ISMEASURE=NO" })
                viewModel.Parameters[p.Split('=')[0]] = p.Split('=')[1];
            ((MMEOInput_Config_Genera_ViewModel)viewModel).cmdGenerate_Command.Execute(null);

            Assert.Equal(350.0, Slot(host, "IVVALUE", "V1"));
            // The test expects PHYS_QTY.V1 filled along with the value even though PHYSQTY is NO,
            // while UNITS and LOWER set to NO leave UOM.V1 at its preset C and IVLOWER.V1 empty.
            Assert.Equal("TEMPERATURE", Slot(host, "PHYS_QTY", "V1"));
            Assert.Equal("C", Slot(host, "UOM", "V1"));
            Assert.Null(Slot(host, "IVLOWER", "V1"));
            // V2 is not among the selected names, so its slots stay empty.
            Assert.Null(Slot(host, "PHYS_QTY", "V2"));
        }

        [Fact]
        public void GenerateSkipsAValueOutsideTheSlotsLimits()
        {
            var host = Case();
            // Lowers the slot's own upper limit to 300, below the flowsheet value of 350.
            host.Case.ResolveNode(Main + ".Input.IVVALUE.V1").Set("upper_limit", 300.0);
            Generate(host);

            Assert.Null(Slot(host, "IVVALUE", "V1"));
            // The skipped value does not stop the other attributes: IVUPPER still gets the
            // flowsheet's 500.
            Assert.Equal(500.0, Slot(host, "IVUPPER", "V1"));
        }

        [Fact]
        public void GenerateStopsAtANameThatDoesNotResolve()
        {
            var host = Case(names: "<V1 value='B1.TEMP' /><V2 value='B9.NOPE' />");
            Generate(host);

            // V1 is written before V2 fails, so work done before the bad name stays in the case.
            Assert.Equal(350.0, Slot(host, "IVVALUE", "V1"));
            Assert.Equal(new[] { "ShowMessageBox(\"EO Configuration\", \"The variable B9.NOPE does not exist in the EO flowsheet.\")", "CloseForm()" },
                host.Requests.Select(r => r.ToString()));

            // A measured variable whose model, plant or offset node is missing stops the run as well.
            host = Case(names: "<V1 value='B9.NOPE' /><V2 value='B1.TEMP' />");
            // ISMEASURE is YES and V1 fails first, so V2 is never reached.
            Generate(host, "ISMEASURE", "YES");

            Assert.Null(Slot(host, "PLANT", "V2"));
            Assert.Equal(new[] { "ShowMessageBox(\"EO Configuration\", \"The variable B9.NOPE does not exist in the EO flowsheet.\")", "CloseForm()" },
                host.Requests.Select(r => r.ToString()));
        }

        [Fact]
        public void GenerateWithNoVariablesSaysSoAndCloses()
        {
            var host = Case(names: "");
            Generate(host);

            // An empty IVNAME gives a message and then a close, checked only by request name.
            Assert.Equal(new[] { "ShowMessageBox", "CloseForm" }, host.Requests.Select(r => r.Name));
        }

        [Fact]
        public void GenerateForMeasuredVariablesWritesPlantAndOffsetValues()
        {
            var host = Case(names: "<V1 value='B1.TEMP' />");
            Generate(host, "ISMEASURE", "YES");

            Assert.Equal("TEMPERATURE", Slot(host, "PHYSQTY", "V1"));
            // Plant value and unit match the fixture's BLK.TEMP_PLANT node, and the offset ones
            // match its BLK.TEMP_OFFSET node.
            Assert.Equal(351.0, Slot(host, "PLANT", "V1"));
            Assert.Equal("C", Slot(host, "PLANT_UOM", "V1"));
            Assert.Equal(1.0, Slot(host, "VALUE", "V1"));
            Assert.Equal("K", Slot(host, "OFST_UOM", "V1"));
        }

        [Fact]
        public void CancelClosesTheDialog()
        {
            var host = Case();
            host.Open<MMEOInput_Config_Genera_ViewModel>(Main).cmdCancel_Command.Execute(null);

            // Cancel writes nothing and only asks to close.
            Assert.Equal("CloseForm()", host.Requests.Single().ToString());
        }

        [Fact]
        public void ChoosingSelectedVariablesWithNoSelectionWarnsAndKeepsTheChoice()
        {
            var host = Case();
            var viewModel = host.Open<MMEOInput_Config_Genera_ViewModel>(Main, "UPDATE", "ALL", "ISMEASURE", "NO");

            ((CxvMultiMapPropertyData)viewModel.MMOptionGroup1_MultiMap).SelectedItem = "Selected variables";

            Assert.Equal("SELECTED", viewModel.ResolveParameter("UPDATE"));
            // The warning text is the second argument of the single recorded request.
            Assert.Equal("No variables are selected.", host.Requests.Single().Arguments[1]);
            // The lower-bound box stays visible after the warning.
            Assert.True(((CxvBooleanPropertyData)viewModel.chkLBound_var1).IsVisible);
        }

        [Fact]
        public void SensitivityShowsItsTabGridsAndTellsTheHostOfANewObjective()
        {
            // A sensitivity case with ESENT 1, one independent and two dependent variables, and an
            // objective.
            var host = TestHost.Load(@"<Top><Sens><CC_Nodes id='CC Nodes'><ESENT value='1' /></CC_Nodes>
                <Input><INDEPVAR><I1 value='B1.FEED' /></INDEPVAR><DEPVAR><D1 value='B1.PROD' /><D2 value='B1.TEMP' /></DEPVAR><OBJECTIVE value='OBJ1' /></Input></Sens></Top>");
            Assert.True(((CxvTabItemPropertyData)host.Open<MMEOSensit_Setup_ViewModel>("Top.Sens").tab0_var).IsEntered);
            var viewModel = host.Open<MMEOSensit_Setup_Setup_ViewModel>("Top.Sens");

            // One INDEPVAR child gives two rows.
            Assert.Equal(2, ((CxvVectorPropertyData)viewModel.MMScrollArea1_GridData).Count);
            Assert.Equal("B1.TEMP", ((MMEOSensit_Setup_Setup_ViewModel.MMScrollArea2_GridData_ItemTemplate)((CxvVectorPropertyData)viewModel.MMScrollArea2_GridData)[1]).MMTextBox2_var1.Value());
            Assert.Equal(true, viewModel.MMCheckBox1_var1.Value());
            ((CxvVariablePropertyData)viewModel.MMComboBox1_var1).Value = "OBJ2";

            Assert.Equal("OBJ2", host.Case.ResolveNode("Top.Sens.Input.OBJECTIVE").Get("value"));
            Assert.Equal("EOObjective(EditObjectiveFunction, \"\", \"\", null, null)", host.Requests.Single().ToString());
        }
    }
}
