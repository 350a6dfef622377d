// Stand-in for the Dynamics 365 host: the Global class (infolog, null values, buffer copy) and DateTimeUtil.
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public static class Global
    {
        private static void add(string _kind, string _text)
        {
            Session.Current.Infolog.Add(new KeyValuePair<string, string>(_kind, _text));
        }

        /// <summary>
        /// Help URL and action are ignored here; the standard infolog keeps them with the message.
        /// </summary>
        public static XppExceptionType info(string _text, string _helpUrl = null, object _action = null)
        {
            add("info", _text);
            return XppExceptionType.Info;
        }

        public static XppExceptionType warning(string _text, string _helpUrl = null, object _action = null)
        {
            add("warning", _text);
            return XppExceptionType.Warning;
        }

        public static XppExceptionType error(string _text, string _helpUrl = null, object _action = null)
        {
            add("error", _text);
            return XppExceptionType.Error;
        }

        public static bool checkFailed(string _text, string _helpUrl = null, object _action = null)
        {
            warning(_text);
            return false;
        }

        public static Date dateNull() => new Date();
        public static Date dateMax() => new Date(2154, 12, 31);
        public static DateTime utcDateTimeNull() => TableDict.Global_utcNull;
        public static string strReplace(string _text, string _from, string _to) => (_text ?? "").Replace(_from, _to);

        /// <summary>Copies every field but the system fields from one buffer to another.</summary>
        public static void buf2Buf(Common _from, Common _to)
        {
            foreach (int fieldId in TableDict.Fields(_from.TableId))
            {
                string name = TableDict.FieldName(_from.TableId, fieldId);
                if (name != "RecId" && name != "DataAreaId" && name != "CreatedDateTime" && name != "ModifiedDateTime")
                {
                    _to.FieldSet(_from.Field(fieldId), fieldId);
                }
            }
        }
    }

    public static class DateTimeUtil
    {
        /// <summary>
        /// Always zero here, and the dates below ignore their time zone argument, unlike the
        /// standard class, which uses the user's preferred zone.
        /// </summary>
        public static int getUserPreferredTimeZone() => 0;
        public static Date getSystemDate(int _timeZone) => new Date(Session.Current.Today);
        public static Date getToday(int _timeZone) => new Date(Session.Current.Today);
        public static DateTime getSystemDateTime() => DateTime.SpecifyKind(Session.Current.Today.Add(DateTime.Now.TimeOfDay), DateTimeKind.Utc);
        public static DateTime utcNow() => DateTime.UtcNow;
    }
}
