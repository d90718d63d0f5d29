/*
 * Tests the spec-group forms against a case whose EO flowsheet holds B1 variables TEMP and PRES.
 * Its GRP1 group has two spec entries with matching empty slots in the physical-quantity, value,
 * lower and upper vectors. Generate opens the generate dialog with a full default parameter set,
 * applies a test's overrides and executes it, and Slot then reads back one GRP1 slot. Other tests
 * drive the sub-variable dialog and the group list, and check the case and the host.Requests log.
 */
using System.Collections.Generic;
using System.Linq;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.EO_Configuration.Spec_Groups;
using Xunit;

namespace EO_Configuration.Tests
{
    public class SpecGroupsTests
    {
        private const string Main = "Top.appModelV8.EO Configuration.Spec Groups";

        /// <summary>
        /// The specs argument replaces GRP1's SG_SPEC entries, so a test can list a variable that
        /// does not resolve; slots always holds the two entries #0 and #1, and only SG_UOM #0
        /// starts with a value, C.
        /// </summary>
        private static MMHost Case(string specs = "<node id='B1.TEMP' value='CONST' /><node id='B1.PRES' value='MEAS' />")
        {
            const string slots = "<GRP1><node id='#0' /><node id='#1' /></GRP1>";
            return TestHost.Load(@"<Top><appModelV8>
                <EO_Flowsheet id='EO Flowsheet'><appModel><Blocks><B1><Variables>
                  <TEMP dimension='TEMPERATURE' value='350.0' uom='K' lower_limit='200.0' upper_limit='500.0' spec='CALC' />
                  <PRES dimension='UNTYPED' value='2.5' uom='*' lower_limit='1.0' upper_limit='10.0' spec='CONST' />
                </Variables></B1></Blocks></appModel></EO_Flowsheet>
                <EO_Configuration id='EO Configuration'><Spec_Groups id='Spec Groups'>
                  <Input><ENABLED><GRP1 value='YES' /><GRP2 value='NO' /></ENABLED><COMMENT><GRP1 value='Feed specs' /></COMMENT>
                    <SG_SPEC><GRP1>" + specs + "</GRP1><GRP2 /></SG_SPEC><SG_PHYS_QTY>" + slots + "</SG_PHYS_QTY><SG_UOM><GRP1><node id='#0' value='C' /><node id='#1' /></GRP1></SG_UOM><SG_VALUE>" + slots +
                    "</SG_VALUE><SG_LOWER>" + slots + "</SG_LOWER><SG_UPPER>" + slots + @"</SG_UPPER></Input>
                  <Output><ROWSTATSG><GRP1 value='1' /><GRP2 value='2' /></ROWSTATSG></Output>
                </Spec_Groups></EO_Configuration></appModelV8></Top>");
        }

        /// <summary>
        /// Defaults generate for all variables and all attributes with overwrite on. Overrides are
        /// read as name, value pairs, so "OVERWRT", "NO" replaces the OVERWRT entry, and the count
        /// must be even.
        /// </summary>
        private static MMHost Generate(MMHost host, params string[] overrides)
        {
            var parameters = new Dictionary<string, object> { { "main", Main }, { "GRPNAME", "GRP1" }, { "UPDATE", "ALL" }, { "OVERWRT", "YES" }, { "ATTR", "ALLATTR" },
                { "INITIAL", "YES" }, { "PHYSQTY", "YES" }, { "UNITS", "YES" }, { "LOWER", "YES" }, { "UPPER", "YES" }, { "SPEC", "YES" } };
            for (int i = 0; i < overrides.Length; i += 2)
                parameters[overrides[i]] = overrides[i + 1];
            host.Open<MMEOSpec_Specgr_Genera_ViewModel>(parameters).cmdGenerate_Command.Execute(null);
            return host;
        }

        /// <summary>
        /// Reads the value of slot #row of GRP1 in the named input vector; in the default case row
        /// 0 is B1.TEMP and row 1 is B1.PRES.
        /// </summary>
        private static object Slot(MMHost host, string vector, int row)
        {
            return host.Case.ResolveNode(Main + ".Input." + vector + ".GRP1.#" + row).Get("value");
        }

        [Fact]
        public void SubVariableDialogFollowsTheChosenGroupAndCloses()
        {
            var host = Case();
            var viewModel = host.Open<MMEOSpec_Specgr_SubVar_ViewModel>(Main);
            var groups = (CxvAdvCollectionPropertyData)viewModel.advSpecGroup_var1;

            Assert.Equal(new[] { "GRP1", "GRP2" }, groups.Items);
            // Selecting GRP1 loads its ENABLED YES and its comment; three rows are expected from
            // its two SG_SPEC entries.
            groups.SelectedItem = "GRP1";
            Assert.Equal(true, viewModel.MMCheckBox1_var1.Value());
            Assert.Equal("Feed specs", viewModel.txtDescription_comment.Value());
            var rows = (CxvVectorPropertyData)viewModel.MMScrollArea1_GridData;
            Assert.Equal(3, rows.Count);
            var second = (MMEOSpec_Specgr_SubVar_ViewModel.MMScrollArea1_GridData_ItemTemplate)rows[1];
            // MEAS is shown as Measured, and choosing Independent stores INDEP.
            Assert.Equal("Measured", ((CxvMultiMapPropertyData)second.MMComboBox2_MultiMap).SelectedItem);
            ((CxvMultiMapPropertyData)second.MMComboBox2_MultiMap).SelectedItem = "Independent";
            Assert.Equal("INDEP", host.Case.ResolveNode(Main + ".Input.SG_SPEC.GRP1.#1").Get("value"));
            Assert.Equal("B1.PRES", second.MMTextBox1_var1.Value());
            ((CxvVariablePropertyData)second.MMTextBox1_var1).Value = "B1.FLOW";
            // Renaming the variable re-keys the entry: the spec is now found under the quoted id
            // B1.FLOW and keeps its INDEP value.
            Assert.Equal("INDEP", host.Case.ResolveNode(Main + ".Input.SG_SPEC.GRP1.\"B1.FLOW\"").Get("value"));

            // GRP2 has ENABLED NO and an empty SG_SPEC, so switching to it unchecks the box and
            // leaves one row.
            groups.SelectedItem = "GRP2";
            Assert.Equal(false, viewModel.MMCheckBox1_var1.Value());
            Assert.Equal(1, ((CxvVectorPropertyData)viewModel.MMScrollArea1_GridData).Count);
            viewModel.cmdClose_Command.Execute(null);
            Assert.Equal("CloseForm()", host.Requests.Single().ToString());
        }

        [Fact]
        public void GenerateFillsTheGroupFromTheFlowsheetVariables()
        {
            var host = Generate(Case());

            // With default parameters, row 0 takes TEMP's dimension, value and uom, and its spec
            // becomes CALC, replacing CONST.
            Assert.Equal("TEMPERATURE", Slot(host, "SG_PHYS_QTY", 0));
            Assert.Equal(350.0, Slot(host, "SG_VALUE", 0));
            Assert.Equal("K", Slot(host, "SG_UOM", 0));
            Assert.Equal("CALC", host.Case.ResolveNode(Main + ".Input.SG_SPEC.GRP1.#0").Get("value"));
            // PRES has dimension UNTYPED and uom *, and both of those slots stay null for it,
            // while its upper limit 10.0 is still copied; the dialog closes with no message.
            Assert.Null(Slot(host, "SG_PHYS_QTY", 1));
            Assert.Null(Slot(host, "SG_UOM", 1));
            Assert.Equal(10.0, Slot(host, "SG_UPPER", 1));
            Assert.Equal("CloseForm()", host.Requests.Single().ToString());
        }

        [Fact]
        public void GenerateWithoutOverwriteOrForSelectedAttributesKeepsTheRest()
        {
            // With OVERWRT NO, the existing unit C survives while the empty value slot is filled.
            var host = Generate(Case(), "OVERWRT", "NO");
            Assert.Equal("C", Slot(host, "SG_UOM", 0));
            Assert.Equal(350.0, Slot(host, "SG_VALUE", 0));

            // With SELATTR, only PHYSQTY and UPPER remain YES, so only those two are written; the
            // value slot stays null and the unit stays C.
            host = Generate(Case(), "ATTR", "SELATTR", "INITIAL", "NO", "UNITS", "NO", "LOWER", "NO", "SPEC", "NO");
            Assert.Equal("C", Slot(host, "SG_UOM", 0));
            Assert.Null(Slot(host, "SG_VALUE", 0));
            Assert.Equal(500.0, Slot(host, "SG_UPPER", 0));
            Assert.Equal("TEMPERATURE", Slot(host, "SG_PHYS_QTY", 0));
        }

        [Fact]
        public void GenerateSkipsAValueOutsideTheSlotsLimits()
        {
            var host = Case();
            // An upper_limit of 300 on the #0 value slot is below TEMP's 350, so that value is
            // skipped while PRES's 2.5 in row 1 is still written.
            host.Case.ResolveNode(Main + ".Input.SG_VALUE.GRP1.#0").Set("upper_limit", 300.0);
            Generate(host);

            Assert.Null(Slot(host, "SG_VALUE", 0));
            Assert.Equal(2.5, Slot(host, "SG_VALUE", 1));
        }

        [Fact]
        public void GenerateStopsAtAVariableThatDoesNotResolve()
        {
            var host = Case(specs: "<node id='B1.TEMP' /><node id='B9.NOPE' />");
            Generate(host);

            // Row 0 is filled before B9.NOPE fails to resolve; the run then shows a message box
            // and closes.
            Assert.Equal(350.0, Slot(host, "SG_VALUE", 0));
            Assert.Equal(new[] { "ShowMessageBox", "CloseForm" }, host.Requests.Select(r => r.Name));
        }

        [Fact]
        public void GenerateForSelectedVariablesWithNoListSaysSoAndCloses()
        {
            var host = Generate(Case(), "UPDATE", "SELECTED");

            // UPDATE SELECTED with no variable list among the parameters writes nothing, shows a
            // message and closes.
            Assert.Null(Slot(host, "SG_VALUE", 0));
            Assert.Equal(new[] { "ShowMessageBox", "CloseForm" }, host.Requests.Select(r => r.Name));
        }

        [Fact]
        public void GroupListShowsEachGroupAndCloses()
        {
            var host = Case();
            var viewModel = host.Open<MMEOSpec_Specgr_List_ViewModel>(Main);
            var rows = (CxvVectorPropertyData)viewModel.grdSpecgr_GridData;

            // There is one row per group. VarDefn joins each spec as Var=id, User Spec=code with
            // the code in title case, and ROWSTATSG 1 and 2 are shown as Active and Disabled.
            Assert.Equal(2, rows.Count);
            var first = (MMEOSpec_Specgr_List_ViewModel.grdSpecgr_GridData_ItemTemplate)rows[0];
            var second = (MMEOSpec_Specgr_List_ViewModel.grdSpecgr_GridData_ItemTemplate)rows[1];
            Assert.Equal(true, first.MMCheckBox1_var1.Value());
            Assert.Equal("GRP1", first.txtSpecGroup_var1.Value());
            Assert.Equal("Feed specs", first.txtDesGroup_var1.Value());
            Assert.Equal("Var=B1.TEMP, User Spec=Const; Var=B1.PRES, User Spec=Meas; ", first.VarDefn);
            Assert.Equal("Active", ((CxvManualVariableData)first.MMComboBox1_Status).Value);
            Assert.Equal("Disabled", ((CxvManualVariableData)second.MMComboBox1_Status).Value);
            viewModel.cmdClose_Command.Execute(null);
            Assert.Equal("CloseForm()", host.Requests.Single().ToString());
        }
    }
}
