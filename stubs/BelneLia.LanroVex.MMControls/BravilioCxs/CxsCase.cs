// Stand-in for the host's simulation case: a tree of named nodes, each with an attribute map,
// loaded from a small XML file (elements are nodes, XML attributes are node attributes; the
// element name is the node id unless an "id" attribute gives it).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace BelneLia.BravilioCxs
{
    public class CxsNode
    {
        private readonly Dictionary<string, object> attributes = new Dictionary<string, object>();

        public CxsNode(string id)
        {
            Id = id;
            Children = new List<CxsNode>();
        }

        public string Id { get; private set; }

        public CxsNode Parent { get; private set; }

        public List<CxsNode> Children { get; private set; }

        public CxsCase Case { get; internal set; }

        public string Path
        {
            get { return Parent == null ? Id : Parent.Path + "." + CxsPath.Quote(Id); }
        }

        public CxsNode Child(string id)
        {
            return Children.FirstOrDefault(c => c.Id == id);
        }

        public CxsNode AddChild(string id, int index = -1)
        {
            var child = new CxsNode(id) { Parent = this, Case = Case };
            Children.Insert(index < 0 || index > Children.Count ? Children.Count : index, child);
            Changed();
            return child;
        }

        public void Remove()
        {
            Parent.Children.Remove(this);
            Parent.Changed();
        }

        public object Get(string attribute)
        {
            switch (attribute)
            {
                case "id": return Id;
                case "child_ids": return Children.Select(c => c.Id).ToArray();
                case "child_count": return Children.Count;
                case "has_children": return Children.Count > 0 ? 1 : 0;
            }
            object value;
            return attributes.TryGetValue(attribute, out value) ? value : null;
        }

        public void Set(string attribute, object value)
        {
            if (attribute == "id")
                Id = Convert.ToString(value);
            else
                attributes[attribute] = value;
            Changed();
        }

        public CxsNode Clone(string id)
        {
            var copy = new CxsNode(id);
            foreach (var pair in attributes)
                copy.attributes[pair.Key] = pair.Value;
            foreach (var child in Children)
            {
                var c = child.Clone(child.Id);
                c.Parent = copy;
                copy.Children.Add(c);
            }
            return copy;
        }

        internal void Adopt(CxsNode child, int index)
        {
            child.Parent = this;
            child.SetCase(Case);
            Children.Insert(index < 0 || index > Children.Count ? Children.Count : index, child);
            Changed();
        }

        private void SetCase(CxsCase cxsCase)
        {
            Case = cxsCase;
            foreach (var child in Children)
                child.SetCase(cxsCase);
        }

        internal void Changed()
        {
            if (Case != null)
                Case.OnNodeChanged(this);
        }

        public XElement ToXml()
        {
            var element = new XElement("node", new XAttribute("id", Id));
            foreach (var pair in attributes)
                element.Add(new XAttribute(pair.Key, CxsConverter.ValueToString(pair.Value) ?? ""));
            foreach (var child in Children)
                element.Add(child.ToXml());
            return element;
        }

        /// <summary>A whole number is held as an integer and any other number as a real, as the host holds them.</summary>
        private static object Typed(string text)
        {
            int integer;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out integer))
                return integer;
            return (object)CxsConverter.ValueToDouble(text) ?? text;
        }

        internal static CxsNode FromXml(XElement element)
        {
            var idAttribute = element.Attribute("id");
            var node = new CxsNode(idAttribute != null ? idAttribute.Value : element.Name.LocalName);
            foreach (var attribute in element.Attributes().Where(a => a.Name.LocalName != "id"))
                node.attributes[attribute.Name.LocalName] = Typed(attribute.Value);
            foreach (var childElement in element.Elements())
            {
                var child = FromXml(childElement);
                child.Parent = node;
                node.Children.Add(child);
            }
            return node;
        }
    }

    /// <summary>
    /// The simulation case: the root node is "Top". Node paths are dot-separated ids from Top.
    /// </summary>
    public class CxsCase
    {
        public CxsCase(CxsNode top)
        {
            Top = top;
            ChangedNodes = new List<string>();
            Adopt(top);
        }

        public CxsNode Top { get; private set; }

        /// <summary>Paths of the nodes changed since the case was loaded, in order of first change.</summary>
        public List<string> ChangedNodes { get; private set; }

        public event EventHandler<CxsMessageEventArgs> Message;

        public event EventHandler<CxsNodeEventArgs> NodeChanged;

        public static CxsCase Load(string fileName)
        {
            return new CxsCase(CxsNode.FromXml(XDocument.Load(fileName).Root));
        }

        public static CxsCase Parse(string xml)
        {
            return new CxsCase(CxsNode.FromXml(XDocument.Parse(xml).Root));
        }

        public CxsNode ResolveNode(string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;
            var names = CxsPath.Split(path);
            if (names.Count == 0 || names[0] != Top.Id)
                return null;
            var node = Top;
            foreach (var name in names.Skip(1))
            {
                if (node == null)
                    return null;
                int index;
                if (name.StartsWith("#") && int.TryParse(name.Substring(1), out index))
                    node = index >= 0 && index < node.Children.Count ? node.Children[index] : null;
                else
                    node = node.Child(name);
            }
            return node;
        }

        internal void OnNodeChanged(CxsNode node)
        {
            var path = node.Path;
            if (!ChangedNodes.Contains(path))
                ChangedNodes.Add(path);
            var handler = NodeChanged;
            if (handler != null)
                handler(this, new CxsNodeEventArgs(node));
        }

        private void Adopt(CxsNode node)
        {
            node.Case = this;
            foreach (var child in node.Children)
                Adopt(child);
        }
    }

    /// <summary>Splits and joins data paths: names are dot-separated, quoted when they hold dots.</summary>
    public static class CxsPath
    {
        public static List<string> Split(string path)
        {
            var names = new List<string>();
            var current = new StringBuilder();
            bool quoted = false;
            foreach (char c in path)
            {
                if (c == '"')
                    quoted = !quoted;
                else if (c == '.' && !quoted)
                {
                    names.Add(current.ToString());
                    current.Clear();
                }
                else
                    current.Append(c);
            }
            names.Add(current.ToString());
            return names;
        }

        public static string Quote(string name)
        {
            return name != null && name.Contains(".") ? "\"" + name + "\"" : name;
        }

        public static string Join(IEnumerable<string> names)
        {
            return string.Join(".", names.Select(Quote));
        }
    }

    public class CxsNodeEventArgs : EventArgs
    {
        public CxsNodeEventArgs(CxsNode node)
        {
            Node = node;
        }

        public CxsNode Node { get; private set; }
    }

    public enum CxsMessageType
    {
        End
    }

    public class CxsMessage
    {
        public CxsMessageType MessageType { get; set; }
    }

    public class CxsMessageEventArgs : EventArgs
    {
        public CxsMessageEventArgs(IEnumerable<CxsMessage> messages)
        {
            Messages = messages.ToList();
        }

        public IEnumerable<CxsMessage> Messages { get; private set; }
    }

    /// <summary>
    /// The data provider of a view model: the case it reads, and batch access to its nodes.
    /// </summary>
    public class CxsProvider
    {
        public CxsProvider(CxsCase cxsCase)
        {
            Case = cxsCase;
        }

        public CxsCase Case { get; private set; }

        /// <summary>The stand-in reads the tree directly: it keeps no cache to update.</summary>
        public void UpdateDataCache()
        {
        }

        public object BatchGet(string path, string attribute)
        {
            var node = Case.ResolveNode(path);
            return node == null ? null : node.Get(attribute);
        }

        public void BatchSet(string path, string attribute, object unused, object value)
        {
            var node = Case.ResolveNode(path);
            if (node != null)
                node.Set(attribute, value);
        }
    }
}
