/*
 * Two forms for the sensitivity setup, each a view paired with a view model. The outer tab
 * template binds the node at "@main.CC Nodes.ESENT" and lists it as entered data for its tab item.
 * The inner page binds two YES/NO check boxes, an objective combo box and two grids, whose rows
 * come from the children of DEPVAR and INDEPVAR. Picking a new combo value starts an objective
 * edit. Copying from either grid fills in the shared clipboard helper's settings, copies with
 * per-cell paths, and clears the settings afterwards.
 */
namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Sensitivity
{
    using BelneLia.BravilioCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Runtime.InteropServices;

    public class MMEOSensit_Setup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declares the property that the esent getter reads, bound to the ESENT node under CC
        /// Nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration esent_Property =
            CxvPropertyDeclaration.Register("esent", typeof(MMEOSensit_Setup_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.ESENT" });
        public object esent
        {
            get { return GetValue(esent_Property); }
        }
        /// <summary>
        /// The tab item refers to the property above by its registered name "esent", so renaming
        /// that registration also requires changing this path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMEOSensit_Setup_ViewModel),
                new CxvTabItemProperty { EnteredDataPaths = { "@esent" } });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // The update parameter is resolved only on the first update, and only after the base
            // update has run.
            if (this.IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }

    ///<summary>
    /// Interaction logic for MMEOSensit_Setup.xaml
    ///</summary>
    [ProgId("MMEOSensit.MMEOSensit_Setup")]
    public partial class MMEOSensit_Setup : MMTabTemplate
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent, the same order used by every
        /// form here.
        /// </summary>
        public MMEOSensit_Setup()
        {
            ViewModelType = typeof(MMEOSensit_Setup_ViewModel);

            InitializeComponent();
        }
    }
}

// ----------------------------------------------------------------------
// Setup_ViewModel section

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Sensitivity
{
  using BelneLia.BravilioCxs.CxsViewModel;
  using BelneLia.LanroVex.MMControls;

  public class MMEOSensit_Setup_Setup_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Starts an objective edit only when the Value of MMComboBox1_var1 changes, passing empty
    /// strings and nulls. Base handling then runs for every change, including that one.
    /// </summary>
    protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
    {
      if ((pd.Name == "MMComboBox1_var1") && (subPropertyName == "Value"))
      {
        EOObjective(MMControls.CompositeEvents.EOEventOperation.EditObjectiveFunction, "", "", null, null);
      }

      base.OnSubPropertyDataChanged(pd, subPropertyName);
    }

    /// <summary>
    /// These readonly fields are assigned in the static constructor, not here, so the static
    /// constructor alone decides what each one declares.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property;
    public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property;
    public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property;
    public object MMCheckBox2_var1
    {
      get { return GetValue(MMCheckBox2_var1_Property); }
    }
    public object MMCheckBox1_var1
    {
      get { return GetValue(MMCheckBox1_var1_Property); }
    }
    public object MMComboBox1_var1
    {
      get { return GetValue(MMComboBox1_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property;
    public object MMScrollArea2_GridData
    {
      get { return GetValue(MMScrollArea2_GridData_Property); }
    }
    public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
        CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea2_GridData_ItemTemplate),
          new CxvVariableProperty { DataPath = "@main.Input.DEPVAR.@y", DisplayedCase = (CxsDisplayedCase)1 });
      public object MMTextBox2_var1
      {
        get { return GetValue(MMTextBox2_var1_Property); }
      }
    }
    public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
    public object MMScrollArea1_GridData
    {
      get { return GetValue(MMScrollArea1_GridData_Property); }
    }
    public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
        CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
          new CxvVariableProperty { DataPath = "@main.Input.INDEPVAR.@y", DisplayedCase = (CxsDisplayedCase)1 });
      public object MMTextBox4_var1
      {
        get { return GetValue(MMTextBox4_var1_Property); }
      }
    }

    static MMEOSensit_Setup_Setup_ViewModel()
    {
      // The check box stores the strings "YES" and "NO" rather than a bool, and defaults to
      // checked.
      MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMEOSensit_Setup_Setup_ViewModel),
        new CxvBooleanProperty { DataPath = "@main.Input.FORCESPECS", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
      MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMEOSensit_Setup_Setup_ViewModel),
        new CxvBooleanProperty { DataPath = "@main.Input.EVALJCBN", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
      // The registered name must stay "MMComboBox1_var1", because OnSubPropertyDataChanged
      // compares against this string to start the objective edit.
      MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMEOSensit_Setup_Setup_ViewModel),
        new CxvVariableProperty { ExposeAs = (CxvVariableTypeCode)2, DataPath = "@main.Input.OBJECTIVE" });

      // With UseChildId set, grid rows follow the children of DEPVAR.
      CxvIndexBasisBase dependentBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.DEPVAR", UseChildId = true };
      dependentBasis.Name = "y";
      MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMEOSensit_Setup_Setup_ViewModel),
        new CxvVectorProperty { ItemType = typeof(MMScrollArea2_GridData_ItemTemplate), IndexBasis = dependentBasis });

      // The independent grid gets its own basis instance. It is also named "y" because its row
      // template's path uses "@y".
      CxvIndexBasisBase independentBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.INDEPVAR", UseChildId = true };
      independentBasis.Name = "y";
      MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMEOSensit_Setup_Setup_ViewModel),
        new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = independentBasis });
    }
  }
}

