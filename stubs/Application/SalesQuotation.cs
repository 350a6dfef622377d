// Stand-in for the Dynamics 365 host: sales quotations (SalesQuotationTable, SalesQuotationLine with the Chain of Command of its extended methods) and their confirmation into a sales order.
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class SalesQuotationTable : Common
    {
        public static readonly int __k_SalesQuotationTableId = PredefinedFunctions.Tablename2id("SalesQuotationTable");
        public static int __k_QuotationId_ID => Fid(__k_SalesQuotationTableId, "QuotationId");
        public SalesQuotationTable() : base(__k_SalesQuotationTableId) { }
        public override Common makeRecord() => new SalesQuotationTable();

        public string QuotationId { get => Get<string>(); set => Set(value); }
        public string CustAccount { get => Get<string>(); set => Set(value); }
        public string QuotationName { get => Get<string>(); set => Set(value); }
        public SalesQuotationStatus QuotationStatus { get => Get<SalesQuotationStatus>(); set => Set(value); }
        /// <summary>The sales order the quotation was confirmed into.</summary>
        public string SalesIdRef { get => Get<string>(); set => Set(value); }

        /// <summary>A new quotation gets its number from the number sequence.</summary>
        public override void insert()
        {
            if (string.IsNullOrEmpty(QuotationId))
            {
                QuotationId = NumberSeq.next("QuotationId");
            }
            doInsert();
        }

        public static SalesQuotationTable find(string _quotationId, bool _forUpdate = false) => findBy<SalesQuotationTable>(_forUpdate, "QuotationId", _quotationId);
    }

    public partial class SalesQuotationLine : Common
    {
        public static readonly int __k_SalesQuotationLineId = PredefinedFunctions.Tablename2id("SalesQuotationLine");
        public static int __k_QuotationId_ID => Fid(__k_SalesQuotationLineId, "QuotationId");
        public static int __k_ItemId_ID => Fid(__k_SalesQuotationLineId, "ItemId");
        public static int __k_SalesQty_ID => Fid(__k_SalesQuotationLineId, "SalesQty");
        public static int __k_SalesUnit_ID => Fid(__k_SalesQuotationLineId, "SalesUnit");
        public static int __k_SalesPrice_ID => Fid(__k_SalesQuotationLineId, "SalesPrice");
        public static int __k_LineDisc_ID => Fid(__k_SalesQuotationLineId, "LineDisc");
        public static int __k_LinePercent_ID => Fid(__k_SalesQuotationLineId, "LinePercent");
        public static int __k_LineAmount_ID => Fid(__k_SalesQuotationLineId, "LineAmount");
        public SalesQuotationLine() : base(__k_SalesQuotationLineId) { }
        public override Common makeRecord() => new SalesQuotationLine();

        public string QuotationId { get => Get<string>(); set => Set(value); }
        public decimal LineNum { get => Get<decimal>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string CustAccount { get => Get<string>(); set => Set(value); }
        public decimal SalesQty { get => Get<decimal>(); set => Set(value); }
        public string SalesUnit { get => Get<string>(); set => Set(value); }
        public decimal SalesPrice { get => Get<decimal>(); set => Set(value); }
        public decimal LineDisc { get => Get<decimal>(); set => Set(value); }
        public decimal LinePercent { get => Get<decimal>(); set => Set(value); }
        public decimal LineAmount { get => Get<decimal>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public string ItemBOMId { get => Get<string>(); set => Set(value); }
        public string ItemRouteId { get => Get<string>(); set => Set(value); }

        public new SalesQuotationLine orig() => (SalesQuotationLine)base.orig();

        public SalesQuotationTable salesQuotationTable(bool _forUpdate = false) => SalesQuotationTable.find(QuotationId, _forUpdate);
        public InventTable inventTable() => InventTable.find(ItemId);

        public static SalesQuotationLine findRecId(long _recId, bool _forUpdate = false) => findBy<SalesQuotationLine>(_forUpdate, "RecId", _recId);

        // The extended standard methods: wrappers first (SalesQuotationLineCoCHelper), then the plain standard body.
        public override void insert() => insert(false, true, null, false);

        /// <summary>
        /// The four flags reach the registered wrappers, but insertBody ignores every one of them.
        /// So this stub never looks for charges and always inserts the same way. In Dynamics 365,
        /// _findMarkup makes the insert look up automatic charges for the line.
        /// </summary>
        public virtual void insert(bool _dropInvent, bool _findMarkup = true, Common _childBuffer = null, bool _skipsalesQuotationTableUpdate = false) =>
            CoC.Run(this, "insert", SalesQuotationLineCoCHelper.insertList, SalesQuotationLineCoCHelper.insertTypeList,
                d => d(this, _dropInvent, _findMarkup, _childBuffer, _skipsalesQuotationTableUpdate), () => insertBody());

        public override void modifiedField(int _fieldId) => modifiedField(_fieldId, true);

        public virtual void modifiedField(int _fieldId, bool _userInput) =>
            CoC.Run(this, "modifiedField", SalesQuotationLineCoCHelper.modifiedFieldList, SalesQuotationLineCoCHelper.modifiedFieldTypeList,
                d => d(this, _fieldId, _userInput), () => modifiedFieldBody(_fieldId));

        public virtual void initFromInventTable(InventTable _inventTable) =>
            CoC.Run(this, "initFromInventTable", SalesQuotationLineCoCHelper.initFromInventTableList, SalesQuotationLineCoCHelper.initFromInventTableTypeList,
                d => d(this, _inventTable), () => initFromInventTableBody(_inventTable));

        public virtual void initFromSalesQuotationLine(SalesQuotationLine _salesQuotationLine, bool _copyPrecisely = false, bool _copyPriceDisc = false, bool _copyQty = false, decimal _qty = 0, decimal _cwQty = 0) =>
            CoC.Run(this, "initFromSalesQuotationLine", SalesQuotationLineCoCHelper.initFromSalesQuotationLineList, SalesQuotationLineCoCHelper.initFromSalesQuotationLineTypeList,
                d => d(this, _salesQuotationLine, _copyPrecisely, _copyPriceDisc, _copyQty, _qty, _cwQty), () => initFromSalesQuotationLineBody(_salesQuotationLine, _copyPrecisely, _copyPriceDisc, _copyQty, _qty));

        /// <summary>A new line gets the next line number of its quotation and the blank dimension.</summary>
        private void insertBody()
        {
            if (LineNum == 0)
            {
                LineNum = selectAll<SalesQuotationLine>("QuotationId", QuotationId).Select(l => l.LineNum).DefaultIfEmpty(0).Max() + 1;
            }
            if (string.IsNullOrEmpty(InventDimId))
            {
                InventDimId = InventDim.inventDimIdBlank();
            }
            doInsert();
        }

        /// <summary>A change of item takes the item's sales setup; a change of quantity, price or discount recomputes the line amount.</summary>
        private void modifiedFieldBody(int _fieldId)
        {
            if (_fieldId == __k_ItemId_ID)
            {
                initFromInventTable(inventTable());
            }
            else if (_fieldId == __k_SalesQty_ID || _fieldId == __k_SalesPrice_ID || _fieldId == __k_LineDisc_ID || _fieldId == __k_LinePercent_ID)
            {
                // calcLineAmount neither divides by a price unit nor rounds the amount, unlike
                // Dynamics 365, which does both. Example: price 10, discount 1, quantity 3 and
                // percent 10 give (10 - 1) x 3 x 90 / 100 = 24.3, unrounded.
                LineAmount = calcLineAmount();
            }
        }

        /// <summary>The item's name, sales unit and sales price; one unit when no quantity is entered.</summary>
        private void initFromInventTableBody(InventTable _inventTable)
        {
            InventTableModule sales = InventTableModule.find(_inventTable.ItemId, ModuleInventPurchSales.Sales);
            ItemId = _inventTable.ItemId;
            Name = _inventTable.NameAlias;
            SalesUnit = sales.UnitId;
            // The price is taken as it stands from the item's sales setup. Dynamics 365 also
            // searches trade agreements for the price and discount when the item changes; this
            // stub does not.
            SalesPrice = sales.Price;
            if (SalesQty == 0)
            {
                SalesQty = 1;
            }
            LineAmount = calcLineAmount();
        }

        /// <summary>A copy of a line: item, unit and dimension; prices and discounts when asked; its quantity or the one given.</summary>
        private void initFromSalesQuotationLineBody(SalesQuotationLine _from, bool _copyPrecisely, bool _copyPriceDisc, bool _copyQty, decimal _qty)
        {
            ItemId = _from.ItemId;
            Name = _from.Name;
            SalesUnit = _from.SalesUnit;
            InventDimId = _from.InventDimId;
            ItemBOMId = _from.ItemBOMId;
            ItemRouteId = _from.ItemRouteId;
            SalesQty = _copyQty ? _from.SalesQty : _qty;
            if (_copyPriceDisc || _copyPrecisely)
            {
                SalesPrice = _from.SalesPrice;
                LineDisc = _from.LineDisc;
                LinePercent = _from.LinePercent;
            }
            LineAmount = _copyPrecisely && SalesQty == _from.SalesQty ? _from.LineAmount : calcLineAmount();
        }

        /// <summary>(Price - discount) x quantity, less the discount percent.</summary>
        public decimal calcLineAmount() => (SalesPrice - LineDisc) * SalesQty * (100 - LinePercent) / 100;

        public static class SalesQuotationLineCoCHelper
        {
            public static List<Action<SalesQuotationLine, bool, bool, Common, bool>> insertList = new List<Action<SalesQuotationLine, bool, bool, Common, bool>>();
            public static List<Type> insertTypeList = new List<Type>();
            public static List<Action<SalesQuotationLine, int, bool>> modifiedFieldList = new List<Action<SalesQuotationLine, int, bool>>();
            public static List<Type> modifiedFieldTypeList = new List<Type>();
            public static List<Action<SalesQuotationLine, InventTable>> initFromInventTableList = new List<Action<SalesQuotationLine, InventTable>>();
            public static List<Type> initFromInventTableTypeList = new List<Type>();
            public static List<Action<SalesQuotationLine, SalesQuotationLine, bool, bool, bool, decimal, decimal>> initFromSalesQuotationLineList = new List<Action<SalesQuotationLine, SalesQuotationLine, bool, bool, bool, decimal, decimal>>();
            public static List<Type> initFromSalesQuotationLineTypeList = new List<Type>();

            public static void insertNext(SalesQuotationLine instance, bool _dropInvent, bool _findMarkup, Common _childBuffer, bool _skipsalesQuotationTableUpdate,
                bool _dropInventIsDefault, bool _findMarkupIsDefault, bool _childBufferIsDefault, bool _skipIsDefault) =>
                CoC.Next(instance, "insert", insertList, insertTypeList, d => d(instance, _dropInvent, _findMarkup, _childBuffer, _skipsalesQuotationTableUpdate), () => instance.insertBody());

            public static void modifiedFieldNext(SalesQuotationLine instance, int _fieldId, bool _userInput, bool _userInputIsDefault) =>
                CoC.Next(instance, "modifiedField", modifiedFieldList, modifiedFieldTypeList, d => d(instance, _fieldId, _userInput), () => instance.modifiedFieldBody(_fieldId));

            public static void initFromInventTableNext(SalesQuotationLine instance, InventTable _inventTable) =>
                CoC.Next(instance, "initFromInventTable", initFromInventTableList, initFromInventTableTypeList, d => d(instance, _inventTable), () => instance.initFromInventTableBody(_inventTable));

            public static void initFromSalesQuotationLineNext(SalesQuotationLine instance, SalesQuotationLine _salesQuotationLine, bool _copyPrecisely, bool _copyPriceDisc, bool _copyQty, decimal _qty, decimal _cwQty,
                bool _copyPreciselyIsDefault, bool _copyPriceDiscIsDefault, bool _copyQtyIsDefault, bool _qtyIsDefault, bool _cwQtyIsDefault) =>
                CoC.Next(instance, "initFromSalesQuotationLine", initFromSalesQuotationLineList, initFromSalesQuotationLineTypeList,
                    d => d(instance, _salesQuotationLine, _copyPrecisely, _copyPriceDisc, _copyQty, _qty, _cwQty),
                    () => instance.initFromSalesQuotationLineBody(_salesQuotationLine, _copyPrecisely, _copyPriceDisc, _copyQty, _qty));
        }
    }

    /// <summary>Confirmation of a quotation: a sales order for the quotation's customer, a sales line per quotation line, the quotation confirmed.</summary>
    public partial class SalesQuotationEditLinesForm_Sales_Confir : XppObjectBase
    {
        public static SalesQuotationEditLinesForm_Sales_Confir construct() => new SalesQuotationEditLinesForm_Sales_Confir();

        /// <summary>The menu item's entry: confirms the quotation the caller hands over.</summary>
        public static void main(Args _args)
        {
            // The record from Args is confirmed at once, with no dialog for choosing lines or
            // quantities. The Dynamics 365 menu item opens a confirmation dialog first.
            construct().confirm((SalesQuotationTable)_args.record().GetMapTable());
        }

        /// <summary>Creates the sales order of a quotation and returns it.</summary>
        public virtual SalesTable confirm(SalesQuotationTable _quotation)
        {
            SalesTable salesTable = new SalesTable();
            // No quotation confirmation journal is written here. Dynamics 365 records each
            // confirmation in a journal as well as creating the sales order.
            PredefinedFunctions.ttsbegin();
            salesTable.initValue();
            salesTable.initFromCustTable(CustTable.find(_quotation.CustAccount));
            salesTable.CustAccount = _quotation.CustAccount;
            salesTable.QuotationId = _quotation.QuotationId;
            salesTable.insert();
            foreach (SalesQuotationLine quotationLine in Common.selectAll<SalesQuotationLine>("QuotationId", _quotation.QuotationId).OrderBy(l => l.LineNum))
            {
                SalesLine salesLine = initSalesLine(salesTable, quotationLine);
                salesLine.insert();
            }
            SalesQuotationTable quotation = SalesQuotationTable.find(_quotation.QuotationId, true);
            quotation.QuotationStatus = SalesQuotationStatus.Confirmed;
            quotation.SalesIdRef = salesTable.SalesId;
            quotation.update();
            PredefinedFunctions.ttscommit();
            Global.info(PredefinedFunctions.strfmt("Sales order %1 has been created from quotation %2.", salesTable.SalesId, _quotation.QuotationId));
            return salesTable;
        }

        public virtual SalesLine initSalesLine(SalesTable _salesTable, SalesQuotationLine _salesQuotationLineUpdate) =>
            CoC.Run(this, "initSalesLine", SalesQuotationEditLinesForm_Sales_ConfirCoCHelper.initSalesLineList, SalesQuotationEditLinesForm_Sales_ConfirCoCHelper.initSalesLineTypeList,
                d => d(this, _salesTable, _salesQuotationLineUpdate), () => initSalesLineBody(_salesTable, _salesQuotationLineUpdate));

        /// <summary>A sales line of the order with the quotation line's item, quantity, prices and discounts (not yet inserted).</summary>
        private SalesLine initSalesLineBody(SalesTable _salesTable, SalesQuotationLine _quotationLine)
        {
            SalesLine salesLine = new SalesLine();
            salesLine.initFromSalesTable(_salesTable);
            salesLine.ItemId = _quotationLine.ItemId;
            salesLine.Name = _quotationLine.Name;
            salesLine.SalesQty = _quotationLine.SalesQty;
            salesLine.SalesUnit = _quotationLine.SalesUnit;
            salesLine.SalesPrice = _quotationLine.SalesPrice;
            salesLine.LineDisc = _quotationLine.LineDisc;
            salesLine.LinePercent = _quotationLine.LinePercent;
            salesLine.LineAmount = _quotationLine.LineAmount;
            salesLine.InventDimId = _quotationLine.InventDimId;
            salesLine.ItemBOMId = _quotationLine.ItemBOMId;
            salesLine.ItemRouteId = _quotationLine.ItemRouteId;
            return salesLine;
        }

        public static class SalesQuotationEditLinesForm_Sales_ConfirCoCHelper
        {
            public static List<Func<SalesQuotationEditLinesForm_Sales_Confir, SalesTable, SalesQuotationLine, SalesLine>> initSalesLineList = new List<Func<SalesQuotationEditLinesForm_Sales_Confir, SalesTable, SalesQuotationLine, SalesLine>>();
            public static List<Type> initSalesLineTypeList = new List<Type>();

            public static SalesLine initSalesLineNext(SalesQuotationEditLinesForm_Sales_Confir instance, SalesTable _salesTable, SalesQuotationLine _salesQuotationLineUpdate) =>
                CoC.Next(instance, "initSalesLine", initSalesLineList, initSalesLineTypeList, d => d(instance, _salesTable, _salesQuotationLineUpdate), () => instance.initSalesLineBody(_salesTable, _salesQuotationLineUpdate));
        }
    }
}
