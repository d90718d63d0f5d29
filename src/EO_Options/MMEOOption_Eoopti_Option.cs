using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Options
{
	[ProgId("MMEOOption.MMEOOption_Eoopti_Option")]
	public class MMEOOption_Eoopti_Option : MMTabPage, IComponentConnector
	{
		internal MMLabel advModeType_label;
		internal MMAdvancedComboEdit advModeType;
		internal MMGroupBox MMFrame1;
		internal MMLabel MMComboBox2_label;
		internal MMComboEdit MMComboBox2;
		internal MMLabel MMComboBox1_label;
		internal MMComboEdit MMComboBox1;
		internal MMLabel MMLBUText10_label;
		internal MMVariableEdit MMLBUText10;
		internal MMCmdButton cmdAddOpt;
		private bool _contentLoaded;

		public MMEOOption_Eoopti_Option()
		: base()
		{
			this.ViewModelType = typeof(MMEOOption_Eoopti_Option_ViewModel);
			this.InitializeComponent();
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (!this._contentLoaded)
			{
				this._contentLoaded = true;
				Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.EO_Configuration;component/eo%20options/mmeooption_eoopti_option.xaml" +
				                              "", UriKind.Relative);
				Application.LoadComponent(this, resourceLocator);
			}
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
				case 1:
					this.advModeType_label = ((MMLabel)(target));
					break;
				case 2:
					this.advModeType = ((MMAdvancedComboEdit)(target));
					break;
				case 3:
					this.MMFrame1 = ((MMGroupBox)(target));
					break;
				case 4:
					this.MMComboBox2_label = ((MMLabel)(target));
					break;
				case 5:
					this.MMComboBox2 = ((MMComboEdit)(target));
					break;
				case 6:
					this.MMComboBox1_label = ((MMLabel)(target));
					break;
				case 7:
					this.MMComboBox1 = ((MMComboEdit)(target));
					break;
				case 8:
					this.MMLBUText10_label = ((MMLabel)(target));
					break;
				case 9:
					this.MMLBUText10 = ((MMVariableEdit)(target));
					break;
				case 10:
					this.cmdAddOpt = ((MMCmdButton)(target));
					break;
				default:
					this._contentLoaded = true;
					break;
			}
		}
	}
	
	public class MMEOOption_Eoopti_Sectio_ViewModel : MMTabPageViewModel
	{
		private System.Windows.Input.ICommand _cmdAddOpt_Command;

		static MMEOOption_Eoopti_Sectio_ViewModel()
		{
			MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMEOOption_Eoopti_Sectio_ViewModel), new CxvGroupBoxProperty()
					{
						IsEnabledCondition = new CxvLogicalTest()
											 {
												 Parameter = "secid"
												 , Operator = CxvLogicalOperator.IsNotBlank
,
											 }
					});
			
			MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMEOOption_Eoopti_Sectio_ViewModel), new CxvMultiMapProperty()
					{
						Variables = 
						{
							new CxvMultiMapVariable()
						{
							Name = "MMComboBox2_var1"
							, DataPath = "@main.Input.SO_AU_COMPS.@secid"
							,
						}
						,
						}
						, Options = 
						{
							new CxvMultiMapOption()
						{
							Display = "Always"
							, DisplayResourceKey = "MMEOOption_Eoopti_Sectio_ViewModel__CxvMultiMapOption_Display_Always"
							, Value = "MMComboBox2_MultiMapOption_1"
							, Values = 
							{
								new CxvMultiMapValue()
								{
									Variable = "MMComboBox2_var1"
									, Value = "ALWAYS"
									,
								}
								,
							}
							,
						}
						,
						new CxvMultiMapOption()
						{
							Display = "No model comps"
							, DisplayResourceKey = "MMEOOption_Eoopti_Sectio_ViewModel__CxvMultiMapOption_Display_No_model_comps"
							, Value = "MMComboBox2_MultiMapOption_2"
							, Values = 
							{
								new CxvMultiMapValue()
								{
									Variable = "MMComboBox2_var1"
									, Value = "IF-NO-COMPS"
									,
								}
								,
							}
							,
						}
						,
						new CxvMultiMapOption()
						{
							Display = "Never"
							, DisplayResourceKey = "MMEOOption_Eoopti_Sectio_ViewModel__CxvMultiMapOption_Display_Never"
							, Value = "MMComboBox2_MultiMapOption_3"
							, Values = 
							{
								new CxvMultiMapValue()
								{
									Variable = "MMComboBox2_var1"
									, Value = "NEVER"
									,
								}
								,
							}
							,
						}
						,
						}
						,
					});
			
			MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMEOOption_Eoopti_Sectio_ViewModel), new CxvVariableProperty()
					{
						DataPath = "@main.Input.SO_AU_COMP_T.@secid"
						,
					});
			
			MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMEOOption_Eoopti_Sectio_ViewModel), new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.Read
