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

    [ProgId("MMEOObj.MMEOObj_LinRes_ObjAll")]
    public class MMEOObj_LinRes_ObjAll : MMTabPage, IComponentConnector
    {
        internal MMGroupBox MMFrame1;
        internal MMLabel MMComboBox1_label;
        internal MMComboEdit MMComboBox1;
        internal MMLabel MMLBUText6_label;
        internal MMVariableEdit MMLBUText6;
        internal MMLabel MMLBUText5_label;
        internal MMVariableEdit MMLBUText5;
        internal MMLabel MMLBUText4_label;
        internal MMVariableEdit MMLBUText4;
        internal MMLabel MMLBUText3_label;
        internal MMVariableEdit MMLBUText3;
        internal MMLabel MMLBUText2_label;
        internal MMVariableEdit MMLBUText2;
        private bool _contentLoaded;

        public MMEOObj_LinRes_ObjAll()
        {
            base.ViewModelType = typeof(MMEOObj_LinRes_ObjAll_ViewModel);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.EO_Configuration;component/objective/mmeoobj_linres_objall.xaml", UriKind.Relative);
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
                    this.MMComboBox1_label = (MMLabel) target;
                    break;

                case 3:
                    this.MMComboBox1 = (MMComboEdit) target;
                    break;

                case 4:
                    this.MMLBUText6_label = (MMLabel) target;
                    break;

                case 5:
                    this.MMLBUText6 = (MMVariableEdit) target;
                    break;

                case 6:
                    this.MMLBUText5_label = (MMLabel) target;
                    break;

                case 7:
                    this.MMLBUText5 = (MMVariableEdit) target;
                    break;

                case 8:
                    this.MMLBUText4_label = (MMLabel) target;
                    break;

                case 9:
                    this.MMLBUText4 = (MMVariableEdit) target;
                    break;

                case 10:
                    this.MMLBUText3_label = (MMLabel) target;
                    break;

                case 11:
                    this.MMLBUText3 = (MMVariableEdit) target;
                    break;

                case 12:
                    this.MMLBUText2_label = (MMLabel) target;
                    break;

                case 13:
                    this.MMLBUText2 = (MMVariableEdit) target;
                    break;

                default:
                    this._contentLoaded = true;
                    break;
            }
        }
    }

    public class MMEOObj_LinRes_ObjAll_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOObj_LinRes_ObjAll_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Output.DIRECTION" } }, Options = { new CxvMultiMapOption { Display = "Maximize", DisplayResourceKey = "MMEOObj_LinRes_ObjAll_ViewModel__CxvMultiMapOption_Display_Maximize", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "0" } } }, new CxvMultiMapOption { Display = "Minimize", DisplayResourceKey = "MMEOObj_LinRes_ObjAll_ViewModel__CxvMultiMapOption_Display_Minimize", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "1" } } } } });
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMEOObj_LinRes_ObjAll_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FINAL_VAL1" });
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMEOObj_LinRes_ObjAll_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.INIT_VAL1" });
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMEOObj_LinRes_ObjAll_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DELT1" });
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMEOObj_LinRes_ObjAll_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SCALE" });
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMEOObj_LinRes_ObjAll_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAR_UNIT" });

        public object MMComboBox1_MultiMap
        {
            get
            {
                return base.GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        public object MMLBUText6_var1
        {
            get
            {
                return base.GetValue(MMLBUText6_var1_Property);
            }
        }

        public object MMLBUText5_var1
        {
            get
            {
                return base.GetValue(MMLBUText5_var1_Property);
            }
        }

        public object MMLBUText4_var1
        {
            get
            {
                return base.GetValue(MMLBUText4_var1_Property);
            }
        }

        public object MMLBUText3_var1
        {
            get
            {
                return base.GetValue(MMLBUText3_var1_Property);
            }
        }

        public object MMLBUText2_var1
        {
            get
            {
                return base.GetValue(MMLBUText2_var1_Property);
            }
        }
    }
}
