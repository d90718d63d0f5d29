namespace BelneLia.LanroVex.MMForms.EO_Configuration.Properties
{
    /// <summary>
    /// The project's own resources: none; the forms take their strings from the host's
    /// localization library.
    /// </summary>
    internal static class Resources
    {
    }
}
