/*
 * Backs a tab page that shows a grid of script methods, one row for each child of the SC_METHOD
 * input node, and lets the user open the script behind a row or browse for a file. Each row is a
 * grdScMeth_GridData_ItemTemplate whose properties are declared against data paths. The row's
 * script type decides whether Edit opens a local-script form, a global-script form, or nothing.
 * Edit works from the selection state held in SelectedRowIndexes and AllSelectedRecordsCount, and
 * any change inside the index collection makes Edit re-check whether it is enabled. On the first
 * data update, the type of the block above @main sets p_IsHierarchyBlock, and that parameter picks
 * which method options each row offers.
 */
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.BravilioCxs.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Input;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.EO_Configuration.Script_Method
{
  public class MMScMethod_Setup_Setup_ViewModel : MMControls.MMTabPageViewModel
  {
    public class grdScMeth_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// Resolves the row's script identifier from one of two input paths, picked by whichever CC
      /// Nodes test holds: GLOBSC selects the GLOBALSCRIPT path and LOCASC selects the LOCALSCRIPT
      /// path. cmdEdit reads it as ID.Value and puts it inside the form's Input path.
      /// </summary>
      public static readonly CxvPropertyDeclaration ID_Property = CxvPropertyDeclaration.Register("ID", typeof(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvPropertySelector()
      {
        Choices = 
        {
          new CxvPropertyChoice()
          {
            Conditions = 
            {
              new CxvLogicalTest()
              {
                DataPath = "@main.CC Nodes.GLOBSC.@y"
              }
            },
            Property = new CxvVariableProperty()
            {
              ExposeAs = CxvVariableTypeCode.String,
              DataPath = "@main.Input.GLOBALSCRIPT.@y"
            }
          },
          new CxvPropertyChoice()
          {
            Conditions = 
            {
              new CxvLogicalTest()
              {
                DataPath = "@main.CC Nodes.LOCASC.@y"
              }
            },
            Property = new CxvVariableProperty()
            {
              ExposeAs = CxvVariableTypeCode.String,
              DataPath = "@main.Input.LOCALSCRIPT.@y"
            }
          }
        }
      });
      /// <summary>
      /// Offers the single MIXSOLVE choice written to SC_METHOD. Value names the option, and Values
      /// lists what choosing it writes to each variable.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvMultiMapProperty()
      {
        Variables = 
        {
          new CxvMultiMapVariable()
          {
            Name = "MMComboBox1_var1",
            DataPath = "@main.Input.SC_METHOD.@y"
          }
        },
        Options = 
        {
          new CxvMultiMapOption()
          {
            Display = "MIXSOLVE",
            DisplayResourceKey = "MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_MIXSOLVE",
            Value = "MMComboBox1_MultiMapOption_1",
            Values = 
            {
              new CxvMultiMapValue()
              {
                Variable = "MMComboBox1_var1",
                Value = "MIXSOLVE"
              }
            }
          }
        }
      });
      /// <summary>
      /// Picks the method options by p_IsHierarchyBlock, which OnUpdateData sets. "1" leaves only
      /// MIXSOLVE, and "0" offers INIT, PRESOLVE and POSTSOLVE. Both branches write the same
      /// SC_METHOD path, so only the set of choices differs.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvPropertySelector()
      {
        Choices = 
        {
          new CxvPropertyChoice()
          {
            Conditions = 
            {
              new CxvLogicalTest()
              {
                Parameter = "p_IsHierarchyBlock",
                Value = "1"
              }
            },
            Property = new CxvMultiMapProperty()
            {
              Variables = 
              {
                new CxvMultiMapVariable()
                {
                  Name = "MMComboBox1_var1",
                  DataPath = "@main.Input.SC_METHOD.@y"
                }
              },
              Options = 
              {
                new CxvMultiMapOption()
                {
                  Display = "MIXSOLVE",
                  DisplayResourceKey = "MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_MIXSOLVE",
                  Value = "MMComboBox1_MultiMapOption_1",
                  Values = 
                  {
                    new CxvMultiMapValue()
                    {
                      Variable = "MMComboBox1_var1",
                      Value = "MIXSOLVE"
                    }
                  }
                }
              }
            }
          },
          new CxvPropertyChoice()
          {
            Conditions = 
            {
              new CxvLogicalTest()
              {
                Parameter = "p_IsHierarchyBlock",
                Value = "0"
              }
            },
            Property = new CxvMultiMapProperty()
            {
              Variables = 
              {
                new CxvMultiMapVariable()
                {
                  Name = "MMComboBox5_var1",
                  DataPath = "@main.Input.SC_METHOD.@y"
                }
              },
              Options = 
              {
                new CxvMultiMapOption()
                {
                  Display = "INIT",
                  DisplayResourceKey = "MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_INIT",
                  Value = "MMComboBox5_MultiMapOption_1",
                  Values = 
                  {
                    new CxvMultiMapValue()
                    {
                      Variable = "MMComboBox5_var1",
                      Value = "INIT"
                    }
                  }
                },
                new CxvMultiMapOption()
                {
                  Display = "PRESOLVE",
                  DisplayResourceKey = "MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_PRESOLVE",
                  Value = "MMComboBox5_MultiMapOption_2",
                  Values = 
                  {
                    new CxvMultiMapValue()
                    {
                      Variable = "MMComboBox5_var1",
                      Value = "PRESOLVE"
                    }
                  }
                },
                new CxvMultiMapOption()
                {
                  Display = "POSTSOLVE",
                  DisplayResourceKey = "MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_POSTSOLVE",
                  Value = "MMComboBox5_MultiMapOption_3",
                  Values = 
                  {
                    new CxvMultiMapValue()
                    {
                      Variable = "MMComboBox5_var1",
                      Value = "POSTSOLVE"
                    }
                  }
                }
              }
            }
          }
        }
      });
      /// <summary>
      /// Shows USER_METHOD in upper case.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvVariableProperty()
      {
        DataPath = "@main.Input.USER_METHOD.@y",
        DisplayedCase = CxsDisplayedCase.Upper
      });
      /// <summary>
      /// Maps the script type stored in SC_TYPE, and each option's Value equals the string it
      /// stores. cmdEdit resolves MMComboBox2_var1.Value and compares it with FILE, LOCALSCRIPT and
      /// GLOBALSCRIPT. Renaming any of these strings therefore changes which form Edit opens or
      /// whether Edit is enabled at all.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvMultiMapProperty()
      {
        Variables = 
        {
          new CxvMultiMapVariable()
          {
            Name = "MultimapOptionScriptType",
            DataPath = "@main.Input.SC_TYPE.@y"
          }
        },
        Options = 
        {
          new CxvMultiMapOption()
          {
            Display = "Localscript",
            DisplayResourceKey = "MMEOConfiguration_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript",
            Value = "LOCALSCRIPT",
            Values = 
            {
              new CxvMultiMapValue()
              {
                Variable = "MultimapOptionScriptType",
                Value = "LOCALSCRIPT"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "Globalscript",
            DisplayResourceKey = "MMEOConfiguration_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript",
            Value = "GLOBALSCRIPT",
            Values = 
            {
              new CxvMultiMapValue()
              {
                Variable = "MultimapOptionScriptType",
                Value = "GLOBALSCRIPT"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "File",
            DisplayResourceKey = "MMEOConfiguration_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File",
            Value = "FILE",
            Values = 
            {
              new CxvMultiMapValue()
              {
                Variable = "MultimapOptionScriptType",
                Value = "FILE"
              }
            }
          }
        }
      });
      /// <summary>
      /// File path for a row; it can be edited only while the FILESC test holds, and it is shown in
      /// upper case.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate), new CxvVariableProperty()
      {
        DataPath = "@main.Input.FILE.@y",
        IsEnabledCondition = new CxvLogicalTest()
        {
          DataPath = "@main.CC Nodes.FILESC.@y"
        },
        DisplayedCase = CxsDisplayedCase.Upper
      });

      /// <summary>
      /// The accessors return the declared value object, not the stored string. Callers such as
      /// cmdEdit reach the stored value through ResolveViewPropertyPath with "&lt;name&gt;.Value".
      /// </summary>
      public object ID
      {
        get
        {
          return this.GetValue(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate.ID_Property);
        }
      }

      public object MMComboBox1_MultiMap
      {
        get
        {
          return this.GetValue(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate.MMComboBox1_MultiMap_Property);
        }
      }

      public object MMComboBox5_MultiMap
      {
        get
        {
          return this.GetValue(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate.MMComboBox5_MultiMap_Property);
        }
      }

      public object MMTextBox3_var1
      {
        get
        {
          return this.GetValue(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate.MMTextBox3_var1_Property);
        }
      }

      public object MMComboBox2_var1
      {
        get
        {
          return this.GetValue(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate.MMComboBox2_var1_Property);
        }
      }

      public object MMTextBox2_var1
      {
        get
        {
          return this.GetValue(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate.MMTextBox2_var1_Property);
        }
      }
    }

    public static readonly CxvPropertyDeclaration grdScMeth_GridData_Property = CxvPropertyDeclaration.Register("grdScMeth_GridData", typeof (MMScMethod_Setup_Setup_ViewModel), new CxvVectorProperty()
    {
      ItemType = typeof (MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate),
      IndexBasis = new CxvChildCountIndexBasis()
      {
        DataPath = "@main.Input.SC_METHOD",
        UseChildId = true,
        Name = "y"
      }
    });
    /// <summary>
    /// Created on first access by cmdEdit_Command and kept, so that RaiseCanExecuteChanged reaches
    /// the same instance that was handed out.
    /// </summary>
    private DelegateCommand<object> _cmdEdit_Command;
    private ICommand _cmdBrowse_Command;
    /// <summary>
    /// Backs AllSelectedRecordsCount. cmdEdit shows a message instead of opening a form when this
    /// count is above 1.
    /// </summary>
    private int _allSelectedRecordsCount;
    /// <summary>
    /// Positions in grdScMeth_GridData of the selected rows; may be null.
    /// </summary>
    private ObservableCollection<int> _SelectedRowIndexes;

    public object grdScMeth_GridData
    {
      get
      {
        return this.GetValue(MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_Property);
      }
    }

    public DelegateCommand<object> cmdEdit_Command
    {
      get
      {
        // Registers both execute and can-execute delegates, so the command's enabled state follows
        // cmdEdit_CommandCanExecute.
        if (this._cmdEdit_Command == null)
          this._cmdEdit_Command = new DelegateCommand<object>(this.cmdEdit_CommandExecute, this.cmdEdit_CommandCanExecute);
        return this._cmdEdit_Command;
      }
    }

    /// <summary>
    /// Enabled only when exactly one row index is selected and that row's script type is non-null
    /// and not FILE. Example: indexes [2] with row 2 typed "localscript" gives "LOCALSCRIPT" after
    /// ToUpper, which is not "FILE", so the result is true. Indexes [1, 3] give false before any
    /// row is read.
    /// </summary>
    private bool cmdEdit_CommandCanExecute(object parameter)
    {
      bool canExecute = false;
      if (this.SelectedRowIndexes != null && this.SelectedRowIndexes.Count == 1)
      {
        int index = this.SelectedRowIndexes[0];
        // The selected index is used directly as a position in the grid list.
        string scriptType = ((this.grdScMeth_GridData as IList)[index] as MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate).ResolveViewPropertyPath("MMComboBox2_var1.Value") as string;
        // ToUpper makes the FILE check case-insensitive, so "file" also disables Edit.
        if (scriptType != null && scriptType.ToUpper() != "FILE")
          canExecute = true;
      }
      return canExecute;
    }

    /// <summary>
    /// Resolves the selected row's script type and ID, builds the Input path under the EO
    /// Configuration data root, and opens the local or global script form modally. An empty ID
    /// gives a type-specific message instead.
    /// </summary>
    private void cmdEdit_CommandExecute(object parameter)
    {
      // This uses the separate record count, not SelectedRowIndexes.Count, so a multi-record
      // selection is refused with a message even if only one index is listed.
      if (this.AllSelectedRecordsCount > 1)
      {
        this.ShowMessageBox(new ShowMessageBoxEventArgs()
        {
          Message = Resources.MMScMethod_Setup_Setup_ViewModel__MSGBox_Message1,
          Title = Resources.MMScMethod_Setup_Setup_ViewModel__MSGBox_Title,
          MsgBoxButton = MessageBoxButton.OK
        });
      }
      else
      {
        // Takes the first index; CanExecute enables the command only when there is exactly one.
        int index = this.SelectedRowIndexes[0];
        MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate grdScMethGridDataItemTemplate = (this.grdScMeth_GridData as IList)[index] as MMScMethod_Setup_Setup_ViewModel.grdScMeth_GridData_ItemTemplate;
        string scriptType = grdScMethGridDataItemTemplate.ResolveViewPropertyPath("MMComboBox2_var1.Value") as string;
        // A row with no resolved type ends here with no message.
        if (scriptType == null)
          return;
        string scriptId = grdScMethGridDataItemTemplate.ResolveViewPropertyPath("ID.Value") as string;
        // The data root is the part of the "main" parameter up to and including its last "Data".
        // Example: "Root.Data.Blocks.B1" gives index 5, so Substring(0, 9) is "Root.Data". The
        // match is on the four letters anywhere, including inside a longer segment name.
        string mainPath = CxsConverter.ValueToString(this.ResolveParameter("main", null));
        int dataIndex = mainPath.LastIndexOf("Data");
        string dataRoot;
        // A match at position 0 fails the > 0 test and takes the fixed root, just as a missing
        // "Data" does.
        if (dataIndex > 0)
          dataRoot = mainPath.Substring(0, dataIndex + 4);
        else
          dataRoot = "Top.appModelV8";
        string dataPath = dataRoot + ".EO Configuration.";
        DisplayFormEventArgs displayFormEventArgs1;
        // Type strings are compared ordinally and ignoring case, so "localscript" takes this
        // branch.
        if (string.Compare(scriptType, "LOCALSCRIPT", StringComparison.OrdinalIgnoreCase) == 0)
        {
          // Without an ID no form Input path can be built, so the user gets Message2 instead.
          if (!string.IsNullOrEmpty(scriptId))
          {
            DisplayFormEventArgs displayFormEventArgs2 = new DisplayFormEventArgs();
            displayFormEventArgs2.FormProgId = "MMScMethod.MMScMethod_Setup_LocScr";
            displayFormEventArgs2.LegacyFlags = 0;
            displayFormEventArgs2.HelpId = 166;
            displayFormEventArgs2.HelpFile = "eoconf.hlp";
            displayFormEventArgs2.ShowPrompts = true;
            displayFormEventArgs2.ShortName = Resources.MMScMethod_Setup_Setup_ViewModel__ShortName_LocalScript;
            displayFormEventArgs2.IsRunInModalMode = true;
            displayFormEventArgs1 = displayFormEventArgs2;
            string scriptsPath = dataPath + "Local Scripts.";
            // With root "Root.Data" and ID "S1", Input becomes "Root.Data.EO Configuration.Local
            // Scripts.S1.Input".
            displayFormEventArgs1.Parameters.Add("Input", scriptsPath + scriptId + ".Input");
            this.DisplayForm(displayFormEventArgs1);
            return;
          }
          this.ShowMessageBox(new ShowMessageBoxEventArgs()
          {
            Message = Resources.MMScMethod_Setup_Setup_ViewModel__MSGBox_Message2,
            Title = Resources.MMScMethod_Setup_Setup_ViewModel__MSGBox_Title
          });
        }
        else
        {
          // FILE and any unrecognised type return here silently.
          if (string.Compare(scriptType, "GLOBALSCRIPT", StringComparison.OrdinalIgnoreCase) != 0)
            return;
          // An empty ID gives Message3, the global-script counterpart of Message2.
          if (!string.IsNullOrEmpty(scriptId))
          {
            DisplayFormEventArgs displayFormEventArgs2 = new DisplayFormEventArgs();
            displayFormEventArgs2.FormProgId = "MMScMethod.MMScMethod_Setup_GloScr";
            displayFormEventArgs2.LegacyFlags = 0;
            displayFormEventArgs2.HelpId = 166;
            displayFormEventArgs2.HelpFile = "eoconf.hlp";
            displayFormEventArgs2.ShowPrompts = true;
            displayFormEventArgs2.ShortName = Resources.MMScMethod_Setup_Setup_ViewModel__ShortName_GlobalScript;
            displayFormEventArgs2.IsRunInModalMode = true;
            displayFormEventArgs1 = displayFormEventArgs2;
            string scriptsPath = dataPath + "Global Scripts.";
            // Same layout as the local case, under "Global Scripts." instead.
            displayFormEventArgs1.Parameters.Add("Input", scriptsPath + scriptId + ".Input");
            this.DisplayForm(displayFormEventArgs1);
            return;
          }
          this.ShowMessageBox(new ShowMessageBoxEventArgs()
          {
            Message = Resources.MMScMethod_Setup_Setup_ViewModel__MSGBox_Message3,
            Title = Resources.MMScMethod_Setup_Setup_ViewModel__MSGBox_Title
          });
        }
      }
    }

    public ICommand cmdBrowse_Command
    {
      get
      {
        // Created once and reused on later reads. Only an execute delegate is supplied.
        if (this._cmdBrowse_Command == null)
          this._cmdBrowse_Command = new CxvDelegateCommand<object>(this.cmdBrowse_CommandExecute);
        return this._cmdBrowse_Command;
      }
    }

    /// <summary>
    /// Opens a file dialog pre-filled with the browse editor's current value and writes the chosen
    /// path back into that editor. Cancelling leaves the value unchanged.
    /// </summary>
    private void cmdBrowse_CommandExecute(object parameter)
    {
      AesXamValueEditBrowse editBrowse = parameter as AesXamValueEditBrowse;
      OpenFileDialog openFileDialog = new OpenFileDialog();
      // RestoreDirectory makes the dialog put the process's current directory back after it
      // closes.
      openFileDialog.RestoreDirectory = true;
      // A null or empty value leaves FileName unset, so the dialog opens without a preselected
      // file.
      if (editBrowse.Value != null && !string.IsNullOrEmpty(editBrowse.Value.ToString()))
        openFileDialog.FileName = editBrowse.Value.ToString();
      // ShowDialog returns a nullable bool, and only true (OK) goes on to write the value.
      if (!openFileDialog.ShowDialog().Value)
        return;
      editBrowse.Value = openFileDialog.FileName;
    }

    public int AllSelectedRecordsCount
    {
      get
      {
        return this._allSelectedRecordsCount;
      }
      set
      {
        // Setting the same count again raises no notifications.
        if (value == this._allSelectedRecordsCount)
          return;
        this._allSelectedRecordsCount = value;
        this.OnAllSelectedRecordsCountChanged();
      }
    }

    public event EventHandler AllSelectedRecordsCountChanged;

    /// <summary>
    /// Raises the typed event first and then PropertyChanged, so both kinds of listener see the new
    /// value.
    /// </summary>
    private void OnAllSelectedRecordsCountChanged()
    {
      if (this.AllSelectedRecordsCountChanged != null)
        this.AllSelectedRecordsCountChanged(this, EventArgs.Empty);
      this.OnPropertyChanged("AllSelectedRecordsCount");
    }

    public ObservableCollection<int> SelectedRowIndexes
    {
      get
      {
        return this._SelectedRowIndexes;
      }
      // The handler moves from the old collection to the new one.
      set
      {
        if (this._SelectedRowIndexes != null)
          this._SelectedRowIndexes.CollectionChanged -= new NotifyCollectionChangedEventHandler(this._selectedRowIndexes_CollectionChanged);
        this._SelectedRowIndexes = value;
        if (this._SelectedRowIndexes != null)
          this._SelectedRowIndexes.CollectionChanged += new NotifyCollectionChangedEventHandler(this._selectedRowIndexes_CollectionChanged);
        // This setter does not call RaiseCanExecuteChanged; only later changes inside the new
        // collection re-query cmdEdit.
        this.OnPropertyChanged("SelectedRowIndexes");
      }
    }

    /// <summary>
    /// Every add, remove or reset of selected indexes makes cmdEdit re-evaluate its single-row,
    /// non-FILE rule.
    /// </summary>
    private void _selectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      this.cmdEdit_Command.RaiseCanExecuteChanged();
    }

    protected override void OnUpdateData()
    {
      if (this.IsInitialUpdate)
      {
        string mainPath = this.ExpandDataPath("@main");
        // Example: "Top.Blocks.B1.Input" gives startIndex 4. The search for "." starts at 11 (7
        // being the length of "Blocks.") and finds 13, so blockPath is "Top.Blocks.B1".
        int startIndex = mainPath.LastIndexOf("Blocks.", mainPath.Length - 1, StringComparison.InvariantCultureIgnoreCase);
        int blockNameEnd = mainPath.IndexOf(".", startIndex + 7);
        // When no dot follows the block name, the whole path is treated as the block path.
        string blockPath = blockNameEnd != -1 ? mainPath.Substring(0, blockNameEnd) : mainPath;
        string blockType = CxsConverter.ValueToString(this.ExpandDataPathAndGet(blockPath, "type"));
        // The comparison is case-sensitive, so any other spelling counts as non-hierarchy and
        // gives "0".
        if (blockType == "Hierarchy")
          this.ResolveUpdateParameter("p_IsHierarchyBlock", "1");
        else
          this.ResolveUpdateParameter("p_IsHierarchyBlock", "0");
      }
      // Runs after the parameter is set, so the base update runs with p_IsHierarchyBlock already
      // resolved.
      base.OnUpdateData();
    }
  }
}
