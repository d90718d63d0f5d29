/*
 * A WPF tab page for input configuration whose code-behind only hands the base class its view
 * model type. The view model exposes three read-only values through registered declarations: two
 * read from "@main" data paths, and a tab item whose complete and entered paths refer to those two
 * by name. On the first data update it resolves two update parameters. It also collapses the
 * info/status area when the expanded "@main" path lies under the blocks tree outside "EO
 * Configuration".
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Linq;
using System.Windows;
using BelneLia.WpfControls.Engineering.ViewModel;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.BravilioCxs;
using BelneLia.Engineering.GridControls;
using System.Security.Policy;
using BelneLia.LanroVex.Localization;
using System.Windows.Controls.Primitives;
using BelneLia.Visualisation.Controls.Support.Wpf;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Input
{
    //존재하는 tab_template
    [ProgId("MMEOInput.MMEOInput_Config")]
    public partial class MMEOInput_Config : MMTabTemplate
    {
        #region Constructor

        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so it is already set while the
        /// XAML content is built.
        /// </summary>
        public MMEOInput_Config()
        {
            base.ViewModelType = typeof(MMEOInput_Config_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }

    /// <summary>
    /// MMEOInput_Config_ViewModel 클래스
    /// </summary>
    public class MMEOInput_Config_ViewModel : MMTabPageViewModel
    {
        #region 정의  
        /// <summary>
        /// READONLY 형식으로 DataPath를 정의해서 사용한다. 
        /// </summary>
        #region Properties

        public static readonly CxvPropertyDeclaration ent_Property
            = CxvPropertyDeclaration.Register("ent", typeof(MMEOInput_Config_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.IVENT" });
        /// <summary>
        /// Read-only: the value is fetched from the base through ent_Property, with no setter.
        /// </summary>
        public object ent
        {
            get { return base.GetValue(ent_Property); }
        }

        public static readonly CxvPropertyDeclaration spec_Property
            = CxvPropertyDeclaration.Register("spec", typeof(MMEOInput_Config_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.IVSPEC" });
        public object spec
        {
            get { return base.GetValue(spec_Property); }
        }
        public static readonly CxvPropertyDeclaration tab0_var_Property
            = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOInput_Config_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@spec" },
                EnteredDataPaths = { "@ent" }});
        public object tab0_var
        {
            get { return base.GetValue(tab0_var_Property); }
        }
        #endregion
        #endregion

        #region 속성/메서드/이벤트      
        /// <summary>
        /// 초기 업데이트 할 때 NotNeedName, NotNeedType 파라미터를 NotNull로 해석하고,
        /// @main 경로가 블록 아래에 있으면서 EO Configuration을 포함하지 않으면 Info/Status 표시를 숨긴다.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // Runs only on the first update, so later updates never re-hide the area.
            if (this.IsInitialUpdate)
            {
                base.ResolveUpdateParameter("NotNeedName", "NotNull");
                base.ResolveUpdateParameter("NotNeedType", "NotNull");

                string main = base.ExpandDataPath("@main");
                // The prefix test ignores case, but Contains is case-sensitive:
                // "top.appmodelv8.blocks.X" matches the prefix, yet a lowercase "eo configuration"
                // in it does not count, so the area is still collapsed.
                if (!string.IsNullOrEmpty(main) && main.StartsWith("Top.appModelV8.Blocks", StringComparison.OrdinalIgnoreCase)
                    && !main.Contains("EO Configuration"))
                {
                    this.Info_status_visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Starts as Visible, the enum's default value, until the check above collapses it.
        /// </summary>
        private Visibility _info_status_visibility;
        public Visibility Info_status_visibility
        {
            get { return _info_status_visibility; }
            // Raises the change notification on every set, even when the value is unchanged.
            set
            {
                _info_status_visibility = value;
                OnPropertyChanged("Info_status_visibility");
            }
        }
        #endregion
    }


}
