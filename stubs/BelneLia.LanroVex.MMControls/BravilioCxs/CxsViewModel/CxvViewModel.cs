// Stand-in for the host framework's view-model base: form parameters, data-path expansion,
// registered properties and their data objects, read and written on the stand-in case.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.BravilioCxs.CxsViewModel
{
    public interface ICxvViewDataContainer
    {
        object ResolveViewPropertyPath(string path, object unused = null);
    }

    public static class ICxvViewDataContainerExtensions
    {
        public static object ResolveViewPropertyPath(this ICxvViewDataContainer container, string path)
        {
            return container.ResolveViewPropertyPath(path, null);
        }
    }

    public class CxvViewModel : ICxvViewDataContainer, INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private readonly Dictionary<CxvPropertyDeclaration, object> data = new Dictionary<CxvPropertyDeclaration, object>();
        private MMHost host;

        public event PropertyChangedEventHandler PropertyChanged;

        public object Parent { get; internal set; }

        /// <summary>Whether this is the empty entry row that ends a grid.</summary>
        public bool IsProxyRow { get; internal set; }

        /// <summary>The host program that created this view model (the parent's, for a grid row).</summary>
        public MMHost Host
        {
            get { return host ?? (Parent as CxvViewModel)?.Host; }
            internal set { host = value; }
        }

        public CxsProvider ResolvedCxsProvider
        {
            get { return Host?.Provider; }
        }

        public IDictionary<string, object> Parameters
        {
            get { return parameters; }
        }

        public object GetValue(CxvPropertyBase property)
        {
            var declaration = (CxvPropertyDeclaration)property;
            object value;
            // A selector's choice follows its conditions, so its data is made anew each time.
            if (!data.TryGetValue(declaration, out value) || declaration.Property is CxvPropertySelector)
            {
                value = declaration.Property.CreateData(this, declaration);
                data[declaration] = value;
            }
            (value as CxvPropertyData)?.Refresh();
            return value;
        }

        public object ResolveParameter(string name, CxvPropertyWatch watch = null)
        {
            object value;
            if (parameters.TryGetValue(name, out value))
                return value;
            var parent = Parent as CxvViewModel;
            return parent != null ? parent.ResolveParameter(name, watch) : null;
        }

        public void ResolveUpdateParameter(string name, object value)
        {
            CxvViewModel owner = this;
            while (owner != null && !owner.parameters.ContainsKey(name))
                owner = owner.Parent as CxvViewModel;
            (owner ?? this).parameters[name] = value;
        }

        /// <summary>
        /// Expands a data path: "@name" first expands to the parameter's value (a path), "@name"
        /// later to the parameter's value used as a child name (a number as a position).
        /// </summary>
        public string ExpandDataPath(string path, CxvPropertyWatch watch = null)
        {
            if (path == null)
                return null;
            var names = new List<string>();
            foreach (var name in CxsPath.Split(path))
            {
                if (!name.StartsWith("@"))
                {
                    names.Add(name);
                    continue;
                }
                object value = ResolveParameter(name.Substring(1), watch);
                if (value == null)
                    return null;
                if (names.Count == 0)
                    names.AddRange(CxsPath.Split(CxsConverter.ValueToString(value)));
                else
                    names.Add(value is int ? "#" + value : CxsConverter.ValueToString(value));
            }
            return CxsPath.Join(names);
        }

        public CxsNode ResolveNode(string path)
        {
            var provider = ResolvedCxsProvider;
            return provider == null ? null : provider.Case.ResolveNode(ExpandDataPath(path));
        }

        public object ExpandDataPathAndGet(string path, string attribute, object unused = null, CxvPropertyWatch watch = null)
        {
            var node = ResolveNode(path);
            if (watch != null)
                watch.AddNode(node);
            return node == null ? null : node.Get(attribute);
        }

        /// <summary>Sets a node's attribute; a missing keyed entry of an existing node is created.</summary>
        public void ExpandDataPathAndSet(string path, string attribute, object value)
        {
            string expanded = ExpandDataPath(path);
            var provider = ResolvedCxsProvider;
            if (expanded == null || provider == null)
                return;
            var node = provider.Case.ResolveNode(expanded);
            if (node == null)
            {
                var names = CxsPath.Split(expanded);
                var parent = provider.Case.ResolveNode(CxsPath.Join(names.Take(names.Count - 1)));
                if (parent != null && !names.Last().StartsWith("#"))
                    node = parent.AddChild(names.Last());
            }
            if (node != null)
                node.Set(attribute, value);
        }

        /// <summary>
        /// Resolves a path over this view model's properties, such as "grdVar_GridData[2].MMTextBox1_var1.Value".
        /// </summary>
        public object ResolveViewPropertyPath(string path, object unused = null)
        {
            object current = this;
            foreach (Match part in Regex.Matches(path, @"([^.\[\]]+)|\[(\d+)\]"))
            {
                if (current == null)
                    return null;
                if (part.Groups[2].Success)
                {
                    var list = current as IList;
                    int index = int.Parse(part.Groups[2].Value);
                    current = list != null && index < list.Count ? list[index] : null;
                }
                else
                {
                    var property = FindProperty(current.GetType(), part.Groups[1].Value);
                    current = property == null ? null : property.GetValue(current, null);
                }
            }
            return current;
        }

        /// <summary>The most derived public property of that name (a view model may hide a base one).</summary>
        public static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0)
                    return property;
            }
            return null;
        }

        public ICxsDataWatch CreateCxsWatch()
        {
            return new CxsDataWatch(this);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
        }

        internal void NotifySubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            OnSubPropertyDataChanged(pd, subPropertyName);
            OnPropertyChanged(pd.Name);
        }

        protected static string ValueToString(object value)
        {
            return CxsConverter.ValueToString(value);
        }

        protected static int? ValueToInt32(object value)
        {
            return CxsConverter.ValueToInt32(value);
        }
    }
}
