// Stand-in for the host framework's property data objects: what GetValue returns, read from the
// case when asked and written back to it, telling the view model of each change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace BelneLia.BravilioCxs.CxsViewModel.ViewData
{
    public class CxvPropertyData : INotifyPropertyChanged
    {
        internal CxvPropertyData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            Owner = owner;
            Declaration = declaration;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public CxvViewModel Owner { get; private set; }

        public CxvPropertyDeclaration Declaration { get; private set; }

        internal virtual void Refresh()
        {
        }

        protected void Changed(params string[] subPropertyNames)
        {
            foreach (var name in subPropertyNames)
            {
                var handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs(name));
                Owner.NotifySubPropertyDataChanged(Declaration, name);
            }
        }

        protected bool Test(CxvLogicalTest condition)
        {
            return condition == null || condition.Evaluate(Owner);
        }

        /// <summary>Reads a data path's value, or a parameter's when no path is given.</summary>
        protected object Read(string dataPath, string parameter)
        {
            return dataPath != null ? Owner.ExpandDataPathAndGet(dataPath, "value") : Owner.ResolveParameter(parameter);
        }

        protected void Write(string dataPath, string parameter, object value)
        {
            if (dataPath != null)
                Owner.ExpandDataPathAndSet(dataPath, "value", value);
            else
                Owner.ResolveUpdateParameter(parameter, value);
        }
    }

    public class CxvVariablePropertyData : CxvPropertyData
    {
        private readonly CxvVariableProperty property;

        internal CxvVariablePropertyData(CxvViewModel owner, CxvPropertyDeclaration declaration, CxvVariableProperty property)
            : base(owner, declaration)
        {
            this.property = property;
        }

        public object Value
        {
            get
            {
                object value = Read(property.DataPath, null);
                switch (property.ExposeAs)
                {
                    case CxvVariableTypeCode.Source:
                    case CxvVariableTypeCode.Child: return Owner.ExpandDataPathAndGet(property.DataPath, "id");
                    case CxvVariableTypeCode.Real: return CxsConverter.ValueToDouble(value);
                    case CxvVariableTypeCode.String: return CxsConverter.ValueToString(value);
                    default: return value;
                }
            }
            set
            {
                // A name shown as the node's id is edited by renaming the node.
                if (property.ExposeAs == CxvVariableTypeCode.Source || property.ExposeAs == CxvVariableTypeCode.Child)
                    Owner.ExpandDataPathAndSet(property.DataPath, "id", value);
                else
                    Write(property.DataPath, null, value);
                Changed("Value");
            }
        }

        public bool IsEnabled
        {
            get { return Test(property.IsEnabledCondition); }
        }
    }

    public class CxvTabItemPropertyData : CxvPropertyData
    {
        private readonly CxvTabItemProperty property;

        internal CxvTabItemPropertyData(CxvViewModel owner, CxvPropertyDeclaration declaration, CxvTabItemProperty property)
            : base(owner, declaration)
        {
            this.property = property;
        }

        public bool IsComplete
        {
            get { return property.CompleteDataPaths.All(p => CxvLogicalTest.IsTrue(ValueOf(p))); }
        }

        public bool IsEntered
        {
            get { return property.EnteredDataPaths.All(p => CxvLogicalTest.IsTrue(ValueOf(p))); }
        }

        /// <summary>Whether the tab can be opened: each of its paths holds a value.</summary>
        public bool IsAccessible
        {
            get { return property.AccessibleDataPaths.All(p => !string.IsNullOrEmpty(CxsConverter.ValueToString(ValueOf(p)))); }
        }

        /// <summary>"@name" names a property of the view model, or else a parameter.</summary>
        private object ValueOf(string path)
        {
            if (path.StartsWith("@") && !path.Contains("."))
            {
                var declaration = CxvPropertyDeclaration.Find(Owner.GetType(), path.Substring(1));
                var variable = declaration == null ? null : declaration.Property as CxvVariableProperty;
                if (variable != null)
                    path = variable.DataPath;
            }
            return Owner.ExpandDataPathAndGet(path, "value");
        }
    }

    public class CxvBooleanPropertyData : CxvPropertyData
    {
        private readonly CxvBooleanProperty property;

        internal CxvBooleanPropertyData(CxvViewModel owner, CxvPropertyDeclaration declaration, CxvBooleanProperty property)
            : base(owner, declaration)
        {
            this.property = property;
        }

        public bool? Value
        {
            get
            {
                string text = CxsConverter.ValueToString(Read(property.DataPath, property.Parameter));
                if (string.Equals(text, property.TrueValue, StringComparison.OrdinalIgnoreCase))
                    return true;
                if (string.Equals(text, property.FalseValue, StringComparison.OrdinalIgnoreCase))
                    return false;
                return property.DefaultValue;
            }
            set
            {
                Write(property.DataPath, property.Parameter, value == true ? property.TrueValue : property.FalseValue);
                Changed("Value");
            }
        }

        public bool IsVisible
        {
            get { return Test(property.IsVisibleCondition); }
        }

        public void RefreshData()
        {
            Changed("Value");
        }
    }

    public class CxvMultiMapPropertyData : CxvPropertyData
    {
        private readonly CxvMultiMapProperty property;

        internal CxvMultiMapPropertyData(CxvViewModel owner, CxvPropertyDeclaration declaration, CxvMultiMapProperty property)
            : base(owner, declaration)
        {
            this.property = property;
        }

        /// <summary>The options' display texts.</summary>
        public IList<string> Items
        {
            get { return property.Options.Select(DisplayOf).ToList(); }
        }

        /// <summary>The display text of the option whose values all hold, or null.</summary>
        public object SelectedItem
        {
            get
            {
                var option = Selected;
                return option == null ? null : DisplayOf(option);
            }
            set
            {
                var option = property.Options.FirstOrDefault(o => DisplayOf(o) == CxsConverter.ValueToString(value) || Equals(o.Value, value));
                if (option == null)
                    return;
                foreach (var v in option.Values)
                {
                    var variable = property.Variables.First(x => x.Name == v.Variable);
                    Write(variable.DataPath, variable.Parameter, v.Value);
                }
                Changed("SelectedItem", "Value");
            }
        }

        /// <summary>The value of the selected option.</summary>
        public object Value
        {
            get
            {
                var option = Selected;
                return option == null ? null : option.Value;
            }
            set { SelectedItem = value; }
        }

        public bool IsEnabled
        {
            get { return Test(property.IsEnabledCondition); }
        }

        private CxvMultiMapOption Selected
        {
            get
            {
                return property.Options.FirstOrDefault(o => o.Values.All(v =>
                {
                    var variable = property.Variables.First(x => x.Name == v.Variable);
                    return string.Equals(CxsConverter.ValueToString(Read(variable.DataPath, variable.Parameter)), CxsConverter.ValueToString(v.Value), StringComparison.OrdinalIgnoreCase);
                }));
            }
        }

        internal static string DisplayOf(CxvMultiMapOption option)
        {
            return BelneLia.LanroVex.Localization.Properties.Resources.Lookup(option.DisplayResourceKey) ?? option.Display;
        }
    }

    public class CxvParameterPropertyData : CxvPropertyData
    {
        private readonly CxvParameterProperty property;

        internal CxvParameterPropertyData(CxvViewModel owner, CxvPropertyDeclaration declaration, CxvParameterProperty property)
            : base(owner, declaration)
        {
            this.property = property;
        }

        public object Value
        {
            get
            {
                object value = Owner.ResolveParameter(property.Parameter);
                if (property.Converter == null)
                    return value;
                // The converter is a WPF value converter: called by name, so that this half needs no
                // WPF. A converter that is a view model reads the case as this row does.
                var converter = Activator.CreateInstance(property.Converter);
                if (converter is CxvViewModel)
                    ((CxvViewModel)converter).Parent = Owner;
                var convert = property.Converter.GetMethod("Convert", new[] { typeof(object), typeof(Type), typeof(object), typeof(CultureInfo) });
                return convert.Invoke(converter, new object[] { value, typeof(object), null, CultureInfo.CurrentCulture });
            }
            set
            {
                Owner.ResolveUpdateParameter(property.Parameter, value);
                Changed("Value");
            }
        }
    }

    public class CxvLogicalPropertyData : CxvPropertyData
    {
        private readonly CxvLogicalTest test;

        internal CxvLogicalPropertyData(CxvViewModel owner, CxvPropertyDeclaration declaration, CxvLogicalTest test)
            : base(owner, declaration)
        {
            this.test = test;
        }

        public bool Value
        {
            get { return test.Evaluate(Owner); }
        }
    }

    /// <summary>The enabled state of a group box or a button.</summary>
    public class CxvStatePropertyData : CxvPropertyData
    {
        private readonly CxvLogicalTest condition;

        internal CxvStatePropertyData(CxvViewModel owner, CxvPropertyDeclaration declaration, CxvLogicalTest condition, string disabledPrompt)
            : base(owner, declaration)
        {
            this.condition = condition;
            DisabledPrompt = disabledPrompt;
        }

        public bool IsEnabled
        {
            get { return Test(condition); }
        }

        public string DisabledPrompt { get; private set; }
    }

    public class CxvAdvCollectionPropertyData : CxvPropertyData
    {
        private readonly CxvAdvCollectionProperty property;

        internal CxvAdvCollectionPropertyData(CxvViewModel owner, CxvPropertyDeclaration declaration, CxvAdvCollectionProperty property)
            : base(owner, declaration)
        {
            this.property = property;
        }

        public string DefaultNewName { get; set; }

        /// <summary>The ids of the collection's children.</summary>
        public IList<string> Items
        {
            get { return CxsConverter.ValueToStringArray(Owner.ExpandDataPathAndGet(property.DataPath, "child_ids")) ?? new string[0]; }
        }

        /// <summary>The chosen child id, kept where SelectedItemBinding points.</summary>
        public object SelectedItem
        {
            get { return Owner.ResolveViewPropertyPath(property.SelectedItemBinding); }
            set
            {
                int dot = property.SelectedItemBinding.LastIndexOf('.');
                var target = Owner.ResolveViewPropertyPath(property.SelectedItemBinding.Substring(0, dot));
                CxvViewModel.FindProperty(target.GetType(), property.SelectedItemBinding.Substring(dot + 1)).SetValue(target, value, null);
                Changed("SelectedItem");
            }
        }

        /// <summary>Creates a child of the collection under the id the user typed, and chooses it.</summary>
        public void CreateNew(string id)
        {
            var collection = Owner.ResolveNode(property.DataPath);
            if (string.IsNullOrEmpty(id) || collection == null || collection.Child(id) != null)
                return;
            collection.AddChild(id);
            SelectedItem = id;
        }
    }

    public class CxvManualVariableData
    {
        public object Value { get; set; }

        public bool IsReadOnly { get; set; }

        public bool IsCalculated { get; set; }
    }

    /// <summary>The rows of a grid: one item view model per index, plus the empty entry row.</summary>
    public class CxvVectorPropertyData : CxvPropertyData, IList
    {
        private readonly CxvVectorProperty property;
        private readonly List<CxvViewModel> items = new List<CxvViewModel>();

        internal CxvVectorPropertyData(CxvViewModel owner, CxvPropertyDeclaration declaration, CxvVectorProperty property)
            : base(owner, declaration)
        {
            this.property = property;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public object this[int index]
        {
            get { return items[index]; }
            set { throw new NotSupportedException(); }
        }

        internal override void Refresh()
        {
            var basis = (CxvChildCountIndexBasis)property.IndexBasis;
            var ids = CxsConverter.ValueToStringArray(Owner.ExpandDataPathAndGet(basis.DataPath, "child_ids")) ?? new string[0];
            var keys = ids.Select((id, i) => basis.UseChildId ? (object)id : i).ToList();
            if (basis.ProxyRow)
                keys.Add(basis.UseChildId ? null : (object)ids.Length);
            var old = items.ToList();
            items.Clear();
            for (int i = 0; i < keys.Count; i++)
            {
                bool proxy = basis.ProxyRow && i == keys.Count - 1;
                var item = old.FirstOrDefault(o => Equals(o.Parameters[basis.Name], keys[i]) && o.IsProxyRow == proxy);
                if (item == null)
                {
                    item = (CxvViewModel)Activator.CreateInstance(property.ItemType);
                    item.Parent = Owner;
                    item.IsProxyRow = proxy;
                    item.Parameters[basis.Name] = keys[i];
                }
                old.Remove(item);
                items.Add(item);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        bool IList.IsFixedSize
        {
            get { return true; }
        }

        object ICollection.SyncRoot
        {
            get { return items; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        public bool Contains(object value)
        {
            return items.Contains(value as CxvViewModel);
        }

        public int IndexOf(object value)
        {
            return items.IndexOf(value as CxvViewModel);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        int IList.Add(object value)
        {
            throw new NotSupportedException();
        }

        void IList.Clear()
        {
            throw new NotSupportedException();
        }

        void IList.Insert(int index, object value)
        {
            throw new NotSupportedException();
        }

        void IList.Remove(object value)
        {
            throw new NotSupportedException();
        }

        void IList.RemoveAt(int index)
        {
            throw new NotSupportedException();
        }
    }
}
