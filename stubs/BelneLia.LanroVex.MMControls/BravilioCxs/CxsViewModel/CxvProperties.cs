// Stand-in for the host framework's property declarations: each kind says where a view-model
// property reads and writes the case, and makes the data object that GetValue returns.
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.BravilioCxs.CxsViewModel.ViewData;

namespace BelneLia.BravilioCxs.CxsViewModel
{
    public enum CxsDisplayedCase
    {
        None,
        Upper,
        Lower,
        Unchanged,
        Standard,
        AllCases,
        Simulation
    }

    public enum CxvVariableTypeCode
    {
        Variable,
        Real,
        String,
        Read,
        DataBinding,
        IdVar,
        Characters,
        Alias,
        Single,
        Child,
        InputCheck,
        Formatted,
        UnformattedNonVector,
        Edit,
        Source,
        Collection
    }

    public enum CxvLogicalOperator
    {
        Equals,
        NotEquals,
        GreaterThan,
        IsNull,
        IsNotBlank,
        IsNotEmpty,
        CanExecute,
        And,
        LogicalOr
    }

    public enum CxvAdvCollectionInputMask
    {
        Identifier
    }

    public class CxvPropertyBase
    {
        internal virtual object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            return null;
        }
    }

    public class CxvPropertyDeclaration : CxvPropertyBase
    {
        private static readonly List<CxvPropertyDeclaration> declarations = new List<CxvPropertyDeclaration>();

        private CxvPropertyDeclaration(string name, Type ownerType, CxvPropertyBase property)
        {
            Name = name;
            OwnerType = ownerType;
            Property = property;
        }

        public string Name { get; private set; }

        public Type OwnerType { get; private set; }

        public CxvPropertyBase Property { get; private set; }

        public static CxvPropertyDeclaration Register(string name, Type ownerType, CxvPropertyBase property)
        {
            var declaration = new CxvPropertyDeclaration(name, ownerType, property);
            lock (declarations)
                declarations.Add(declaration);
            return declaration;
        }

        /// <summary>The declaration of that name on the type or one of its bases.</summary>
        public static CxvPropertyDeclaration Find(Type ownerType, string name)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(ownerType.TypeHandle);
            lock (declarations)
                return declarations.FirstOrDefault(d => d.Name == name && d.OwnerType.IsAssignableFrom(ownerType));
        }

        internal override object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            return Property.CreateData(owner, this);
        }
    }

    public class CxvLogicalTest
    {
        public CxvLogicalTest()
        {
            SubConditions = new List<CxvLogicalTest>();
        }

        public string DataPath { get; set; }

        public string DataAttribute { get; set; }

        public string Parameter { get; set; }

        public string PropertyPath { get; set; }

        public CxvLogicalOperator Operator { get; set; }

        public object Value { get; set; }

        public List<CxvLogicalTest> SubConditions { get; private set; }

        internal bool Evaluate(CxvViewModel owner)
        {
            if (Operator == CxvLogicalOperator.And)
                return SubConditions.All(c => c.Evaluate(owner));
            if (Operator == CxvLogicalOperator.LogicalOr)
                return SubConditions.Any(c => c.Evaluate(owner));
            if (Operator == CxvLogicalOperator.CanExecute)
                return owner.Host != null && owner.Host.CanExecuteAction(owner.ExpandDataPath(DataPath), CxsConverter.ValueToString(Value));
            return Compare(Operand(owner), Operator, Value);
        }

        private object Operand(CxvViewModel owner)
        {
            if (PropertyPath != null)
                return owner.ResolveViewPropertyPath(PropertyPath);
            if (DataPath != null)
                return owner.ExpandDataPathAndGet(DataPath, DataAttribute ?? "value");
            return owner.ResolveParameter(Parameter);
        }

        internal static bool Compare(object operand, CxvLogicalOperator op, object value)
        {
            string text = CxsConverter.ValueToString(operand);
            switch (op)
            {
                case CxvLogicalOperator.IsNull:
                    return operand == null;
                case CxvLogicalOperator.IsNotEmpty:
                    return !string.IsNullOrEmpty(text);
                case CxvLogicalOperator.IsNotBlank:
                    return !string.IsNullOrWhiteSpace(text);
                case CxvLogicalOperator.GreaterThan:
                    return CxsConverter.ValueToDouble(operand) > CxsConverter.ValueToDouble(value);
                case CxvLogicalOperator.NotEquals:
                    return !AreEqual(operand, value);
                default:
                    return value == null ? IsTrue(operand) : AreEqual(operand, value);
            }
        }

        /// <summary>Whether a node value tests true: set, and not 0, NO or FALSE.</summary>
        internal static bool IsTrue(object value)
        {
            string text = CxsConverter.ValueToString(value);
            return !string.IsNullOrEmpty(text) && text != "0"
                && !text.Equals("NO", StringComparison.OrdinalIgnoreCase) && !text.Equals("FALSE", StringComparison.OrdinalIgnoreCase);
        }

        private static bool AreEqual(object operand, object value)
        {
            if (value is bool && operand is bool?)
                return (bool)value == (bool?)operand;
            double? a = CxsConverter.ValueToDouble(operand), b = CxsConverter.ValueToDouble(value);
            if (a.HasValue && b.HasValue)
                return a.Value == b.Value;
            return string.Equals(CxsConverter.ValueToString(operand) ?? "", CxsConverter.ValueToString(value) ?? "", StringComparison.OrdinalIgnoreCase);
        }
    }

    public class CxvVariableProperty : CxvPropertyBase
    {
        public string DataPath { get; set; }

        public CxvVariableTypeCode ExposeAs { get; set; }

        public CxsDisplayedCase? DisplayedCase { get; set; }

        public bool? Sorted { get; set; }

        public bool IsReadOnly { get; set; }

        public bool IsCalculated { get; set; }

        public CxvLogicalTest IsEnabledCondition { get; set; }

        internal override object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvVariablePropertyData(owner, declaration, this);
        }
    }

    /// <summary>A text shown as a description: the node's value as a string.</summary>
    public class CxvDescriptionProperty : CxvVariableProperty
    {
        public CxvDescriptionProperty()
        {
            ExposeAs = CxvVariableTypeCode.String;
        }
    }

    public class CxvTabItemProperty : CxvPropertyBase
    {
        public CxvTabItemProperty()
        {
            CompleteDataPaths = new List<string>();
            EnteredDataPaths = new List<string>();
            AccessibleDataPaths = new List<string>();
        }

        public List<string> CompleteDataPaths { get; private set; }

        public List<string> EnteredDataPaths { get; private set; }

        public List<string> AccessibleDataPaths { get; private set; }

        internal override object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvTabItemPropertyData(owner, declaration, this);
        }
    }

    public class CxvBooleanProperty : CxvPropertyBase
    {
        public string DataPath { get; set; }

        public string Parameter { get; set; }

        public string TrueValue { get; set; }

        public string FalseValue { get; set; }

        public bool? DefaultValue { get; set; }

        public bool ReadOnlyIfProxy { get; set; }

        public CxvLogicalTest IsVisibleCondition { get; set; }

        internal override object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvBooleanPropertyData(owner, declaration, this);
        }
    }

    public class CxvMultiMapVariable
    {
        public string Name { get; set; }

        public string DataPath { get; set; }

        public string Parameter { get; set; }
    }

    public class CxvMultiMapValue
    {
        public string Variable { get; set; }

        public object Value { get; set; }
    }

    public class CxvMultiMapOption
    {
        public CxvMultiMapOption()
        {
            Values = new List<CxvMultiMapValue>();
        }

        public string Display { get; set; }

        public string DisplayResourceKey { get; set; }

        public object Value { get; set; }

        public List<CxvMultiMapValue> Values { get; private set; }
    }

    public class CxvMultiMapProperty : CxvPropertyBase
    {
        public CxvMultiMapProperty()
        {
            Variables = new List<CxvMultiMapVariable>();
            Options = new List<CxvMultiMapOption>();
        }

        public List<CxvMultiMapVariable> Variables { get; private set; }

        public List<CxvMultiMapOption> Options { get; private set; }

        public CxvLogicalTest IsEnabledCondition { get; set; }

        internal override object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvMultiMapPropertyData(owner, declaration, this);
        }
    }

    public class CxvParameterProperty : CxvPropertyBase
    {
        public string Parameter { get; set; }

        /// <summary>A value converter type, applied to the parameter's value.</summary>
        public Type Converter { get; set; }

        internal override object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvParameterPropertyData(owner, declaration, this);
        }
    }

    public class CxvIndexBasisBase
    {
        public string Name { get; set; }
    }

    /// <summary>One index per child of the node at DataPath.</summary>
    public class CxvChildCountIndexBasis : CxvIndexBasisBase
    {
        public CxvChildCountIndexBasis()
        {
            ProxyRow = true;
        }

        public string DataPath { get; set; }

        public bool UseChildId { get; set; }

        /// <summary>Whether a trailing empty entry row follows the children.</summary>
        public bool ProxyRow { get; set; }
    }

    public class CxvVectorProperty : CxvPropertyBase
    {
        public Type ItemType { get; set; }

        public CxvIndexBasisBase IndexBasis { get; set; }

        public bool AllowCollectionChange { get; set; }

        public CxvLogicalTest IsEnabledCondition { get; set; }

        internal override object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvVectorPropertyData(owner, declaration, this);
        }
    }

    public class CxvLogicalProperty : CxvPropertyBase
    {
        public CxvLogicalProperty()
        {
            Tests = new List<CxvLogicalTest>();
        }

        public string DataPath { get; set; }

        public string Parameter { get; set; }

        public string PropertyPath { get; set; }

        public CxvLogicalOperator Operator { get; set; }

        public object Value { get; set; }

        public List<CxvLogicalTest> Tests { get; private set; }

        internal override object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            var test = new CxvLogicalTest { DataPath = DataPath, Parameter = Parameter, PropertyPath = PropertyPath, Operator = Operator, Value = Value };
            test.SubConditions.AddRange(Tests);
            return new CxvLogicalPropertyData(owner, declaration, test);
        }
    }

    public class CxvGroupBoxProperty : CxvPropertyBase
    {
        public string DisabledPrompt { get; set; }

        public CxvLogicalTest IsEnabledCondition { get; set; }

        internal override object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvStatePropertyData(owner, declaration, IsEnabledCondition, DisabledPrompt);
        }
    }

    public class CxvCmdButtonProperty : CxvPropertyBase
    {
        public CxvLogicalTest IsEnabledCondition { get; set; }

        internal override object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvStatePropertyData(owner, declaration, IsEnabledCondition, null);
        }
    }

    public class CxvAdvCollectionProperty : CxvPropertyBase
    {
        public CxvAdvCollectionProperty()
        {
            CompletePaths = new List<string>();
        }

        public string DataPath { get; set; }

        /// <summary>The view-property path that the chosen item is written to.</summary>
        public string SelectedItemBinding { get; set; }

        public string CreateNewPrompt { get; set; }

        public string CreateNewPromptResourceKey { get; set; }

        public object CreateNewInputMask { get; set; }

        public List<string> CompletePaths { get; private set; }

        internal override object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            return new CxvAdvCollectionPropertyData(owner, declaration, this);
        }
    }

    public class CxvPropertyChoice
    {
        public CxvPropertyChoice()
        {
            Conditions = new List<CxvLogicalTest>();
        }

        public List<CxvLogicalTest> Conditions { get; private set; }

        public CxvPropertyBase Property { get; set; }
    }

    /// <summary>The data of the first choice whose conditions all hold.</summary>
    public class CxvPropertySelector : CxvPropertyBase
    {
        public CxvPropertySelector()
        {
            Choices = new List<CxvPropertyChoice>();
        }

        public List<CxvPropertyChoice> Choices { get; private set; }

        internal override object CreateData(CxvViewModel owner, CxvPropertyDeclaration declaration)
        {
            var choice = Choices.FirstOrDefault(c => c.Conditions.All(t => t.Evaluate(owner)));
            return choice == null ? null : choice.Property.CreateData(owner, declaration);
        }
    }
}

namespace BelneLia.BravilioCxs.CxsRuntimeDataModel
{
    public enum CxvCreateNewInputMask
    {
        Character
    }
}
