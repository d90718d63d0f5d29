/*
 * View model for the LocScr tab page. It exposes a close command that shuts the form and a
 * read-only description bound to the EXEC node under the input data path.
 */
using System.Windows.Input;
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.EO_Configuration.Properties;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Script_Method
{
	public class MMScMethod_Setup_LocScr_ViewModel : MMTabPageViewModel
	{
		#region | ViewModel Properties |

		private ICommand _cmdClose_Command;
		/// <summary>
		/// The command is created on the first read and cached, so every later binding gets the
		/// same instance.
		/// </summary>
		public ICommand cmdClose_Command { get { if (_cmdClose_Command == null) { _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute); } return _cmdClose_Command; } }

		public object MMDescription1_MyNode { get { return GetValue(MMDescription1_MyNode_Property); } }
		public static readonly CxvPropertyDeclaration MMDescription1_MyNode_Property = CxvPropertyDeclaration.Register("MMDescription1_MyNode", typeof(MMScMethod_Setup_LocScr_ViewModel), new CxvDescriptionProperty() { DataPath = "@Input.EXEC" });
		#endregion

		#region | Command Events |

		/// <summary>
		/// The command parameter is ignored, and executing the command just calls CloseForm.
		/// </summary>
		private void cmdClose_CommandExecute(object parameter)
		{
			CloseForm();
		}
		#endregion
	}
}
