// Stand-in for the Dynamics 365 host: X++ operators on untyped values (containers, strings, numbers, dates), utcdatetime and reflection calls.
namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    using System;

    /// <summary>The X++ utcdatetime; 1900-01-01T00:00:00 when null.</summary>
    public struct utcdatetime : IComparable<utcdatetime>
    {
        private DateTime value;

        public utcdatetime(DateTime _value)
        {
            value = _value;
        }

        public DateTime Value => value == default(DateTime) ? TableDict.Global_utcNull : value;
        public static implicit operator DateTime(utcdatetime _value) => _value.Value;
        public static implicit operator utcdatetime(DateTime _value) => new utcdatetime(_value);
        public static bool operator ==(utcdatetime _a, utcdatetime _b) => _a.Value == _b.Value;
        public static bool operator !=(utcdatetime _a, utcdatetime _b) => _a.Value != _b.Value;
        public int CompareTo(utcdatetime _other) => Value.CompareTo(_other.Value);
        public override bool Equals(object _other) => _other is utcdatetime u && u == this;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString("yyyy-MM-ddTHH:mm:ss");
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    using System;
    using System.Linq;
    using System.Reflection;
    using AxShared;

    public static class ContainerHelper
    {
        public static object[] connull => new object[0];
    }

    public static class PlusHelper
    {
        /// <summary>x + y: a container gets the value (or the other container) appended, strings are joined, dates move by days, numbers add.</summary>
        public static object Plus(object _x, object _y)
        {
            switch (_x)
            {
                case object[] con: return con.Concat(_y as object[] ?? new[] { _y }).ToArray();
                case string s: return s + PredefinedFunctions.Str(_y);
                case Date d: return d + CastHelper.ObjectToInt(_y);
            }
            if (_y is string text)
            {
                return PredefinedFunctions.Str(_x) + text;
            }
            if (_x is decimal || _y is decimal || _x is double || _y is double)
            {
                return CastHelper.ObjectToReal(_x) + CastHelper.ObjectToReal(_y);
            }
            return CastHelper.ObjectToInt64(_x) + CastHelper.ObjectToInt64(_y);
        }

        public static object[] Plus(object[] _x, object _y) => (object[])Plus((object)_x, _y);
        public static string Plus(string _x, object _y) => (string)Plus((object)_x, _y);
        public static decimal Plus(decimal _x, decimal _y) => _x + _y;
    }

    public static class GreaterThanHelper
    {
        public static bool GreaterThan(object _x, object _y) => ValueComparer.Instance.Compare(_x, _y) > 0;
    }

    public static class UnaryMinusHelper
    {
        public static decimal UnaryMinus(decimal _x) => -_x;
    }

    public static class MultiplyHelper
    {
        public static decimal Multiply(decimal _x, decimal _y) => _x * _y;
    }

    public partial class XppObjectBase
    {
        /// <summary>Calls a method by name (late binding), as X++ does on an untyped object.</summary>
        public object MakeReflectionCall(string _method, object[] _args)
        {
            MethodInfo method = GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .First(m => string.Equals(m.Name, _method, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length >= _args.Length);
            object[] args = _args.Concat(method.GetParameters().Skip(_args.Length).Select(p => p.HasDefaultValue ? p.DefaultValue : Type.Missing)).ToArray();
            return method.Invoke(this, args);
        }

        public static object MakeReflectionCallOnObjectType(object _object, string _method, object[] _args) => ((XppObjectBase)_object).MakeReflectionCall(_method, _args);

        /// <summary>The class factory of the session (creates form runs and classes by name).</summary>
        public static object GetClassFactoryVar() => Activator.CreateInstance(TableDict.FindType("ClassFactory"));
    }
}