namespace BelneLia.LanroVex.MMForms.EO_Configuration.EO_Sensitivity
{
  using BelneLia.LanroVex.MMControls;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Interaction logic for MMEOSensit_Setup_Setup.xaml
  /// </summary>
  [ProgId("MMEOSensit.MMEOSensit_Setup_Setup")]
  public partial class MMEOSensit_Setup_Setup : MMTabPage
  {
    public MMEOSensit_Setup_Setup()
    {
      ViewModelType = typeof(MMEOSensit_Setup_Setup_ViewModel);

      InitializeComponent();

      // Both grids share a single copy handler, which finds its grid through the sender.
      this.MMScrollArea1.DataCopying += MMScrollArea_DataCopying;
      this.MMScrollArea2.DataCopying += MMScrollArea_DataCopying;
    }

    /// <summary>
    /// Returns without copying if the sender is not an MMScrollAreaMS or has no data source, or if
    /// the source has no columns or no rows. For example, a grid with 3 columns and 0 rows copies
    /// nothing. Otherwise the helper is set up with the view model and the first column, and the
    /// copy runs.
    /// </summary>
    private void MMScrollArea_DataCopying(object sender, MMControls.MMScrollAreaDataCopyEventArgs e)
    {
      MMScrollAreaMS thisControl = sender as MMScrollAreaMS;
      Engineering.GridControls.DataTable dataTable = thisControl?.DataGrid?.DataSource;
      if ((dataTable == null) || (dataTable.Columns.Count <= 0) || (dataTable.Rows.Count <= 0))
        return;
      try
      {
        EO_Input.MMEOInput_Config_Config.EOClipboardHelper.InitializeSettings(this.ViewModel, dataTable.Columns[0]);
        MMControls.GridControlClipboardHelper.DoDataCopy(thisControl.DataGrid, this.ViewModel, e.SourceEventArgs, GetCellCxsPath);
      }
      finally
      {
        // Clearing in finally resets the helper's settings even when DoDataCopy throws.
        EO_Input.MMEOInput_Config_Config.EOClipboardHelper.ClearSettings();
      }
    }

    /// <summary>
    /// Used as the path callback for DoDataCopy, so it runs between InitializeSettings and
    /// ClearSettings. A non-empty cell in display column 0 yields the prefix combined with the text
    /// of that row's VariableColumn cell. Every other cell, or a missing ID cell or ID text, yields
    /// null.
    /// </summary>
    private string GetCellCxsPath(Engineering.GridControls.DataCellInfo arg)
    {
      if (!arg.IsEmpty && arg.Column.LogicalDisplayIndex == 0)
      {
        var idCell = arg.Row[EO_Input.MMEOInput_Config_Config.EOClipboardHelper.VariableColumn];
        if ((idCell != null) && (idCell.ValueAsString != null))
          return EO_Input.MMEOInput_Config_Config.EOClipboardHelper.CombinePath(EO_Input.MMEOInput_Config_Config.EOClipboardHelper.ItemPathPrefix, idCell.ValueAsString);
      }
      return null;
    }

    /// <summary>
    /// Overridden with an empty body, so nothing runs here when asked to focus the first control.
    /// </summary>
    protected override void DoFocusFirstControl()
    {
    }
  }
}
