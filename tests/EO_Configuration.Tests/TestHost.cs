/*
 * Helpers that parse an inline XML case into an MMHost, open view models by main node path plus
 * name, value pairs, and read any Value property by reflection.
 */
using System.Collections.Generic;
using BelneLia.BravilioCxs;
using BelneLia.LanroVex.MMControls;

namespace EO_Configuration.Tests
{
    /// <summary>Opens a form's view model on a case written inline, as the host program does.</summary>
    internal static class TestHost
    {
        public static MMHost Load(string xml)
        {
            return new MMHost(CxsCase.Parse(xml));
        }

        public static T Open<T>(this MMHost host, string main, params string[] parameters) where T : MMTabPageViewModel
        {
            var values = new Dictionary<string, object> { { "main", main } };
            // A trailing name without a value is skipped.
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                values[parameters[i]] = parameters[i + 1];
            return host.Open<T>(values);
        }

        public static object Value(this object data)
        {
            // GetProperty returns null when there is no public Value property, so the call then
            // throws.
            return data.GetType().GetProperty("Value").GetValue(data, null);
        }
    }
}
