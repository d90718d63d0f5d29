/*
 * Loads one shared case tree and opens the alias, global-script, local-script and EB-script view
 * models on it. The tests check that tab states follow the CC_Nodes flags and that each setup page
 * reads its text from the Input node.
 */
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.EO_Configuration.Alias;
using BelneLia.LanroVex.MMForms.EO_Configuration.EB_Scripts;
using BelneLia.LanroVex.MMForms.EO_Configuration.Global_Scripts;
using BelneLia.LanroVex.MMForms.EO_Configuration.Local_Scripts;
using Xunit;
using AliasRow = BelneLia.LanroVex.MMForms.EO_Configuration.Alias.MMEOAlia_EOAlia_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate;

namespace EO_Configuration.Tests
{
    public class AliasAndScriptTests
    {
        /// <summary>
        /// SPEC and ENTN set to 1 mark the tab complete and entered; VAR has one numbered child and
        /// one empty one.
        /// </summary>
        private const string Xml = @"<Top><Form>
            <CC_Nodes id='CC Nodes'><SPEC value='1' /><ENTN value='1' /></CC_Nodes>
            <Input><VAR><T1 value='350.5' /><P1 value='' /></VAR><EXEC value='X = Y * 2' /><ADDINPUT value='SPEC X CONST' /></Input>
          </Form></Top>";

        [Fact]
        public void AliasTemplateShowsTabStateFromCcNodes()
        {
            var viewModel = TestHost.Load(Xml).Open<MMEOAlia_EOAlia_ViewModel>("Top.Form");

            var tab = (CxvTabItemPropertyData)viewModel.tab0_var;
            Assert.True(tab.IsComplete);
            Assert.True(tab.IsEntered);
            Assert.Equal("NotNull", viewModel.ResolveParameter("NotNeedType"));
        }

        [Fact]
        public void AliasRowsFollowInputVar()
        {
            // Opened at the same path, the setup view model builds its grid from the Input.VAR
            // children.
            var rows = (CxvVectorPropertyData)TestHost.Load(Xml).Open<MMEOAlia_EOAlia_Setup_ViewModel>("Top.Form").MMScrollArea1_GridData;

            // Two VAR children give three rows, one more than the children.
            Assert.Equal(3, rows.Count);
            Assert.Equal(350.5, ((AliasRow)rows[0]).MMTextBox2_var1.Value());
            // Both text boxes in the first row show the value of T1.
            Assert.Equal(350.5, ((AliasRow)rows[0]).MMTextBox1_var1.Value());
            // The second row's y parameter resolves to its VAR child's id.
            Assert.Equal("P1", ((AliasRow)rows[1]).ResolveParameter("y"));
        }

        [Fact]
        public void GlobalScriptShowsTabStateAndScriptText()
        {
            var host = TestHost.Load(Xml);

            Assert.True(((CxvTabItemPropertyData)host.Open<MMLibScript_Setup_ViewModel>("Top.Form").tab0_var).IsComplete);
            Assert.Equal("X = Y * 2", host.Open<MMLibScript_Setup_Setup_ViewModel>("Top.Form").MMDescription1_var1.Value());
        }

        [Fact]
        public void LocalScriptShowsTabStateAndScriptText()
        {
            // Setting SPEC to 0 is the only change, so the tab must show as incomplete.
            var host = TestHost.Load(Xml.Replace("SPEC value='1'", "SPEC value='0'"));

            var template = host.Open<MMEOScript_Setup_ViewModel>("Top.Form");
            Assert.False(((CxvTabItemPropertyData)template.tab0_var).IsComplete);
            Assert.Equal("NotNull", template.ResolveParameter("NotNeedType"));
            // The script text comes from EXEC, whatever the tab state.
            Assert.Equal("X = Y * 2", host.Open<MMEOScript_Setup_Setup_ViewModel>("Top.Form").MMDescription1_var1.Value());
        }

        [Fact]
        public void EbScriptInputShowsTabStateAndInputText()
        {
            var host = TestHost.Load(Xml);

            Assert.True(((CxvTabItemPropertyData)host.Open<MMScript_Input_ViewModel>("Top.Form").tab0_var).IsComplete);
            // The input page shows ADDINPUT rather than EXEC.
            Assert.Equal("SPEC X CONST", host.Open<MMScript_Input_Input_ViewModel>("Top.Form").MMDescription1_var1.Value());
        }
    }
}