,
						DataPath = "@main.Input.SO_COMPS.@secid"
						,
					});
			
			cmdAddOpt_var1_Property = CxvPropertyDeclaration.Register("cmdAddOpt_var1", typeof(MMEOOption_Eoopti_Sectio_ViewModel), new CxvCmdButtonProperty()
					{
						IsEnabledCondition = new CxvLogicalTest()
											 {
												 Parameter = "secid"
												 , Operator = CxvLogicalOperator.IsNotBlank
,
											 }
					});
			
			advFlowSec_var2_Property = CxvPropertyDeclaration.Register("advFlowSec_var2", typeof(MMEOOption_Eoopti_Sectio_ViewModel), new CxvParameterProperty()
					{
						Parameter = "secid"
						,
					});
			
			advFlowSec_var1_Property = CxvPropertyDeclaration.Register("advFlowSec_var1", typeof(MMEOOption_Eoopti_Sectio_ViewModel), new CxvAdvCollectionProperty()
					{
						DataPath = "@main.Input.SO_EO_FORM"
						, SelectedItemBinding = "advFlowSec_var2.Value"
						, CreateNewPrompt = "Flowsheet section ID:"
						, CreateNewPromptResourceKey = "MMEOOption_Eoopti_Sectio_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Flows" +
						                               "heet_section_ID_"
						, CreateNewInputMask = CxvAdvCollectionInputMask.Identifier
,
					});
		}

		public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property;
		public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property;
		public static readonly CxvPropertyDeclaration cmdAddOpt_var1_Property;
		public static readonly CxvPropertyDeclaration advFlowSec_var2_Property;
		public static readonly CxvPropertyDeclaration advFlowSec_var1_Property;

		public System.Windows.Input.ICommand cmdAddOpt_Command
		{
			get
			{
				if (this._cmdAddOpt_Command == null)
				{
					this._cmdAddOpt_Command = new CxvDelegateCommand<object>((parameter) => this.cmdAddOpt_CommandExecute(parameter));
				}
				
				return this._cmdAddOpt_Command;
			}
		}
		
		public object MMFrame2_state
		{
			get
			{
				return this.GetValue(MMFrame2_state_Property);
			}
		}
		
		public object MMComboBox2_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox2_MultiMap_Property);
			}
		}
		
		public object MMLBUText10_var1
		{
			get
			{
				return this.GetValue(MMLBUText10_var1_Property);
			}
		}
		
		public object MMComboBox1_var1
		{
			get
			{
				return this.GetValue(MMComboBox1_var1_Property);
			}
		}
		
		public object cmdAddOpt_var1
		{
			get
			{
				return this.GetValue(cmdAddOpt_var1_Property);
			}
		}
		
		public object advFlowSec_var2
		{
			get
			{
				return this.GetValue(advFlowSec_var2_Property);
			}
		}
		
		public object advFlowSec_var1
		{
			get
			{
				return this.GetValue(advFlowSec_var1_Property);
			}
		}
		
		private void cmdAddOpt_CommandExecute(object parameter)
		{
			// create a DisplayFormEventArgs object to pass to the Display Form event
			DisplayFormEventArgs e = new DisplayFormEventArgs
			{
				FormProgId = "MMEOOption.MMEOOption_SecOpt", LegacyFlags = 0
				,
				HelpId = 177
				,
				HelpFile = "common.hlp"
				,
				ShowPrompts = true
				,
				ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMEOOption_Eoopti_Formul_ViewModel__ShortName_AdditionalOptions
				,
				CompleteDataPaths = new string[] {
						"@main.CC Nodes.SECP2"
					}
				,
			};
			// obtain the value of the "secid" parameter and resolve it to a string
			string secid = CxsConverter.ValueToString(this.ResolveParameter("secid"));
			
			// pass the section id as a parameter to the form
			e.Parameters.Add("secid", secid);
			
			// raise the Display Form event
			this.DisplayForm(e);
		}
	}
}
