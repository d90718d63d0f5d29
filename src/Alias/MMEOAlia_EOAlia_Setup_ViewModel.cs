/*
 * Declares a tab-page view model with a grid property that holds one item per child counted under
 * @main.Input.VAR. Each item binds that child's value to two text-box properties, one of which is
 * exposed as Real.
 */
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.EO_Configuration.Alias
{

    public class MMEOAlia_EOAlia_Setup_ViewModel: MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMEOAlia_EOAlia_Setup_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{ Name = "y", DataPath = "@main.Input.VAR", UseChildId = true } });
        public object MMScrollArea1_GridData
        {
            get { return this.GetValue(MMScrollArea1_GridData_Property); }
        }

        public class MMScrollArea1_GridData_ItemTemplate: MMViewModel
        {
            /// <summary>
            /// This text box binds the same path as MMTextBox1_var1 but sets no ExposeAs, so only
            /// the other one is exposed as Real.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.VAR.@y", DisplayedCase = CxsDisplayedCase.None });
            public object MMTextBox2_var1
            {
                get { return this.GetValue(MMTextBox2_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.Input.VAR.@y", DisplayedCase = CxsDisplayedCase.None });
            public object MMTextBox1_var1
            {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }
        }


    }
}
