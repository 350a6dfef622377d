// Stand-in for the Dynamics 365 host: record buffers (Common) and the select statements xppc emits on them.
namespace Microsoft.Dynamics.AX.DataAccess.Kernel
{
    public interface ICursor
    {
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;

    public partial class Common : XppObjectBase, ICursor
    {
        internal Dictionary<int, object> values = new Dictionary<int, object>();
        internal Dictionary<int, object> origValues;
        private readonly int tableId;
        internal TableStore tmpStore;
        internal Statement statement;
        internal Statement.Level level;
        private bool forUpdate;

        public Common() : this(0)
        {
        }

        public Common(int _tableId)
        {
            tableId = _tableId;
        }

        public Common(ICursor _cursor) : this(0)
        {
        }

        public virtual int __tablehandle()
        {
            return tableId;
        }

        public virtual Common makeRecord()
        {
            return TableDict.MakeRecord(__tablehandle());
        }

        public int TableId
        {
            get { return __tablehandle(); }
        }

        public long RecId
        {
            get { return (long)Field("RecId"); }
            set { FieldSet(value, "RecId"); }
        }

        public string DataAreaId
        {
            get { return (string)Field("DataAreaId"); }
            set { FieldSet(value, "DataAreaId"); }
        }

        public string dataAreaId
        {
            get { return DataAreaId; }
        }

        public DateTime CreatedDateTime
        {
            get { return (DateTime)Field("CreatedDateTime"); }
            set { FieldSet(value, "CreatedDateTime"); }
        }

        public DateTime ModifiedDateTime
        {
            get { return (DateTime)Field("ModifiedDateTime"); }
            set { FieldSet(value, "ModifiedDateTime"); }
        }

        internal int Id(string name)
        {
            int id = TableDict.FieldId(__tablehandle(), name);
            if (id == 0)
            {
                throw new ArgumentException("Table " + TableDict.TableName(__tablehandle()) + " has no field " + name);
            }
            return id;
        }

        // Field access by id (xppc) and by name (stand-in tables: the property's name).
        public object Field(int _fieldId)
        {
            return values.TryGetValue(_fieldId, out object value) ? value : TableDict.Default(TableDict.FieldType(__tablehandle(), _fieldId));
        }

        public void FieldSet(object _value, int _fieldId)
        {
            values[_fieldId] = TableDict.Convert(_value, TableDict.FieldType(__tablehandle(), _fieldId));
        }

        protected object Field([System.Runtime.CompilerServices.CallerMemberName] string _name = null)
        {
            return Field(Id(_name));
        }

        protected void FieldSet(object _value, [System.Runtime.CompilerServices.CallerMemberName] string _name = null)
        {
            FieldSet(_value, Id(_name));
        }

        protected T Get<T>([System.Runtime.CompilerServices.CallerMemberName] string _name = null)
        {
            return (T)Field(Id(_name));
        }

        protected void Set(object _value, [System.Runtime.CompilerServices.CallerMemberName] string _name = null)
        {
            FieldSet(_value, Id(_name));
        }

        protected static int Fid(int _tableId, string _name)
        {
            return TableDict.FieldId(_tableId, _name);
        }

        /// <summary>Stand-in tables' finds: the first record whose fields equal the values given as name, value pairs.</summary>
        public static T findBy<T>(bool _forUpdate, params object[] _fieldsAndValues) where T : Common, new()
        {
            T record = new T();
            record.selectForUpdate(_forUpdate);
            record.Find(record.TableId);
            record.FirstOnly();
            record.whereEqual(_fieldsAndValues);
            record.EndFind();
            return record;
        }

        /// <summary>Stand-in tables' loops: every record whose fields equal the values given.</summary>
        public static List<T> selectAll<T>(params object[] _fieldsAndValues) where T : Common, new()
        {
            List<T> result = new List<T>();
            T record = new T();
            record.Search(record.TableId);
            record.whereEqual(_fieldsAndValues);
            while (record.NextRec())
            {
                result.Add((T)record.data());
            }
            return result;
        }

        private void whereEqual(object[] _fieldsAndValues)
        {
            for (int i = 0; i < _fieldsAndValues.Length; i += 2)
            {
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(this, Id((string)_fieldsAndValues[i])), new valueNode(_fieldsAndValues[i + 1]), 18), this);
            }
        }

        public object getFieldValue(string _name)
        {
            return Field(Id(_name));
        }

        public void setFieldValue(string _name, object _value)
        {
            FieldSet(_value, Id(_name));
        }

        public object GetDebuggerDisplay(string _name)
        {
            return getFieldValue(_name);
        }

        public void SetNullableFieldValue(string _name, object _value)
        {
            setFieldValue(_name, _value);
        }

        public void SetInt64FieldValue(string _name, object _value)
        {
            setFieldValue(_name, _value);
        }

