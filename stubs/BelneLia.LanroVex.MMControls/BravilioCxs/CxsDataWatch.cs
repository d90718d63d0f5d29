// Stand-in for the host framework's data watches: a view model records the nodes a value was
// read from, and hears when one of them changes.
using System;
using System.Collections.Generic;
using BelneLia.BravilioCxs.CxsViewModel;

namespace BelneLia.BravilioCxs
{
    public interface ICxsDataWatch
    {
        void AddWatch(string dataPath, string attribute, object unused);

        /// <summary>The watched values, or null when no watched node exists.</summary>
        object Values { get; }

        IEnumerable<CxsNode> Nodes { get; }
    }

    internal class CxsDataWatch : ICxsDataWatch
    {
        private readonly CxvViewModel owner;
        private readonly List<CxsNode> nodes = new List<CxsNode>();
        private List<object> values;

        public CxsDataWatch(CxvViewModel owner)
        {
            this.owner = owner;
        }

        public object Values
        {
            get { return values; }
        }

        public IEnumerable<CxsNode> Nodes
        {
            get { return nodes; }
        }

        public void AddWatch(string dataPath, string attribute, object unused)
        {
            var provider = owner.ResolvedCxsProvider;
            var node = provider == null ? null : provider.Case.ResolveNode(dataPath);
            if (node == null)
                return;
            nodes.Add(node);
            (values = values ?? new List<object>()).Add(node.Get(attribute));
        }
    }
}

namespace BelneLia.BravilioCxs.CxsViewModel
{
    public class CxvPropertyWatch
    {
        private readonly List<CxsNode> nodes = new List<CxsNode>();

        public event EventHandler PropertyDependencyChanged;

        public bool IsEmpty
        {
            get { return nodes.Count == 0; }
        }

        public void AddWatch(ICxsDataWatch watch)
        {
            foreach (var node in watch.Nodes)
                AddNode(node);
        }

        public void Clear()
        {
            foreach (var node in nodes)
                node.Case.NodeChanged -= OnNodeChanged;
            nodes.Clear();
        }

        internal void AddNode(CxsNode node)
        {
            if (node == null || nodes.Contains(node))
                return;
            if (nodes.TrueForAll(n => n.Case != node.Case))
                node.Case.NodeChanged += OnNodeChanged;
            nodes.Add(node);
        }

        private void OnNodeChanged(object sender, CxsNodeEventArgs e)
        {
            var handler = PropertyDependencyChanged;
            if (handler != null && nodes.Contains(e.Node))
                handler(this, EventArgs.Empty);
        }
    }
}
