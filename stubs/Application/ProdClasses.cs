// Stand-in for the Dynamics 365 host: production status updates (cost estimate, schedule, release, start up), the production list page interaction, insert lists.
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    /// <summary>A job a batch header can take as task.</summary>
    public interface Batchable
    {
    }

    public partial class Runbase
    {
        /// <summary>The version a packed job starts with.</summary>
        public static int getVersion(object[] _packedClass) => CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_packedClass, 1));
    }

    public partial class RunBaseMultiParm
    {
        private string parmIdValue = "";

        /// <summary>Starts an update: a new id for its parameter records.</summary>
        public virtual string initParm()
        {
            parmIdValue = "PARM-" + (++lastParmId).ToString("000000");
            return parmIdValue;
        }

        public static string initParm(RunBaseMultiParm _multiParm) => _multiParm.initParm();

        public string parmId() => parmIdValue;
    }

    /// <summary>
    /// A status update of production orders: one parameter record per order (insert), then run applies each record to its order.
    /// </summary>
    public abstract partial class ProdMulti : RunBaseMultiParm, Batchable
    {
        protected abstract ParmBuffer newParmBuffer();

        /// <summary>A parameter record of this update, not yet inserted.</summary>
        public ParmBuffer defaultParmBuffer()
        {
            ParmBuffer parmBuffer = newParmBuffer();
            parmBuffer.ParmId = parmId();
            return parmBuffer;
        }

        /// <summary>Adds an order to the update: its parameter record is inserted.</summary>
        public void insert(Common _prodTable, ParmBuffer _parmBuffer)
        {
            _parmBuffer.ParmId = parmId();
            _parmBuffer.ProdId = ((ProdTable)_prodTable).ProdId;
            _parmBuffer.insert();
        }

        public override void run()
        {
            ParmBuffer parmBuffer = newParmBuffer();
            List<ParmBuffer> records = new List<ParmBuffer>();
            parmBuffer.Search(parmBuffer.TableId);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parmBuffer, PredefinedFunctions.Fieldname2id(parmBuffer.TableId, "ParmId")), new valueNode(parmId()), 18), parmBuffer);
            while (parmBuffer.NextRec())
            {
                records.Add((ParmBuffer)parmBuffer.data());
            }
            PredefinedFunctions.ttsbegin();
            foreach (ParmBuffer record in records)
            {
                ProdTable prodTable = ProdTable.find(record.ProdId, true);
                if (prodTable.RecId != 0)
                {
                    updateOrder(prodTable, record);
                }
            }
            PredefinedFunctions.ttscommit();
        }

        protected abstract void updateOrder(ProdTable _prodTable, ParmBuffer _parmBuffer);

        /// <summary>Moves the order up to the status (never back).</summary>
        protected static void raiseStatus(ProdTable _prodTable, ProdStatus _status)
        {
            if (_prodTable.ProdStatus < _status)
            {
                _prodTable.ProdStatus = _status;
            }
            _prodTable.update();
        }
    }

    public partial class ProdMultiCostEstimation : ProdMulti
    {
        public static ProdMultiCostEstimation construct(Args _args) => new ProdMultiCostEstimation();
        protected override ParmBuffer newParmBuffer() => new ProdParmCostEstimation();
        protected override void updateOrder(ProdTable _prodTable, ParmBuffer _parmBuffer) => raiseStatus(_prodTable, ProdStatus.CostEstimated);
    }

    public partial class ProdMultiRelease : ProdMulti
    {
        public static ProdMultiRelease construct(Args _args) => new ProdMultiRelease();
        protected override ParmBuffer newParmBuffer() => new ProdParmRelease();
        protected override void updateOrder(ProdTable _prodTable, ParmBuffer _parmBuffer) => raiseStatus(_prodTable, ProdStatus.Released);
    }

    public partial class ProdMultiStartUp : ProdMulti
    {
        public static ProdMultiStartUp construct(Args _args) => new ProdMultiStartUp();
        protected override ParmBuffer newParmBuffer() => new ProdParmStartUp();
        protected override void updateOrder(ProdTable _prodTable, ParmBuffer _parmBuffer) => raiseStatus(_prodTable, ProdStatus.StartedUp);
    }

    /// <summary>
    /// Scheduling: from the parameter's date (the order's when none) forward or backward by the route's hours (whole days of 24 hours);
    /// the order's operations are put on their work centers over that span.
    /// </summary>
    public partial class ProdMultiScheduling : ProdMulti
    {
        protected ProdSchedMethod schedMethod;

        public static ProdMultiScheduling construct(ProdSchedMethod _schedMethod)
        {
            // Operation scheduling gets its own subclass here, but that subclass adds nothing, so
            // it plans the same whole-day span as the base class. In the standard application,
            // operation scheduling and job scheduling are separate engines.
            ProdMultiScheduling scheduling = _schedMethod == ProdSchedMethod.OperationScheduling ? new ProdMultiSchedulingOperation() : new ProdMultiScheduling();
            scheduling.schedMethod = _schedMethod;
            return scheduling;
        }

        protected override ParmBuffer newParmBuffer() => new ProdParmScheduling();

        protected override void updateOrder(ProdTable _prodTable, ParmBuffer _parmBuffer)
        {
            ProdParmScheduling parm = (ProdParmScheduling)_parmBuffer;
            Date date = parm.SchedDate.IsNull ? _prodTable.SchedDate : parm.SchedDate;
            List<ProdRoute> operations = Common.selectAll<ProdRoute>("ProdId", _prodTable.ProdId);
            decimal hours = 0;
            foreach (ProdRoute operation in operations)
            {
                hours += operation.CalcSetUp + operation.CalcProc * _prodTable.QtySched;
            }
            // Days are plain 24-hour blocks: 30 hours gives 2 days, and there is no work calendar
            // or capacity check. The standard scheduling engine plans against work center
            // calendars and capacity.
            int days = (int)Math.Ceiling(hours / 24);
            if (parm.SchedDirection == ProdSchedDirection.BackwardFromSchedDate)
            {
                _prodTable.SchedEnd = date;
                _prodTable.SchedStart = date - days;
            }
            else
            {
                _prodTable.SchedStart = date;
                _prodTable.SchedEnd = date + days;
            }
            _prodTable.SchedDate = date;
            foreach (ProdRoute operation in operations)
            {
                ProdRouteSchedulingView scheduled = Common.findBy<ProdRouteSchedulingView>(true, "ProdId", operation.ProdId, "OprNum", operation.OprNum, "OprPriority", operation.OprPriority);
                scheduled.ProdId = operation.ProdId;
                scheduled.OprNum = operation.OprNum;
                scheduled.OprPriority = operation.OprPriority;
                scheduled.WrkCtrId = operation.WrkCtrId;
                scheduled.FromDate = _prodTable.SchedStart;
                scheduled.ToDate = _prodTable.SchedEnd;
                scheduled.write();
            }
            raiseStatus(_prodTable, ProdStatus.Scheduled);
        }
    }

    public partial class ProdMultiSchedulingOperation : ProdMultiScheduling
    {
    }

    /// <summary>Records gathered and inserted together.</summary>
    public partial class RecordInsertList : XppObjectBase
    {
        private readonly int tableId;
        private readonly List<Common> records = new List<Common>();

        /// <summary>
        /// The five skip flags are ignored, so insertDatabase always runs each record's own insert
        /// method. The standard RecordInsertList can skip the insert method, database log, events
        /// and validation when these flags ask for it.
        /// </summary>
        public RecordInsertList(int _tableId, bool _skipInsertMethod = false, bool _skipDatabaseLog = false, bool _skipEvents = false, bool _skipAosValidation = false, bool _skipRLSValidation = false)
        {
            tableId = _tableId;
        }

        public int add(Common _record)
        {
            records.Add(_record.data());
            return records.Count;
        }

        public int insertDatabase()
        {
            int count = records.Count;
            foreach (Common record in records)
            {
                record.insert();
            }
            records.Clear();
            return count;
        }
    }

    public static partial class PdsGlobal
    {
        /// <summary>Whether the item is handled in catch weight; the stand-in has no catch-weight items.</summary>
        public static bool pdsIsCWItem(string _itemId) => false;
    }

    /// <summary>The production order list page: its query and its buttons, each with its Chain of Command.</summary>
    public partial class ProdTableListPageInteraction : ListPageInteraction
    {
        public override void initializeQuery(Query _query) =>
            CoC.Run(this, "initializeQuery", ProdTableListPageInteractionCoCHelper.initializeQueryList, ProdTableListPageInteractionCoCHelper.initializeQueryTypeList,
                d => d(this, _query), () => initializeQueryBody(_query));

        /// <summary>The standard query: every production order.</summary>
        private void initializeQueryBody(Query _query)
        {
            base.initializeQuery(_query);
        }

        public override void setButtonAccess() =>
            CoC.Run(this, "setButtonAccess", ProdTableListPageInteractionCoCHelper.setButtonAccessList, ProdTableListPageInteractionCoCHelper.setButtonAccessTypeList,
                d => d(this), () => setButtonAccessBody());

        private void setButtonAccessBody()
        {
            base.setButtonAccess();
        }

        public static class ProdTableListPageInteractionCoCHelper
        {
            public static List<Action<ProdTableListPageInteraction, Query>> initializeQueryList = new List<Action<ProdTableListPageInteraction, Query>>();
            public static List<Type> initializeQueryTypeList = new List<Type>();
            public static List<Action<ProdTableListPageInteraction>> setButtonAccessList = new List<Action<ProdTableListPageInteraction>>();
            public static List<Type> setButtonAccessTypeList = new List<Type>();

            public static void initializeQueryNext(ProdTableListPageInteraction instance, Query _query) =>
                CoC.Next(instance, "initializeQuery", initializeQueryList, initializeQueryTypeList, d => d(instance, _query), () => instance.initializeQueryBody(_query));

            public static void setButtonAccessNext(ProdTableListPageInteraction instance) =>
                CoC.Next(instance, "setButtonAccess", setButtonAccessList, setButtonAccessTypeList, d => d(instance), () => instance.setButtonAccessBody());
        }
    }
}