        // Buffer handling.
        public void SetNullCursor()
        {
            values.Clear();
        }

        public Common GetMapTable()
        {
            if (GetType() != typeof(Common) || __tablehandle() == 0)
            {
                return this;
            }
            Common typed = makeRecord();
            typed.CopyFrom(this);
            return typed;
        }

        public Common GetConcreteTable()
        {
            return GetMapTable();
        }

        internal void CopyFrom(Common _other)
        {
            values = new Dictionary<int, object>(_other.values);
            origValues = _other.origValues == null ? null : new Dictionary<int, object>(_other.origValues);
            tmpStore = _other.tmpStore;
        }

        public Common orig()
        {
            Common result = makeRecord();
            result.values = new Dictionary<int, object>(origValues ?? values);
            result.tmpStore = tmpStore;
            return result;
        }

        public Common data()
        {
            Common result = makeRecord();
            result.CopyFrom(this);
            return result;
        }

        public Common data(Common _data)
        {
            values = new Dictionary<int, object>(_data.values);
            return this;
        }

        public virtual void clear()
        {
            values.Clear();
            origValues = null;
        }

        /// <summary>The kernel's spelling of clear() and insert() that xppc emits on some buffers.</summary>
        public void Clear()
        {
            clear();
        }

        public void Insert()
        {
            insert();
        }

        public void Update() => update();

        public void Reread() => reread();

        /// <summary>delete_from: deletes every record the buffer's statement selects.</summary>
        public void DeleteAll()
        {
            // Rows are removed straight from the store without calling delete() or
            // validateDelete(), whereas X++ delete_from deletes record by record and calls
            // delete() when the table overrides it.
            List<long> recIds = new List<long>();
            while (NextRec())
            {
                recIds.Add(RecId);
            }
            foreach (long recId in recIds)
            {
                Store().Rows.RemoveAll(r => r.TryGetValue(Id("RecId"), out object id) && (long)id == recId);
            }
            clear();
        }

        /// <summary>The form data source the buffer is the cursor of (null when none).</summary>
        public global::Dynamics.AX.Application.FormDataSource dataSource() => global::Dynamics.AX.Application.FormDataUtil.getFormDataSource(this);

        public void selectForUpdate(bool _forUpdate)
        {
            forUpdate = _forUpdate;
        }

        public bool selectForUpdate()
        {
            return forUpdate;
        }

        public virtual void dispose()
        {
        }

        // Temporary instances.
        public void setTmp()
        {
            if (tmpStore == null)
            {
                tmpStore = new TableStore();
            }
        }

        public bool isTmp()
        {
            return tmpStore != null;
        }

        public void linkPhysicalTableInstance(Common _other)
        {
            _other.setTmp();
            tmpStore = _other.tmpStore;
        }

        public void setTmpData(Common _other)
        {
            linkPhysicalTableInstance(_other);
        }

        internal TableStore Store()
        {
            return tmpStore ?? Session.Current.Db.Store(__tablehandle());
        }

        internal bool Visible(Dictionary<int, object> _row)
        {
            return tmpStore != null || !_row.TryGetValue(Id("DataAreaId"), out object company) || string.Equals((string)company, Session.Current.Company, StringComparison.OrdinalIgnoreCase);
        }

        // Writing. The overridable methods are the table's own; do* skip them.
        public virtual void insert()
        {
            doInsert();
        }

        public virtual void update()
        {
            doUpdate();
        }

        public virtual void delete()
        {
            doDelete();
        }

        public virtual void write()
        {
            if (RecId == 0)
            {
                insert();
            }
            else
            {
                update();
            }
        }

        public virtual bool validateWrite()
        {
            // Always true in this stub, whereas the kernel's validateWrite fails when a mandatory
            // field is empty.
            return true;
        }

        public virtual bool validateDelete()
        {
            return true;
        }

        public virtual void modifiedField(int _fieldId)
        {
        }

        public virtual void initValue()
        {
        }

        public void doInsert()
        {
            Session session = Session.Current;
            RecId = session.Db.NextRecId++;
            if (string.IsNullOrEmpty(DataAreaId))
            {
                DataAreaId = session.Company;
            }
            // Both stamps are set on every insert, whereas the kernel sets them only on tables
            // whose CreatedDateTime and ModifiedDateTime properties are turned on.
            CreatedDateTime = ModifiedDateTime = DateTime.UtcNow;
            Store().Rows.Add(new Dictionary<int, object>(values));
            origValues = new Dictionary<int, object>(values);
        }

