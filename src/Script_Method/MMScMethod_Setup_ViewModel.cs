/*
 * View model for the setup tab template. It reads the SMSPEC and SMENT nodes under the main data
 * path and feeds them to a tab item property as its complete and entered data paths. On the first
 * data update only, it also resolves two update parameters after the base update has run.
 */
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.EO_Configuration.Properties;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Script_Method
{
	public class MMScMethod_Setup_ViewModel : MMTabPageViewModel
	{
		#region | ViewModel Properties |

		public object smspec { get { return GetValue(smspec_Property); } }
		public static readonly CxvPropertyDeclaration smspec_Property = CxvPropertyDeclaration.Register("smspec", typeof(MMScMethod_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.SMSPEC" });

		public object sment { get { return GetValue(sment_Property); } }
		public static readonly CxvPropertyDeclaration sment_Property = CxvPropertyDeclaration.Register("sment", typeof(MMScMethod_Setup_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.SMENT" });

		public object tab0_var { get { return GetValue(tab0_var_Property); } }
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMScMethod_Setup_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@smspec" }, EnteredDataPaths = { "@sment" } });
		#endregion

		#region | Data Update/Validation |
		protected override void OnUpdateData()
		{
			base.OnUpdateData();

			// The two parameters are resolved only on the initial update. Later updates do only
			// the base processing.
			if (IsInitialUpdate)
			{
				ResolveUpdateParameter("NotNeedName", "NotNull");
				ResolveUpdateParameter("NotNeedType", "NotNull");
			}
		}
		#endregion
	}
}
