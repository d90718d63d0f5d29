// The start: does the host program's part for one form. It loads a case, creates the view model
// named on the command line with its parameters, runs its first update, prints its properties,
// runs the commands named (on the rows given), and prints the host requests and changed nodes.
//
//   Host.exe CASE.xml VIEWMODEL [NAME=VALUE ...] [answer:TEXT ...] [PROPERTY:=VALUE ...] [COMMAND[@ROW,ROW...][:PARAMETER] ...]
//
// PROPERTY:=VALUE edits a field as the user does: a choice list takes the option shown, a grid cell
// is named by its row (GRID[ROW].FIELD), a new name in a collection creates that entry. NAME=[A,B]
// hands a parameter in as a list of names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Host.exe CASE.xml VIEWMODEL [NAME=VALUE ...] [answer:TEXT ...] [PROPERTY:=VALUE ...] [COMMAND[@ROW,...][:PARAMETER] ...]");
                return 2;
            }
            var host = new MMHost(CxsCase.Load(args[0]));
            // The host hands a node object to the export of an objective.
            host.Actions["HappNode"] = path => new ExportedNode(host.Case.ResolveNode(path));
            var type = FindViewModel(args[1]);
            if (type == null)
            {
                Console.Error.WriteLine("no view model named " + args[1]);
                return 2;
            }
            var parameters = new Dictionary<string, object>();
            var commands = new List<string>();
            foreach (var arg in args.Skip(2))
            {
                if (arg.StartsWith("answer:"))
                    host.Answers.Enqueue(arg.Substring(7));
                else if (arg.Contains("=") && !arg.Contains("@") && !arg.Contains(":="))
                {
                    string value = arg.Substring(arg.IndexOf('=') + 1);
                    parameters[arg.Substring(0, arg.IndexOf('='))] = value.StartsWith("[") && value.EndsWith("]")
                        ? (object)value.Substring(1, value.Length - 2).Split(',').ToList() : value;
                }
                else
                    commands.Add(arg);
            }

            MMTabPageViewModel viewModel;
            try
            {
                viewModel = host.Attach(type, parameters);
            }
            catch (TypeLoadException e)
            {
                // A view model with a field of a WPF type cannot load here.
                Console.Error.WriteLine(type.Name + " cannot load here: " + e.Message);
                return 1;
            }
            Console.WriteLine(type.Name);
            try
            {
                viewModel.UpdateData();
            }
            catch (TypeLoadException e)
            {
                // An update that reaches into its WPF view cannot run here.
                Console.WriteLine("  (update cannot run here: " + e.Message + ")");
            }
            Print(viewModel, "  ");

            foreach (var command in commands)
            {
                if (command.Contains(":="))
                {
                    string property = command.Substring(0, command.IndexOf(":="));
                    string text = command.Substring(command.IndexOf(":=") + 2);
                    var data = viewModel.ResolveViewPropertyPath(property);
                    Console.WriteLine();
                    if (data == null)
                    {
                        Console.WriteLine("{0} does not resolve", property);
                        continue;
                    }
                    var collection = data as CxvAdvCollectionPropertyData;
                    if (collection != null && !collection.Items.Contains(text))
                        collection.CreateNew(text);
                    else
                    {
                        var field = data.GetType().GetProperty("SelectedItem") ?? data.GetType().GetProperty("Value");
                        var current = field.GetValue(data, null);
                        var fieldType = current != null ? current.GetType() : Nullable.GetUnderlyingType(field.PropertyType) ?? field.PropertyType;
                        if (fieldType == typeof(int))
                            fieldType = typeof(double); // a whole number's field also takes a fraction
                        field.SetValue(data, fieldType == typeof(object) ? text : Convert.ChangeType(text, fieldType, CultureInfo.InvariantCulture), null);
                    }
                    Console.WriteLine("{0} := {1}", property, text);
                    continue;
                }
                string parameter = command.Contains(":") ? command.Substring(command.IndexOf(':') + 1) : null;
                string name = command.Split('@', ':')[0];
                var rows = command.Contains("@") ? command.Split('@')[1].Split(':')[0].Split(',').Select(int.Parse).ToArray() : new int[0];
                if (rows.Length > 0)
                    host.Select(viewModel, rows);
                var target = (ICommand)viewModel.ResolveViewPropertyPath(name);
                // A button whose state the view model declares cannot be clicked while that state is disabled.
                var button = viewModel.ResolveViewPropertyPath(name.Replace("_Command", "_var1")) as CxvStatePropertyData;
                string outcome;
                try
                {
                    bool enabled = (button == null || button.IsEnabled) && target.CanExecute(parameter);
                    outcome = enabled ? "run" : "disabled";
                    if (enabled)
                        target.Execute(parameter);
                }
                catch (Exception e) when (CannotLoad(e))
                {
                    outcome = "(cannot run here: " + Cause(e).Message + ")";
                }
                Console.WriteLine();
                Console.WriteLine("{0} on rows [{1}]: {2}", name, string.Join(",", rows), outcome);
            }

            Console.WriteLine();
            Console.WriteLine("Host requests:");
            foreach (var request in host.Requests)
                Console.WriteLine("  " + request);
            Console.WriteLine("Changed nodes:");
            foreach (var path in host.Case.ChangedNodes)
                Console.WriteLine("  " + Describe(host.Case.ResolveNode(path), path));
            return 0;
        }

        private static Type FindViewModel(string name)
        {
            Type[] types;
            try
            {
                types = typeof(BelneLia.LanroVex.MMForms.EO_Configuration.Alias.MMEOAlia_EOAlia_ViewModel).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // The views need WPF, which this runtime lacks; the view models load.
                types = e.Types.Where(t => t != null).ToArray();
            }
            return types.FirstOrDefault(t => t.Name == name);
        }

        /// <summary>Prints the properties a form's view model declares: values, grid rows and command states.</summary>
        private static void Print(CxvViewModel viewModel, string indent)
        {
            foreach (var property in viewModel.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.DeclaringType.Assembly == typeof(CxvViewModel).Assembly || property.GetIndexParameters().Length > 0)
                    continue;
                object value;
                try
                {
                    value = property.GetValue(viewModel, null);
                }
                catch (TargetInvocationException e)
                {
                    value = "(cannot run here: " + Cause(e).Message + ")";
                }
                var rows = value as CxvVectorPropertyData;
                if (rows != null)
                {
                    Console.WriteLine("{0}{1}: {2} rows", indent, property.Name, rows.Count);
                    for (int i = 0; i < rows.Count; i++)
                    {
                        Console.WriteLine("{0}  [{1}]", indent, i);
                        Print((CxvViewModel)rows[i], indent + "    ");
                    }
                }
                else
                    Console.WriteLine("{0}{1}: {2}", indent, property.Name, Show(value));
            }
        }

        private static Exception Cause(Exception e)
        {
            while (e.InnerException != null)
                e = e.InnerException;
            return e;
        }

        /// <summary>Whether a failure is a WPF type or assembly that this runtime cannot load.</summary>
        private static bool CannotLoad(Exception e)
        {
            var cause = Cause(e);
            return cause is TypeLoadException || cause is System.IO.FileNotFoundException;
        }

        private static string Show(object value)
        {
            if (value is ICommand)
                return ((ICommand)value).CanExecute(null) ? "enabled" : "disabled";
            if (value is CxvTabItemPropertyData)
            {
                var tab = (CxvTabItemPropertyData)value;
                return string.Format("complete={0} entered={1} accessible={2}", tab.IsComplete, tab.IsEntered, tab.IsAccessible);
            }
            if (value is CxvMultiMapPropertyData)
                return Text(((CxvMultiMapPropertyData)value).SelectedItem);
            if (value is CxvAdvCollectionPropertyData)
                return Text(((CxvAdvCollectionPropertyData)value).SelectedItem) + " of " + Text(((CxvAdvCollectionPropertyData)value).Items);
            if (value is CxvPropertyData || value is CxvManualVariableData)
            {
                var valueProperty = value.GetType().GetProperty("Value");
                if (valueProperty != null)
                    return Text(valueProperty.GetValue(value, null));
                var enabledProperty = value.GetType().GetProperty("IsEnabled");
                if (enabledProperty != null)
                    return "enabled=" + enabledProperty.GetValue(value, null);
            }
            return Text(value);
        }

        private static string Text(object value)
        {
            if (value == null)
                return "(none)";
            if (value is string || !(value is IEnumerable))
                return value.ToString();
            return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(Text)) + "]";
        }

        private static string Describe(CxsNode node, string path)
        {
            if (node == null)
                return path + " (deleted)";
            string text = node.Path + " = " + Text(node.Get("value"));
            return node.Children.Count == 0 ? text : text + " children [" + string.Join(", ", node.Children.Select(c => c.Id)) + "]";
        }
    }

    /// <summary>A node the host hands out; exporting it writes the node to a file.</summary>
    public class ExportedNode : BelneLia.LanroVex.Happ.IHNode
    {
        private readonly CxsNode node;

        public ExportedNode(CxsNode node)
        {
            this.node = node;
        }

        public void Export(string filename = "")
        {
            string file = string.IsNullOrEmpty(filename) ? node.Id + ".xml" : filename;
            node.ToXml().Save(file);
            Console.WriteLine("Exported " + node.Path + " to " + file);
        }
    }
}

namespace BelneLia.LanroVex.Happ
{
    /// <summary>
    /// The host's node interface, embedded here as the forms embed it: the two are one type by their GUID.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8E567522-F9BA-11CF-90B2-0000C0A810C4"), System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeIdentifier]
    public interface IHNode
    {
        [System.Runtime.InteropServices.DispId(1610743859)]
        void Export([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string filename = "");
    }
}
