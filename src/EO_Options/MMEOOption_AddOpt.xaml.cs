using System.Windows.Input;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Options
{
    /// <summary>
    /// Interaction logic for MMEOOption_AddOpt.xaml
    /// </summary>
    [ProgId("MMEOOption.MMEOOption_AddOpt")]
    public partial class MMEOOption_AddOpt : MMTabPage
    {
        //__________________________________________________
        //          Constructors

        public MMEOOption_AddOpt()
        {
            // The view model type is set before the XAML is loaded, matching the order used by the
            // tab template constructor.
            ViewModelType = typeof (MMEOOption_AddOpt_ViewModel);
            // Loads the controls declared in MMEOOption_AddOpt.xaml. The x:Name values there are
            // what the view model property names refer to.
            InitializeComponent();
        }
    }

    /// <summary>
    /// View Model for MMEOOption_Eoopti
    /// </summary>
    public class MMEOOption_Eoopti_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration entpar_Property =
            CxvPropertyDeclaration.Register("entpar", typeof (MMEOOption_Eoopti_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTPAR"});

        /// <summary>
        /// Gets the value of the variable: "ENTPAR" "CC_SECT" "OPTIONS"
        /// </summary>
        /// <value>
        /// The type of the variable object.
        /// </value>
        public object entpar
        {
            // entpar backs the entered state of tab0. Changing its DataPath changes when that tab
            // shows as entered.
            get { return GetValue(entpar_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration entmod_Property =
            CxvPropertyDeclaration.Register("entmod", typeof (MMEOOption_Eoopti_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTMOD"});

        /// <summary>
        /// Gets the value of the variable: "ENTMOD" "CC_SECT" "OPTIONS"
        /// </summary>
        /// <value>
        /// The type of the variable object.
        /// </value>
        public object entmod
        {
            // entmod backs the entered state of tab2.
            get { return GetValue(entmod_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration entsec_Property =
            CxvPropertyDeclaration.Register("entsec", typeof (MMEOOption_Eoopti_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTSEC"});

        /// <summary>
        /// Gets the value of the variable: "ENTSEC" "CC_SECT" "OPTIONS"
        /// </summary>
        /// <value>
        /// The type of the variable object.
        /// </value>
        public object entsec
        {
            // entsec backs the entered state of tab1.
            get { return GetValue(entsec_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration blkid_Property =
            CxvPropertyDeclaration.Register("blkid", typeof (MMEOOption_Eoopti_ViewModel),
                new CxvParameterProperty {Parameter = "blkid"});

        /// <summary>
        /// Gets the value of the parameter: "blkid"
        /// </summary>
        /// <value>
        /// The type of the variable object.
        /// </value>
        public object blkid
        {
            // blkid is bound to a form parameter, not a data path. Its value comes from how the
            // form was opened, not from the model tree.
            get { return GetValue(blkid_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration secid_Property =
            CxvPropertyDeclaration.Register("secid", typeof (MMEOOption_Eoopti_ViewModel),
                new CxvParameterProperty {Parameter = "secid"});

        /// <summary>
        /// Gets the value of the parameter: "secid"
        /// </summary>
        /// <value>
        /// The type of the variable object.
        /// </value>
        public object secid
        {
            // secid is a form parameter like blkid, so it is not read from the CC Nodes data.
            get { return GetValue(secid_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration l2cp2_Property =
            CxvPropertyDeclaration.Register("l2cp2", typeof (MMEOOption_Eoopti_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.L2CP2"});

        /// <summary>
        /// Gets the value of the variable: "L2CP2" "OPTIONS2" "OPTIONS"
        /// </summary>
        /// <value>
        /// The type of the variable object.
        /// </value>
        public object l2cp2
        {
            // l2cp2 backs the complete state of tab0. The Additional Options dialog also uses the
            // same node to mark itself complete.
            get { return GetValue(l2cp2_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration mocp2_Property =
            CxvPropertyDeclaration.Register("mocp2", typeof (MMEOOption_Eoopti_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.MOCP2"});

        /// <summary>
        /// Gets the value of the variable: "MOCP2" "OPTIONS2" "OPTIONS"
        /// </summary>
        /// <value>
        /// The type of the variable object.
        /// </value>
        public object mocp2
        {
            // mocp2 backs the complete state of tab2.
            get { return GetValue(mocp2_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration secp2_Property =
            CxvPropertyDeclaration.Register("secp2", typeof (MMEOOption_Eoopti_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.SECP2"});

        /// <summary>
        /// Gets the value of the variable: "SECP2" "OPTIONS2" "OPTIONS"
        /// </summary>
        /// <value>
        /// The type of the variable object.
        /// </value>
        public object secp2
        {
            // secp2 backs the complete state of tab1.
            get { return GetValue(secp2_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof (MMEOOption_Eoopti_ViewModel),
                new CxvTabItemProperty {CompleteDataPaths = {@"@l2cp2"}, EnteredDataPaths = {@"@entpar"}});

        /// <summary>
        /// Gets the state of the tab item tab0.
        /// </summary>
        public object tab0_var
        {
            // tab0 counts as entered once ENTPAR has data and as complete once L2CP2 has data. The
            // "@" paths refer to the properties registered above by name, so renaming entpar or
            // l2cp2 must be mirrored in these strings.
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof (MMEOOption_Eoopti_ViewModel),
                new CxvTabItemProperty {CompleteDataPaths = {@"@secp2"}, EnteredDataPaths = {@"@entsec"}});

        /// <summary>
        /// Gets the state of the tab item tab1.
        /// </summary>
        public object tab1_var
        {
            // tab1 is entered through ENTSEC and complete through SECP2, using the same rules as
            // tab0.
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof (MMEOOption_Eoopti_ViewModel),
                new CxvTabItemProperty {CompleteDataPaths = {@"@mocp2"}, EnteredDataPaths = {@"@entmod"}});

        /// <summary>
        /// Gets the state of the tab item tab2.
        /// </summary>
        public object tab2_var
        {
            // tab2 is entered through ENTMOD and complete through MOCP2, using the same rules as
            // tab0.
            get { return GetValue(tab2_var_Property); }
        }

        protected override void OnUpdateData()
        {
            // The base update runs before the initial-update check, so every refresh, not just the
            // first, passes through it.
            base.OnUpdateData();
            // Parameters are resolved only on the first update. Later refreshes still run the base
            // update above but return here, so these two calls never repeat for the life of the
            // page.
            if (!IsInitialUpdate) return;
            // Resolves the update parameter "NotNeedName" to "NotNull". Both names and values are
            // passed as literal strings, so a typo in either is not caught by the compiler.
            ResolveUpdateParameter(@"NotNeedName", @"NotNull");
            // Same as above for "NotNeedType". The two calls are independent of each other.
            ResolveUpdateParameter(@"NotNeedType", @"NotNull");
        }
    }

    /// <summary>
    /// Interaction logic for MMEOOption_Eoopti.xaml
    /// </summary>
    [ProgId("MMEOOption.MMEOOption_Eoopti")]
    public partial class MMEOOption_Eoopti : MMTabTemplate
    {
        //__________________________________________________
        //          Constructors

        public MMEOOption_Eoopti()
        {
            // The view model type is assigned before InitializeComponent, in the same order as the
            // Additional Options page. Keep this order when editing either constructor.
            ViewModelType = typeof (MMEOOption_Eoopti_ViewModel);
            // Loads the tab strip with tab0, tab1, tab2 and tabInfo. Only the first three have
            // state properties in the view model.
            InitializeComponent();
        }
    }

    /// <summary>
    /// View Model for the formulation page of MMEOOption_Eoopti
    /// </summary>
    public class MMEOOption_Eoopti_Formul_ViewModel : MMTabPageViewModel
    {
        //__________________________________________________
        //          Properties

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property =
            CxvPropertyDeclaration.Register("MMFrame1_state", typeof (MMEOOption_Eoopti_Formul_ViewModel),
                new CxvGroupBoxProperty {DisabledPrompt = Resources.MMEOOption_Eoopti_Formul_ViewModel__DisabledPrompt});

        /// <summary>
        /// Gets the state of the group box MMFrame1.
        /// </summary>
        public object MMFrame1_state
        {
            // The group box state carries the localized disabled prompt from the resources. The
            // prompt text is not hard-coded here.
            get { return GetValue(MMFrame1_state_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof (MMEOOption_Eoopti_Formul_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Input.AUTO_COMPS_T"});

        /// <summary>
        /// Gets the value of the variable: "AUTO_COMPS_T" "PSD_FEED_NAME" "INPUT"
        /// </summary>
        /// <value>
        /// The type of the variable object.
        /// </value>
        public object MMLBUText10_var1
        {
            // Reads AUTO_COMPS_T from the Input node. It is separate from AUTO_COMPS, which the
            // multi map below sets.
            get { return GetValue(MMLBUText10_var1_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof (MMEOOption_Eoopti_Formul_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = {new CxvMultiMapVariable {Name = "MMComboBox2_var1", DataPath = "@main.Input.AUTO_COMPS"}},
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Display is the fallback text when DisplayResourceKey does not
                            // resolve. Value names the option, and the CxvMultiMapValue below is
                            // what gets written. Choosing this entry stores "ALWAYS" in
                            // AUTO_COMPS, the second stores "IF-NO-COMPS", and the third stores
                            // "NEVER".
                            Display = "Always",
                            DisplayResourceKey = "MMEOOption_Eoopti_Formul_ViewModel__CxvMultiMapOption_Display_Always",
                            Value = "MMComboBox2_MultiMapOption_1",
                            Values = {new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "ALWAYS"}}
                        },
                        new CxvMultiMapOption
                        {
                            Display = "No model comps",
                            DisplayResourceKey = "MMEOOption_Eoopti_Formul_ViewModel__CxvMultiMapOption_Display_No_model_comps",
                            Value = "MMComboBox2_MultiMapOption_2",
                            Values = {new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "IF-NO-COMPS"}}
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Never",
                            DisplayResourceKey = "MMEOOption_Eoopti_Formul_ViewModel__CxvMultiMapOption_Display_Never",
                            Value = "MMComboBox2_MultiMapOption_3",
                            Values = {new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "NEVER"}}
                        }
                    }
                });

        /// <summary>
        /// Gets the multi map that contains the variable "AUTO_COMPS" "PSD_FEED_NAME" "INPUT".
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            // The combo box binds to this multi map rather than to AUTO_COMPS itself. Only the
            // three listed values can be chosen through it.
            get { return GetValue(MMComboBox2_MultiMap_Property); }
        }

        /// <summary>
        /// The definition of the  CxvPropertyDeclaration.
        /// </summary>
        /// <remarks>
        /// A design tool uses this object as metadata: If you set authoring attributes on this property
        /// they will be reflected to the UI of the design tool.
        /// </remarks>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof (MMEOOption_Eoopti_Formul_ViewModel),
                new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.EO_COMPS"});

        /// <summary>
        /// Gets the value of the variable: "EO_COMPS" "PSD_FEED_NAME" "INPUT"
        /// </summary>
        /// <value>
        /// The type of the variable object.
        /// </value>
        public object MMComboBox1_var1
        {
            // ExposeAs String makes EO_COMPS reach the UI as text, whatever type the underlying
            // variable holds.
            get { return GetValue(MMComboBox1_var1_Property); }
        }

        //__________________________________________________
        //          Commands

        private ICommand _cmdAddOpt_Command;

        /// <summary>
        /// Gets the command that is associated with the cmdAddOpt button.
        /// </summary>
        public ICommand cmdAddOpt_Command
        {
            // The command is created lazily on first access and the same instance is returned
            // afterwards. Bindings that read this property more than once therefore always see one
            // command.
            get { return _cmdAddOpt_Command ?? (_cmdAddOpt_Command = new CxvDelegateCommand<object>(cmdAddOpt_CommandExecute)); }
        }

        /// <summary>
        /// The command parameter is ignored. The button always opens the same dialog with the same
        /// arguments.
        /// </summary>
        private void cmdAddOpt_CommandExecute(object parameter)
        {
            // FormProgId must match the ProgId attribute on MMEOOption_AddOpt exactly. Renaming
            // that attribute without changing this string breaks the button.
            var displayFormArgs = new DisplayFormEventArgs
            {
                FormProgId = @"MMEOOption.MMEOOption_AddOpt",
                LegacyFlags = 0,
                HelpId = 177,
                HelpFile = @"common.hlp",
                ShowPrompts = true,
                ShortName = Resources.MMEOOption_Eoopti_Formul_ViewModel__ShortName_AdditionalOptions,
                CompleteDataPaths = new[] {@"@main.CC Nodes.L2CP2"}
            };

            // The dialog is opened through the view model's DisplayForm, not by creating
            // MMEOOption_AddOpt directly. The form is looked up by the ProgId given above.
            DisplayForm(displayFormArgs);
        }
    }
}
