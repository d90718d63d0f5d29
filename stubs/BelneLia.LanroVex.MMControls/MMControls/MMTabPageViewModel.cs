// Stand-in for the host GUI's view-model bases: the update cycle, the grid selection, and the
// requests a form makes of the host program, all handed to the stand-in host (MMHost).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelneLia.BravilioCxs;
using BelneLia.BravilioCxs.CxsViewModel;
using BelneLia.BravilioCxs.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMControls
{
    public class MMViewModel : CxvViewModel
    {
    }

    public class MMTabPageViewModel : MMViewModel
    {
        private bool updated;

        public bool IsInitialUpdate { get; private set; }

        /// <summary>The view showing this view model (none when the host runs without WPF).</summary>
        public object View { get; set; }

        /// <summary>Runs the host's update of the form: the first one is the initial update.</summary>
        public void UpdateData()
        {
            IsInitialUpdate = !updated;
            updated = true;
            OnUpdateData();
            IsInitialUpdate = false;
        }

        protected virtual void OnUpdateData()
        {
        }

        protected virtual void OnViewChanged()
        {
        }

        public virtual void OnViewClosed()
        {
        }

        public virtual void Unload()
        {
        }

        public void UpdateDisplay(object unused)
        {
            OnPropertyChanged(null);
        }

        public void DisplayForm(DisplayFormEventArgs args)
        {
            Host.Request("DisplayForm", args.FormProgId, args);
        }

        public void CloseForm()
        {
            Host.Request("CloseForm");
        }

        public void ShowMessageBox(ShowMessageBoxEventArgs args)
        {
            Host.Request("ShowMessageBox", args.Title, args.Message);
        }

        /// <summary>Asks the host to show a node; ".!" starts a path below the form's node.</summary>
        public void GoToNode(string path)
        {
            Host.Request("GoToNode", path.StartsWith(".!") ? ExpandDataPath("@main") + "." + path.Substring(2) : ExpandDataPath(path));
        }

        public void EOObjective(EOEventOperation operation, string arg1, string arg2 = null, string arg3 = null, string arg4 = null)
        {
            Host.Request("EOObjective", operation, arg1, arg2, arg3, arg4);
        }

        public void EOModeChanged(string mode, string scope)
        {
            Host.Request("EOModeChanged", mode, scope);
        }

        public CxvActionResult InvokeAction(string path, string action, bool unused, string argument)
        {
            return Host.InvokeAction(ExpandDataPath(path), action, argument);
        }

        /// <summary>Adds an unnamed child ("#n") at the index.</summary>
        public void AddChild(string path, int index)
        {
            var node = ResolveNode(path);
            if (node != null)
                node.AddChild("#" + index, index);
        }

        public void DeleteChildren(string parentPath, IEnumerable<string> childIds, bool unused)
        {
            var node = ResolveNode(parentPath);
            if (node == null)
                return;
            foreach (var id in childIds.ToList())
                node.Child(id)?.Remove();
        }

        /// <summary>Deletes the children at the indexes, or else those named.</summary>
        public void DeleteChildren(string path, IEnumerable<int> indexes, IEnumerable<string> names)
        {
            var node = ResolveNode(path);
            if (node == null)
                return;
            var doomed = indexes != null ? indexes.Where(i => i >= 0 && i < node.Children.Count).Select(i => node.Children[i]).ToList()
                : names.Select(node.Child).Where(c => c != null).ToList();
            foreach (var child in doomed)
                child.Remove();
        }

        /// <summary>Puts the children in a new order: position i takes the child that was at order[i].</summary>
        public void ReorderChildren(string path, IList<int> order)
        {
            var node = ResolveNode(path);
            if (node == null)
                return;
            var children = order.Select(i => node.Children[i]).ToList();
            node.Children.Clear();
            node.Children.AddRange(children);
            node.Changed();
        }

        /// <summary>Asks the user for a new child's id; the host adds the child when answered.</summary>
        public bool? ShowAddChildDialog(string parentPath, out string newChildId, bool unused)
        {
            newChildId = Host.Ask("ShowAddChildDialog", ExpandDataPath(parentPath));
            var node = ResolveNode(parentPath);
            if (newChildId == null || node == null)
                return false;
            node.AddChild(newChildId);
            return true;
        }

        /// <summary>Asks the user for a child's new id; the host renames the child when answered.</summary>
        public void ShowRenameChildDialog(string parentPath, ref string childId)
        {
            string answer = Host.Ask("ShowRenameChildDialog", ExpandDataPath(parentPath) + "." + childId);
            var node = ResolveNode(parentPath);
            var child = node == null ? null : node.Child(childId);
            if (answer == null || child == null)
                return;
            child.Set("id", answer);
            childId = answer;
        }

        public void CopyObjectRows(string header, string key, IList<int> rows)
        {
            Host.Copy(ResolveNode(header), key, rows);
        }

        public void PasteObjectRows(string header, string key, int row = -1)
        {
            Host.Paste(ResolveNode(header), key, row);
        }

        public bool CanPasteObjectRows(string key)
        {
            return Host.CanPaste(key);
        }
    }
}
