// Stand-in for the Dynamics 365 host: master planning's planned purchase orders (ReqPO, ReqTrans, ReqTransCov), coverage groups and parameters, and firming them into purchase orders (ReqTransPoMarkFirm).
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;

    public enum ReqMarkUpdate { No = 0, Standard = 1 }
    public enum ReqRefType { None = 0, Sales = 1, PlannedPurchOrder = 2, Purch = 3, TransferPlannedOrder = 4, ProdPlannedOrder = 5 }

    /// <summary>A requirement transaction: a demand (issue, negative quantity) or a supply (receipt) of an item.</summary>
    public partial class ReqTrans : Common
    {
        public static readonly int __k_ReqTransId = PredefinedFunctions.Tablename2id("ReqTrans");
        public static int __k_RefType_ID => Fid(__k_ReqTransId, "RefType");
        public static int __k_InventTransOrigin_ID => Fid(__k_ReqTransId, "InventTransOrigin");
        public ReqTrans() : base(__k_ReqTransId) { }
        public override Common makeRecord() => new ReqTrans();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string CovInventDimId { get => Get<string>(); set => Set(value); }
        public ReqRefType RefType { get => Get<ReqRefType>(); set => Set(value); }
        public string RefId { get => Get<string>(); set => Set(value); }
        public long InventTransOrigin { get => Get<long>(); set => Set(value); }
        public decimal Qty { get => Get<decimal>(); set => Set(value); }

        public static ReqTrans findRecId(long _recId, bool _forUpdate = false) => findBy<ReqTrans>(_forUpdate, "RecId", _recId);
    }

    /// <summary>Coverage: which receipt covers which issue, and how much.</summary>
    public partial class ReqTransCov : Common
    {
        public static readonly int __k_ReqTransCovId = PredefinedFunctions.Tablename2id("ReqTransCov");
        public static int __k_ReceiptRecId_ID => Fid(__k_ReqTransCovId, "ReceiptRecId");
        public static int __k_IssueRecId_ID => Fid(__k_ReqTransCovId, "IssueRecId");
        public ReqTransCov() : base(__k_ReqTransCovId) { }
        public override Common makeRecord() => new ReqTransCov();

        public long ReceiptRecId { get => Get<long>(); set => Set(value); }
        public long IssueRecId { get => Get<long>(); set => Set(value); }
        public decimal Qty { get => Get<decimal>(); set => Set(value); }
    }

    /// <summary>A planned purchase order; its receipt is the ReqTrans of type PlannedPurchOrder with the same RefId.</summary>
    public partial class ReqPO : Common
    {
        public static readonly int __k_ReqPOId = PredefinedFunctions.Tablename2id("ReqPO");
        public ReqPO() : base(__k_ReqPOId) { }
        public override Common makeRecord() => new ReqPO();

        public string RefId { get => Get<string>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string CovInventDimId { get => Get<string>(); set => Set(value); }
        public decimal Qty { get => Get<decimal>(); set => Set(value); }
        public string VendId { get => Get<string>(); set => Set(value); }

        public static ReqPO find(string _refId, bool _forUpdate = false) => findBy<ReqPO>(_forUpdate, "RefId", _refId);

        public ReqTrans reqTrans(bool _forUpdate = false) => findBy<ReqTrans>(_forUpdate, "RefType", ReqRefType.PlannedPurchOrder, "RefId", RefId);
    }

    /// <summary>
    /// Master planning (menu item ReqCalc; for one item when called with the item), plainly: the plan is made anew; each open sales line
    /// not yet referenced to a supply is an issue of its item, covered by a planned purchase order of the same quantity for the item's primary vendor.
    /// </summary>
    public partial class ReqCalc : Runbase
    {
        private string itemId = "";

        public static void main(Args _args)
        {
            ReqCalc reqCalc = new ReqCalc();
            reqCalc.itemId = (_args.record() as InventTable)?.ItemId ?? "";
            reqCalc.runOperation();
        }

        /// <summary>
        /// Unlike real master planning, this stub ignores the item's coverage settings
        /// (ReqItemTable, ReqGroup), on-hand stock and existing purchase orders, so every
        /// qualifying sales line gets its own planned order for its full remaining quantity; the
        /// real run nets demand against available supply according to the coverage group.
        /// </summary>
        public override void run()
        {
            PredefinedFunctions.ttsbegin();
            foreach (ReqTrans reqTrans in Common.selectAll<ReqTrans>().Where(t => itemId == "" || t.ItemId == itemId))
            {
                Common.selectAll<ReqTransCov>("ReceiptRecId", reqTrans.RecId).Concat(Common.selectAll<ReqTransCov>("IssueRecId", reqTrans.RecId)).ToList().ForEach(c => c.delete());
                reqTrans.delete();
            }
            foreach (ReqPO old in Common.selectAll<ReqPO>().Where(p => itemId == "" || p.ItemId == itemId))
            {
                old.delete();
            }
            int planned = 0;
            foreach (SalesLine salesLine in Common.selectAll<SalesLine>().Where(l => (itemId == "" || l.ItemId == itemId) && l.RemainInventPhysical > 0 && string.IsNullOrEmpty(l.InventRefTransId)
                && (l.SalesStatus == SalesStatus.None || l.SalesStatus == SalesStatus.Backorder)))
            {
                InventDim coverageDim = new InventDim();
                // Coverage here keeps only the product dimensions, whereas in the real system the
                // coverage dimension follows the dimension groups' coverage settings, which can
                // include site and warehouse.
                coverageDim.initFromInventDim(salesLine.inventDim(), InventDim.ProductDimensionFields);
                string covInventDimId = InventDim.findOrCreate(coverageDim).inventDimId;

                InventTransOrigin origin = InventTransOrigin.findByInventTransId(salesLine.InventTransId);
                if (origin.RecId == 0)
                {
                    origin.InventTransId = salesLine.InventTransId;
                    origin.ItemId = salesLine.ItemId;
                    origin.ReferenceCategory = InventRefType.Sales;
                    origin.ReferenceId = salesLine.SalesId;
                    origin.insert();
                }
                ReqTrans issue = new ReqTrans();
                issue.ItemId = salesLine.ItemId;
                issue.CovInventDimId = covInventDimId;
                issue.RefType = ReqRefType.Sales;
                issue.RefId = salesLine.SalesId;
                issue.InventTransOrigin = origin.RecId;
                issue.Qty = -salesLine.RemainInventPhysical;
                issue.insert();

                ReqPO reqPO = new ReqPO();
                reqPO.RefId = NumberSeq.next("PlannedOrder");
                reqPO.ItemId = salesLine.ItemId;
                reqPO.CovInventDimId = covInventDimId;
                reqPO.Qty = salesLine.RemainInventPhysical;
                reqPO.VendId = InventTable.find(salesLine.ItemId).PrimaryVendorId;
                reqPO.insert();

                ReqTrans receipt = new ReqTrans();
                receipt.ItemId = reqPO.ItemId;
                receipt.CovInventDimId = covInventDimId;
                receipt.RefType = ReqRefType.PlannedPurchOrder;
                receipt.RefId = reqPO.RefId;
                receipt.Qty = reqPO.Qty;
                receipt.insert();

                ReqTransCov cov = new ReqTransCov();
                cov.ReceiptRecId = receipt.RecId;
                cov.IssueRecId = issue.RecId;
                cov.Qty = reqPO.Qty;
                cov.insert();
                planned++;
            }
            PredefinedFunctions.ttscommit();
            Global.info(PredefinedFunctions.strfmt("Master planning%1: %2 planned purchase orders.", itemId == "" ? "" : " of item " + itemId, planned));
        }
    }

    public partial class ReqGroup : Common
    {
        public static readonly int __k_ReqGroupId = PredefinedFunctions.Tablename2id("ReqGroup");
        public ReqGroup() : base(__k_ReqGroupId) { }
        public override Common makeRecord() => new ReqGroup();

        public string ReqGroupId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }

        public static ReqGroup find(string _reqGroupId, bool _forUpdate = false) => findBy<ReqGroup>(_forUpdate, "ReqGroupId", _reqGroupId);
    }

    public partial class ReqParameters : Common
    {
        public static readonly int __k_ReqParametersId = PredefinedFunctions.Tablename2id("ReqParameters");
        public ReqParameters() : base(__k_ReqParametersId) { }
        public override Common makeRecord() => new ReqParameters();

        public string StandardReqGroupId { get => Get<string>(); set => Set(value); }

        public static ReqParameters find(bool _forUpdate = false) => findBy<ReqParameters>(_forUpdate);
    }

    /// <summary>Item coverage: the coverage group of an item for a coverage dimension.</summary>
    public partial class ReqItemTable : Common
    {
        public static readonly int __k_ReqItemTableId = PredefinedFunctions.Tablename2id("ReqItemTable");
        public ReqItemTable() : base(__k_ReqItemTableId) { }
        public override Common makeRecord() => new ReqItemTable();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string CovInventDimId { get => Get<string>(); set => Set(value); }
        public string ReqGroupId { get => Get<string>(); set => Set(value); }

        public static ReqItemTable find(string _itemId, string _covInventDimId, bool _forUpdate = false) => findBy<ReqItemTable>(_forUpdate, "ItemId", _itemId, "CovInventDimId", _covInventDimId);
    }

    /// <summary>
    /// Firms planned purchase orders: per planned order, updateInventReference decides the marking, createPurchLine makes the order
    /// and its line (marked: the line and the sales demand it covers refer to each other), then the planned order is gone.
    /// </summary>
    public partial class ReqTransPoMarkFirm : Runbase
    {
        public ReqMarkUpdate reqMarkUpdate;
        private readonly List<ReqPO> reqPOs = new List<ReqPO>();
        private SalesLine markedSalesLine = new SalesLine();

        public static ReqTransPoMarkFirm construct() => new ReqTransPoMarkFirm();

        /// <summary>The planned orders form's "Firm" action (menu item ReqTransPoMarkFirm): the planned orders selected in the caller (marked, else the current one), else the record given.</summary>
        public static void main(Args _args)
        {
            ReqTransPoMarkFirm markFirm = construct();
            FormRun caller = _args.caller() as FormRun;
            if (caller != null && caller.dataSource("ReqPO") != null)
            {
                MultiSelectionHelper selection = MultiSelectionHelper.construct();
                selection.parmDatasource(caller.dataSource("ReqPO"));
                for (Common reqPO = selection.getFirst(); reqPO.RecId != 0; reqPO = selection.getNext())
                {
                    markFirm.addReqPO(ReqPO.find(((ReqPO)reqPO).RefId));
                }
            }
            else if (_args.record() is ReqPO reqPO)
            {
                markFirm.addReqPO(ReqPO.find(reqPO.RefId));
            }
            markFirm.runOperation();
            caller?.dataSource("ReqPO")?.research();
        }

        public void addReqPO(ReqPO _reqPO) => reqPOs.Add(_reqPO);

        public override void run()
        {
            PredefinedFunctions.ttsbegin();
            foreach (ReqPO reqPO in reqPOs)
            {
                ReqTrans reqTrans = reqPO.reqTrans(true);
                updateInventReference(reqTrans);
                PurchLine purchLine = createPurchLine(reqTrans, reqPO, new ProdBOM());
                Global.info(PredefinedFunctions.strfmt("Planned order %1 firmed: purchase order %2.", reqPO.RefId, purchLine.PurchId));
                foreach (ReqTransCov cov in Common.selectAll<ReqTransCov>("ReceiptRecId", reqTrans.RecId))
                {
                    cov.delete();
                }
                reqTrans.delete();
                ReqPO.find(reqPO.RefId, true).delete();
            }
            PredefinedFunctions.ttscommit();
        }

        public void updateInventReference(ReqTrans _reqTrans) =>
            CoC.Run(this, "updateInventReference", ReqTransPoMarkFirmCoCHelper.updateInventReferenceList, ReqTransPoMarkFirmCoCHelper.updateInventReferenceTypeList,
                d => d(this, _reqTrans), () => updateInventReferenceBody(_reqTrans));

        /// <summary>With marking, the order will refer to the sales line whose demand the receipt covers; without, to nothing.</summary>
        private void updateInventReferenceBody(ReqTrans _reqTrans)
        {
            markedSalesLine = new SalesLine();
            if (reqMarkUpdate == ReqMarkUpdate.No)
            {
                return;
            }
            foreach (ReqTransCov cov in Common.selectAll<ReqTransCov>("ReceiptRecId", _reqTrans.RecId))
            {
                ReqTrans issue = ReqTrans.findRecId(cov.IssueRecId);
                if (issue.RefType == ReqRefType.Sales)
                {
                    InventTransOrigin origin = Common.findBy<InventTransOrigin>(false, "RecId", issue.InventTransOrigin);
                    markedSalesLine = SalesLine.findInventTransId(origin.InventTransId);
                    return;
                }
            }
        }

        public PurchLine createPurchLine(ReqTrans _reqTrans, ReqPO _reqPO, ProdBOM _prodBOMParent) =>
            CoC.Run(this, "createPurchLine", ReqTransPoMarkFirmCoCHelper.createPurchLineList, ReqTransPoMarkFirmCoCHelper.createPurchLineTypeList,
                d => d(this, _reqTrans, _reqPO, _prodBOMParent), () => createPurchLineBody(_reqTrans, _reqPO, _prodBOMParent));

        /// <summary>A purchase order for the planned order's vendor with one line for its item and quantity.</summary>
        private PurchLine createPurchLineBody(ReqTrans _reqTrans, ReqPO _reqPO, ProdBOM _prodBOMParent)
        {
            // The stub makes a new purchase order for each planned order and sets only the vendor
            // account, without the defaults such as currency, addresses and terms that real
            // firming takes from the vendor record.
            PurchTable purchTable = new PurchTable();
            purchTable.PurchId = NumberSeq.next("PurchId");
            purchTable.OrderAccount = _reqPO.VendId;
            purchTable.insert();

            PurchLine purchLine = new PurchLine();
            purchLine.PurchId = purchTable.PurchId;
            purchLine.ItemId = _reqPO.ItemId;
            purchLine.Name = InventTable.find(_reqPO.ItemId).NameAlias;
            purchLine.PurchQty = _reqPO.Qty;
            purchLine.QtyOrdered = _reqPO.Qty;
            purchLine.InventDimId = _reqPO.CovInventDimId;
            if (markedSalesLine.RecId != 0)
            {
                purchLine.InventRefType = InventRefType.Sales;
                purchLine.InventRefId = markedSalesLine.SalesId;
                purchLine.InventRefTransId = markedSalesLine.InventTransId;
            }
            purchLine.insert();

            // Marking in this stub only links the reference fields of the two lines, whereas real
            // standard marking also marks the receipt's inventory transactions against those of
            // the sales issue.
            if (markedSalesLine.RecId != 0)
            {
                SalesLine salesLine = SalesLine.findRecId(markedSalesLine.RecId, true);
                salesLine.InventRefType = InventRefType.Purch;
                salesLine.InventRefId = purchLine.PurchId;
                salesLine.InventRefTransId = purchLine.InventTransId;
                salesLine.update();
            }
            return purchLine;
        }

        public static class ReqTransPoMarkFirmCoCHelper
        {
            public static List<Action<ReqTransPoMarkFirm, ReqTrans>> updateInventReferenceList = new List<Action<ReqTransPoMarkFirm, ReqTrans>>();
            public static List<Type> updateInventReferenceTypeList = new List<Type>();
            public static List<Func<ReqTransPoMarkFirm, ReqTrans, ReqPO, ProdBOM, PurchLine>> createPurchLineList = new List<Func<ReqTransPoMarkFirm, ReqTrans, ReqPO, ProdBOM, PurchLine>>();
            public static List<Type> createPurchLineTypeList = new List<Type>();

            public static void updateInventReferenceNext(ReqTransPoMarkFirm instance, ReqTrans _reqTrans) =>
                CoC.Next(instance, "updateInventReference", updateInventReferenceList, updateInventReferenceTypeList, d => d(instance, _reqTrans), () => instance.updateInventReferenceBody(_reqTrans));

            public static PurchLine createPurchLineNext(ReqTransPoMarkFirm instance, ReqTrans _reqTrans, ReqPO _reqPO, ProdBOM _prodBOMParent, bool _prodBOMParentIsDefault) =>
                CoC.Next(instance, "createPurchLine", createPurchLineList, createPurchLineTypeList, d => d(instance, _reqTrans, _reqPO, _prodBOMParent), () => instance.createPurchLineBody(_reqTrans, _reqPO, _prodBOMParent));
        }
    }

    /// <summary>An item's coverage for a dimension combination: planned order type and main warehouse.</summary>
    public partial class ReqItemTable : Common
    {
        public ReqPOType ReqPOType { get => Get<ReqPOType>(); set => Set(value); }
        public string InventLocationIdReqMain { get => Get<string>(); set => Set(value); }
    }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class ReqMarkUpdate_Values
    {
        public static readonly ReqMarkUpdate No = ReqMarkUpdate.No, Standard = ReqMarkUpdate.Standard;
    }

    public static class ReqRefType_Values
    {
        public static readonly ReqRefType None = ReqRefType.None, Sales = ReqRefType.Sales, PlannedPurchOrder = ReqRefType.PlannedPurchOrder, Purch = ReqRefType.Purch,
            TransferPlannedOrder = ReqRefType.TransferPlannedOrder;
    }
}

namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>The planned purchase orders form: the planned orders, which the user edits, marks and firms (menu item ReqTransPoMarkFirm).</summary>
    public partial class ReqTransPo : FormRun
    {
        protected override void buildDesign()
        {
            addDataSource("ReqPO", "ReqPO");
            addControl("ReqPO_Qty", "Real", null, "ReqPO", "Qty");
            base.buildDesign();
        }
    }
}
