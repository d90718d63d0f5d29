/*
 * Checks the EO options template, its formulation, model-type and section pages, and the three
 * option dialogs against one block case. Pages read and write Input values either directly or
 * through a per-model-type or per-section child chosen by a blkid or secid parameter. The
 * add-option commands only ask the host to open the matching dialog.
 */
using System.Linq;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMForms.EO_Configuration.EO_Options;
using Xunit;

namespace EO_Configuration.Tests
{
    public class EOOptionsTests
    {
        private static MMHost Case()
        {
            // The CC_Nodes flags set each tab's state; Input holds block-wide options, two model
            // types under MO_EO_FORM and one section under SO_EO_FORM.
            return TestHost.Load(@"<Top><B1>
                <CC_Nodes id='CC Nodes'><ENTPAR value='1' /><L2CP2 value='0' /><ENTSEC value='0' /><SECP2 value='0' /><ENTMOD value='1' /><MOCP2 value='1' />
                  <SFRC value='0' /><MOSFRC><FLASH value='1' /></MOSFRC></CC_Nodes>
                <Input><AUTO_COMPS value='NEVER' /><EO_COMPS value='H2O' /><TEMP_TOL value='0.01' /><MIN_PRES value='FIRST' />
                  <MO_EO_FORM><FLASH /><MIXER /></MO_EO_FORM><MO_AU_COMPS><FLASH value='ALWAYS' /></MO_AU_COMPS><MO_TEMP_TOL><FLASH value='0.5' /></MO_TEMP_TOL>
                  <MO_SFRAC_TOL><FLASH value='1E-05' /></MO_SFRAC_TOL><SO_EO_FORM><SEC1 /></SO_EO_FORM><SO_AU_COMPS><SEC1 value='NEVER' /></SO_AU_COMPS><SO_TEMP_TOL /></Input>
              </B1></Top>");
        }

        [Fact]
        public void TemplateShowsTheThreeTabStates()
        {
            var viewModel = Case().Open<MMEOOption_Eoopti_ViewModel>("Top.B1");

            // The fixture's flags give an entered but incomplete first tab, an unentered second
            // tab and a complete third tab.
            Assert.False(((CxvTabItemPropertyData)viewModel.tab0_var).IsComplete);
            Assert.True(((CxvTabItemPropertyData)viewModel.tab0_var).IsEntered);
            Assert.False(((CxvTabItemPropertyData)viewModel.tab1_var).IsEntered);
            Assert.True(((CxvTabItemPropertyData)viewModel.tab2_var).IsComplete);
            Assert.Equal("NotNull", viewModel.ResolveParameter("NotNeedName"));
        }

        [Fact]
        public void FormulationPageShowsItsFieldsAndOpensAdditionalOptions()
        {
            var host = Case();
            var viewModel = host.Open<MMEOOption_Eoopti_Formul_ViewModel>("Top.B1");

            // AUTO_COMPS NEVER shows as the label Never.
            Assert.Equal("Never", ((CxvMultiMapPropertyData)viewModel.MMComboBox2_MultiMap).SelectedItem);
            Assert.Equal("H2O", viewModel.MMComboBox1_var1.Value());
            viewModel.cmdAddOpt_Command.Execute(null);

            var args = (DisplayFormEventArgs)host.Requests.Single().Arguments[1];
            Assert.Equal("MMEOOption.MMEOOption_AddOpt", args.FormProgId);
            Assert.True(args.ShowPrompts);
            // The dialog prompts with L2CP2, the flag set to 0 in the fixture.
            Assert.Equal(new[] { "@main.CC Nodes.L2CP2" }, args.CompleteDataPaths);
        }

        [Fact]
        public void BlockOptionsDialogReadsAndWritesItsOptionsAndCloses()
        {
            var host = Case();
            var viewModel = host.Open<MMEOOption_AddOpt_ViewModel>("Top.B1");

            // TEMP_TOL and MIN_PRES FIRST appear as 0.01 and the label First pressure.
            Assert.Equal(0.01, viewModel.lbtuTempTol_var1.Value());
            Assert.Equal("First pressure", ((CxvMultiMapPropertyData)viewModel.MMComboBox16_MultiMap).SelectedItem);
            // The same field is enabled in the model-type dialog for FLASH.
            Assert.False(((CxvVariablePropertyData)viewModel.MMLBUText7_var1).IsEnabled);
            ((CxvMultiMapPropertyData)viewModel.MMComboBox16_MultiMap).SelectedItem = "Block pressure";
            viewModel.cmdClose_Command.Execute(null);

            // The label Block pressure is stored as YES.
            Assert.Equal("YES", host.Case.ResolveNode("Top.B1.Input.MIN_PRES").Get("value"));
            Assert.Equal("CloseForm()", host.Requests.Single().ToString());
        }

        [Fact]
        public void ModelTypePageFollowsTheChosenOrNewModelTypeAndOpensItsOptions()
        {
            var host = Case();
            var viewModel = host.Open<MMEOOption_Eoopti_Option_ViewModel>("Top.B1");
            var modelTypes = (CxvAdvCollectionPropertyData)viewModel.advModeType_var1;

            // The frame stays disabled until a model type is chosen.
            Assert.False(((CxvStatePropertyData)viewModel.MMFrame1_state).IsEnabled);
            // The choices are the MO_EO_FORM children.
            Assert.Equal(new[] { "FLASH", "MIXER" }, modelTypes.Items);
            modelTypes.SelectedItem = "FLASH";
            // The selection becomes the blkid parameter, which the page and its command read.
            Assert.Equal("FLASH", viewModel.ResolveParameter("blkid"));
            Assert.True(((CxvStatePropertyData)viewModel.cmdAddOpt_var1).IsEnabled);
            // MO_AU_COMPS.FLASH ALWAYS shows as Always.
            Assert.Equal("Always", ((CxvMultiMapPropertyData)viewModel.MMComboBox1_MultiMap).SelectedItem);
            viewModel.cmdAddOpt_Command.Execute(null);
            Assert.Equal("DisplayForm(\"MMEOOption.MMEOOption_ModOpt\", {blkid=\"FLASH\"})", host.Requests.Single().ToString());

            // The new name PUMP has no MO_AU_COMPS child, so the combo starts empty.
            modelTypes.CreateNew("PUMP");
            Assert.Equal("PUMP", viewModel.ResolveParameter("blkid"));
            Assert.Null(((CxvMultiMapPropertyData)viewModel.MMComboBox1_MultiMap).SelectedItem);
            ((CxvMultiMapPropertyData)viewModel.MMComboBox1_MultiMap).SelectedItem = "Never";
            // Picking a value writes NEVER under PUMP.
            Assert.Equal("NEVER", host.Case.ResolveNode("Top.B1.Input.MO_AU_COMPS.PUMP").Get("value"));
        }

        [Fact]
        public void ModelTypeOptionsDialogWritesTheModelTypesOptions()
        {
            var host = Case();
            // blkid, passed as a name/value pair, picks the FLASH children.
            var viewModel = host.Open<MMEOOption_ModOpt_ViewModel>("Top.B1", "blkid", "FLASH");

            // Read from MO_TEMP_TOL.FLASH, not from the block-wide TEMP_TOL.
            Assert.Equal(0.5, viewModel.lbtuTempTol_var1.Value());
            Assert.True(((CxvVariablePropertyData)viewModel.MMLBUText7_var1).IsEnabled);
            ((CxvVariablePropertyData)viewModel.lbtuTempTol_var1).Value = 0.1;
            viewModel.cmdClose_Command.Execute(null);

            // The new value lands in the FLASH child.
            Assert.Equal(0.1, host.Case.ResolveNode("Top.B1.Input.MO_TEMP_TOL.FLASH").Get("value"));
            Assert.Equal("CloseForm()", host.Requests.Single().ToString());
        }

        [Fact]
        public void SectionPageAndDialogFollowTheChosenSection()
        {
            var host = Case();
            var page = host.Open<MMEOOption_Eoopti_Sectio_ViewModel>("Top.B1");
            ((CxvAdvCollectionPropertyData)page.advFlowSec_var1).SelectedItem = "SEC1";

            // Choosing SEC1 enables the frame, as choosing a model type does on the model-type
            // page.
            Assert.True(((CxvStatePropertyData)page.MMFrame2_state).IsEnabled);
            // SO_AU_COMPS.SEC1 NEVER shows as Never.
            Assert.Equal("Never", ((CxvMultiMapPropertyData)page.MMComboBox2_MultiMap).SelectedItem);
            page.cmdAddOpt_Command.Execute(null);
            Assert.Equal("DisplayForm(\"MMEOOption.MMEOOption_SecOpt\", {secid=\"SEC1\"})", host.Requests.Single().ToString());

            var dialog = host.Open<MMEOOption_SecOpt_ViewModel>("Top.B1", "secid", "SEC1");
            ((CxvVariablePropertyData)dialog.lbtuTempTol_var1).Value = 0.2;
            // The value is stored as soon as it is set, with no close command, in a SEC1 child
            // that SO_TEMP_TOL lacked before.
            Assert.Equal(0.2, host.Case.ResolveNode("Top.B1.Input.SO_TEMP_TOL.SEC1").Get("value"));
        }
    }
}
