// Stand-in for the host framework's value conversions between node values and .NET types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BelneLia.BravilioCxs
{
    public static class CxsConverter
    {
        public static string ValueToString(this object value)
        {
            if (value == null)
                return null;
            if (value is string)
                return (string)value;
            if (value is IEnumerable)
                return string.Join(",", ((IEnumerable)value).Cast<object>().Select(ValueToString));
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static int? ValueToInt32(this object value)
        {
            if (value is int)
                return (int)value;
            double? number = ValueToDouble(value);
            return number.HasValue ? (int?)Convert.ToInt32(number.Value) : null;
        }

        public static double? ValueToDouble(object value)
        {
            if (value == null)
                return null;
            if (value is double)
                return (double)value;
            if (value is IConvertible && !(value is string))
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            double result;
            return double.TryParse(ValueToString(value), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? (double?)result : null;
        }

        public static ICollection<string> ValueToStringCollection(this object value)
        {
            return ValueToStringArray(value);
        }

        public static string[] ValueToStringArray(this object value)
        {
            if (value == null)
                return null;
            if (value is string)
                return new[] { (string)value };
            if (value is IEnumerable)
                return ((IEnumerable)value).Cast<object>().Select(ValueToString).ToArray();
            return new[] { ValueToString(value) };
        }
    }
}
