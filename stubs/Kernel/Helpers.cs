// Stand-in for the Dynamics 365 host: the runtime helpers xppc code calls (casts, equality, truth, labels, events, session statics, tracing).
namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    using System;

    /// <summary>The X++ date: a day, 1900-01-01 when null.</summary>
    public struct Date : IComparable<Date>
    {
        private DateTime value;

        public Date(DateTime _value)
        {
            value = _value.Date;
        }

        public Date(int _year, int _month, int _day) : this(new DateTime(_year, _month, _day))
        {
        }

        public DateTime DateValue
        {
            get { return value == default(DateTime) ? new DateTime(1900, 1, 1) : value; }
            set { this.value = value.Date; }
        }

        public static implicit operator DateTime(Date _date) => _date.DateValue;
        public static implicit operator Date(DateTime _value) => new Date(_value);
        public static bool operator ==(Date _a, Date _b) => _a.DateValue == _b.DateValue;
        public static bool operator !=(Date _a, Date _b) => _a.DateValue != _b.DateValue;
        public static bool operator <(Date _a, Date _b) => _a.DateValue < _b.DateValue;
        public static bool operator >(Date _a, Date _b) => _a.DateValue > _b.DateValue;
        public static bool operator <=(Date _a, Date _b) => _a.DateValue <= _b.DateValue;
        public static bool operator >=(Date _a, Date _b) => _a.DateValue >= _b.DateValue;
        public static Date operator +(Date _a, int _days) => new Date(_a.DateValue.AddDays(_days));
        public static Date operator -(Date _a, int _days) => new Date(_a.DateValue.AddDays(-_days));
        public int CompareTo(Date _other) => DateValue.CompareTo(_other.DateValue);
        public override bool Equals(object _other) => _other is Date d && d == this;
        public override int GetHashCode() => DateValue.GetHashCode();
        public bool IsNull => DateValue == new DateTime(1900, 1, 1);
        public override string ToString() => IsNull ? "" : DateValue.ToString("yyyy-MM-dd");
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AxShared;

    public enum NoYes
    {
        No = 0,
        Yes = 1,
    }

    public enum Types
    {
        Void, String, Integer, Real, Date, Enum, Container = 7, Record = 8, UtcDateTime = 9, Int64 = 10, Class = 11, Int = 2,
    }

    public enum XppEventHandlerCalledWhen
    {
        Pre,
        Post,
    }

    public enum CommonCastMode
    {
        Implicit,
        Insert,
        Throw,
    }

    public enum CommonCastContext
    {
        None,
        Unknown,
    }

    /// <summary>Base of X++ classes.</summary>
    public partial class XppObjectBase
    {
        public virtual int handle()
        {
            return 0;
        }

        protected virtual bool __shouldCallNew(Type _callerType)
        {
            return true;
        }

        public XppObjectBase VerifyKernelClass()
        {
            return this;
        }
    }

    public delegate void XppPrePostDelegate(XppPrePostArgs _args);

    /// <summary>Arguments of pre/post event handlers.</summary>
    public class XppPrePostArgs
    {
        private readonly Dictionary<string, object> args = new Dictionary<string, object>();
        private object returnValue;
        private XppEventHandlerCalledWhen calledWhen;

        /// <summary>
        /// The instance is dropped: the runtime's XppPrePostArgs keeps it for getThis, which this
        /// stub lacks, so handlers here cannot reach the object that raised the event.
        /// </summary>
        public XppPrePostArgs(object _instance)
        {
        }

        public void addArg(string _name, object _value) => args[_name] = _value;
        public void setArg(string _name, object _value) => args[_name] = _value;
        public object getArg(string _name) => args.TryGetValue(_name, out object value) ? value : null;
        public object getReturnValue() => returnValue;
        public void setReturnValue(object _value) => returnValue = _value;
        public void setCalledWhen(XppEventHandlerCalledWhen _when) => calledWhen = _when;
    }

    public static class CastHelper
    {
        public static bool ToBoolean(object _value) => TrueFalseHelper.TrueFalse(_value);
        public static string ObjectToString(object _value) => _value as string ?? (_value == null ? "" : _value.ToString());
        public static int ObjectToInt(object _value) => _value == null ? 0 : Convert.ToInt32(_value is Enum ? Convert.ToInt64(_value) : _value);
        public static long ObjectToInt64(object _value) => _value == null ? 0 : Convert.ToInt64(_value is Enum ? Convert.ToInt64(_value) : _value);
        public static decimal ObjectToReal(object _value) => _value == null ? 0 : Convert.ToDecimal(_value is Enum ? Convert.ToInt64(_value) : _value);
        public static Date ObjectToDate(object _value) => _value is Date d ? d : _value is DateTime t ? new Date(t) : new Date();
        public static object[] ObjectToContainer(object _value) => _value as object[] ?? new object[0];
        public static Common ObjectToCommon(object _value) => _value as Common;

        /// <summary>A record seen as a map or another table: the same buffer when it is one, else a copy of the common fields.</summary>
        public static T CastCommon<T>(Common _record, CommonCastMode _mode, CommonCastContext _context) where T : Common
        {
            if (_record is T same)
            {
                return same;
            }
            T result = (T)TableDict.MakeRecord(PredefinedFunctions.Tablename2id(typeof(T).Name));
            result.values = new Dictionary<int, object>(_record.values);
            return result;
        }
    }

    public static class EqualHelper
    {
        /// <summary>x == y: containers element by element, other values as the database compares them.</summary>
        public static bool Equal(object _a, object _b) => _a is object[] x && _b is object[] y ? x.Length == y.Length && x.Zip(y, Equal).All(e => e) : ValueComparer.Instance.Compare(_a, _b) == 0;
    }

    public static class TrueFalseHelper
    {
        public static bool TrueFalse(object _value)
        {
            switch (_value)
            {
                case null: return false;
                case bool b: return b;
                case string s: return s.Length > 0;
                case Common c: return c.RecId != 0;
                case Date d: return !d.IsNull;
                case DateTime t: return t > TableDict.Global_utcNull;
                case utcdatetime u: return u.Value > TableDict.Global_utcNull;
                case object[] con: return con.Length > 0;
                case Enum e: return Convert.ToInt64(e) != 0;
                case IConvertible n: return Convert.ToDecimal(n) != 0;
            }
            return true;
        }
    }

    public static class EdtHelper
    {
        /// <summary>
        /// Returns the text at full length; the runtime cuts a string to the size of the named EDT,
        /// so over-long values pass through this stub uncut.
        /// </summary>
        public static string GetEdtStringTruncated(string _value, string _edt) => _value ?? "";
        /// <summary>The text to append to a field's current value (x += text on a string EDT); the stand-in has no EDT lengths to cut it to.</summary>
        public static string GetEdtStringConcatenated(string _text, string _edt, string _current) => _text ?? "";
    }

    public static class LabelHelper
    {
        /// <summary>The text of a label ("@SYS1234", "DLWWPE1001"); the id itself when no label file holds it.</summary>
        public static string GetLabel(string _module, string _labelId)
        {
            string id = (_labelId ?? "").TrimStart('@');
            int colon = id.IndexOf(':');
            if (colon >= 0)
            {
                id = id.Substring(colon + 1);
            }
            return Metadata.Labels.TryGetValue(id, out string text) ? text : _labelId;
        }
    }

    public static class XppExceptions
    {
        /// <summary>The exception thrown for an X++ throw of an Exception value (Global.error returns Exception::Error).</summary>
        public static Exception Throw(int _exception) => new XppException(_exception, lastError());

        public static Exception Throw(XppExceptionType _exception) => Throw((int)_exception);

        private static string lastError()
        {
            List<KeyValuePair<string, string>> log = Session.Current.Infolog;
            return log.Count > 0 ? log[log.Count - 1].Value : "";
        }
    }

    public class XppException : Exception
    {
        public readonly int Kind;

        public XppException(int _kind, string _message) : base(_message)
        {
            Kind = _kind;
        }
    }

    public static class CLRInterop
    {
        /// <summary>
        /// Records nothing, whereas the runtime stores the exception so that
        /// CLRInterop::getLastException can return it to X++ code.
        /// </summary>
        public static void setCLRException(Exception _exception)
        {
        }
    }

    public static class ReflectionCallHelper
    {
        public static void InitializeXppType(string _name) { }
        public static void TrackFormInitializationMethodStarted(object _form, string _method) { }
        public static void TrackFormInitializationMethodEnded(object _form, string _method) { }
        public static IDisposable DisposableInitExtDesignETWEvent(object _form) => null;
        public static IDisposable DisposableInitExtDesignETWEvent(string _form) => null;
        public static IDisposable DisposableInitExtDesignETWEvent() => null;
        public static void TrackFormInitializationMethodStarted(string _method, object _form) { }
        public static void TrackFormInitializationMethodEnded(string _method, object _form) { }
    }

    public static class ManagedSessionState
    {
        public static bool EnterPublisherScope(string _method, int _kind, string _publisher) => false;
        public static void LeavePublisherScope(string _method, int _kind, string _publisher) { }
    }

    public static class XppSessionStaticVariableHelper
    {
        public static long GetKey(long _typeHandle, int _index) => _typeHandle * 64 + _index;
        public static object GetObjectInSession(long _key) => Session.Current.Statics.TryGetValue(_key, out object value) ? value : null;
        public static void SetObjectInSession(long _key, object _value) => Session.Current.Statics[_key] = _value;
    }

    public static class ExtensionClassDebugSupport
    {
        public static object GetExtensionsOnObject(Type _type, object _instance) => null;
    }

    public class TableSystemFields
    {
        public TableSystemFields(Common _record) { }
    }

    public class TableExtensionFields
    {
        public TableExtensionFields(Common _record) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class OptionalParameterGeneratedMethodAttribute : Attribute
    {
    }
}

namespace Microsoft.Dynamics.AX.XppExecutionTraces
{
    public static class Microsoft_Dynamics_AX_XppExecutionTraces
    {
        public static void WriteEventXppMethodEnter(string _source, string _method, uint _line) { }
        public static void WriteEventXppMethodExit(string _source, string _method, uint _line) { }
        public static void WriteEventXppMethodEnter(string _source, string _method, int _line) { }
        public static void WriteEventXppMethodExit(string _source, string _method, int _line) { }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The X++ Exception enum (what Global.error returns and throw takes).</summary>
    public enum XppExceptionType
    {
        /// <summary>
        /// Only four values of the X++ Exception enum are here; the real enum goes on with
        /// Internal, Break, CLRError, UpdateConflict and others, so those kinds cannot be named
        /// through this stub.
        /// </summary>
        Info = 0,
        Warning = 1,
        Deadlock = 2,
        Error = 3,
    }
}
