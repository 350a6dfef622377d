// Stand-in for the Dynamics 365 host: production order BOM lines (ProdBOM) and operations (ProdRoute), BOM and route masters.
namespace Dynamics.AX.Application
{
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public partial class ProdBOM : Common
    {
        public static readonly int __k_ProdBOMId = PredefinedFunctions.Tablename2id("ProdBOM");
        public static int __k_ProdId_ID => Fid(__k_ProdBOMId, "ProdId");
        public static int __k_ProdLineType_ID => Fid(__k_ProdBOMId, "ProdLineType");
        public static int __k_InventRefType_ID => Fid(__k_ProdBOMId, "InventRefType");
        public ProdBOM() : base(__k_ProdBOMId) { }
        public override Common makeRecord() => new ProdBOM();

        public string ProdId { get => Get<string>(); set => Set(value); }
        public decimal LineNum { get => Get<decimal>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public string InventTransId { get => Get<string>(); set => Set(value); }
        public BOMType ProdLineType { get => Get<BOMType>(); set => Set(value); }
        public InventRefType InventRefType { get => Get<InventRefType>(); set => Set(value); }
        public string InventRefId { get => Get<string>(); set => Set(value); }
        public string InventRefTransId { get => Get<string>(); set => Set(value); }
        public decimal BOMQty { get => Get<decimal>(); set => Set(value); }
        public decimal QtyInventCalc { get => Get<decimal>(); set => Set(value); }
        public decimal RemainInventPhysical { get => Get<decimal>(); set => Set(value); }
        public decimal RemainBOMPhysical { get => Get<decimal>(); set => Set(value); }
        public string UnitId { get => Get<string>(); set => Set(value); }
        public Date RawMaterialDate { get => Get<Date>(); set => Set(value); }

        public PurchLine purchLine(bool _forUpdate = false) => PurchLine.findInventTransId(InventRefTransId, _forUpdate);

        public static ProdBOM find(long _recId, bool _forUpdate = false) => findBy<ProdBOM>(_forUpdate, "RecId", _recId);

        public InventDim inventDim() => InventDim.find(InventDimId);

        /// <summary>The order's number, dimensions and start date as the line's raw material date.</summary>
        public void initFromProdTable(ProdTable _prodTable)
        {
            ProdId = _prodTable.ProdId;
            InventDimId = _prodTable.InventDimId;
            RawMaterialDate = _prodTable.SchedStart;
        }

        /// <summary>The item and its BOM unit.</summary>
        public void initFromInventTable(InventTable _inventTable)
        {
            ItemId = _inventTable.ItemId;
            UnitId = _inventTable.BOMUnitId;
        }

        /// <summary>Inserts the line after the order's last one, with its inventory lot and the issue of its remaining quantity.</summary>
        public override void insert()
        {
            if (LineNum == 0)
            {
                LineNum = selectAll<ProdBOM>("ProdId", ProdId).Select(b => b.LineNum).DefaultIfEmpty(0).Max() + 1;
            }
            if (string.IsNullOrEmpty(InventTransId))
            {
                InventTransId = NumberSeq.next("Lot");
            }
            if (ProdLineType == BOMType.PeggedSupply && string.IsNullOrEmpty(InventRefId))
            {
                createSubProduction();
            }
            doInsert();
            InventTrans.createForLine(InventTransId, InventRefType.ProdLine, ProdId, ItemId, InventDimId, -RemainInventPhysical, RawMaterialDate);
        }

        /// <summary>A pegged supply line is made by a sub-order: the component's production order for the line's quantity, one level below the line's order in its tree.</summary>
        private void createSubProduction()
        {
            ProdTable parent = ProdTable.find(ProdId);
            ProdTable sub = new ProdTable();
            sub.initValue();
            sub.initFromInventTable(InventTable.find(ItemId), inventDim());
            sub.QtySched = RemainInventPhysical;
            sub.RemainInventPhysical = RemainInventPhysical;
            sub.DlvDate = RawMaterialDate;
            sub.InventRefType = InventRefType.ProdLine;
            sub.InventRefId = ProdId;
            sub.InventRefTransId = InventTransId;
            sub.CollectRefProdId = parent.CollectRefProdId;
            sub.CollectRefLevel = parent.CollectRefLevel + 1;
            sub.insert();
            InventRefType = InventRefType.Production;
            InventRefId = sub.ProdId;
        }
    }

    public partial class ProdRoute : Common
    {
        public static readonly int __k_ProdRouteId = PredefinedFunctions.Tablename2id("ProdRoute");
        public static int __k_ProdId_ID => Fid(__k_ProdRouteId, "ProdId");
        public static int __k_OprNum_ID => Fid(__k_ProdRouteId, "OprNum");
        public ProdRoute() : base(__k_ProdRouteId) { }
        public override Common makeRecord() => new ProdRoute();

        public string ProdId { get => Get<string>(); set => Set(value); }
        public int OprNum { get => Get<int>(); set => Set(value); }
        public int OprPriority { get => Get<int>(); set => Set(value); }
        public string OprId { get => Get<string>(); set => Set(value); }
        public string WrkCtrId { get => Get<string>(); set => Set(value); }
        /// <summary>Setup hours and process hours per unit.</summary>
        public decimal CalcSetUp { get => Get<decimal>(); set => Set(value); }
        public decimal CalcProc { get => Get<decimal>(); set => Set(value); }
        public string SetUpCategoryId { get => Get<string>(); set => Set(value); }
        public string ProcessCategoryId { get => Get<string>(); set => Set(value); }
        public long DefaultDimension { get => Get<long>(); set => Set(value); }

        public static ProdRoute findRecId(long _recId, bool _forUpdate = false) => findBy<ProdRoute>(_forUpdate, "RecId", _recId);
    }

    /// <summary>The scheduled operations of production orders: operation, priority and the work center it was scheduled on.</summary>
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
        public int OprPriority { get => Get<int>(); set => Set(value); }
        public string WrkCtrId { get => Get<string>(); set => Set(value); }
        public Date FromDate { get => Get<Date>(); set => Set(value); }
        public Date ToDate { get => Get<Date>(); set => Set(value); }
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

    /// <summary>A line of a BOM: the component and its quantity per unit of the finished item.</summary>
    public partial class BOM : Common
    {
        public static readonly int __k_BOMId = PredefinedFunctions.Tablename2id("BOM");
        public BOM() : base(__k_BOMId) { }
        public override Common makeRecord() => new BOM();

        public string BOMId { get => Get<string>(); set => Set(value); }
        public decimal LineNum { get => Get<decimal>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The stub has no per-series quantity, so BOMQty counts per single unit; the standard BOM
        /// line states its quantity per BOMQtySerie units.
        /// </summary>
        public decimal BOMQty { get => Get<decimal>(); set => Set(value); }
        public BOMType BOMType { get => Get<BOMType>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
    }

    /// <summary>An operation of a route.</summary>
    public partial class Route : Common
    {
        public static readonly int __k_RouteId = PredefinedFunctions.Tablename2id("Route");
        public Route() : base(__k_RouteId) { }
        public override Common makeRecord() => new Route();

        public string RouteId { get => Get<string>(); set => Set(value); }
        public int OprNum { get => Get<int>(); set => Set(value); }
        public int OprPriority { get => Get<int>(); set => Set(value); }
        public string OprId { get => Get<string>(); set => Set(value); }
        public string WrkCtrId { get => Get<string>(); set => Set(value); }
        public decimal CalcSetUp { get => Get<decimal>(); set => Set(value); }
        public decimal CalcProc { get => Get<decimal>(); set => Set(value); }
        public string SetUpCategoryId { get => Get<string>(); set => Set(value); }
        public string ProcessCategoryId { get => Get<string>(); set => Set(value); }
    }

    /// <summary>Which route an item is made by (the active one is used).</summary>
    public partial class RouteVersion : Common
    {
        public static readonly int __k_RouteVersionId = PredefinedFunctions.Tablename2id("RouteVersion");
        public RouteVersion() : base(__k_RouteVersionId) { }
        public override Common makeRecord() => new RouteVersion();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string RouteId { get => Get<string>(); set => Set(value); }
        public NoYes Active { get => Get<NoYes>(); set => Set(value); }

        /// <summary>
        /// Only the item and the Active flag choose the version here; the standard selection also
        /// weighs the version's site, validity dates and quantity range.
        /// </summary>
        public static RouteVersion findActive(string _itemId) => findBy<RouteVersion>(false, "ItemId", _itemId, "Active", NoYes.Yes);
    }


    public partial class ProdTable
    {
        public static ProdTable findRecId(long _recId, bool _forUpdate = false) => findBy<ProdTable>(_forUpdate, "RecId", _recId);
    }
}