        public void doUpdate()
        {
            // Only the RecId is checked, so an update here needs no forupdate select and no open
            // ttsbegin, unlike X++, which rejects an update made without them.
            int index = Store().Rows.FindIndex(r => r.TryGetValue(Id("RecId"), out object recId) && (long)recId == RecId);
            if (index < 0)
            {
                throw XppExceptions.Throw((int)global::Dynamics.AX.Application.Global.error("Cannot edit a record in " + TableDict.TableName(__tablehandle()) + ". The record has never been selected."));
            }
            ModifiedDateTime = DateTime.UtcNow;
            Store().Rows[index] = new Dictionary<int, object>(values);
            origValues = new Dictionary<int, object>(values);
        }

        public void doDelete()
        {
            long recId = RecId;
            // No open transaction is needed here, unlike an X++ delete, which fails outside
            // ttsbegin and ttscommit.
            Store().Rows.RemoveAll(r => r.TryGetValue(Id("RecId"), out object id) && (long)id == recId);
        }

        public void reread()
        {
            Dictionary<int, object> row = Store().Rows.FirstOrDefault(r => r.TryGetValue(Id("RecId"), out object id) && (long)id == RecId);
            if (row != null)
            {
                Load(row);
            }
        }

        internal void Load(Dictionary<int, object> _row)
        {
            values = _row == null ? new Dictionary<int, object>() : new Dictionary<int, object>(_row);
            origValues = new Dictionary<int, object>(values);
        }

        // Selects as xppc emits them: Find/Search/Dirs starts a statement on this buffer, Join adds buffers, Where sets conditions.
        public void Find(int _tableId)
        {
            statement = new Statement(this);
        }

        public void Search(int _tableId)
        {
            statement = new Statement(this);
        }

        public void Dirs()
        {
            statement = new Statement(this);
        }

        public void FirstOnly()
        {
            statement.FirstOnly = true;
        }

        public void FirstOnly(int _n)
        {
            // The count is ignored, so this stub returns at most one row, unlike X++ firstOnly10,
            // firstOnly100 and firstOnly1000, which return up to that many.
            FirstOnly();
        }

        public void ForUpdate()
        {
            // This only sets the flag and locks no row, unlike a forupdate select inside an X++
            // transaction.
            forUpdate = true;
        }

        public void Hint(int _indexId)
        {
        }

        public void ForceSelectOrder()
        {
        }

        public void Join(int _joinType, Common _parent, int _tableId)
        {
            statement = _parent.statement;
            statement.Add(this, _joinType);
        }

        public void AggregationList(FieldList _fields)
        {
            level.Fields = _fields;
        }

        public void Order(FieldList _fields)
        {
            foreach (KeyValuePair<int, int> field in _fields)
            {
                statement.OrderBy.Add(new KeyValuePair<Common, int>(this, field.Key));
            }
        }

        public void EndFind()
        {
            statement.Execute();
            statement.Fetch();
        }

        public void DirFld(int _fieldId)
        {
            EndFind();
        }

