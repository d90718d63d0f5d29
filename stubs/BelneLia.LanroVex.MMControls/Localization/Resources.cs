// Stand-in for the host's localization library: the display strings the forms name, in English.
using System.Reflection;

namespace BelneLia.LanroVex.Localization.Properties
{
    public static class Resources
    {
        /// <summary>The string of that resource key, or null when there is none.</summary>
        public static string Lookup(string key)
        {
            var property = key == null ? null : typeof(Resources).GetProperty(key, BindingFlags.Public | BindingFlags.Static);
            return property == null ? null : (string)property.GetValue(null, null);
        }

        public static string MMEOInput_Config_Config_ViewModel__ShortName_GenerateAttributeValuesFormResults { get { return "Generate Attribute Values From Results"; } }
        public static string MMEOInput_Config_Config_ViewModel__VariableCaption1 { get { return "Variable"; } }
        public static string MMEOInput_Config_Config_ViewModel__VariableCaption2 { get { return "Block variable"; } }
        public static string MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_All_attributes { get { return "All attributes"; } }
        public static string MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_All_variables { get { return "All variables"; } }
        public static string MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_Selected_attributes { get { return "Selected attributes"; } }
        public static string MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_Selected_variables { get { return "Selected variables"; } }
        public static string MMEOInput_Config_Genera_ViewModel__MSGBox_Message1 { get { return "No variables are selected."; } }
        public static string MMEOInput_Config_Genera_ViewModel__MSGBox_Message2 { get { return "There are no variables to generate values for."; } }
        public static string MMEOObj_ObjFun__MSGBox_Message1 { get { return "Select one objective to edit."; } }
        public static string MMEOObj_ObjFun__MSGBox_Message2 { get { return "Select one objective to rename."; } }
        public static string MMEOOption_Eoopti_Formul_ViewModel__DisabledPrompt { get { return "Not available"; } }
        public static string MMEOOption_Eoopti_Formul_ViewModel__ShortName_AdditionalOptions { get { return "Additional Options"; } }
        public static string MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Optimization { get { return "Optimization"; } }
        public static string MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Reconciliation { get { return "Reconciliation"; } }
        public static string MMEOSpec_Specgr_Genera_ViewModel__CxvMultiMapOption_Display_All_attributes { get { return "All attributes"; } }
        public static string MMEOSpec_Specgr_Genera_ViewModel__CxvMultiMapOption_Display_All_variables { get { return "All variables"; } }
        public static string MMEOSpec_Specgr_Genera_ViewModel__CxvMultiMapOption_Display_Selected_attributes { get { return "Selected attributes"; } }
        public static string MMEOSpec_Specgr_Genera_ViewModel__CxvMultiMapOption_Display_Selected_variables { get { return "Selected variables"; } }
        public static string MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Message1 { get { return "Select one spec group."; } }
        public static string MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Message2 { get { return "Select the spec groups to delete."; } }
        public static string MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Title { get { return "Spec Groups"; } }
        public static string MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Title_Delete { get { return "Delete Spec Groups"; } }
        public static string MMEOSpec_Specgr_Specif_ViewModel__ShortName_DefineSpecGroups { get { return "Define Spec Groups"; } }
        public static string MMScMethod_Setup_Setup_ViewModel__MSGBox_Message1 { get { return "Select one script method."; } }
        public static string MMScMethod_Setup_Setup_ViewModel__MSGBox_Message2 { get { return "The local script does not exist."; } }
        public static string MMScMethod_Setup_Setup_ViewModel__MSGBox_Message3 { get { return "The global script does not exist."; } }
        public static string MMScMethod_Setup_Setup_ViewModel__MSGBox_Title { get { return "Script Methods"; } }
        public static string MMScMethod_Setup_Setup_ViewModel__ShortName_GlobalScript { get { return "Global Script"; } }
        public static string MMScMethod_Setup_Setup_ViewModel__ShortName_LocalScript { get { return "Local Script"; } }
        public static string MsgBox_Message55 { get { return "The variable {0} does not exist in the EO flowsheet."; } }
        public static string MsgBox_Title_LanroVex { get { return "EO Configuration"; } }
    }
}

namespace BelneLia.LanroVex.Localization
{
    public static class ApwnResources
    {
        public static string EOSpecGroup_RunEO { get { return "Run the EO flowsheet first."; } }
        public static string EOSpecGroup_SelectRow { get { return "Select a row first."; } }
        public static string EoRibScopePlant { get { return "Plant"; } }
        public static string SpecGroups { get { return "Spec Groups"; } }
    }
}

namespace BelneLia.LanroVex.Localization
{
    /// <summary>The display names of record types, by key "rectype_&lt;kind&gt;_&lt;type&gt;".</summary>
    public static class ApwnRecTypeResource
    {
        private static readonly RecTypeResourceManager resourceManager = new RecTypeResourceManager();

        public static System.Resources.ResourceManager ResourceManager
        {
            get { return resourceManager; }
        }

        public static System.Globalization.CultureInfo Culture { get; set; }

        private class RecTypeResourceManager : System.Resources.ResourceManager
        {
            private readonly System.Collections.Generic.Dictionary<string, string> strings = new System.Collections.Generic.Dictionary<string, string>
            {
                { "rectype_objective_linear", "Linear" },
                { "rectype_objective_sum_of_squares", "Sum of squares" },
                { "rectype_objective_symbolic", "Symbolic" },
            };

            /// <summary>
            /// The culture argument is ignored, so every culture gets the same English text. The
            /// .NET ResourceManager instead looks the name up in that culture's resource set and
            /// falls back through its parent cultures to the neutral resources.
            /// </summary>
            public override object GetObject(string name, System.Globalization.CultureInfo culture)
            {
                return strings.TryGetValue(name, out var text) ? text : null;
            }
        }
    }
}
