/*
 * Holds two tab-page code-behind classes and the view model for the SubVar page. In that view
 * model, every per-group data path is keyed by @groupno, and advSpecGroup_var2 exposes the groupno
 * parameter. The advSpecGroup_var1 collection over SG_SPEC binds its selected item to that
 * parameter's Value. The grid has one row template per index y taken from SG_SPEC.@groupno, and
 * each row reads and writes @groupno.@y through a combo box and a text box. A lazily built command
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.BravilioCxs.CxsRuntimeDataModel;
using System.Windows.Input;


namespace BelneLia.LanroVex.MMForms.EO_Configuration.Spec_Groups
{
    //////////////////////////////////////////////////
    // MMEOSpec_Specgr_SpecifClass code behind class
    //////////////////////////////////////////////////
    [ProgId("MMEOSpec.MMEOSpec_Specgr_Specif")]
    public partial class MMEOSpec_Specgr_Specif : MMTabPage
    {
        /// <summary>
        /// The view model type is set before InitializeComponent so that it is already assigned
        /// when the markup loads.
        /// </summary>
        public MMEOSpec_Specgr_Specif()    
        {
            this.ViewModelType = typeof(MMEOSpec_Specgr_Specif_ViewModel);
            this.InitializeComponent();
        }
    }

    // View Model for the MMEOSpec_Specgr_SubVar dialog
    public class MMEOSpec_Specgr_SubVar_ViewModel : MMTabPageViewModel
    {   
        /// <summary>
        /// Stays null until cmdClose_Command is first read, then holds the single command instance
        /// that the getter returns from then on.
        /// </summary>
        private ICommand _cmdClose_Command = null; // Command to close the form
        // Declaration for MMScrollArea1_GridData property
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
            CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMEOSpec_Specgr_SubVar_ViewModel), new CxvVectorProperty
            {
               ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
               IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = @"@main.Input.SG_SPEC.@groupno", UseChildId = false },
            });
        // Declaration for MMCheckBox1_var1 property
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMEOSpec_Specgr_SubVar_ViewModel), new CxvBooleanProperty
            { DataPath = @"@main.Input.ENABLED.@groupno", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        // Declaration for advSpecGroup_var2 property
        public static readonly CxvPropertyDeclaration advSpecGroup_var2_Property =
            CxvPropertyDeclaration.Register("advSpecGroup_var2", typeof(MMEOSpec_Specgr_SubVar_ViewModel), new CxvParameterProperty
            { Parameter = "groupno" });
        // Declaration for advSpecGroup_var1 property
        public static readonly CxvPropertyDeclaration advSpecGroup_var1_Property =
            CxvPropertyDeclaration.Register("advSpecGroup_var1", typeof(MMEOSpec_Specgr_SubVar_ViewModel), new CxvAdvCollectionProperty
            {
                DataPath = @"@main.Input.SG_SPEC",
                SelectedItemBinding = "advSpecGroup_var2.Value",
                CreateNewPrompt = "Spec group:",
                CreateNewPromptResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Spec_group_",
                CreateNewInputMask = CxvCreateNewInputMask.Character,
                CompletePaths = { @"SGVAR2", @"SGVAR3" }
            });
        // Declaration for txtDescription_comment property
        public static readonly CxvPropertyDeclaration txtDescription_comment_Property =
            CxvPropertyDeclaration.Register("txtDescription_comment", typeof(MMEOSpec_Specgr_SubVar_ViewModel), new CxvVariableProperty 
            { DataPath = "@main.Input.COMMENT.@groupno" });
        // Declaration for the cmdClose command used with MMCmdButton Close on the dialog

        public ICommand cmdClose_Command
        {
            get
            {
                // The command is built only once, so every binding that reads this property
                // receives the same object.
                if (this._cmdClose_Command == null)
                {
                    // The command parameter is accepted but ignored by cmdClose_CommandExecute.
                    this._cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return this._cmdClose_Command;
            }
        }

        // Exposing the MMScrollArea1_GridData public
        public object MMScrollArea1_GridData
        {
            get
            {
                // Returns the row vector whose index basis is named y and comes from the child
                // count under SG_SPEC.@groupno, with UseChildId false. Each row template uses y in
                // its own @groupno.@y paths, so a group with three children gives three rows, one
                // per child.
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }

        // Exposing the MMCheckBox1_var1 publicly 
        public object MMCheckBox1_var1 
        { 
            get 
            { 
                // Maps the check box to ENABLED.@groupno, storing YES for true and NO for false,
                // with DefaultValue set to true.
                return this.GetValue(MMCheckBox1_var1_Property);
            } 
        } 

        // Exposing the advSpecGroup_var2 publicly 
        public object advSpecGroup_var2 
        { 
            get 
            { 
                // Holds the groupno parameter that the @groupno segments in this class's data
                // paths refer to.
                return this.GetValue(advSpecGroup_var2_Property);
            } 
        } 

        // Exposing the advSpecGroup_var1 publicly 
        public object advSpecGroup_var1 
        { 
            get 
            { 
                // Lists the entries under SG_SPEC. Its SelectedItemBinding targets
                // advSpecGroup_var2.Value, which is the groupno parameter read by the grid, check
                // box and comment paths. A new entry is requested with the "Spec group:" prompt
                // and a Character input mask. SGVAR2 and SGVAR3 are listed as its complete paths.
                return this.GetValue(advSpecGroup_var1_Property);
            } 
        } 

        // Exposing the txtDescription_comment_ publicly
        public object txtDescription_comment
        {
            get
            {
                // The description is kept per group at COMMENT.@groupno, so each spec group has
                // its own comment text.
                return this.GetValue(txtDescription_comment_Property);
            }
        }

        private void cmdClose_CommandExecute(object parameter)
        {
            // Takes no further steps before closing, so any saving must happen elsewhere.
            this.CloseForm();
        }



        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            // Declaration for MMComboBox2_MultiMap property
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property =
                CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMEOSpec_Specgr_SubVar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                new CxvMultiMapProperty
                {
                    Variables = { new CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath = "@main.Input.SG_SPEC.@groupno.@y" } },
                    Options = {
                                new CxvMultiMapOption { Display = "Calculated", DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Calculated", Value = "MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "CALC" }  } }
                                ,new CxvMultiMapOption { Display = "Constant", DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Constant", Value = "MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "CONST" }  } }
                                ,new CxvMultiMapOption { Display = "Measured", DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Measured", Value = "MMComboBox2_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "MEAS" }  } }
                                ,new CxvMultiMapOption { Display = "Parameterized", DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Parameterized", Value = "MMComboBox2_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "PARAM" }  } }
                                ,new CxvMultiMapOption { Display = "Optimized", DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Optimized", Value = "MMComboBox2_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "OPTIM" }  } }
                                ,new CxvMultiMapOption { Display = "Reconciled", DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Reconciled", Value = "MMComboBox2_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "RECON" }  } }
                                ,new CxvMultiMapOption { Display = "Independent", DisplayResourceKey = "MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Independent", Value = "MMComboBox2_MultiMapOption_7", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "INDEP" }  } }

                      },
                });
            // Exposing the MMComboBox2_MultiMap publicly 
            public object MMComboBox2_MultiMap
            {
                get
                {
                    // Each of the seven options writes one code to the row's SG_SPEC.@groupno.@y
                    // variable. For example, choosing the Measured display writes MEAS, and
                    // choosing Optimized writes OPTIM. Each display text also has a resource key
                    // for localisation.
                    return this.GetValue(MMComboBox2_MultiMap_Property);
                }
            }

            // Declaration for MMTextBox1_var1 property
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMEOSpec_Specgr_SubVar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Child,
                    DataPath = @"@main.Input.SG_SPEC.@groupno.@y",
                    DisplayedCase = CxsDisplayedCase.Standard
                });
            // Exposing the MMTextBox1_var1 publicly 
            public object MMTextBox1_var1
            {
                get
                {
                    // Uses the same data path as the combo box, exposed as the row's child id:
                    // the text box holds the variable name and the combo box its spec type.
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }

        }
    }



    //////////////////////////////////////////////////
    // MMEOSpec_Specgr_SubVarClass code behind class
    //////////////////////////////////////////////////
    [ProgId("MMEOSpec.MMEOSpec_Specgr_SubVar")]
    public partial class MMEOSpec_Specgr_SubVar : MMTabPage
    {
        /// <summary>
        /// Code-behind for the SubVar page, which uses MMEOSpec_Specgr_SubVar_ViewModel declared
        /// above. As in the other constructors, the view model type is set before
        /// InitializeComponent runs.
        /// </summary>
        public MMEOSpec_Specgr_SubVar()    
        {
            this.ViewModelType = typeof(MMEOSpec_Specgr_SubVar_ViewModel);
            this.InitializeComponent();
        }
    }
}
