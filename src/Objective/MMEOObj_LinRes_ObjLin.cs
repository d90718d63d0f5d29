namespace BelneLia.LanroVex.MMForms.EO_Configuration.Objective
{
    using BelneLia.BravilioCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Markup;

    [ProgId("MMEOObj.MMEOObj_LinRes_ObjLin")]
    public class MMEOObj_LinRes_ObjLin : MMTabPage, IComponentConnector
    {
        internal MMGroupBox MMFrame1;
        internal MMScrollArea MMScrollArea1;
        private bool _contentLoaded;

        public MMEOObj_LinRes_ObjLin()
        {
            base.ViewModelType = typeof(MMEOObj_LinRes_ObjLin_ViewModel);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.EO_Configuration;component/objective/mmeoobj_linres_objlin.xaml", UriKind.Relative);
                Application.LoadComponent(this, resourceLocator);
            }
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.MMFrame1 = (MMGroupBox) target;
                    break;

                case 2:
                    this.MMScrollArea1 = (MMScrollArea) target;
                    break;

                default:
                    this._contentLoaded = true;
                    break;
            }
        }
    }

    public class MMEOObj_LinRes_ObjLin_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMEOObj_LinRes_ObjLin_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = CreateGridDataIndexBasis() });

        public object MMScrollArea1_GridData
        {
            get
            {
                return base.GetValue(MMScrollArea1_GridData_Property);
            }
        }

        private static CxvIndexBasisBase CreateGridDataIndexBasis()
        {
            CxvChildCountIndexBasis indexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.VARIABLE", UseChildId = true };
            indexBasis.Name = "y";
            return indexBasis;
        }

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMEOObj_LinRes_ObjLin_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.DELT2.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMEOObj_LinRes_ObjLin_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.FINAL_PCT.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMEOObj_LinRes_ObjLin_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.INIT_PCT.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMEOObj_LinRes_ObjLin_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = (CxvVariableTypeCode) 6, DataPath = "@main.Output.VARIABLE.@y", DisplayedCase = CxsDisplayedCase.Upper });
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMEOObj_LinRes_ObjLin_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VARIABLE.@y", DisplayedCase = CxsDisplayedCase.Upper });
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMEOObj_LinRes_ObjLin_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.INIT_VAL2.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMEOObj_LinRes_ObjLin_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.FINAL_VAL2.@y", DisplayedCase = CxsDisplayedCase.Upper });

            public object MMTextBox1_var1
            {
                get
                {
                    return base.GetValue(MMTextBox1_var1_Property);
                }
            }

            public object MMTextBox2_var1
            {
                get
                {
                    return base.GetValue(MMTextBox2_var1_Property);
                }
            }

            public object MMTextBox3_var1
            {
                get
                {
                    return base.GetValue(MMTextBox3_var1_Property);
                }
            }

            public object MMTextBox4_var1
            {
                get
                {
                    return base.GetValue(MMTextBox4_var1_Property);
                }
            }

            public object MMTextBox5_var1
            {
                get
                {
                    return base.GetValue(MMTextBox5_var1_Property);
                }
            }

            public object MMTextBox6_var1
            {
                get
                {
                    return base.GetValue(MMTextBox6_var1_Property);
                }
            }

            public object MMTextBox7_var1
            {
                get
                {
                    return base.GetValue(MMTextBox7_var1_Property);
                }
            }
        }
    }
}
