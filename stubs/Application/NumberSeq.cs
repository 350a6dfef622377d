// Stand-in for the Dynamics 365 host: number sequences (NumberSeq), handing out unique ids per sequence and session.
namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class NumberSeq : XppObjectBase
    {
        private string sequence;

        /// <summary>The next number of a sequence: its name's prefix and a running number.</summary>
        public static string next(string _sequence)
        {
            Dictionary<long, object> statics = Session.Current.Statics;
            long key = ("NumberSeq:" + _sequence).GetHashCode();
            int number = statics.TryGetValue(key, out object last) ? (int)last + 1 : 1;
            statics[key] = number;
            return _sequence + "-" + number.ToString("000000");
        }

        public static NumberSeq newGetNum(NumberSequenceReference _reference) => new NumberSeq { sequence = _reference.Prefix };

        public string num() => next(sequence);
    }

    /// <summary>The number sequence a parameter table names for a kind of id.</summary>
    public partial class NumberSequenceReference : XppObjectBase
    {
        public string Prefix;

        public NumberSequenceReference(string _prefix)
        {
            Prefix = _prefix;
        }
    }
}
