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
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Options
{
	[ProgId("MMEOOption.MMEOOption_Eoopti_Formul")]
	public class MMEOOption_Eoopti_Formul : MMTabPage, IComponentConnector
	{
		internal MMGroupBox MMFrame1;
		internal MMLabel MMComboBox1_label;
		internal MMComboEdit MMComboBox1;
		internal MMLabel MMComboBox2_label;
		internal MMComboEdit MMComboBox2;
		internal MMLabel MMLBUText10_label;
		internal MMVariableEdit MMLBUText10;
		internal MMCmdButton cmdAddOpt;
		private bool _contentLoaded;

		public MMEOOption_Eoopti_Formul()
		: base()
		{
			this.ViewModelType = typeof(MMEOOption_Eoopti_Formul_ViewModel);
			this.InitializeComponent();
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (!this._contentLoaded)
			{
				this._contentLoaded = true;
				Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.EO_Configuration;component/eo%20options/mmeooption_eoopti_formul.xaml" +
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
					this.MMFrame1 = ((MMGroupBox)(target));
					break;
				case 2:
					this.MMComboBox1_label = ((MMLabel)(target));
					break;
				case 3:
					this.MMComboBox1 = ((MMComboEdit)(target));
					break;
				case 4:
					this.MMComboBox2_label = ((MMLabel)(target));
					break;
				case 5:
					this.MMComboBox2 = ((MMComboEdit)(target));
					break;
				case 6:
					this.MMLBUText10_label = ((MMLabel)(target));
					break;
				case 7:
					this.MMLBUText10 = ((MMVariableEdit)(target));
					break;
				case 8:
					this.cmdAddOpt = ((MMCmdButton)(target));
					break;
				default:
					this._contentLoaded = true;
					break;
			}
		}
	}
	
	public class MMEOOption_Eoopti_Option_ViewModel : MMTabPageViewModel
	{
		private System.Windows.Input.ICommand _cmdAddOpt_Command;

		static MMEOOption_Eoopti_Option_ViewModel()
		{
			MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMEOOption_Eoopti_Option_ViewModel), new CxvGroupBoxProperty()
					{
						IsEnabledCondition = new CxvLogicalTest()
											 {
												 Parameter = "blkid"
												 , Operator = CxvLogicalOperator.IsNotBlank
,
											 }
					});
			
			MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOOption_Eoopti_Option_ViewModel), new CxvMultiMapProperty()
					{
						Variables = 
						{
							new CxvMultiMapVariable()
						{
							Name = "MMComboBox1_var1"
							, DataPath = "@main.Input.MO_AU_COMPS.@blkid"
							,
						}
						,
						}
						, Options = 
						{
							new CxvMultiMapOption()
						{
							Display = "Always"
							, DisplayResourceKey = "MMEOOption_Eoopti_Option_ViewModel__CxvMultiMapOption_Display_Always"
							, Value = "MMComboBox1_MultiMapOption_1"
							, Values = 
							{
								new CxvMultiMapValue()
								{
									Variable = "MMComboBox1_var1"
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
							, DisplayResourceKey = "MMEOOption_Eoopti_Option_ViewModel__CxvMultiMapOption_Display_No_model_comps"
							, Value = "MMComboBox1_MultiMapOption_2"
							, Values = 
							{
								new CxvMultiMapValue()
								{
									Variable = "MMComboBox1_var1"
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
							, DisplayResourceKey = "MMEOOption_Eoopti_Option_ViewModel__CxvMultiMapOption_Display_Never"
							, Value = "MMComboBox1_MultiMapOption_3"
							, Values = 
							{
								new CxvMultiMapValue()
								{
									Variable = "MMComboBox1_var1"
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
			
			MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMEOOption_Eoopti_Option_ViewModel), new CxvVariableProperty()
					{
						DataPath = "@main.Input.MO_AU_COMP_T.@blkid"
						,
					});
			
			MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMEOOption_Eoopti_Option_ViewModel), new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.Read
,
						DataPath = "@main.Input.MO_COMPS.@blkid"
						,
					});
			
			cmdAddOpt_var1_Property = CxvPropertyDeclaration.Register("cmdAddOpt_var1", typeof(MMEOOption_Eoopti_Option_ViewModel), new CxvCmdButtonProperty()
					{
						IsEnabledCondition = new CxvLogicalTest()
											 {
												 Parameter = "blkid"
												 , Operator = CxvLogicalOperator.IsNotBlank
,
											 }
					});
			
			advModeType_var2_Property = CxvPropertyDeclaration.Register("advModeType_var2", typeof(MMEOOption_Eoopti_Option_ViewModel), new CxvParameterProperty()
					{
						Parameter = "blkid"
						,
					});
			
			advModeType_var1_Property = CxvPropertyDeclaration.Register("advModeType_var1", typeof(MMEOOption_Eoopti_Option_ViewModel), new CxvAdvCollectionProperty()
					{
						DataPath = "@main.Input.MO_EO_FORM"
						, SelectedItemBinding = "advModeType_var2.Value"
						, CreateNewPrompt = "Model type:"
						, CreateNewPromptResourceKey = "MMEOOption_Eoopti_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Model_" +
						                               "type_"
						, CreateNewInputMask = CxvAdvCollectionInputMask.Identifier
,
					});
		}

		public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property;
		public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property;
		public static readonly CxvPropertyDeclaration cmdAddOpt_var1_Property;
		public static readonly CxvPropertyDeclaration advModeType_var2_Property;
		public static readonly CxvPropertyDeclaration advModeType_var1_Property;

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
		
		public object MMFrame1_state
		{
			get
			{
				return this.GetValue(MMFrame1_state_Property);
			}
		}
		
		public object MMComboBox1_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox1_MultiMap_Property);
			}
		}
		
		public object MMLBUText10_var1
		{
			get
			{
				return this.GetValue(MMLBUText10_var1_Property);
			}
		}
		
		public object MMComboBox2_var1
		{
			get
			{
				return this.GetValue(MMComboBox2_var1_Property);
			}
		}
		
		public object cmdAddOpt_var1
		{
			get
			{
				return this.GetValue(cmdAddOpt_var1_Property);
			}
		}
		
		public object advModeType_var2
		{
			get
			{
				return this.GetValue(advModeType_var2_Property);
			}
		}
		
		public object advModeType_var1
		{
			get
			{
				return this.GetValue(advModeType_var1_Property);
			}
		}
		
		private void cmdAddOpt_CommandExecute(object parameter)
		{
			// create a DisplayFormEventArgs object to pass to the Display Form event
			DisplayFormEventArgs e = new DisplayFormEventArgs
			{
				FormProgId = "MMEOOption.MMEOOption_ModOpt", LegacyFlags = 0
				,
				HelpId = 177
				,
				HelpFile = "common.hlp"
				,
				ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMEOOption_Eoopti_Formul_ViewModel__ShortName_AdditionalOptions
				,
				ShowPrompts = true
				,
				CompleteDataPaths = new string[] {
						"@main.CC Nodes.MOCP2"
					}
				,
			};
			// obtain the value of the "blkid" parameter and resolve it to a string
			string blkid = CxsConverter.ValueToString(this.ResolveParameter("blkid"));
			
			// pass the block id as a parameter to the form
			e.Parameters.Add("blkid", blkid);
			
			// raise the Display Form event
			this.DisplayForm(e);
		}
	}
}
