// Stand-in for the Dynamics 365 host: production orders (ProdTable) with their creation, dimension defaulting and modifiedInventDim Chain of Command.
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public partial class ProdTable : Common
    {
        public static readonly int __k_ProdTableId = PredefinedFunctions.Tablename2id("ProdTable");
        public static int __k_ProdId_ID => Fid(__k_ProdTableId, "ProdId");
        public static int __k_ProdStatus_ID => Fid(__k_ProdTableId, "ProdStatus");
        public static int __k_CollectRefProdId_ID => Fid(__k_ProdTableId, "CollectRefProdId");
        public static int __k_CollectRefLevel_ID => Fid(__k_ProdTableId, "CollectRefLevel");
        public ProdTable() : base(__k_ProdTableId) { }
        public override Common makeRecord() => new ProdTable();

        public string ProdId { get => Get<string>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public string InventTransId { get => Get<string>(); set => Set(value); }
        public ProdStatus ProdStatus { get => Get<ProdStatus>(); set => Set(value); }
        public string ProdGroupId { get => Get<string>(); set => Set(value); }
        public string ProdPoolId { get => Get<string>(); set => Set(value); }
        public decimal QtySched { get => Get<decimal>(); set => Set(value); }
        public decimal RemainInventPhysical { get => Get<decimal>(); set => Set(value); }
        public decimal PdsCWBatchSched { get => Get<decimal>(); set => Set(value); }
        public string BOMId { get => Get<string>(); set => Set(value); }
        public string RouteId { get => Get<string>(); set => Set(value); }
        public Date BOMDate { get => Get<Date>(); set => Set(value); }
        public Date DlvDate { get => Get<Date>(); set => Set(value); }
        public Date SchedDate { get => Get<Date>(); set => Set(value); }
        public Date SchedStart { get => Get<Date>(); set => Set(value); }
        public Date SchedEnd { get => Get<Date>(); set => Set(value); }
        public InventRefType InventRefType { get => Get<InventRefType>(); set => Set(value); }
        public string InventRefId { get => Get<string>(); set => Set(value); }
        public string InventRefTransId { get => Get<string>(); set => Set(value); }
        public long DefaultDimension { get => Get<long>(); set => Set(value); }
        public string CollectRefProdId { get => Get<string>(); set => Set(value); }
        public int CollectRefLevel { get => Get<int>(); set => Set(value); }

        public new ProdTable orig() => (ProdTable)base.orig();

        public static ProdTable find(string _prodId, bool _forUpdate = false) => findBy<ProdTable>(_forUpdate, "ProdId", _prodId);

        public InventDim inventDim() => InventDim.find(InventDimId);

        public override void initValue()
        {
            ProdStatus = ProdStatus.Created;
        }

        /// <summary>Takes over what the caller orders; for a sales line: item, dimensions, quantity, delivery date, BOM and route, and the reference to the line.</summary>
        public virtual void initFromCaller(Common _caller)
        {
            SalesLine salesLine = _caller as SalesLine;
            if (salesLine == null)
            {
                return;
            }
            initFromInventTable(salesLine.inventTable(), salesLine.inventDim());
            QtySched = salesLine.RemainInventPhysical;
            RemainInventPhysical = QtySched;
            DlvDate = salesLine.ConfirmedDlv.IsNull ? salesLine.ShippingDateRequested : salesLine.ConfirmedDlv;
            if (!string.IsNullOrEmpty(salesLine.ItemBOMId))
            {
                BOMId = salesLine.ItemBOMId;
            }
            if (!string.IsNullOrEmpty(salesLine.ItemRouteId))
            {
                RouteId = salesLine.ItemRouteId;
            }
            InventRefType = InventRefType.Sales;
            InventRefId = salesLine.SalesId;
            InventRefTransId = salesLine.InventTransId;
            DefaultDimension = salesLine.DefaultDimension;
        }

        /// <summary>The item, its name, production group and pool, the dimensions given, and the item's active BOM and route.</summary>
        public virtual void initFromInventTable(InventTable _inventTable, InventDim _inventDim = null)
        {
            ItemId = _inventTable.ItemId;
            Name = _inventTable.NameAlias;
            ProdGroupId = _inventTable.ProdGroupId;
            ProdPoolId = _inventTable.ProdPoolId;
            if (_inventDim != null)
            {
                setInventDimIdFromInventDim(_inventDim);
            }
            initBOMVersion();
            initRouteVersion();
        }

        /// <summary>The item's active BOM when the order has none.</summary>
        public void initBOMVersion()
        {
            if (string.IsNullOrEmpty(BOMId))
            {
                // This takes any active version of the item, whereas the platform's choice also
                // weighs the order's BOM date, quantity and site.
                BOMId = findBy<BOMVersion>(false, "ItemId", ItemId, "Active", NoYes.Yes).BOMId;
            }
        }

        /// <summary>The item's active route when the order has none.</summary>
        public void initRouteVersion()
        {
            if (string.IsNullOrEmpty(RouteId))
            {
                RouteId = RouteVersion.findActive(ItemId).RouteId;
            }
        }

        public void setInventDimIdFromInventDim(InventDim _inventDim)
        {
            InventDimId = InventDim.findOrCreate(_inventDim).inventDimId;
        }

        /// <summary>The order's own financial dimensions; where it has none, the ones given.</summary>
        public long mergeDimension(long _defaultDimension) => DefaultDimension != 0 ? DefaultDimension : _defaultDimension;

        /// <summary>Re-applies the item's dimension defaults for the warehouse of the dimensions given: its site and the item's default receipt location there.</summary>
        public void initDimensionsSpecificDefaulting(InventTable _inventTable, InventDim _inventDim, bool _overwrite)
        {
            InventDim dim = (InventDim)_inventDim.data();
            if (!string.IsNullOrEmpty(dim.InventLocationId))
            {
                dim.InventSiteId = InventLocation.find(dim.InventLocationId).InventSiteId;
                InventItemLocation itemLocation = InventItemLocation.find(_inventTable.ItemId, dim.InventLocationId);
                if (_overwrite || string.IsNullOrEmpty(dim.wMSLocationId))
                {
                    dim.wMSLocationId = itemLocation.WMSLocationIdDefaultReceipt;
                }
            }
            setInventDimIdFromInventDim(dim);
        }

        public virtual void modifiedInventDim(InventDim _inventDim, int _inventDimFieldId) =>
            CoC.Run(this, "modifiedInventDim", ProdTableCoCHelper.modifiedInventDimList, ProdTableCoCHelper.modifiedInventDimTypeList,
                d => d(this, _inventDim, _inventDimFieldId), () => modifiedInventDimBody(_inventDim, _inventDimFieldId));

        /// <summary>The standard body: the order takes the changed dimension combination.</summary>
        private void modifiedInventDimBody(InventDim _inventDim, int _inventDimFieldId)
        {
            setInventDimIdFromInventDim(_inventDim);
        }

        public static class ProdTableCoCHelper
        {
            public static List<Action<ProdTable, InventDim, int>> modifiedInventDimList = new List<Action<ProdTable, InventDim, int>>();
            public static List<Type> modifiedInventDimTypeList = new List<Type>();

            public static void modifiedInventDimNext(ProdTable instance, InventDim _inventDim, int _inventDimFieldId) =>
                CoC.Next(instance, "modifiedInventDim", modifiedInventDimList, modifiedInventDimTypeList, d => d(instance, _inventDim, _inventDimFieldId), () => instance.modifiedInventDimBody(_inventDim, _inventDimFieldId));
        }

        public override void insert() => insert(false);

        /// <summary>
        /// Inserts the order: its number from the number sequence when it has none, its inventory lot with the receipt
        /// of the scheduled quantity, then its BOM lines and operations copied from its BOM and route.
        /// An order of its own is the top of its tree (CollectRefProdId is its own number, level 0); sub-orders are made by pegged supply BOM lines.
        /// _dropEstimate: the stand-in keeps no estimates, so the flag changes nothing.
        /// </summary>
        public virtual void insert(bool _dropEstimate)
        {
            if (string.IsNullOrEmpty(ProdId))
            {
                ProdId = NumberSeq.newGetNum(ProdParameters.numRefProdId()).num();
            }
            if (string.IsNullOrEmpty(InventTransId))
            {
                InventTransId = NumberSeq.next("Lot");
            }
            if (string.IsNullOrEmpty(CollectRefProdId))
            {
                CollectRefProdId = ProdId;
            }
            doInsert();
            InventTrans.createForLine(InventTransId, InventRefType.Production, ProdId, ItemId, InventDimId, QtySched, DlvDate);
            copyBOM();
            copyRoute();
        }

        /// <summary>The BOM's lines become the order's: quantity per unit times the order's quantity, the line's dimensions or else the order's site and warehouse.</summary>
        private void copyBOM()
        {
            if (string.IsNullOrEmpty(BOMId))
            {
                return;
            }
            InventDim orderDim = inventDim();
            foreach (BOM bom in selectAll<BOM>("BOMId", BOMId))
            {
                ProdBOM prodBOM = new ProdBOM();
                prodBOM.initValue();
                prodBOM.initFromProdTable(this);
                prodBOM.LineNum = bom.LineNum;
                prodBOM.initFromInventTable(InventTable.find(bom.ItemId));
                InventDim lineDim = (InventDim)InventDim.find(bom.InventDimId).data();
                if (string.IsNullOrEmpty(lineDim.InventLocationId))
                {
                    lineDim.InventSiteId = orderDim.InventSiteId;
                    lineDim.InventLocationId = orderDim.InventLocationId;
                }
                prodBOM.InventDimId = InventDim.findOrCreate(lineDim).inventDimId;
                prodBOM.ProdLineType = bom.BOMType;
                prodBOM.BOMQty = bom.BOMQty;
                // This is only BOMQty times QtySched (2 per unit on 10 scheduled gives 20); the
                // platform also divides by the line's per-series quantity and adds scrap.
                prodBOM.QtyInventCalc = bom.BOMQty * QtySched;
                prodBOM.RemainBOMPhysical = prodBOM.QtyInventCalc;
                prodBOM.RemainInventPhysical = prodBOM.QtyInventCalc;
                prodBOM.insert();
            }
        }

        /// <summary>The route's operations become the order's.</summary>
        private void copyRoute()
        {
            if (string.IsNullOrEmpty(RouteId))
            {
                return;
            }
            foreach (Route route in selectAll<Route>("RouteId", RouteId))
            {
                ProdRoute prodRoute = new ProdRoute();
                prodRoute.ProdId = ProdId;
                prodRoute.OprNum = route.OprNum;
                prodRoute.OprPriority = route.OprPriority;
                prodRoute.OprId = route.OprId;
                prodRoute.WrkCtrId = route.WrkCtrId;
                prodRoute.CalcSetUp = route.CalcSetUp;
                prodRoute.CalcProc = route.CalcProc;
                prodRoute.SetUpCategoryId = route.SetUpCategoryId;
                prodRoute.ProcessCategoryId = route.ProcessCategoryId;
                prodRoute.DefaultDimension = DefaultDimension;
                prodRoute.insert();
            }
        }
    }

    /// <summary>An item's warehouse settings: the default receipt location of the item in a warehouse.</summary>
    public partial class InventItemLocation : Common
    {
        public static readonly int __k_InventItemLocationId = PredefinedFunctions.Tablename2id("InventItemLocation");
        public InventItemLocation() : base(__k_InventItemLocationId) { }
        public override Common makeRecord() => new InventItemLocation();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string InventLocationId { get => Get<string>(); set => Set(value); }
        public string WMSLocationIdDefaultReceipt { get => Get<string>(); set => Set(value); }

        public static InventItemLocation find(string _itemId, string _inventLocationId) => findBy<InventItemLocation>(false, "ItemId", _itemId, "InventLocationId", _inventLocationId);
    }
}
