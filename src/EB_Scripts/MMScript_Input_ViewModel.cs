/*
 * Declares two tab page view models. The first reads the SPEC node under "@main.CC Nodes" and
 * feeds it to a tab-item property as its only completion path. The second exposes one description
 * property bound to the ADDINPUT node under "@main.Input".
 */
#pragma warning disable 168

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EB_Scripts
{
	public class MMScript_Input_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		public static readonly BelneLia.BravilioCxs.CxsViewModel.CxvPropertyDeclaration spec_Property = BelneLia.BravilioCxs.CxsViewModel.CxvPropertyDeclaration.Register("spec", typeof(MMScript_Input_ViewModel), new BelneLia.BravilioCxs.CxsViewModel.CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });
		public object spec
		{
			get
			{
				return GetValue(spec_Property);
			}
		}
		/// <summary>
		/// This tab item gets only completion paths; unlike the connection page's tab item, it
		/// registers no entered paths.
		/// </summary>
		public static readonly BelneLia.BravilioCxs.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.BravilioCxs.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMScript_Input_ViewModel), new BelneLia.BravilioCxs.CxsViewModel.CxvTabItemProperty { CompleteDataPaths = { "@spec" } });
		public object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}
	}
}

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EB_Scripts
{
	public class MMScript_Input_Input_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// Registered as a description property rather than a variable property, with the value
		/// read through GetValue.
		/// </summary>
		public static readonly BelneLia.BravilioCxs.CxsViewModel.CxvPropertyDeclaration MMDescription1_var1_Property = BelneLia.BravilioCxs.CxsViewModel.CxvPropertyDeclaration.Register("MMDescription1_var1", typeof(MMScript_Input_Input_ViewModel), new BelneLia.BravilioCxs.CxsViewModel.CxvDescriptionProperty { DataPath = "@main.Input.ADDINPUT" });
		public object MMDescription1_var1
		{
			get
			{
				return GetValue(MMDescription1_var1_Property);
			}
		}
	}
}
