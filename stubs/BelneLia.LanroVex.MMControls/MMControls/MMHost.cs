// Stand-in for the host program: it owns the case, creates the forms' view models with their
// parameters, and records each request a form makes of it. A dialog's answer is the user's
// input, given to it beforehand.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMControls
{
    public class MMHostRequest
    {
        public MMHostRequest(string name, object[] arguments)
        {
            Name = name;
            Arguments = arguments;
        }

        public string Name { get; private set; }

        public object[] Arguments { get; private set; }

        public override string ToString()
        {
            return Name + "(" + string.Join(", ", Arguments.Select(Format)) + ")";
        }

        private static string Format(object value)
        {
            if (value is string || value == null)
                return value == null ? "null" : "\"" + value + "\"";
            if (value is DisplayFormEventArgs)
                value = ((DisplayFormEventArgs)value).Parameters;
            var dictionary = value as IDictionary;
            if (dictionary != null)
                return "{" + string.Join(", ", dictionary.Keys.Cast<object>().Select(k => k + "=" + Format(dictionary[k]))) + "}";
            if (value is IEnumerable)
                return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(Format)) + "]";
            return value.ToString();
        }
    }

    public class MMHost
    {
        /// <summary>The copied rows by clipboard format: each vector's name with its copied children.</summary>
        private readonly Dictionary<string, ILookup<string, CxsNode>> clipboard = new Dictionary<string, ILookup<string, CxsNode>>();

        public MMHost(CxsCase cxsCase)
        {
            Case = cxsCase;
            Provider = new CxsProvider(cxsCase);
            Requests = new List<MMHostRequest>();
            Answers = new Queue<string>();
            Actions = new Dictionary<string, Func<string, object>>();
        }

        public CxsCase Case { get; private set; }

        public CxsProvider Provider { get; private set; }

        public List<MMHostRequest> Requests { get; private set; }

        /// <summary>The user's answers to the dialogs the forms open, in order; none left cancels.</summary>
        public Queue<string> Answers { get; private set; }

        /// <summary>The host's custom actions by name: each maps its argument to a result.</summary>
        public Dictionary<string, Func<string, object>> Actions { get; private set; }

        /// <summary>Creates a form's view model with its parameters and runs its first update.</summary>
        public T Open<T>(IDictionary<string, object> parameters) where T : MMTabPageViewModel
        {
            return (T)Open(typeof(T), parameters);
        }

        public MMTabPageViewModel Open(Type viewModelType, IDictionary<string, object> parameters)
        {
            var viewModel = Attach(viewModelType, parameters);
            viewModel.UpdateData();
            return viewModel;
        }

        /// <summary>Creates a form's view model with its parameters, before its first update.</summary>
        public MMTabPageViewModel Attach(Type viewModelType, IDictionary<string, object> parameters)
        {
            var viewModel = (MMTabPageViewModel)Activator.CreateInstance(viewModelType);
            viewModel.Host = this;
            foreach (var pair in parameters)
                viewModel.Parameters[pair.Key] = pair.Value;
            return viewModel;
        }

        /// <summary>Selects grid rows as the user does: the view model hears of its new selection.</summary>
        public void Select(CxvViewModel viewModel, params int[] rows)
        {
            var indexes = CxvViewModel.FindProperty(viewModel.GetType(), "SelectedRowIndexes");
            indexes.SetValue(viewModel, new ObservableCollection<int>(rows), null);
            var count = CxvViewModel.FindProperty(viewModel.GetType(), "AllSelectedRecordsCount");
            if (count != null && count.CanWrite)
                count.SetValue(viewModel, rows.Length, null);
        }

        public void Request(string name, params object[] arguments)
        {
            Requests.Add(new MMHostRequest(name, arguments));
        }

        internal string Ask(string name, string path)
        {
            Request(name, path);
            return Answers.Count > 0 ? Answers.Dequeue() : null;
        }

        internal CxvActionResult InvokeAction(string path, string action, string argument)
        {
            Request("InvokeAction", path, action, argument);
            Func<string, object> handler;
            return Actions.TryGetValue(action, out handler) ? new CxvActionResult(true, handler(argument)) : new CxvActionResult(false, null);
        }

        /// <summary>Whether a tree action may run on the node: InsertChild on any node, DeleteChild and RenameChild where there are children.</summary>
        internal bool CanExecuteAction(string path, string action)
        {
            var node = Case.ResolveNode(path);
            if (node == null)
                return false;
            switch (action)
            {
                case "InsertChild": return true;
                case "DeleteChild":
                case "RenameChild": return node.Children.Count > 0;
                default: return Actions.ContainsKey(action);
            }
        }

        /// <summary>
        /// Copies an object's rows: row i is the i-th child of each vector under its Input node.
        /// </summary>
        internal void Copy(CxsNode header, string key, IList<int> rows)
        {
            var input = header == null ? null : header.Child("Input");
            if (input == null)
                return;
            clipboard[key] = input.Children.SelectMany(vector => rows.Where(i => i >= 0 && i < vector.Children.Count)
                .Select(i => new { vector.Id, Row = vector.Children[i].Clone(vector.Children[i].Id) })).ToLookup(r => r.Id, r => r.Row);
        }

        /// <summary>Pastes copies of the copied rows at the row, or at the end; an id in use gets a "#n" id.</summary>
        internal void Paste(CxsNode header, string key, int row)
        {
            ILookup<string, CxsNode> rows;
            var input = header == null ? null : header.Child("Input");
            if (input == null || !clipboard.TryGetValue(key, out rows))
                return;
            foreach (var copies in rows)
            {
                var vector = input.Child(copies.Key);
                if (vector == null)
                    continue;
                int index = row < 0 || row > vector.Children.Count ? vector.Children.Count : row;
                foreach (var copied in copies)
                    vector.Adopt(copied.Clone(vector.Child(copied.Id) == null ? copied.Id : "#" + index), index++);
            }
        }

        internal bool CanPaste(string key)
        {
            return clipboard.ContainsKey(key);
        }
    }
}
