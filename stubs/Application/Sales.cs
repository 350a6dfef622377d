// Stand-in for the Dynamics 365 host: sales orders (SalesTable, SalesLine with the Chain of Command of its extended methods), sales parameters, customers, invoice lines.
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public partial class CustTable : Common
    {
        public static readonly int __k_CustTableId = PredefinedFunctions.Tablename2id("CustTable");
        public CustTable() : base(__k_CustTableId) { }
        public override Common makeRecord() => new CustTable();

        public string AccountNum { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string DlvMode { get => Get<string>(); set => Set(value); }

        public static CustTable find(string _accountNum, bool _forUpdate = false) => findBy<CustTable>(_forUpdate, "AccountNum", _accountNum);
    }

    /// <summary>The sales parameters of the company: one record, made on first use.</summary>
    public partial class SalesParameters : Common
    {
        public static readonly int __k_SalesParametersId = PredefinedFunctions.Tablename2id("SalesParameters");
        public SalesParameters() : base(__k_SalesParametersId) { }
        public override Common makeRecord() => new SalesParameters();

        public static SalesParameters find(bool _forUpdate = false)
        {
            SalesParameters parameters = findBy<SalesParameters>(_forUpdate);
            if (parameters.RecId == 0)
            {
                parameters = new SalesParameters();
                parameters.doInsert();
            }
            return parameters;
        }
    }

    public partial class SalesTable : Common
    {
        public static readonly int __k_SalesTableId = PredefinedFunctions.Tablename2id("SalesTable");
        public static int __k_SalesId_ID => Fid(__k_SalesTableId, "SalesId");
        public SalesTable() : base(__k_SalesTableId) { }
        public override Common makeRecord() => new SalesTable();

        public string SalesId { get => Get<string>(); set => Set(value); }
        public string CustAccount { get => Get<string>(); set => Set(value); }
        public string SalesName { get => Get<string>(); set => Set(value); }
        public SalesType SalesType { get => Get<SalesType>(); set => Set(value); }
        public SalesStatus SalesStatus { get => Get<SalesStatus>(); set => Set(value); }
        public string QuotationId { get => Get<string>(); set => Set(value); }
        public string DlvMode { get => Get<string>(); set => Set(value); }
        public Date ShippingDateRequested { get => Get<Date>(); set => Set(value); }
        public Date ShippingDateConfirmed { get => Get<Date>(); set => Set(value); }
        public string InventSiteId { get => Get<string>(); set => Set(value); }
        public string InventLocationId { get => Get<string>(); set => Set(value); }

        public override void initValue()
        {
            SalesType = SalesType.Sales;
            SalesStatus = SalesStatus.Backorder;
        }

        /// <summary>The customer's name and mode of delivery.</summary>
        public void initFromCustTable(CustTable _custTable)
        {
            CustAccount = _custTable.AccountNum;
            SalesName = _custTable.Name;
            DlvMode = _custTable.DlvMode;
        }

        /// <summary>A new order gets its number from the number sequence.</summary>
        public override void insert()
        {
            if (string.IsNullOrEmpty(SalesId))
            {
                SalesId = NumberSeq.next("SalesId");
            }
            doInsert();
        }

        public static SalesTable find(string _salesId, bool _forUpdate = false) => findBy<SalesTable>(_forUpdate, "SalesId", _salesId);
    }

    public partial class SalesLine : Common
    {
        public static readonly int __k_SalesLineId = PredefinedFunctions.Tablename2id("SalesLine");
        public static int __k_SalesId_ID => Fid(__k_SalesLineId, "SalesId");
        public static int __k_ItemId_ID => Fid(__k_SalesLineId, "ItemId");
        public static int __k_SalesQty_ID => Fid(__k_SalesLineId, "SalesQty");
        public static int __k_SalesUnit_ID => Fid(__k_SalesLineId, "SalesUnit");
        public static int __k_SalesPrice_ID => Fid(__k_SalesLineId, "SalesPrice");
        public static int __k_LineDisc_ID => Fid(__k_SalesLineId, "LineDisc");
        public static int __k_LinePercent_ID => Fid(__k_SalesLineId, "LinePercent");
        public static int __k_LineAmount_ID => Fid(__k_SalesLineId, "LineAmount");
        public static int __k_QtyOrdered_ID => Fid(__k_SalesLineId, "QtyOrdered");
        public static int __k_InventTransId_ID => Fid(__k_SalesLineId, "InventTransId");
        public static int __k_ShippingDateRequested_ID => Fid(__k_SalesLineId, "ShippingDateRequested");
        public SalesLine() : base(__k_SalesLineId) { }
        public override Common makeRecord() => new SalesLine();

        public string SalesId { get => Get<string>(); set => Set(value); }
        public decimal LineNum { get => Get<decimal>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string CustAccount { get => Get<string>(); set => Set(value); }
        public SalesType SalesType { get => Get<SalesType>(); set => Set(value); }
        public SalesStatus SalesStatus { get => Get<SalesStatus>(); set => Set(value); }
        public decimal SalesQty { get => Get<decimal>(); set => Set(value); }
        public string SalesUnit { get => Get<string>(); set => Set(value); }
        public decimal SalesPrice { get => Get<decimal>(); set => Set(value); }
        public decimal LineDisc { get => Get<decimal>(); set => Set(value); }
        public decimal LinePercent { get => Get<decimal>(); set => Set(value); }
        public decimal LineAmount { get => Get<decimal>(); set => Set(value); }
        public decimal QtyOrdered { get => Get<decimal>(); set => Set(value); }
        public decimal RemainSalesPhysical { get => Get<decimal>(); set => Set(value); }
        public decimal RemainInventPhysical { get => Get<decimal>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public string InventTransId { get => Get<string>(); set => Set(value); }
        public InventRefType InventRefType { get => Get<InventRefType>(); set => Set(value); }
        public string InventRefId { get => Get<string>(); set => Set(value); }
        public string InventRefTransId { get => Get<string>(); set => Set(value); }
        public string ItemBOMId { get => Get<string>(); set => Set(value); }
        public string ItemRouteId { get => Get<string>(); set => Set(value); }
        public NoYes Blocked { get => Get<NoYes>(); set => Set(value); }
        public long MatchingAgreementLine { get => Get<long>(); set => Set(value); }
        public long DefaultDimension { get => Get<long>(); set => Set(value); }
        public string DlvMode { get => Get<string>(); set => Set(value); }
        public Date ShippingDateRequested { get => Get<Date>(); set => Set(value); }
        public Date ConfirmedDlv { get => Get<Date>(); set => Set(value); }

        public new SalesLine orig() => (SalesLine)base.orig();

        public SalesTable salesTable(bool _forUpdate = false) => SalesTable.find(SalesId, _forUpdate);
        public InventTable inventTable() => InventTable.find(ItemId);
        public InventDim inventDim() => InventDim.find(InventDimId);

        public static SalesLine find(string _salesId, decimal _lineNum, bool _forUpdate = false) => findBy<SalesLine>(_forUpdate, "SalesId", _salesId, "LineNum", _lineNum);
        public static SalesLine findRecId(long _recId, bool _forUpdate = false) => findBy<SalesLine>(_forUpdate, "RecId", _recId);
        public static SalesLine findInventTransId(string _inventTransId, bool _forUpdate = false) => findBy<SalesLine>(_forUpdate, "InventTransId", _inventTransId);

        // The extended standard methods: wrappers first (SalesLineCoCHelper), then the plain standard body.
        public override void insert() => insert(false, true, null, false, false, "");

        public virtual void insert(bool _dropInvent, bool _findMarkup = true, Common _childBuffer = null, bool _skipCreditLimitCheck = false, bool _skipWHSProcesses = false, string _interCompanyInventTransId = "") =>
            CoC.Run(this, "insert", SalesLineCoCHelper.insertList, SalesLineCoCHelper.insertTypeList,
                d => d(this, _dropInvent, _findMarkup, _childBuffer, _skipCreditLimitCheck, _skipWHSProcesses, _interCompanyInventTransId), () => insertBody());

        public override void modifiedField(int _fieldId) => modifyField(_fieldId, true, true);

        public virtual void modifyField(int _fieldId, bool _userInput = true, bool _uiEnabled = true) =>
            CoC.Run(this, "modifyField", SalesLineCoCHelper.modifyFieldList, SalesLineCoCHelper.modifyFieldTypeList,
                d => d(this, _fieldId, _userInput, _uiEnabled), () => modifyFieldBody(_fieldId));

        public virtual void initSalesQty() =>
            CoC.Run(this, "initSalesQty", SalesLineCoCHelper.initSalesQtyList, SalesLineCoCHelper.initSalesQtyTypeList,
                d => d(this), () => initSalesQtyBody());

        public virtual void initFromSalesTable(SalesTable _salesTable, bool _ignoreInventDim = false) =>
            CoC.Run(this, "initFromSalesTable", SalesLineCoCHelper.initFromSalesTableList, SalesLineCoCHelper.initFromSalesTableTypeList,
                d => d(this, _salesTable, _ignoreInventDim), () => initFromSalesTableBody(_salesTable, _ignoreInventDim));

        public virtual bool checkDelete(bool _useWarning = false, bool _treatInvoicedOrderUpdateWarningAsError = false) =>
            CoC.Run(this, "checkDelete", SalesLineCoCHelper.checkDeleteList, SalesLineCoCHelper.checkDeleteTypeList,
                d => d(this, _useWarning, _treatInvoicedOrderUpdateWarningAsError), () => checkDeleteBody());

        /// <summary>A line may be deleted when checkDelete allows it.</summary>
        public override bool validateDelete() => checkDelete(true, false);

        /// <summary>A new line gets the next line number of its order, a lot id and the blank dimension; its quantities are all still to deliver (the lot's issue, expected on the confirmed date).</summary>
        private void insertBody()
        {
            if (LineNum == 0)
            {
                LineNum = selectAll<SalesLine>("SalesId", SalesId).Select(l => l.LineNum).DefaultIfEmpty(0).Max() + 1;
            }
            if (string.IsNullOrEmpty(InventTransId))
            {
                InventTransId = NumberSeq.next("InventTransId");
            }
            if (string.IsNullOrEmpty(InventDimId))
            {
                InventDimId = InventDim.inventDimIdBlank();
            }
            if (SalesStatus == SalesStatus.None)
            {
                SalesStatus = SalesStatus.Backorder;
            }
            if (QtyOrdered == 0 && RemainSalesPhysical == 0 && RemainInventPhysical == 0)
            {
                updateQuantities();
            }
            doInsert();
            // The inventory transaction is created even when _dropInvent is true; in the standard
            // insert, true for _dropInvent skips the inventory update.
            InventTrans.createForLine(InventTransId, InventRefType.Sales, SalesId, ItemId, InventDimId, -RemainInventPhysical, ConfirmedDlv.IsNull ? ShippingDateRequested : ConfirmedDlv);
        }

        /// <summary>A change of item takes the item's sales setup and default quantity; a change of quantity, unit, price or discount recomputes the line amount.</summary>
        private void modifyFieldBody(int _fieldId)
        {
            // Only the item, quantity, unit, price and discount fields are handled in this stub; a
            // change to any other field does nothing here, unlike the standard modifyField, which
            // reacts to many more fields.
            if (_fieldId == __k_ItemId_ID)
            {
                initFromInventTable(inventTable());
                initSalesQty();
            }
            else if (_fieldId == __k_SalesQty_ID || _fieldId == __k_SalesUnit_ID)
            {
                updateQuantities();
                LineAmount = calcLineAmount();
            }
            else if (_fieldId == __k_SalesPrice_ID || _fieldId == __k_LineDisc_ID || _fieldId == __k_LinePercent_ID)
            {
                LineAmount = calcLineAmount();
            }
        }

        /// <summary>One sales unit when no quantity is entered; the ordered quantities and the amount follow.</summary>
        private void initSalesQtyBody()
        {
            if (SalesQty == 0)
            {
                SalesQty = 1;
            }
            updateQuantities();
            LineAmount = calcLineAmount();
        }

        private void initFromSalesTableBody(SalesTable _salesTable, bool _ignoreInventDim)
        {
            SalesId = _salesTable.SalesId;
            CustAccount = _salesTable.CustAccount;
            SalesType = _salesTable.SalesType;
            DlvMode = _salesTable.DlvMode;
            ShippingDateRequested = _salesTable.ShippingDateRequested;
            ConfirmedDlv = _salesTable.ShippingDateConfirmed;
            if (!_ignoreInventDim && (!string.IsNullOrEmpty(_salesTable.InventSiteId) || !string.IsNullOrEmpty(_salesTable.InventLocationId)))
            {
                InventDim dim = (InventDim)inventDim().data();
                dim.InventSiteId = _salesTable.InventSiteId;
                dim.InventLocationId = _salesTable.InventLocationId;
                InventDimId = InventDim.findOrCreate(dim).inventDimId;
            }
        }

        /// <summary>An invoiced line can no longer be deleted.</summary>
        private bool checkDeleteBody()
        {
            // This stub checks only the invoiced status; the standard checkDelete makes further
            // checks before it lets a line be deleted.
            return SalesStatus != SalesStatus.Invoiced || Global.checkFailed(PredefinedFunctions.strfmt("Item %1: an invoiced line cannot be deleted.", ItemId));
        }

        /// <summary>The item's name, sales unit and sales price.</summary>
        public void initFromInventTable(InventTable _inventTable)
        {
            InventTableModule sales = InventTableModule.find(_inventTable.ItemId, ModuleInventPurchSales.Sales);
            Name = _inventTable.NameAlias;
            SalesUnit = sales.UnitId;
            SalesPrice = sales.Price;
        }

        /// <summary>(Price - discount) x quantity, less the discount percent.</summary>
        public decimal calcLineAmount() => (SalesPrice - LineDisc) * SalesQty * (100 - LinePercent) / 100;

        /// <summary>The ordered quantity in the inventory unit; all of it remains to deliver.</summary>
        private void updateQuantities()
        {
            string inventUnit = InventTableModule.find(ItemId, ModuleInventPurchSales.Invent).UnitId;
            decimal inventQty = string.IsNullOrEmpty(SalesUnit) || string.IsNullOrEmpty(inventUnit) ? SalesQty
                : EcoResProductUnitConverter.convertGivenUnitSymbolsForReleasedProduct(ItemId, InventDimId, SalesQty, SalesUnit, inventUnit, NoYes.Yes);
            QtyOrdered = RemainInventPhysical = inventQty;
            RemainSalesPhysical = SalesQty;
        }

        public static class SalesLineCoCHelper
        {
            public static List<Action<SalesLine, bool, bool, Common, bool, bool, string>> insertList = new List<Action<SalesLine, bool, bool, Common, bool, bool, string>>();
            public static List<Type> insertTypeList = new List<Type>();
            public static List<Action<SalesLine, int, bool, bool>> modifyFieldList = new List<Action<SalesLine, int, bool, bool>>();
            public static List<Type> modifyFieldTypeList = new List<Type>();
            public static List<Action<SalesLine>> initSalesQtyList = new List<Action<SalesLine>>();
            public static List<Type> initSalesQtyTypeList = new List<Type>();
            public static List<Action<SalesLine, SalesTable, bool>> initFromSalesTableList = new List<Action<SalesLine, SalesTable, bool>>();
            public static List<Type> initFromSalesTableTypeList = new List<Type>();
            public static List<Func<SalesLine, bool, bool, bool>> checkDeleteList = new List<Func<SalesLine, bool, bool, bool>>();
            public static List<Type> checkDeleteTypeList = new List<Type>();

            public static void insertNext(SalesLine instance, bool _dropInvent, bool _findMarkup, Common _childBuffer, bool _skipCreditLimitCheck, bool _skipWHSProcesses, string _interCompanyInventTransId,
                bool _findMarkupIsDefault, bool _childBufferIsDefault, bool _skipCreditLimitCheckIsDefault, bool _skipWHSProcessesIsDefault, bool _interCompanyInventTransIdIsDefault, bool _dropInventIsDefault) =>
                CoC.Next(instance, "insert", insertList, insertTypeList,
                    d => d(instance, _dropInvent, _findMarkup, _childBuffer, _skipCreditLimitCheck, _skipWHSProcesses, _interCompanyInventTransId), () => instance.insertBody());

            public static void modifyFieldNext(SalesLine instance, int _fieldId, bool _userInput, bool _uiEnabled, bool _userInputIsDefault, bool _uiEnabledIsDefault) =>
                CoC.Next(instance, "modifyField", modifyFieldList, modifyFieldTypeList, d => d(instance, _fieldId, _userInput, _uiEnabled), () => instance.modifyFieldBody(_fieldId));

            public static void initSalesQtyNext(SalesLine instance) =>
                CoC.Next(instance, "initSalesQty", initSalesQtyList, initSalesQtyTypeList, d => d(instance), () => instance.initSalesQtyBody());

            public static void initFromSalesTableNext(SalesLine instance, SalesTable _salesTable, bool _ignoreInventDim, bool _ignoreInventDimIsDefault) =>
                CoC.Next(instance, "initFromSalesTable", initFromSalesTableList, initFromSalesTableTypeList,
                    d => d(instance, _salesTable, _ignoreInventDim), () => instance.initFromSalesTableBody(_salesTable, _ignoreInventDim));

            public static bool checkDeleteNext(SalesLine instance, bool _useWarning, bool _treatInvoicedOrderUpdateWarningAsError, bool _useWarningIsDefault, bool _treatIsDefault) =>
                CoC.Next(instance, "checkDelete", checkDeleteList, checkDeleteTypeList,
                    d => d(instance, _useWarning, _treatInvoicedOrderUpdateWarningAsError), () => instance.checkDeleteBody());
        }
    }

    public partial class CustInvoiceTrans : Common
    {
        public static readonly int __k_CustInvoiceTransId = PredefinedFunctions.Tablename2id("CustInvoiceTrans");
        public CustInvoiceTrans() : base(__k_CustInvoiceTransId) { }
        public override Common makeRecord() => new CustInvoiceTrans();

        public string SalesId { get => Get<string>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public decimal Qty { get => Get<decimal>(); set => Set(value); }
        public string SalesUnit { get => Get<string>(); set => Set(value); }
        public decimal SalesPrice { get => Get<decimal>(); set => Set(value); }
        public decimal LineAmount { get => Get<decimal>(); set => Set(value); }
        public string InventTransId { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
    }

    /// <summary>Supplementary items offered with a line (temporary).</summary>
    public partial class TmpSuppItem : Common
    {
        public static readonly int __k_TmpSuppItemId = PredefinedFunctions.Tablename2id("TmpSuppItem");
        public TmpSuppItem() : base(__k_TmpSuppItemId) { }
        public override Common makeRecord() => new TmpSuppItem();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public decimal Qty { get => Get<decimal>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
    }

    public partial class SalesLine
    {
        public SalesLineType type() => SalesLineType.construct(this);
    }

    public partial class CustInvoiceTrans
    {
        public string Name { get => Get<string>(); set => Set(value); }
    }
}
