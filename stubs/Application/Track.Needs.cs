// Stand-in for the Dynamics 365 host: members of other domains' types that the shop-floor tracking form and its helper use (production orders, routes, start-up, items).
namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;

    public enum ProdStatus { Created = 0, CostEstimated = 1, Scheduled = 2, Released = 3, StartedUp = 4, ReportedFinished = 5, Completed = 6 }
    public enum RouteJobType { Setup = 0, Process = 1 }
    public enum RouteOprPriority { Primary = 0 }

    public partial class ProdTable : Common
    {
        public static readonly int __k_ProdTableId = PredefinedFunctions.Tablename2id("ProdTable");
        public static int __k_ProdId_ID => Fid(__k_ProdTableId, "ProdId");
        public ProdTable() : base(__k_ProdTableId) { }
        public override Common makeRecord() => new ProdTable();

        public string ProdId { get => Get<string>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string ProdGroupId { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public ProdStatus ProdStatus { get => Get<ProdStatus>(); set => Set(value); }
        public decimal RemainInventPhysical { get => Get<decimal>(); set => Set(value); }

        public static ProdTable find(string _prodId, bool _forUpdate = false) => findBy<ProdTable>(_forUpdate, "ProdId", _prodId);
        public static ProdTable findRecId(long _recId, bool _forUpdate = false) => findBy<ProdTable>(_forUpdate, "RecId", _recId);
        public InventDim inventDim(bool _forUpdate = false) => InventDim.find(InventDimId, _forUpdate);
    }

    public partial class ProdBOM
    {
        public string UnitId { get => Get<string>(); set => Set(value); }
        public decimal RemainBOMPhysical { get => Get<decimal>(); set => Set(value); }

        public static ProdBOM find(long _recId, bool _forUpdate = false) => findBy<ProdBOM>(_forUpdate, "RecId", _recId);
    }

    public partial class ProdRoute : Common
    {
        public static readonly int __k_ProdRouteId = PredefinedFunctions.Tablename2id("ProdRoute");
        public static int __k_ProdId_ID => Fid(__k_ProdRouteId, "ProdId");
        public ProdRoute() : base(__k_ProdRouteId) { }
        public override Common makeRecord() => new ProdRoute();

        public string ProdId { get => Get<string>(); set => Set(value); }
        public int OprNum { get => Get<int>(); set => Set(value); }
        public RouteOprPriority OprPriority { get => Get<RouteOprPriority>(); set => Set(value); }
        public string OprId { get => Get<string>(); set => Set(value); }
        public decimal CalcSetUp { get => Get<decimal>(); set => Set(value); }
        public decimal CalcProc { get => Get<decimal>(); set => Set(value); }
        public string SetUpCategoryId { get => Get<string>(); set => Set(value); }
        public string ProcessCategoryId { get => Get<string>(); set => Set(value); }
        public long DefaultDimension { get => Get<long>(); set => Set(value); }

        public static ProdRoute findRecId(long _recId, bool _forUpdate = false) => findBy<ProdRoute>(_forUpdate, "RecId", _recId);
    }

    /// <summary>The scheduled work center of a route operation (stand-in: kept as records).</summary>
    public partial class ProdRouteSchedulingView : Common
    {
        public static readonly int __k_ProdRouteSchedulingViewId = PredefinedFunctions.Tablename2id("ProdRouteSchedulingView");
        public static int __k_ProdId_ID => Fid(__k_ProdRouteSchedulingViewId, "ProdId");
        public static int __k_OprNum_ID => Fid(__k_ProdRouteSchedulingViewId, "OprNum");
        public static int __k_OprPriority_ID => Fid(__k_ProdRouteSchedulingViewId, "OprPriority");
        public ProdRouteSchedulingView() : base(__k_ProdRouteSchedulingViewId) { }
        public override Common makeRecord() => new ProdRouteSchedulingView();

        public string ProdId { get => Get<string>(); set => Set(value); }
        public int OprNum { get => Get<int>(); set => Set(value); }
        public RouteOprPriority OprPriority { get => Get<RouteOprPriority>(); set => Set(value); }
        public string WrkCtrId { get => Get<string>(); set => Set(value); }
    }

    public partial class RouteOprTable : Common
    {
        public static readonly int __k_RouteOprTableId = PredefinedFunctions.Tablename2id("RouteOprTable");
        public RouteOprTable() : base(__k_RouteOprTableId) { }
        public override Common makeRecord() => new RouteOprTable();

        public string OprId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }

        public static RouteOprTable find(string _oprId, bool _forUpdate = false) => findBy<RouteOprTable>(_forUpdate, "OprId", _oprId);
    }

    /// <summary>Production parameters: one record per company.</summary>
    public partial class ProdParameters : Common
    {
        public static readonly int __k_ProdParametersId = PredefinedFunctions.Tablename2id("ProdParameters");
        public ProdParameters() : base(__k_ProdParametersId) { }
        public override Common makeRecord() => new ProdParameters();

        public static ProdParameters find(bool _forUpdate = false) => findBy<ProdParameters>(_forUpdate);
    }

    /// <summary>Production parameters per dimension; the default one is for the blank dimension.</summary>
    public partial class ProdParametersDim : Common
    {
        public static readonly int __k_ProdParametersDimId = PredefinedFunctions.Tablename2id("ProdParametersDim");
        public ProdParametersDim() : base(__k_ProdParametersDimId) { }
        public override Common makeRecord() => new ProdParametersDim();

        public string InventDimId { get => Get<string>(); set => Set(value); }
        public string BOMJournalNameId { get => Get<string>(); set => Set(value); }
        public string RouteJournalNameId { get => Get<string>(); set => Set(value); }
        public string ProdJournalNameId { get => Get<string>(); set => Set(value); }

        public static ProdParametersDim findDefault(bool _forUpdate = false) => findBy<ProdParametersDim>(_forUpdate, "InventDimId", InventDim.inventDimIdBlank());
    }

    public partial class ProdGroup : Common
    {
        public static readonly int __k_ProdGroupId = PredefinedFunctions.Tablename2id("ProdGroup");
        public ProdGroup() : base(__k_ProdGroupId) { }
        public override Common makeRecord() => new ProdGroup();

        public string ProdGroupId { get => Get<string>(); set => Set(value); }

        public static ProdGroup find(string _prodGroupId, bool _forUpdate = false) => findBy<ProdGroup>(_forUpdate, "ProdGroupId", _prodGroupId);
    }

    /// <summary>The parameter records of a multi-order update; the update's tables derive from it.</summary>
    public partial class ParmBuffer : Common
    {
        public static readonly int __k_ParmBufferId = PredefinedFunctions.Tablename2id("ParmBuffer");
        public ParmBuffer() : base(__k_ParmBufferId) { }
        protected ParmBuffer(int _tableId) : base(_tableId) { }
        public override Common makeRecord() => new ParmBuffer();

        public string ParmId { get => Get<string>(); set => Set(value); }
    }

    public partial class ProdParmStartUp : ParmBuffer
    {
        public static readonly int __k_ProdParmStartUpId = PredefinedFunctions.Tablename2id("ProdParmStartUp");
        public ProdParmStartUp() : base(__k_ProdParmStartUpId) { }
        public override Common makeRecord() => new ProdParmStartUp();

        public string ProdId { get => Get<string>(); set => Set(value); }
        public RouteAutoConsump RouteAutoConsump { get => Get<RouteAutoConsump>(); set => Set(value); }
        public BOMAutoConsump BOMAutoConsump { get => Get<BOMAutoConsump>(); set => Set(value); }

        public static ProdParmStartUp find(string _parmId, string _prodId, bool _forUpdate = false) => findBy<ProdParmStartUp>(_forUpdate, "ParmId", _parmId, "ProdId", _prodId);
    }

    public partial class RunBaseMultiParm
    {
        protected string parmIdValue = "";

        public string parmId() => parmIdValue;

        /// <summary>Gives the update a new parameter id for its parameter records.</summary>
        public static void initParm(RunBaseMultiParm _multiParm)
        {
            _multiParm.parmIdValue = NumberSeq.next("Parm");
        }
    }

    /// <summary>Start-up of production orders: the orders of its parameter records get the status started.</summary>
    public partial class ProdMultiStartUp : RunBaseMultiParm
    {
        public static ProdMultiStartUp construct(Args _args) => new ProdMultiStartUp();

        public ParmBuffer defaultParmBuffer() => new ProdParmStartUp { ParmId = parmIdValue };

        public void insert(ProdTable _prodTable, ParmBuffer _parmBuffer)
        {
            ProdParmStartUp parm = (ProdParmStartUp)_parmBuffer.data();
            parm.ParmId = parmIdValue;
            parm.ProdId = _prodTable.ProdId;
            parm.insert();
        }

        public override void run()
        {
            PredefinedFunctions.ttsbegin();
            foreach (ProdParmStartUp parm in Common.selectAll<ProdParmStartUp>("ParmId", parmIdValue))
            {
                ProdTable prodTable = ProdTable.find(parm.ProdId, true);
                if (prodTable.RecId != 0)
                {
                    prodTable.ProdStatus = ProdStatus.StartedUp;
                    prodTable.update();
                }
            }
            PredefinedFunctions.ttscommit();
        }
    }

    /// <summary>Collects records and inserts them together.</summary>
    public partial class RecordInsertList : XppObjectBase
    {
        private readonly List<Common> records = new List<Common>();

        public RecordInsertList(int _tableId) { }

        public void add(Common _record) => records.Add(_record.data());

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

    public partial class InventTable
    {
        public string BOMUnitId { get => Get<string>(); set => Set(value); }

        /// <summary>Stand-in: the product's name is the item's name alias.</summary>
        public string productNameInUserLanguage() => NameAlias;
    }
}
