// Stand-in for the Dynamics 365 host: the X++ predefined functions the compiled model calls.
namespace Microsoft.Dynamics.Ax.Xpp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AxShared;

    public static class PredefinedFunctions
    {
        public static int Tablename2id(string _name) => TableDict.TableId(_name);
        public static int Fieldname2id(int _tableId, string _name) => TableDict.FieldId(_tableId, _name);
        public static int Indexname2id(int _tableId, string _name) => TableDict.ClassId(TableDict.TableName(_tableId) + "." + _name);
        public static int ClassName2Id(string _name) => TableDict.ClassId(_name);
        public static int Typename2id(string _name) => TableDict.ClassId("type:" + _name);

        public static int EnumSymbol2EnumValue(string _enum, string _symbol)
        {
            Type type = TableDict.FindType(_enum);
            return Convert.ToInt32(Enum.Parse(type, _symbol, true));
        }

        // Selects.
        public static binNode newBinNode(exprNode _left, exprNode _right, int _op) => new binNode(_left, _right, _op);
        public static exprNode newFieldExpr(Common _buffer, int _fieldId) => new fieldExpr(_buffer, _fieldId);

        public static void Where(exprNode _condition, Common _buffer)
        {
            _buffer.level.Where = _buffer.level.Where == null ? _condition : new binNode(_buffer.level.Where, _condition, 13);
        }

        public static Dictionary<Common, FieldList> GetFieldQCollection() => new Dictionary<Common, FieldList>();

        public static void AddFieldQ(Dictionary<Common, FieldList> _collection, Common _buffer, int _tableId, int _fieldId, int _a, int _b)
        {
            if (!_collection.TryGetValue(_buffer, out FieldList list))
            {
                _collection[_buffer] = list = new FieldList();
            }
            list.Add(_fieldId, 0);
        }

        public static void OrderQ(Dictionary<Common, FieldList> _collection)
        {
            foreach (KeyValuePair<Common, FieldList> entry in _collection)
            {
                entry.Key.Order(entry.Value);
            }
        }

        // Transactions.
        public static void ttsbegin() => Session.Current.Db.TtsBegin();
        public static void ttscommit() => Session.Current.Db.TtsCommit();
        public static void ttsabort() => Session.Current.Db.TtsAbort();

        // try/catch bookkeeping of the runtime: nothing to do here.
        public static int SwapOutRetryCount() => 0;
        public static void ReplaceRetryCount(int _count) { }
        public static int TryStart(ref string _prefix) { _prefix = ""; return Session.Current.Db.TtsLevel; }
        public static int TryStart(ref object _prefix) { _prefix = null; return Session.Current.Db.TtsLevel; }
        public static int TryStart(ref nint _prefix) { _prefix = 0; return Session.Current.Db.TtsLevel; }
        public static int TryBlockLevelCount() => 0;
        public static void EnterTryBlock() { }
        public static void SetTryBlockLevelCount(int _count) { }
        public static void delprefix(object _prefix) { }

        // Strings.
        public static string GetNullString() => "";
        public static Date GetNullDate() => new Date();
        public static int Strlen(string _s) => (_s ?? "").Length;
        public static string strfmt(string _format, params object[] _args)
        {
            string result = _format ?? "";
            for (int i = _args.Length; i >= 1; i--)
            {
                result = result.Replace("%" + i, Str(_args[i - 1]));
            }
            return result;
        }

        internal static string Str(object _value)
        {
            switch (_value)
            {
                case null: return "";
                case decimal d: return d.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                case Date date: return date.ToString();
                case Common c: return c.RecId.ToString();
            }
            return Convert.ToString(_value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The length argument is ignored and the search always runs forward to the end of the
        /// text; X++ strScan searches only that many characters, and searches backwards when the
        /// number is negative.
        /// </summary>
        public static int StrScan(string _text, string _find, int _start, int _length)
        {
            int index = (_text ?? "").IndexOf(_find ?? "", Math.Max(_start - 1, 0), StringComparison.OrdinalIgnoreCase);
            return index < 0 ? 0 : index + 1;
        }

        public static string remove(string _text, string _chars) => new string((_text ?? "").Where(c => !(_chars ?? "").Contains(c)).ToArray());

        /// <summary>
        /// Both separator arguments are ignored, so the decimal point is always '.' and no
        /// thousands separator is written, whereas X++ num2str chooses both from these codes.
        /// </summary>
        public static string Num2Str(decimal _value, int _length, int _decimals, int _separator1, int _separator2)
        {
            return Math.Round(_value, _decimals).ToString("F" + _decimals, System.Globalization.CultureInfo.InvariantCulture).PadLeft(_length);
        }

        public static decimal Min(decimal _a, decimal _b) => Math.Min(_a, _b);
        public static int Min(int _a, int _b) => Math.Min(_a, _b);
        /// <summary>min(...) over values of any one type (numbers, dates): the smallest as the database compares them.</summary>
        public static object Min(params object[] _values) => _values.OrderBy(v => v, ValueComparer.Instance).First();
        public static decimal Max(decimal _a, decimal _b) => Math.Max(_a, _b);

        // Session.
        public static string curusrid() => Session.Current.UserId;
        public static string curext() => Session.Current.Company;

        // Containers (object[]).
        public static int qlen(object[] _con) => _con == null ? 0 : _con.Length;
        public static object qpeek(object[] _con, int _index) => _con != null && _index >= 1 && _index <= _con.Length ? _con[_index - 1] : null;

        public static int qfind(object[] _con, object[] _values)
        {
            for (int i = 0; _con != null && i <= _con.Length - _values.Length; i++)
            {
                if (_values.Select((v, j) => EqualHelper.Equal(_con[i + j], v)).All(b => b))
                {
                    return i + 1;
                }
            }
            return 0;
        }

        /// <summary>Puts a value at a position of a container being built ([a, b] compiles to new object[2] filled this way).</summary>
        public static void AddToContainer(object _value, int _position, object[] _con) => _con[_position] = _value;
        public static object ContainerPack(object _value) => _value;
    }
}
