// Stand-in for the Dynamics 365 host: the expression trees of select where-clauses, and field lists.
namespace Microsoft.Dynamics.Ax.Xpp
{
    using System.Collections;
    using System.Collections.Generic;

    public abstract class exprNode
    {
        public abstract object Evaluate();
    }

    public class valueNode : exprNode
    {
        private readonly object value;

        public valueNode(object _value)
        {
            value = _value;
        }

        public override object Evaluate()
        {
            return value;
        }
    }

    public class fieldExpr : exprNode
    {
        private readonly Common buffer;
        private readonly int fieldId;

        public fieldExpr(Common _buffer, int _fieldId)
        {
            buffer = _buffer;
            fieldId = _fieldId;
        }

        public override object Evaluate()
        {
            return buffer.Field(fieldId);
        }
    }

    /// <summary>Operators: 13 &amp;&amp;, 14 ||, 16 &lt;, 17 &lt;=, 18 ==, 19 !=, 20 &gt;, 21 &gt;=.</summary>
    public class binNode : exprNode
    {
        private readonly exprNode left;
        private readonly exprNode right;
        private readonly int op;

        public binNode(exprNode _left, exprNode _right, int _op)
        {
            left = _left;
            right = _right;
            op = _op;
        }

        public override object Evaluate()
        {
            switch (op)
            {
                case 13: return TrueFalseHelper.TrueFalse(left.Evaluate()) && TrueFalseHelper.TrueFalse(right.Evaluate());
                case 14: return TrueFalseHelper.TrueFalse(left.Evaluate()) || TrueFalseHelper.TrueFalse(right.Evaluate());
            }
            int compare = ValueComparer.Instance.Compare(left.Evaluate(), right.Evaluate());
            switch (op)
            {
                case 16: return compare < 0;
                case 17: return compare <= 0;
                case 18: return compare == 0;
                case 19: return compare != 0;
                case 20: return compare > 0;
                case 21: return compare >= 0;
            }
            // Only the eight listed operator codes are evaluated, and any other code throws. X++
            // where-clauses also accept like and arithmetic operators.
            throw new System.NotSupportedException("Operator " + op);
        }
    }

    /// <summary>
    /// Only value and sum exist here, while X++ selects also take avg, count, minof and maxof.
    /// </summary>
    public enum FieldOperation
    {
        Value = 0,
        Sum = 119,
    }

    /// <summary>Fields of a select with their operation (0 value, 119 sum), or of an order by.</summary>
    public class FieldList : IEnumerable<KeyValuePair<int, int>>
    {
        private readonly List<KeyValuePair<int, int>> fields = new List<KeyValuePair<int, int>>();

        public void Add(int _fieldId, int _operation)
        {
            fields.Add(new KeyValuePair<int, int>(_fieldId, _operation));
        }

        public void Add(int _fieldId, FieldOperation _operation)
        {
            Add(_fieldId, (int)_operation);
        }

        public IEnumerator<KeyValuePair<int, int>> GetEnumerator()
        {
            return fields.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
