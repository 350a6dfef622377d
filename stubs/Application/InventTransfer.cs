// Stand-in for the Dynamics 365 host: transfer orders and lines, inventory marking, item order settings and coverage setup per dimension.
namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public partial class InventTransferTable : Common
    {
        public static readonly int __k_InventTransferTableId = PredefinedFunctions.Tablename2id("InventTransferTable");
        public static int __k_TransferId_ID => Fid(__k_InventTransferTableId, "TransferId");
        public static int __k_InventLocationIdFrom_ID => Fid(__k_InventTransferTableId, "InventLocationIdFrom");
        public static int __k_InventLocationIdTo_ID => Fid(__k_InventTransferTableId, "InventLocationIdTo");
        public static int __k_ReceiveDate_ID => Fid(__k_InventTransferTableId, "ReceiveDate");
        public static int __k_TransferStatus_ID => Fid(__k_InventTransferTableId, "TransferStatus");
        public InventTransferTable() : base(__k_InventTransferTableId) { }
        public override Common makeRecord() => new InventTransferTable();

        public string TransferId { get => Get<string>(); set => Set(value); }
        public string InventLocationIdFrom { get => Get<string>(); set => Set(value); }
        public string InventLocationIdTo { get => Get<string>(); set => Set(value); }
        public string InventLocationIdTransit { get => Get<string>(); set => Set(value); }
        public string FromAddressName { get => Get<string>(); set => Set(value); }
        public string ToAddressName { get => Get<string>(); set => Set(value); }
        public string DlvModeId { get => Get<string>(); set => Set(value); }
        public Date ShipDate { get => Get<Date>(); set => Set(value); }
        public Date ReceiveDate { get => Get<Date>(); set => Set(value); }
        public InventTransferStatus TransferStatus { get => Get<InventTransferStatus>(); set => Set(value); }
        public NoYes StockTransferCostPriceHandlingImprovement_IN { get => Get<NoYes>(); set => Set(value); }

        public static InventTransferTable find(string _transferId, bool _forUpdate = false) => findBy<InventTransferTable>(_forUpdate, "TransferId", _transferId);

        /// <summary>The number sequence of transfer order numbers.</summary>
        public static NumberSeq numberSeq() => NumberSeq.newGetNum(new NumberSequenceReference("TO"));

        public override void initValue()
        {
            TransferStatus = InventTransferStatus.Created;
            ShipDate = new Date(Session.Current.Today);
        }

        /// <summary>A receive date entered sets the ship date (the stand-in has no transport days).</summary>
        public override void modifiedField(int _fieldId)
        {
            if (_fieldId == __k_ReceiveDate_ID)
            {
                ShipDate = ReceiveDate;
            }
        }

        /// <summary>The address of the from warehouse (its name).</summary>
        public void initFromAddress()
        {
            FromAddressName = InventLocation.find(InventLocationIdFrom).Name;
        }

        /// <summary>The address of the to warehouse (its name).</summary>
        public void initToAddress()
        {
            ToAddressName = InventLocation.find(InventLocationIdTo).Name;
        }

        /// <summary>The delivery mode the from warehouse ships with.</summary>
        public void initDeliveryMode()
        {
            DlvModeId = InventLocation.find(InventLocationIdFrom).DlvModeId;
        }

        /// <summary>A transfer needs its number and two different warehouses.</summary>
        public override bool validateWrite()
        {
            bool ok = true;
            if (string.IsNullOrEmpty(TransferId) || string.IsNullOrEmpty(InventLocationIdFrom) || string.IsNullOrEmpty(InventLocationIdTo))
            {
                ok = Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS84753"), string.IsNullOrEmpty(TransferId) ? "TransferId" : string.IsNullOrEmpty(InventLocationIdFrom) ? "InventLocationIdFrom" : "InventLocationIdTo"));
            }
            else if (string.Equals(InventLocationIdFrom, InventLocationIdTo, System.StringComparison.OrdinalIgnoreCase))
            {
                ok = Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS84753"), "InventLocationIdTo"));
            }
            return ok;
        }
    }

    public partial class InventTransferLine : Common
    {
        public static readonly int __k_InventTransferLineId = PredefinedFunctions.Tablename2id("InventTransferLine");
        public static int __k_TransferId_ID => Fid(__k_InventTransferLineId, "TransferId");
        public InventTransferLine() : base(__k_InventTransferLineId) { }
        public override Common makeRecord() => new InventTransferLine();

        public string TransferId { get => Get<string>(); set => Set(value); }
        public decimal LineNum { get => Get<decimal>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public string InventTransId { get => Get<string>(); set => Set(value); }
        public string InventTransIdReceive { get => Get<string>(); set => Set(value); }
        public string UnitId { get => Get<string>(); set => Set(value); }
        public decimal QtyTransfer { get => Get<decimal>(); set => Set(value); }
        public decimal QtyRemainShip { get => Get<decimal>(); set => Set(value); }
        public decimal QtyRemainReceive { get => Get<decimal>(); set => Set(value); }
        public decimal PdsCWQtyRemainShip { get => Get<decimal>(); set => Set(value); }
        public Date ShipDate { get => Get<Date>(); set => Set(value); }
        public Date ReceiveDate { get => Get<Date>(); set => Set(value); }

        public InventDim inventDim() => InventDim.find(InventDimId);

        public static decimal lastLineNum(string _transferId) => selectAll<InventTransferLine>("TransferId", _transferId).Select(l => l.LineNum).DefaultIfEmpty(0).Max();

        /// <summary>The transfer's number and dates (_initDates: the ship and receive dates too).</summary>
        public void initFromInventTransferTable(InventTransferTable _table, bool _initDates)
        {
            TransferId = _table.TransferId;
            if (_initDates)
            {
                ShipDate = _table.ShipDate;
                ReceiveDate = _table.ReceiveDate;
            }
        }

        public void initFromInventTable(InventTable _inventTable)
        {
            ItemId = _inventTable.ItemId;
            UnitId = _inventTable.BOMUnitId;
        }

        /// <summary>
        /// Returns a new, empty record on every call and never looks up one stored for this line,
        /// so values set on it are lost unless the caller keeps the instance.
        /// </summary>
        public InventTransferLine_IN inventTransferLine_IN() => new InventTransferLine_IN();

        public void packInventTransferLine_IN(InventTransferLine_IN _line) { }

        /// <summary>A line needs its transfer, item and a quantity.</summary>
        public override bool validateWrite()
        {
            if (string.IsNullOrEmpty(TransferId) || string.IsNullOrEmpty(ItemId) || QtyTransfer <= 0)
            {
                return Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS84753"), string.IsNullOrEmpty(TransferId) ? "TransferId" : string.IsNullOrEmpty(ItemId) ? "ItemId" : "QtyTransfer"));
            }
            return true;
        }

        /// <summary>
        /// Inserts the line with its two lots: the issue from the from warehouse (on the line's dimensions) and the receipt into the to warehouse.
        /// </summary>
        public override void insert()
        {
            if (string.IsNullOrEmpty(InventTransId))
            {
                InventTransId = NumberSeq.next("Lot");
            }
            if (string.IsNullOrEmpty(InventTransIdReceive))
            {
                InventTransIdReceive = NumberSeq.next("Lot");
            }
            doInsert();
            InventTransferTable table = InventTransferTable.find(TransferId);
            InventDim receiptDim = (InventDim)inventDim().data();
            receiptDim.InventLocationId = table.InventLocationIdTo;
            receiptDim.InventSiteId = InventLocation.find(table.InventLocationIdTo).InventSiteId;
            receiptDim.wMSLocationId = "";
            // The issue lot is booked at the line's own dimensions and dated ShipDate, while the
            // receipt lot is booked at a copy of those dimensions moved to the to warehouse and
            // its site, with the location blanked, and dated ReceiveDate; no transit transactions
            // are created here.
            InventTrans.createForLine(InventTransId, InventRefType.InventTransfer, TransferId, ItemId, InventDimId, -QtyTransfer, ShipDate);
            InventTrans.createForLine(InventTransIdReceive, InventRefType.InventTransfer, TransferId, ItemId, InventDim.findOrCreate(receiptDim).inventDimId, QtyTransfer, ReceiveDate);
        }
    }

    /// <summary>The Indian stock transfer values of a transfer line; the stand-in keeps no stock transfer prices.</summary>
    public partial class InventTransferLine_IN : Common
    {
        public static readonly int __k_InventTransferLine_INId = PredefinedFunctions.Tablename2id("InventTransferLine_IN");
        public InventTransferLine_IN() : base(__k_InventTransferLine_INId) { }
        public override Common makeRecord() => new InventTransferLine_IN();

        public void recalculateStockTransferValue(InventTransferLine _line, InventDim _inventDim) { }
    }

    public static partial class InventMovement
    {
        /// <summary>Sets a line's remaining quantities from its quantity: the receipt (None) or the shipment from the transit side.</summary>
        public static void bufferSetRemainQty(Common _buffer, InventMovSubType _subType)
        {
            // A buffer that is not a transfer line is left unchanged here, so other order lines
            // get no remaining quantities from this stub.
            if (_buffer is InventTransferLine line)
            {
                if (_subType == InventMovSubType.TransferOrderTransitFrom)
                {
                    line.QtyRemainShip = line.QtyTransfer;
                }
                else
                {
                    line.QtyRemainReceive = line.QtyTransfer;
                }
            }
        }
    }

    /// <summary>Inventory marking: the open transactions a transaction can be marked against, and how much is marked now.</summary>
    public partial class TmpInventTransMark : Common
    {
        public static readonly int __k_TmpInventTransMarkId = PredefinedFunctions.Tablename2id("TmpInventTransMark");
        public static int __k_InventTransOrigin_ID => Fid(__k_TmpInventTransMarkId, "InventTransOrigin");
        public static int __k_InventDimId_ID => Fid(__k_TmpInventTransMarkId, "InventDimId");
        public TmpInventTransMark() : base(__k_TmpInventTransMarkId)
        {
            setTmp();
        }
        public override Common makeRecord() => new TmpInventTransMark();

        public long InventTransOrigin { get => Get<long>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        /// <summary>The candidate's quantity not yet marked (signed as the transaction), and the quantity the user marks now.</summary>
        public decimal QtyRemain { get => Get<decimal>(); set => Set(value); }
        public decimal qtyMarkNow { get => Get<decimal>(); set => Set(value); }

        /// <summary>
        /// The transactions the origin's transactions can be marked against: open ones of the same item in the other direction,
        /// not marked yet, with the same product dimensions as the dimensions given.
        /// </summary>
        public static InventTransMarkCollection markingCollection(InventTransOrigin _origin, InventDim _inventDim, decimal _qty)
        {
            InventTransMarkCollection collection = new InventTransMarkCollection();
            foreach (InventTrans trans in selectAll<InventTrans>("ItemId", _origin.ItemId))
            {
                InventDim dim = trans.inventDim();
                if (trans.InventTransOrigin != _origin.RecId && trans.MarkingRefInventTransOrigin == 0 && trans.Qty != 0 && (trans.Qty > 0) != (_qty > 0)
                    && InventDim.ProductDimensionFields.All(f => string.IsNullOrEmpty((string)_inventDim.getFieldValue(f)) || string.Equals((string)_inventDim.getFieldValue(f), (string)dim.getFieldValue(f), System.StringComparison.OrdinalIgnoreCase)))
                {
                    TmpInventTransMark candidate = new TmpInventTransMark();
                    candidate.InventTransOrigin = trans.InventTransOrigin;
                    candidate.InventDimId = trans.inventDimId;
                    candidate.ItemId = trans.ItemId;
                    candidate.QtyRemain = trans.Qty;
                    collection.Candidates.Add(candidate);
                }
            }
            return collection;
        }

        /// <summary>
        /// Applies the marking: each candidate of the packed map (record id -> TmpInventTransMark) with a quantity marked now
        /// is marked against the origin's transaction, both ways.
        /// </summary>
        public static void updateTmpMark(long _originRecId, InventDim _inventDim, decimal _qty, object[] _packedMap, bool _updateReservation = true, bool _updateMarking = true)
        {
            int count = CastHelper.ObjectToInt(_packedMap[3]);
            for (int i = 0; i < count; i++)
            {
                TmpInventTransMark mark = _packedMap[4 + 2 * i + 1] as TmpInventTransMark;
                if (mark == null || mark.qtyMarkNow == 0)
                {
                    continue;
                }
                foreach (InventTrans trans in selectAll<InventTrans>("InventTransOrigin", _originRecId))
                {
                    trans.MarkingRefInventTransOrigin = mark.InventTransOrigin;
                    trans.doUpdate();
                }
                foreach (InventTrans trans in selectAll<InventTrans>("InventTransOrigin", mark.InventTransOrigin))
                {
                    trans.MarkingRefInventTransOrigin = _originRecId;
                    trans.doUpdate();
                }
            }
        }
    }

    public partial class InventTransMarkCollection : XppObjectBase
    {
        internal readonly List<TmpInventTransMark> Candidates = new List<TmpInventTransMark>();

        /// <summary>Writes the candidates into the temporary table.</summary>
        public void insertCollectionToTmpTable(TmpInventTransMark _tmpInventTransMark)
        {
            foreach (TmpInventTransMark candidate in Candidates)
            {
                TmpInventTransMark record = new TmpInventTransMark();
                record.linkPhysicalTableInstance(_tmpInventTransMark);
                record.data(candidate);
                record.doInsert();
            }
        }
    }

    public enum InventItemOrderSetupType { Invent = 0, Purch = 1, Sales = 2 }

    /// <summary>An item's order settings for inventory, purchase or sales: per dimension combination (blank: the item's default), stopped or not.</summary>
    public partial class InventItemOrderSetupMap : Common
    {
        public static readonly int __k_InventItemOrderSetupMapId = PredefinedFunctions.Tablename2id("InventItemOrderSetupMap");
        public InventItemOrderSetupMap() : base(__k_InventItemOrderSetupMapId) { }
        public override Common makeRecord() => new InventItemOrderSetupMap();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public InventItemOrderSetupType SetupType { get => Get<InventItemOrderSetupType>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public NoYes Stopped { get => Get<NoYes>(); set => Set(value); }

        public static InventItemOrderSetupType module2SetupType(ModuleInventPurchSales _module) =>
            _module == ModuleInventPurchSales.Purch ? InventItemOrderSetupType.Purch : _module == ModuleInventPurchSales.Sales ? InventItemOrderSetupType.Sales : InventItemOrderSetupType.Invent;

        /// <summary>The settings for the dimensions given, else the item's default ones.</summary>
        public static InventItemOrderSetupMap find(string _itemId, InventItemOrderSetupType _setupType, string _inventDimId = "", bool _forUpdate = false)
        {
            InventItemOrderSetupMap setup = findBy<InventItemOrderSetupMap>(_forUpdate, "ItemId", _itemId, "SetupType", _setupType, "InventDimId", _inventDimId ?? "");
            if (setup.RecId == 0)
            {
                setup = findBy<InventItemOrderSetupMap>(_forUpdate, "ItemId", _itemId, "SetupType", _setupType, "InventDimId", InventDim.inventDimIdBlank());
            }
            return setup;
        }

        /// <summary>
        /// Only compares the flag and writes no message to the infolog when the settings are
        /// stopped.
        /// </summary>
        public bool checkNotStopped() => Stopped == NoYes.No;
    }

    /// <summary>
    /// The coverage of an item for a dimension combination: the item's coverage record of that warehouse
    /// (else its record without dimensions), the planned order type and the main warehouse transfers come from.
    /// </summary>
    public partial class ReqSetupDim : XppObjectBase
    {
        private InventDim inventDimValue;
        private ReqItemTable reqItemTable;

        public static ReqSetupDim newInventTable(InventTable _inventTable, string _inventDimId)
        {
            ReqSetupDim setup = new ReqSetupDim();
            setup.inventDimValue = InventDim.find(_inventDimId);
            foreach (ReqItemTable coverage in selectAllCoverage(_inventTable.ItemId))
            {
                string warehouse = InventDim.find(coverage.CovInventDimId).InventLocationId;
                if (string.Equals(warehouse, setup.inventDimValue.InventLocationId, System.StringComparison.OrdinalIgnoreCase))
                {
                    setup.reqItemTable = coverage;
                    break;
                }
                if (string.IsNullOrEmpty(warehouse) && setup.reqItemTable == null)
                {
                    setup.reqItemTable = coverage;
                }
            }
            setup.reqItemTable = setup.reqItemTable ?? new ReqItemTable();
            return setup;
        }

        private static List<ReqItemTable> selectAllCoverage(string _itemId) => Common.selectAll<ReqItemTable>("ItemId", _itemId);

        public InventDim inventDim() => inventDimValue;

        public string mainInventLocationId() => reqItemTable.InventLocationIdReqMain;

        public ReqRefType plannedOrderTypeReq()
        {
            switch (reqItemTable.ReqPOType)
            {
                case ReqPOType.Transfer: return ReqRefType.TransferPlannedOrder;
                case ReqPOType.Production: return ReqRefType.ProdPlannedOrder;
                default: return ReqRefType.PlannedPurchOrder;
            }
        }
    }
}
