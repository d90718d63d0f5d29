/*
 * Two forms for a global script setup. The outer tab template binds the node at "@main.CC
 * Nodes.SPEC", lists it as complete data for its tab item, and resolves an update parameter on its
 * first update. The inner page's view model has a single description property bound to
 * "@main.Input.EXEC".
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.Global_Scripts
{
    using BelneLia.BravilioCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Windows;
    using System.Windows.Controls;
    using System.Runtime.InteropServices;

    public class MMLibScript_Setup_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration spec_Property =
            CxvPropertyDeclaration.Register("spec", typeof(MMLibScript_Setup_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });
        public object spec
        {
            get { return GetValue(spec_Property); }
        }
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMLibScript_Setup_ViewModel),
                new CxvTabItemProperty { CompleteDataPaths = { "@spec" } });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // Runs after the base update, and only on the first one.
            if (this.IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }

    ///<summary>
    /// Interaction logic for MMLibScript_Setup.xaml
    ///</summary>
    [ProgId("MMLibScript.MMLibScript_Setup")]
    public partial class MMLibScript_Setup : MMTabTemplate
    {
        /// <summary>
        /// The ProgId on this class registers the view under "MMLibScript.MMLibScript_Setup".
        /// </summary>
        public MMLibScript_Setup()
        {
            ViewModelType = typeof(MMLibScript_Setup_ViewModel);

            InitializeComponent();
        }
    }
}

// ----------------------------------------------------------------------
// Setup_ViewModel section

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Global_Scripts
{
  using BelneLia.BravilioCxs.CxsViewModel;
  using BelneLia.LanroVex.MMControls;

  public class MMLibScript_Setup_Setup_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Bound through a description property rather than a variable property. This is the only
    /// member of the inner view model.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMDescription1_var1_Property =
      CxvPropertyDeclaration.Register("MMDescription1_var1", typeof(MMLibScript_Setup_Setup_ViewModel),
        new CxvDescriptionProperty { DataPath = "@main.Input.EXEC" });
    public object MMDescription1_var1
    {
      get { return GetValue(MMDescription1_var1_Property); }
    }
  }
}