        public bool NextRec()
        {
            if (statement == null)
            {
                return false;
            }
            if (statement.Results == null)
            {
                statement.Execute();
            }
            return statement.Fetch();
        }
    }

    /// <summary>One select statement: its buffers in join order, their conditions, and the rows it found.</summary>
    public class Statement
    {
        public class Level
        {
            public Common Buffer;
            public int JoinType;
            public exprNode Where;
            public FieldList Fields;
        }

        public readonly List<Level> Levels = new List<Level>();
        public readonly List<KeyValuePair<Common, int>> OrderBy = new List<KeyValuePair<Common, int>>();
        public bool FirstOnly;
        public List<Dictionary<int, object>[]> Results;
        private int position;

        public Statement(Common _root)
        {
            Add(_root, 0);
        }

        public void Add(Common _buffer, int _joinType)
        {
            Level level = new Level { Buffer = _buffer, JoinType = _joinType };
            _buffer.level = level;
            _buffer.statement = this;
            Levels.Add(level);
        }

        private bool Matches(int _index)
        {
            exprNode where = Levels[_index].Where;
            return where == null || TrueFalseHelper.TrueFalse(where.Evaluate());
        }

        // Nested loops over the buffers; a buffer joined with exists/notexists holds the rest of the chain as its subquery.
        private IEnumerable<Dictionary<int, object>[]> Enumerate(int _index, Dictionary<int, object>[] _bound)
        {
            if (_index == Levels.Count)
            {
                yield return (Dictionary<int, object>[])_bound.Clone();
                yield break;
            }
            Level level = Levels[_index];
            Common buffer = level.Buffer;
            List<Dictionary<int, object>> rows = buffer.Store().Rows.Where(buffer.Visible).ToList();
            if (level.JoinType == 2 || level.JoinType == 3)
            {
                bool found = false;
                foreach (Dictionary<int, object> row in rows)
                {
                    buffer.values = row;
                    if (Matches(_index) && Enumerate(_index + 1, _bound).Any())
                    {
                        found = true;
                        break;
                    }
                }
                buffer.values = new Dictionary<int, object>();
                if (found == (level.JoinType == 2))
                {
                    yield return (Dictionary<int, object>[])_bound.Clone();
                }
                yield break;
            }
            bool any = false;
            foreach (Dictionary<int, object> row in rows)
            {
                buffer.values = row;
                if (!Matches(_index))
                {
                    continue;
                }
                _bound[_index] = row;
                foreach (Dictionary<int, object>[] result in Enumerate(_index + 1, _bound))
                {
                    any = true;
                    yield return result;
                }
                buffer.values = row;
            }
            if (!any && level.JoinType == 1)
            {
                _bound[_index] = null;
                buffer.values = new Dictionary<int, object>();
                foreach (Dictionary<int, object>[] result in Enumerate(_index + 1, _bound))
                {
                    yield return result;
                }
            }
            _bound[_index] = null;
        }

        public void Execute()
        {
            List<Dictionary<int, object>[]> results = Enumerate(0, new Dictionary<int, object>[Levels.Count]).ToList();
            if (OrderBy.Count > 0)
            {
                IOrderedEnumerable<Dictionary<int, object>[]> ordered = null;
                foreach (KeyValuePair<Common, int> order in OrderBy)
                {
                    int index = Levels.FindIndex(l => l.Buffer == order.Key);
                    int fieldId = order.Value;
                    Func<Dictionary<int, object>[], object> key = r => r[index] != null && r[index].TryGetValue(fieldId, out object v) ? v : TableDict.Default(TableDict.FieldType(order.Key.__tablehandle(), fieldId));
                    ordered = ordered == null ? results.OrderBy(key, ValueComparer.Instance) : ordered.ThenBy(key, ValueComparer.Instance);
                }
                results = ordered.ToList();
            }
            // Only sum is computed; count, avg, minof and maxof in the field list are ignored, so
            // those selects return their rows unaggregated, unlike in X++.
            List<int> sums = Levels.Select((l, i) => l.Fields != null && l.Fields.Any(f => f.Value == (int)FieldOperation.Sum) ? i : -1).Where(i => i >= 0).ToList();
            if (sums.Count > 0)
            {
                Dictionary<int, object>[] total = new Dictionary<int, object>[Levels.Count];
                foreach (int index in sums)
                {
                    total[index] = new Dictionary<int, object>();
                    foreach (KeyValuePair<int, int> field in Levels[index].Fields.Where(f => f.Value == (int)FieldOperation.Sum))
                    {
                        Type type = TableDict.FieldType(Levels[index].Buffer.__tablehandle(), field.Key);
                        decimal sum = results.Where(r => r[index] != null && r[index].ContainsKey(field.Key)).Sum(r => System.Convert.ToDecimal(r[index][field.Key]));
                        total[index][field.Key] = TableDict.Convert(sum, type);
                    }
                }
                results = new List<Dictionary<int, object>[]> { total };
            }
            if (FirstOnly && results.Count > 1)
            {
                results = results.Take(1).ToList();
            }
            Results = results;
            position = 0;
        }

        public bool Fetch()
        {
            bool found = position < Results.Count;
            Dictionary<int, object>[] row = found ? Results[position++] : new Dictionary<int, object>[Levels.Count];
            for (int i = 0; i < Levels.Count; i++)
            {
                Levels[i].Buffer.Load(row[i]);
            }
            return found;
        }
    }

    /// <summary>Compares field values as the database does: numbers by value, strings without regard to case.</summary>
    public class ValueComparer : IComparer<object>
    {
        public static readonly ValueComparer Instance = new ValueComparer();

        public static object Normalize(object _value)
        {
            switch (_value)
            {
                case null: return "";
                case Enum e: return System.Convert.ToDecimal(e);
                case bool b: return b ? 1m : 0m;
                case AxShared.Date d: return d.DateValue;
                case AxShared.utcdatetime u: return u.Value;
                case string s: return s;
                case DateTime t: return t;
                case Common c: return (decimal)c.RecId;
                case IConvertible c: return System.Convert.ToDecimal(c);
            }
            return _value.ToString();
        }

        public int Compare(object _x, object _y)
        {
            object x = Normalize(_x), y = Normalize(_y);
            if (x is decimal dx && y is decimal dy)
            {
                return dx.CompareTo(dy);
            }
            if (x is DateTime tx && y is DateTime ty)
            {
                return tx.CompareTo(ty);
            }
            if (x is string && y is decimal)
            {
                return string.IsNullOrEmpty((string)x) && (decimal)y == 0 ? 0 : string.Compare((string)x, y.ToString(), StringComparison.OrdinalIgnoreCase);
            }
            return string.Compare(x.ToString(), y.ToString(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
