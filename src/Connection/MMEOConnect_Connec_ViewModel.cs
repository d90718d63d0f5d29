/*
 * Declares a tab page view model whose two read-only properties read the SPEC and ENTN nodes under
 * "@main.CC Nodes". A tab-item property uses the first for its completion paths and the second for
 * its entered paths. On the first data update it also resolves two update parameters.
 */
#pragma warning disable 168

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Connection
{
	public class MMEOConnect_Connec_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// Read-only property: the value comes from the registered declaration through GetValue,
		/// not from a backing field.
		/// </summary>
		public static readonly BelneLia.BravilioCxs.CxsViewModel.CxvPropertyDeclaration spec_Property = BelneLia.BravilioCxs.CxsViewModel.CxvPropertyDeclaration.Register("spec", typeof(MMEOConnect_Connec_ViewModel), new BelneLia.BravilioCxs.CxsViewModel.CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });
		public object spec
		{
			get
			{
				return GetValue(spec_Property);
			}
		}
		public static readonly BelneLia.BravilioCxs.CxsViewModel.CxvPropertyDeclaration entn_Property = BelneLia.BravilioCxs.CxsViewModel.CxvPropertyDeclaration.Register("entn", typeof(MMEOConnect_Connec_ViewModel), new BelneLia.BravilioCxs.CxsViewModel.CxvVariableProperty { DataPath = "@main.CC Nodes.ENTN" });
		public object entn
		{
			get
			{
				return GetValue(entn_Property);
			}
		}
		public static readonly BelneLia.BravilioCxs.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.BravilioCxs.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOConnect_Connec_ViewModel), new BelneLia.BravilioCxs.CxsViewModel.CxvTabItemProperty { CompleteDataPaths = { "@spec" }, EnteredDataPaths = { "@entn" } });
		public object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}
		/// <summary>
		/// The base update runs first, and both parameters are resolved only on the initial update,
		/// so later updates skip them.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			if (IsInitialUpdate)
			{
				ResolveUpdateParameter("NotNeedName", "NotNull");
				ResolveUpdateParameter("NotNeedType", "NotNull");
			}
		}
	}
}
