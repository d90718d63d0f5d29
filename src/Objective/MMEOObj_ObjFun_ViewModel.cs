/*
 * Backs a tab page that lists the child records under the "@main" data path in a grid and offers
 * add, edit, delete, rename, export and view-results commands on them. Each command is created on
 * first use and tied to a registered logical property. That property's "Value" decides whether the
 * command can run, by combining the selection count in AllSelectedRecordsCount with capability
 * checks on "@main". Selected record IDs come from mapping SelectedRowIndexes onto the grid's row
 * templates, so both selection members must be kept in step by whoever sets them. On the first
 * data update the path above "EO Configuration" is stored as the PathTop parameter, which the two
 * combo-box variables use to reach the OPTOBJ and RECOBJ inputs. Changes to those inputs, like
 * adds, deletes and renames, are reported through EOObjective.
 */
using System;
using System.Windows.Input;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.BravilioCxs.CxsViewModel.Prop;
using BelneLia.LanroVex.MMControls;
using System.Windows.Data;





using System.Text.RegularExpressions;
using BelneLia.LanroVex.Localization;
using System.Globalization;
using BelneLia.BravilioCxs.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
  /// <summary>
  /// User Defined Object Model
  /// </summary>
  public class MMEOObj_ObjFun_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel
  {







    private ICommand _cmdAdd_Command;
    public static CxvPropertyDeclaration cmdAddCanExecuteProperty = CxvPropertyDeclaration.Register
    (
      "cmdAddCanExecute"
      , typeof(MMEOObj_ObjFun_ViewModel)
      , new CxvLogicalProperty()
        {
          DataPath = "@main"
          , Operator = CxvLogicalOperator.CanExecute
          , Value = "InsertChild"
         }
    );
    public ICommand cmdAdd_Command
    {
      get
      {   
        // Built on first access and cached, so every binding shares one command instance and one
        // can-execute subscription.
        if(_cmdAdd_Command == null)
        {
          // The third argument is the view-property path "cmdAddCanExecute.Value", which this view
          // model resolves to decide whether the command is enabled.
          _cmdAdd_Command = new CxvDelegateCommand<Object>(
                cmdAdd_CommandExecute,
                this,
                cmdAddCanExecuteProperty.Name + ".Value");
        }
        return _cmdAdd_Command;           
      }
    }
    public CxvLogicalPropertyData cmdAddCanExecute
    { 
      get
      {
        return GetValue(cmdAddCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }
    private void cmdAdd_CommandExecute(object parameter)
    {
      // Resolves the parent record path from the "main" parameter and opens the add-child dialog
      // for it; the dialog fills newChildId through its out parameter.
      string parentPath = ValueToString(this.ResolveParameter("main"));

      string newChildId;
      bool? result = ShowAddChildDialog(parentPath, out newChildId, false);
      // Only an explicit true result continues; a false or null dialog result leaves the data
      // untouched and raises no event.
      if (result.HasValue && result.Value)
      {
        // Go to new node
        string newPath = ".!" + newChildId;
        EOObjective(EOEventOperation.Add, newChildId, "");
        this.GoToNode(newPath);
      }
    }
      
      

      
    private ICommand _cmdEdit_Command;
    /// <summary>
    /// Edit is enabled only when exactly one grid row is selected.
    /// </summary>
    public static CxvPropertyDeclaration cmdEditCanExecuteProperty = CxvPropertyDeclaration.Register
    (
      "cmdEditCanExecute"
      , typeof(MMEOObj_ObjFun_ViewModel)
      , new CxvLogicalProperty()
        {

          // Editing is only allowed when 1 item is selected
          PropertyPath = "AllSelectedRecordsCount"
          , Operator = CxvLogicalOperator.Equals
          , Value = 1


         }
    );
    public ICommand cmdEdit_Command
    {
      get
      {   
        if(_cmdEdit_Command == null)
        {
          _cmdEdit_Command = new CxvDelegateCommand<Object>(
                cmdEdit_CommandExecute,
                this,
                cmdEditCanExecuteProperty.Name + ".Value");
        }
        return _cmdEdit_Command;           
      }
    }
    public CxvLogicalPropertyData cmdEditCanExecute
    { 
      get
      {
        return GetValue(cmdEditCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }
    private void cmdEdit_CommandExecute(object parameter)
    {

      // The count is checked again here even though can-execute demands one row: with more than
      // one selected a localized message is shown and nothing happens, and with zero the loop
      // below finds no IDs.
      int selectedItemCount = AllSelectedRecordsCount;
      if ( selectedItemCount > 0)
      {
        if(selectedItemCount > 1)
        {
          ShowMessageBox(new ShowMessageBoxEventArgs
          {
            Message = BelneLia.LanroVex.Localization.Properties.Resources.MMEOObj_ObjFun__MSGBox_Message1,
            Title = ""
          });
          return;
        }
      }

      // Navigates to the first selected child only; break stops after one GoToNode call.
      foreach(string recordId in GetSelectedIds())
      {
       string newPath = ".!" + recordId;
       this.GoToNode(newPath);
       break;
      }


    }




    private ICommand _cmdDelete_Command;
    public static CxvPropertyDeclaration cmdDeleteCanExecuteProperty = CxvPropertyDeclaration.Register
    (
        "cmdDeleteCanExecute"
      , typeof(MMEOObj_ObjFun_ViewModel)
      , new CxvLogicalProperty()
        {
            Operator = CxvLogicalOperator.And
            , Tests =
            {
                new CxvLogicalTest()
                {
                  PropertyPath = "AllSelectedRecordsCount"
                  , Operator = CxvLogicalOperator.GreaterThan
                  , Value = 0
                }
                , new CxvLogicalTest()
                {
                  DataPath = "@main"
                  , Operator = CxvLogicalOperator.CanExecute
                  , Value = "DeleteChild"
                }
            }
        }
    );
    public ICommand cmdDelete_Command
    {
      get
      {
        if (_cmdDelete_Command == null)
        {
          _cmdDelete_Command = new CxvDelegateCommand<Object>(
                cmdDelete_CommandExecute,
                this,
                cmdDeleteCanExecuteProperty.Name + ".Value");
        }
        return _cmdDelete_Command;
      }
    }
    public CxvLogicalPropertyData cmdDeleteCanExecute
    {
      get
      {
        return GetValue(cmdDeleteCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }
    private void cmdDelete_CommandExecute(object parameter)
    {
      // A non-null command parameter selects a single record to delete by ID; otherwise every
      // selected row's ID is collected.
      Collection<string> selectedList = new Collection<string>();
      if (parameter != null)
      {
        selectedList.Add(parameter as string);
      }
      else
      {
        foreach (string recordId in GetSelectedIds())
        {
          selectedList.Add(recordId);
        }
      }
      string parentPath = ValueToString(this.ResolveParameter("main"));
      // All chosen children are deleted in one call, and only afterwards is a Delete event raised
      // for each ID, in list order.
      DeleteChildren(parentPath, selectedList, false);
      foreach (string recordId in selectedList)
      {
        EOObjective(EOEventOperation.Delete, recordId);
      }
    }



      
    private ICommand _cmdRename_Command;
    public static CxvPropertyDeclaration cmdRenameCanExecuteProperty = CxvPropertyDeclaration.Register
    (
      "cmdRenameCanExecute"
      , typeof(MMEOObj_ObjFun_ViewModel)
      , new CxvLogicalProperty()
        {
            Operator = CxvLogicalOperator.And
            , Tests =
            {
               // Rename is only allowed when 1 item is selected
                new CxvLogicalTest()
                {
                 PropertyPath = "AllSelectedRecordsCount"
                 , Value = 1


                }
                 , new CxvLogicalTest()
                {
                 DataPath = "@main"
                 , Operator = CxvLogicalOperator.CanExecute
                 , Value = "RenameChild"
                }

            }
        }
    );
    public ICommand cmdRename_Command
    {
      get
      {   
        if(_cmdRename_Command == null)
        {
          _cmdRename_Command = new CxvDelegateCommand<Object>(
                cmdRename_CommandExecute,
                this,
                cmdRenameCanExecuteProperty.Name + ".Value");
        }
        return _cmdRename_Command;           
      }
    }
    public CxvLogicalPropertyData cmdRenameCanExecute
    { 
      get
      {
        return GetValue(cmdRenameCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }
    private void cmdRename_CommandExecute(object parameter)
    {

      // As with edit, selecting more than one row shows a localized message and returns before any
      // dialog opens.
      int selectedItemCount = AllSelectedRecordsCount;
      if ( selectedItemCount > 0)
      {
        if(selectedItemCount > 1)
        {
          ShowMessageBox(new ShowMessageBoxEventArgs
          {
            Message = BelneLia.LanroVex.Localization.Properties.Resources.MMEOObj_ObjFun__MSGBox_Message2,
            Title = ""
          });
          return;
        }
      }

      string parentPath = ValueToString(this.ResolveParameter("main"));

        // Reset for each selected ID inside the loop; the rename dialog may overwrite it through
        // the ref parameter.
        string selectedChildId = "";

        foreach(string id in GetSelectedIds())
      {
        selectedChildId = id;
        // On return selectedChildId holds the name chosen in the dialog; if the dialog leaves it
        // unchanged it still equals id.
        ShowRenameChildDialog(parentPath, ref selectedChildId);

        // Reports the new ID first and the old ID last, e.g. renaming "A" to "B" calls
        // EOObjective(Rename, "B", "", "", "A").
        EOObjective(EOEventOperation.Rename, selectedChildId, "" ,"" , id);

      }

      
    }


    private ICommand _cmdExport_Command;
    /// <summary>
    /// Export is enabled only when exactly one grid row is selected.
    /// </summary>
    public static CxvPropertyDeclaration cmdExportCanExecuteProperty = CxvPropertyDeclaration.Register
    (
      "cmdExportCanExecute"
      , typeof(MMEOObj_ObjFun_ViewModel)
      , new CxvLogicalProperty()
        {

          // Export is only allowed when 1 item is selected
          PropertyPath = "AllSelectedRecordsCount"
          , Operator = CxvLogicalOperator.Equals
          , Value = 1


         }
    );
    public ICommand cmdExport_Command
    {
      get
      {   
        if(_cmdExport_Command == null)
        {
          _cmdExport_Command = new CxvDelegateCommand<Object>(
                cmdExport_CommandExecute,
                this,
                cmdExportCanExecuteProperty.Name + ".Value");
        }
        return _cmdExport_Command;           
      }
    }
    public CxvLogicalPropertyData cmdExportCanExecute
    { 
      get
      {
        return GetValue(cmdExportCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }
    private void cmdExport_CommandExecute(object parameter)
    {

      // Guards direct calls as well: anything other than one selected row returns without
      // exporting.
      if(AllSelectedRecordsCount != 1)
        return;

        foreach(string recordId in GetSelectedIds())
        {
      
            // Builds "@main.<id>" and expands it to a full path, then asks the "HappNode" custom
            // action on the application model for the node object at that path.
            string objPath = "@main." + recordId;
            string expandedPath = this.ExpandDataPath(objPath);
            CxvActionResult actionResult = this.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, expandedPath);
            // Only a successful action whose result is an IHNode is exported; a failed action or a
            // result of another type does nothing.
            if (actionResult.Succeeded)
            {
                IHNode XNode = actionResult.Result as IHNode;

                if (XNode != null)
                {
                    XNode.Export("");
                }
            }
      

      }

      
    }

      
    private ICommand _cmdViewResults_Command;
    /// <summary>
    /// View-results needs both exactly one selected row and HasResults equal to true, joined by
    /// And.
    /// </summary>
    public static CxvPropertyDeclaration cmdViewResultsCanExecuteProperty = CxvPropertyDeclaration.Register
    (
      "cmdViewResultsCanExecute"
      , typeof(MMEOObj_ObjFun_ViewModel)
      , new CxvLogicalProperty()
        {
          Tests = 
          {
          new CxvLogicalTest()
          {

          // ViewResults is only allowed when 1 item is selected
          PropertyPath = "AllSelectedRecordsCount"
          , Operator = CxvLogicalOperator.Equals
          , Value = 1

          },
          new CxvLogicalTest()
          {
              PropertyPath = "HasResults"
              , Operator = CxvLogicalOperator.Equals
              , Value = true
          }
          },
          Operator = CxvLogicalOperator.And,
          Value = true
        }
    );
    public ICommand cmdViewResults_Command
    {
      get
      {   
        if(_cmdViewResults_Command == null)
        {
          _cmdViewResults_Command = new CxvDelegateCommand<Object>(
                cmdViewResults_CommandExecute,
                this,
                cmdViewResultsCanExecuteProperty.Name + ".Value");
        }
        return _cmdViewResults_Command;           
      }
    }
    public CxvLogicalPropertyData cmdViewResultsCanExecute
    { 
      get
      {
        return GetValue(cmdViewResultsCanExecuteProperty) as CxvLogicalPropertyData;
      }
    }
    private void cmdViewResults_CommandExecute(object parameter)
    {

      if(AllSelectedRecordsCount != 1)
        return;

      foreach(string recordId in GetSelectedIds())
      {

       // Navigates to the selected child's "Results" node, e.g. ID "OBJ1" gives ".!OBJ1.Results".
       string newPath = ".!" + recordId + ".Results" ;
       this.GoToNode(newPath);
       break;
      }
      
    }











    /// <summary>
    /// Single-bit flags tested against a record's "status_code"; each constant occupies a distinct
    /// bit, so several can be set in one status value.
    /// </summary>
    private const int HAP_RESULTS_SUCCESS = 0x00000001;
    private const int HAP_NORESULTS = 0x00000002;
    private const int HAP_RESULTS_WARNINGS = 0x00000004; // The results have warnings
    private const int HAP_RESULTS_INACCESS = 0x00000008; // The Parent blocks results were inaccessible
    private const int HAP_RESULTS_INCOMPAT = 0x00000010; // AP-5352: Opening a simulation in an older version creates dummy results who have "incompatible" State
    private const int HAP_RESULTS_ERRORS = 0x00000020; // The results are erroneous

    /// <summary>
    /// Computed on every read rather than stored, so it reflects the current selection and the
    /// record's status at that moment.
    /// </summary>
    public bool HasResults
    {
      get
      {
        if(AllSelectedRecordsCount != 1)
          return false;

        foreach (string recordId in GetSelectedIds())
        {
          // Reads "status_code" from the selected record and converts it to a nullable int; a
          // missing or non-numeric value gives null and counts as no results.
          var value = global::BelneLia.BravilioCxs.CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main." + recordId, "status_code"));

          if (value.HasValue)
          {
            int statusCode = value.Value;
            // Any one of the success, warnings, inaccessible, incompatible or errors bits counts
            // as having results. For example 0x04 returns true, while 0x02 alone sets none of the
            // tested bits and returns false.
            if ((statusCode & HAP_RESULTS_SUCCESS) != 0 ||
              (statusCode & HAP_RESULTS_WARNINGS) != 0 ||
              (statusCode & HAP_RESULTS_INACCESS) != 0 ||
              (statusCode & HAP_RESULTS_INCOMPAT) != 0 ||
              (statusCode & HAP_RESULTS_ERRORS) != 0)
              return true;
          }
        }

        return false;
      }
    }





    /// <summary>
    /// Runs the base update first, then derives the PathTop parameter once, on the initial update
    /// only.
    /// </summary>
    protected override void OnUpdateData()
    {
      base.OnUpdateData();

      if (this.IsInitialUpdate)
      {
        // Against MMEO 40.3, OPTOBJ and RECOBJ are single-valued properties, find out the toppath from any field
        // Utilize EO_Configuration to get at that info
        string mainpath = this.ExpandDataPath("@main");
        // Keeps everything before the first ".EO Configuration." in the expanded path. The path
        // must contain that text, otherwise IndexOf returns -1 and Substring throws
        // ArgumentOutOfRangeException.
        string relativeTopPath = mainpath.Substring(0, mainpath.IndexOf(".EO Configuration."));

        this.ResolveUpdateParameter("PathTop", relativeTopPath);
      }
    }


    /// <summary>
    /// PathTop from parameter
    /// </summary>
    public static readonly CxvPropertyDeclaration PathTop_Property =
        CxvPropertyDeclaration.Register
        (
            "PathTop"
            , typeof(MMEOObj_ObjFun_ViewModel)
            , new CxvParameterProperty()
            {
            Parameter = "PathTop"
            }
        );
    /// <summary>
    /// Returns the parameter value stored by OnUpdateData; the two combo-box data paths below are
    /// resolved through it.
    /// </summary>
    public object PathTop
    {
      get
      {
        return GetValue(PathTop_Property);
      }
    }
      
    
    /// <summary>
    /// MMComboBox2_var1
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property =
        CxvPropertyDeclaration.Register
        (
            "MMComboBox2_var1"
            , typeof(MMEOObj_ObjFun_ViewModel)
            , new CxvVariableProperty()
            {
            ExposeAs = CxvVariableTypeCode.Single,
            DataPath = "@PathTop.EO Configuration.Solve-Options.Input.OPTOBJ",
            }
        );
    /// <summary>
    /// Bound as a single value to OPTOBJ under PathTop; changes to its Value are reported as
    /// "Optimization" options in OnSubPropertyDataChanged.
    /// </summary>
    public object MMComboBox2_var1
    {
      get
      {
        return GetValue(MMComboBox2_var1_Property);
      }
    }
      
    
    /// <summary>
    /// MMComboBox1_var1
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property =
        CxvPropertyDeclaration.Register
        (
            "MMComboBox1_var1"
            , typeof(MMEOObj_ObjFun_ViewModel)
            , new CxvVariableProperty()
            {
            ExposeAs = CxvVariableTypeCode.Single,
            DataPath = "@PathTop.EO Configuration.Solve-Options.Input.RECOBJ",
            }
        );
    /// <summary>
    /// Bound as a single value to RECOBJ under PathTop; changes to its Value are reported as
    /// "Reconciliation" options.
    /// </summary>
    public object MMComboBox1_var1
    {
      get
      {
        return GetValue(MMComboBox1_var1_Property);
      }
    }
      
    
    /// <summary>
    /// grdChild_GridData
    /// </summary>
    public static readonly CxvPropertyDeclaration grdChild_GridData_Property =
        CxvPropertyDeclaration.Register
        (
            "grdChild_GridData"
            , typeof(MMEOObj_ObjFun_ViewModel)
            , new CxvVectorProperty()
            {
            ItemType = typeof (grdChild_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
              Name = "y",
              DataPath = "@main",
              UseChildId = true,
              ProxyRow = false
            }
            }
        );
    public object grdChild_GridData
    {
      get
      {
        return GetValue(grdChild_GridData_Property);
      }
    }
      
    #region grdChild_GridData_ItemTemplate

    /// <summary>
    /// Describes one grid row, whose properties all resolve relative to the child named by "y".
    /// </summary>
    public class grdChild_GridData_ItemTemplate : global::BelneLia.LanroVex.MMControls.MMViewModel
    {

      /// <summary>
      /// Get ID used for property path 
      /// </summary>
      public string GetId()
      {
        // The ID is the value of txtName_var1, which exposes "@main.@y" as a child, so it equals
        // the row's record ID used in navigation and events.
        return ValueToString(ResolveViewPropertyPath("txtName_var1.Value"));
      }

        
        
    /// <summary>
    /// Output FINAL_VAL1 of the row's record.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
        CxvPropertyDeclaration.Register
        (
            "MMTextBox4_var1"
            , typeof(grdChild_GridData_ItemTemplate)
            , new CxvVariableProperty()
            {
            DataPath = "@main.@y.Output.FINAL_VAL1",
            }
        );
    public object MMTextBox4_var1
    {
      get
      {
        return GetValue(MMTextBox4_var1_Property);
      }
    }
      
    
    /// <summary>
    /// Output INIT_VAL1 of the row's record.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
        CxvPropertyDeclaration.Register
        (
            "MMTextBox1_var1"
            , typeof(grdChild_GridData_ItemTemplate)
            , new CxvVariableProperty()
            {
            DataPath = "@main.@y.Output.INIT_VAL1",
            }
        );
    public object MMTextBox1_var1
    {
      get
      {
        return GetValue(MMTextBox1_var1_Property);
      }
    }
      
    
    /// <summary>
    /// Input UOM of the row's record, displayed in upper case.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
        CxvPropertyDeclaration.Register
        (
            "MMTextBox3_var1"
            , typeof(grdChild_GridData_ItemTemplate)
            , new CxvVariableProperty()
            {
            DataPath = "@main.@y.Input.UOM",
            DisplayedCase = CxsDisplayedCase.Upper,
            }
        );
    public object MMTextBox3_var1
    {
      get
      {
        return GetValue(MMTextBox3_var1_Property);
      }
    }
      
    
    /// <summary>
    /// Exposed as Child, so its value is the child's identity rather than a field value; GetId
    /// relies on this.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtName_var1_Property =
        CxvPropertyDeclaration.Register
        (
            "txtName_var1"
            , typeof(grdChild_GridData_ItemTemplate)
            , new CxvVariableProperty()
            {
            ExposeAs = CxvVariableTypeCode.Child,
            DataPath = "@main.@y",
            }
        );
    public object txtName_var1
    {
      get
      {
        return GetValue(txtName_var1_Property);
      }
    }
      
    /// <summary>
    /// Returns a resource string for the key, or the default when the key is null or empty or when
    /// no non-empty string resource is found.
    /// </summary>
    private string GetLocalizedCol1(string key, string defaultOptionValue)
    {
        string localization = string.Empty;
        // localize col1 value
        if (!string.IsNullOrEmpty(key))
        {
            // Every character outside ASCII letters and digits becomes an underscore and the
            // result is lowercased, e.g. "rectype_objective_Plant Total" becomes
            // "rectype_objective_plant_total".
            var localizationKey = Regex.Replace(key, "[^a-zA-Z0-9]", "_").ToLower();

            localization = ApwnRecTypeResource.ResourceManager.GetObject(localizationKey, ApwnRecTypeResource.Culture) as string;
        }

        if (!string.IsNullOrEmpty(localization))
        {
            return localization;
        }

        // return default keyColumnValue not localized
        return defaultOptionValue;
    }
        
    /// <summary>
    /// Passes the row's "y" parameter, the record ID, through MMEOObj_ObjFun_Converter, which
    /// yields the record's "type" value.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtType_VarCol1_Property =
        CxvPropertyDeclaration.Register
        (
            "txtType_VarCol1"
            , typeof(grdChild_GridData_ItemTemplate)
            , new CxvParameterProperty()
            {
            Parameter = "y",
            Converter = typeof(MMEOObj_ObjFun_Converter),
            }
        );
    public object txtType_VarCol1
    {
      get
      {
        // Gets the converted type; an empty or missing value skips localization and is returned as
        // is, possibly null.
        var originalResult = GetValue(txtType_VarCol1_Property) as CxvParameterPropertyData;

          
        if (originalResult != null && originalResult.Value != null && !string.IsNullOrEmpty(originalResult.Value.ToString()))
        {
          // Localize value
          var localizedValue = GetLocalizedCol1("rectype_objective_" + originalResult.Value.ToString(),
                                         originalResult.Value.ToString());

          // Return value as manually constructed property data
          return new CxvManualVariableData()
          {
            Value = localizedValue,
             IsReadOnly = true,
             IsCalculated = false
          };
        }

        // Return unlocalzed result
        return originalResult;

      }
    }
      
    /// <summary>
    /// True when the row's "y" parameter equals "-10000"; the view reads it through
    /// txtType_VarCol1_Disable.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtType_VarCol1_Disable_Property =
        CxvPropertyDeclaration.Register
        (
            "txtType_VarCol1_Disable"
            , typeof(grdChild_GridData_ItemTemplate)
            , new CxvLogicalProperty()
            {
            Parameter = "y",
            Operator = CxvLogicalOperator.Equals,
            Value = "-10000",
            }
        );
    public object txtType_VarCol1_Disable
    {
      get
      {
        return GetValue(txtType_VarCol1_Disable_Property);
      }
    }
      
    
    /// <summary>
    /// Maps the combo box to the record's DIRECTION input with two options: "Maximize" writes
    /// "MAXIMIZE" and "Minimize" writes "MINIMIZE". The option Value strings identify the options,
    /// and DisplayResourceKey names a localized label.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property =
        CxvPropertyDeclaration.Register
        (
            "MMComboBox4_MultiMap"
            , typeof(grdChild_GridData_ItemTemplate)
            , new CxvMultiMapProperty()
            {
            Variables = 
            {
              new CxvMultiMapVariable()
              {
                Name = "MMComboBox4_var1"
                , DataPath = "@main.@y.Input.DIRECTION"
              }
            }
            ,Options = 
            {
              new CxvMultiMapOption()
              {
                  Display = "Maximize"
                  , DisplayResourceKey = "MMEOObj_ObjFun_ViewModel__CxvMultiMapOption_Display_Maximize"
                  , Value = "MMComboBox4_MultiMapOption_1"

                  , Values =
                  {
                  new CxvMultiMapValue()
                  {
                  Variable = "MMComboBox4_var1", Value = "MAXIMIZE"
                  }
                  }
              }
              , new CxvMultiMapOption()
              {
                  Display = "Minimize"
                  , DisplayResourceKey = "MMEOObj_ObjFun_ViewModel__CxvMultiMapOption_Display_Minimize"
                  , Value = "MMComboBox4_MultiMapOption_2"
                  , Values =
                  {
                  new CxvMultiMapValue()
                  {
                  Variable = "MMComboBox4_var1", Value = "MINIMIZE"
                  }
                  }
              }
            }
            }
        );
    public object MMComboBox4_MultiMap
    {
      get
      {
        return GetValue(MMComboBox4_MultiMap_Property);
      }
    }
      
    
    /// <summary>
    /// Input SCALE of the row's record.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
        CxvPropertyDeclaration.Register
        (
            "MMTextBox2_var1"
            , typeof(grdChild_GridData_ItemTemplate)
            , new CxvVariableProperty()
            {
            DataPath = "@main.@y.Input.SCALE",
            }
        );
    public object MMTextBox2_var1
    {
      get
      {
        return GetValue(MMTextBox2_var1_Property);
      }
    }
      
    }
    #endregion
      
    
    private int _allSelectedRecordsCount;
    /// <summary>
    /// Supplied from outside this class. The setter notifies only on a real change, and every
    /// can-execute test above reads this property by the name "AllSelectedRecordsCount".
    /// </summary>
    public int AllSelectedRecordsCount
    {
      get { return this._allSelectedRecordsCount; }

      set
      {
        if (value != this._allSelectedRecordsCount)
        {
          this._allSelectedRecordsCount = value;
          this.OnAllSelectedRecordsCountChanged();
        }
      }
    }

    /// <summary>
    /// Occurs when the AllSelectedRecordsCount property value changes.
    /// </summary>
    public event EventHandler AllSelectedRecordsCountChanged;

    /// <summary>
    /// Event routed to support AllSelectedRecordsCount.
    /// </summary>
    private void OnAllSelectedRecordsCountChanged()
    {
      // Raises the typed event first and then the general property-change notification that the
      // logical properties observe.
      if (this.AllSelectedRecordsCountChanged != null)
      {
        this.AllSelectedRecordsCountChanged(this, EventArgs.Empty);
      }

      this.OnPropertyChanged("AllSelectedRecordsCount");
    }

    private ObservableCollection<int> _SelectedRowIndexes;
    /// <summary>
    /// The setter compares references only, so adding or removing items inside the same collection
    /// raises no change from here.
    /// </summary>
    public ObservableCollection<int> SelectedRowIndexes
    {
      get { return this._SelectedRowIndexes; }

      set
      {
        if (this._SelectedRowIndexes != value)
        {
          this._SelectedRowIndexes = value;

          this.OnPropertyChanged("SelectedRowIndexes");
        }
      }
    }

    /// <summary>
    /// Returns IDs in SelectedRowIndexes order. It expects that collection to be set and every
    /// index to be a valid row of grid data.
    /// </summary>
    private IEnumerable<string> GetSelectedIds()
    {
      var returnVal = new List<string>() ;

      IList list = (IList)grdChild_GridData;

      foreach(var selectedIndex in SelectedRowIndexes)
      {

        var oItem = list[selectedIndex] as grdChild_GridData_ItemTemplate;
        // Each selected row's ID comes from its template's GetId, i.e. the child name bound to
        // "@main.@y".
        returnVal.Add(oItem.GetId());

      }

      return returnVal;
    }





    /// <summary>
    /// Runs after the base handler for every sub-property change and first works out the data type
    /// sent with option updates.
    /// </summary>
    protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
    {
      base.OnSubPropertyDataChanged(pd, subPropertyName);

      var mainPath = this.ExpandDataPath("@main");
      // With dot-separated segments, a third segment of "Blocks" means the fourth is the block
      // name, e.g. "Top.Data.Blocks.B1.EO Configuration" gives "B1"; any other third segment gives
      // "Plant". The path needs at least three segments.
      var mainPathDetails = mainPath.Split('.');

      // find out datatype (Plant or block name)
      var datatype = "Plant";
      if (mainPathDetails[2] == "Blocks")
      {
        datatype = mainPathDetails[3];
      }

      // Only a change of the OPTOBJ combo's Value triggers this; an empty new value is ignored.
      if (pd == MMComboBox2_var1_Property && subPropertyName == "Value")
      {
        string currentValue = ValueToString(((ICxvViewDataContainer)this).ResolveViewPropertyPath("MMComboBox2_var1.Value")); 

        if (!string.IsNullOrEmpty(currentValue))
        {
          // Reports the new option value with the data type and the kind "Optimization".
          EOObjective(EOEventOperation.UpdateOptions, currentValue, datatype, "Optimization");
        }
      }

      // The RECOBJ combo follows the same rule and reports the kind "Reconciliation".
      if (pd == MMComboBox1_var1_Property && subPropertyName == "Value")
      {
        string currentValue = ValueToString(((ICxvViewDataContainer)this).ResolveViewPropertyPath("MMComboBox1_var1.Value"));

        if (!string.IsNullOrEmpty(currentValue))
        {
          EOObjective(EOEventOperation.UpdateOptions, currentValue, datatype, "Reconciliation");
        }
      }



        



    }









      #region MMEOObj_ObjFun_Converter
          
      /// <summary>
      /// Convert from record id to its type
      /// </summary>
      public class MMEOObj_ObjFun_Converter : global::BelneLia.LanroVex.MMControls.MMViewModel, IValueConverter
      {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
          String returnStr = "";
          string strType = "";

          if (value == null)
          {
            return returnStr;
          }
          var strId = value.ToString();

          strType = global::BelneLia.BravilioCxs.CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main." + strId, "type"));
          if (strType == null)
          {
            return returnStr;
          }

          returnStr = strType;
          return returnStr;

        }
        /// <summary>
        /// Conversion is one-way; converting back throws NotSupportedException.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
          throw new NotSupportedException();
        }
      }
      #endregion

  }
}
