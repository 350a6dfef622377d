// Stand-in for the Dynamics 365 host: queries (Query, QueryBuildDataSource, QueryBuildRange, QueryRun, SysQuery) with ranges on equality.
namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class Query : XppObjectBase
    {
        private readonly List<QueryBuildDataSource> dataSources = new List<QueryBuildDataSource>();

        public Query() { }

        public QueryBuildDataSource addDataSource(int _tableId)
        {
            QueryBuildDataSource ds = new QueryBuildDataSource(_tableId);
            dataSources.Add(ds);
            return ds;
        }

        public QueryBuildDataSource dataSourceTable(int _tableId) => dataSources.FirstOrDefault(d => d.table() == _tableId);
        public QueryBuildDataSource dataSourceNo(int _no) => dataSources[_no - 1];
    }

    public partial class QueryBuildDataSource : XppObjectBase
    {
        private readonly int tableId;
        private readonly List<QueryBuildRange> ranges = new List<QueryBuildRange>();

        public QueryBuildDataSource(int _tableId)
        {
            tableId = _tableId;
        }

        public int table() => tableId;

        public QueryBuildRange addRange(int _fieldId)
        {
            QueryBuildRange range = new QueryBuildRange(_fieldId);
            ranges.Add(range);
            return range;
        }

        public QueryBuildRange findRange(int _fieldId) => ranges.FirstOrDefault(r => r.field() == _fieldId);
        public void clearRanges() => ranges.Clear();
        /// <summary>
        /// Both clear methods have empty bodies in this stub, so links and dynamic links stay as
        /// they are, unlike the X++ query framework, whose clearLinks and clearDynalinks remove
        /// them from the data source.
        /// </summary>
        public void clearLinks() { }
        public void clearDynalinks() { }
        public IEnumerable<QueryBuildRange> Ranges => ranges;

        /// <summary>Adds the ranges to a select on the data source's table: a value matches equal, "" (SysQuery::valueEmptyString) the empty value; no value, no range.
        /// Ranges on the same field are or-ed, ranges on different fields and-ed.</summary>
        internal void ApplyRanges(Common _buffer)
        {
            foreach (IGrouping<int, QueryBuildRange> field in ranges.Where(r => r.value() != "").GroupBy(r => r.field()))
            {
                exprNode any = null;
                foreach (QueryBuildRange range in field)
                {
                    // Each range value is only tested for equality here, so range syntax such as
                    // "A..B", "!A" or "A,B" is matched as literal text, unlike the X++ query
                    // framework, which parses these operators.
                    string value = range.value() == SysQuery.valueEmptyString() ? "" : range.value().Trim('"');
                    binNode equal = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_buffer, range.field()), new valueNode(value), 18);
                    any = any == null ? equal : PredefinedFunctions.newBinNode(any, equal, 14);
                }
                PredefinedFunctions.Where(any, _buffer);
            }
        }
    }

    public partial class QueryBuildRange : XppObjectBase
    {
        private readonly int fieldId;
        private string rangeValue = "";

        public QueryBuildRange(int _fieldId)
        {
            fieldId = _fieldId;
        }

        public int field() => fieldId;
        public string value() => rangeValue;
        public string value(string _value) => rangeValue = _value ?? "";
    }

    /// <summary>Runs a query: the records of its first data source that match its ranges.</summary>
    public partial class QueryRun : XppObjectBase
    {
        private readonly Query queryValue;
        private Common buffer;

        public QueryRun(Query _query)
        {
            queryValue = _query;
        }

        public Query query() => queryValue;

        public bool next()
        {
            if (buffer == null)
            {
                QueryBuildDataSource ds = queryValue.dataSourceNo(1);
                buffer = TableDict.MakeRecord(ds.table());
                buffer.Search(ds.table());
                ds.ApplyRanges(buffer);
            }
            return buffer.NextRec();
        }

        /// <summary>
        /// The table id is ignored, and the first data source's buffer is always returned; the real
        /// QueryRun.get returns the buffer of the data source for that table.
        /// </summary>
        public Common get(int _tableId) => buffer;
    }

    public static class SysQuery
    {
        public static string valueEmptyString() => "\"\"";
        public static string value(object _value) => PredefinedFunctions.Str(_value);
        public static QueryBuildRange findOrCreateRange(QueryBuildDataSource _ds, int _fieldId) => _ds.findRange(_fieldId) ?? _ds.addRange(_fieldId);
    }
}
