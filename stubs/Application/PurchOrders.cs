// Stand-in for the Dynamics 365 host: purchase orders made from sales lines (PurchTable, AxPurchLine, PurchAutoCreate_Sales, SalesLineType's purchase sync) and document notes (DocuRef, DocuType, Docu).
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class PurchTable : Common
    {
        public static readonly int __k_PurchTableId = PredefinedFunctions.Tablename2id("PurchTable");
        public PurchTable() : base(__k_PurchTableId) { }
        public override Common makeRecord() => new PurchTable();

        public string PurchId { get => Get<string>(); set => Set(value); }
        public string OrderAccount { get => Get<string>(); set => Set(value); }

        public static PurchTable find(string _purchId, bool _forUpdate = false) => findBy<PurchTable>(_forUpdate, "PurchId", _purchId);
    }

    public partial class PurchLine
    {
        public InventRefType InventRefType { get => Get<InventRefType>(); set => Set(value); }
        public string InventRefId { get => Get<string>(); set => Set(value); }
        public string InventRefTransId { get => Get<string>(); set => Set(value); }

        /// <summary>The sales line the purchase line refers to (its inventory reference).</summary>
        public SalesLine salesLine(bool _forUpdate = false)
        {
            if (InventRefType != InventRefType.Sales)
            {
                SalesLine none = new SalesLine();
                none.SetNullCursor();
                return none;
            }
            return SalesLine.findInventTransId(InventRefTransId, _forUpdate);
        }

        /// <summary>A new line gets its lot id, the next line number of its order and its inventory transaction origin.</summary>
        public override void insert()
        {
            if (string.IsNullOrEmpty(InventTransId))
            {
                InventTransId = NumberSeq.next("InventTransId");
            }
            if (LineNumber == 0)
            {
                LineNumber = selectAll<PurchLine>("PurchId", PurchId).Count + 1;
            }
            base.insert();
            if (InventTransOrigin.findByInventTransId(InventTransId).RecId == 0)
            {
                InventTransOrigin origin = new InventTransOrigin();
                origin.InventTransId = InventTransId;
                origin.ItemId = ItemId;
                origin.ReferenceCategory = InventRefType.Purch;
                origin.ReferenceId = PurchId;
                origin.insert();
            }
        }
    }

    /// <summary>The purchase line business object: parm methods set fields; save runs the set methods, then writes the line.</summary>
    public partial class AxPurchLine : XppObjectBase
    {
        private PurchLine purchLineValue = new PurchLine();
        private bool nameSet;

        public static AxPurchLine newPurchLine(PurchLine _purchLine) => new AxPurchLine { purchLineValue = _purchLine };

        public PurchLine purchLine() => purchLineValue;

        public string parmName() => purchLineValue.Name;

        public string parmName(string _name)
        {
            purchLineValue.Name = _name;
            nameSet = true;
            return _name;
        }

        public string parmItemId(string _itemId) => purchLineValue.ItemId = _itemId;

        public decimal parmPurchQty(decimal _qty)
        {
            purchLineValue.QtyOrdered = _qty;
            return purchLineValue.PurchQty = _qty;
        }

        public string parmInventDimId(string _inventDimId) => purchLineValue.InventDimId = _inventDimId;

        public void setName() =>
            CoC.Run(this, "setName", AxPurchLineCoCHelper.setNameList, AxPurchLineCoCHelper.setNameTypeList, d => d(this), () => setNameBody());

        /// <summary>The standard name: the item's, unless the caller set one.</summary>
        private void setNameBody()
        {
            if (!nameSet)
            {
                purchLineValue.Name = InventTable.find(purchLineValue.ItemId).NameAlias;
            }
        }

        public void save()
        {
            // Only setName runs before the write here, whereas the standard AxPurchLine save runs
            // its full set of set methods, which default many more purchase line fields before it
            // writes. A line saved through this class therefore keeps only the fields the caller
            // or syncPurchLine filled, plus what PurchLine.insert adds.
            setName();
            if (purchLineValue.RecId == 0)
            {
                purchLineValue.insert();
            }
            else
            {
                purchLineValue.update();
            }
        }

        public static class AxPurchLineCoCHelper
        {
            public static List<Action<AxPurchLine>> setNameList = new List<Action<AxPurchLine>>();
            public static List<Type> setNameTypeList = new List<Type>();

            public static void setNameNext(AxPurchLine instance) =>
                CoC.Next(instance, "setName", setNameList, setNameTypeList, d => d(instance), () => instance.setNameBody());
        }
    }

    /// <summary>Creates a purchase order for sales lines: one order for the vendor, a line per sales line made by SalesLineType.syncPurchLine.</summary>
    public partial class PurchAutoCreate_Sales : Runbase
    {
        private readonly List<SalesLine> salesLines = new List<SalesLine>();
        private string vendAccount = "";
        private SalesLine salesLine = new SalesLine();
        private PurchTable purchTableValue = new PurchTable();
        private DialogField dialogVendAccount;

        public static PurchAutoCreate_Sales construct() => new PurchAutoCreate_Sales();

        public string parmVendAccount(string _vendAccount) => vendAccount = _vendAccount;

        public void addSalesLine(SalesLine _salesLine) => salesLines.Add(_salesLine);

        public PurchTable purchTable() => purchTableValue;

        /// <summary>The dialog asks for the vendor of the purchase order.</summary>
        public override XppObjectBase dialog()
        {
            base.dialog();
            dialogVendAccount = dialogRunbase.addFieldValue("VendAccount", vendAccount, "Vendor account");
            return dialogRunbase;
        }

        public override bool getFromDialog()
        {
            vendAccount = (string)dialogVendAccount.value() ?? "";
            return true;
        }

        /// <summary>A purchase order needs a vendor and a sales line.</summary>
        public override bool validate(XppObjectBase _calledFrom, bool _calledFromIsDefault)
        {
            if (string.IsNullOrEmpty(vendAccount))
            {
                return Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS84753"), "Vendor account"));
            }
            return salesLines.Count > 0 || Global.checkFailed("No sales line is selected.");
        }

        public override void run()
        {
            PredefinedFunctions.ttsbegin();
            purchTableValue = new PurchTable();
            purchTableValue.PurchId = NumberSeq.next("PurchId");
            purchTableValue.OrderAccount = vendAccount;
            purchTableValue.insert();
            foreach (SalesLine line in salesLines)
            {
                salesLine = line;
                PurchLine purchLine = new PurchLine();
                purchLine.PurchId = purchTableValue.PurchId;
                createPurchaseLine(purchLine);
            }
            PredefinedFunctions.ttscommit();
            Global.info(PredefinedFunctions.strfmt("Purchase order %1 created for vendor %2.", purchTableValue.PurchId, vendAccount));
        }

        public void createPurchaseLine(PurchLine _purchLine) =>
            CoC.Run(this, "createPurchaseLine", PurchAutoCreate_SalesCoCHelper.createPurchaseLineList, PurchAutoCreate_SalesCoCHelper.createPurchaseLineTypeList,
                d => d(this, _purchLine), () => createPurchaseLineBody(_purchLine));

        /// <summary>The purchase line from the sales line, saved; the sales line then refers to it.</summary>
        private void createPurchaseLineBody(PurchLine _purchLine)
        {
            salesLine.type().syncPurchLine(salesLine, _purchLine, true).save();
            SalesLine line = SalesLine.findRecId(salesLine.RecId, true);
            line.InventRefType = InventRefType.Purch;
            line.InventRefId = _purchLine.PurchId;
            line.InventRefTransId = _purchLine.InventTransId;
            line.update();
        }

        public static class PurchAutoCreate_SalesCoCHelper
        {
            public static List<Action<PurchAutoCreate_Sales, PurchLine>> createPurchaseLineList = new List<Action<PurchAutoCreate_Sales, PurchLine>>();
            public static List<Type> createPurchaseLineTypeList = new List<Type>();

            public static void createPurchaseLineNext(PurchAutoCreate_Sales instance, PurchLine _purchLine) =>
                CoC.Next(instance, "createPurchaseLine", createPurchaseLineList, createPurchaseLineTypeList, d => d(instance, _purchLine), () => instance.createPurchaseLineBody(_purchLine));
        }
    }

    /// <summary>
    /// The sales order form's "Purchase order" action (menu item PurchCreateFromSalesOrder): the sales lines selected in the caller's
    /// lines (the marked ones, else the current one; else the record given, a line or all lines of an order) go to PurchAutoCreate_Sales.
    /// </summary>
    public partial class PurchCreateFromSalesOrder : XppObjectBase
    {
        public static void main(Args _args)
        {
            PurchAutoCreate_Sales autoCreate = PurchAutoCreate_Sales.construct();
            FormRun caller = _args.caller() as FormRun;
            if (caller != null && caller.dataSource("SalesLine") != null)
            {
                MultiSelectionHelper selection = MultiSelectionHelper.construct();
                selection.parmDatasource(caller.dataSource("SalesLine"));
                for (Common line = selection.getFirst(); line.RecId != 0; line = selection.getNext())
                {
                    autoCreate.addSalesLine(SalesLine.findRecId(line.RecId));
                }
            }
            else if (_args.record() is SalesTable salesTable)
            {
                Common.selectAll<SalesLine>("SalesId", salesTable.SalesId).ForEach(autoCreate.addSalesLine);
            }
            else if (_args.record() is SalesLine salesLine)
            {
                autoCreate.addSalesLine(SalesLine.findRecId(salesLine.RecId));
            }
            if (autoCreate.prompt())
            {
                autoCreate.runOperation();
            }
            caller?.dataSource("SalesLine")?.research(true);
        }
    }

    /// <summary>SalesLineType's methods that the model wraps (Chain of Command), with their standard bodies.</summary>
    public partial class SalesLineType
    {
        public AxPurchLine syncPurchLine(SalesLine _salesLine, PurchLine _purchLine, bool _create) =>
            CoC.Run(this, "syncPurchLine", SalesLineTypeCoCHelper.syncPurchLineList, SalesLineTypeCoCHelper.syncPurchLineTypeList,
                d => d(this, _salesLine, _purchLine, _create), () => syncPurchLineBody(_salesLine, _purchLine, _create));

        /// <summary>The purchase line for the sales line (new: its item too): quantity, dimensions and the reference to the sales line.</summary>
        private AxPurchLine syncPurchLineBody(SalesLine _salesLine, PurchLine _purchLine, bool _create)
        {
            AxPurchLine axPurchLine = AxPurchLine.newPurchLine(_purchLine ?? new PurchLine());
            if (_create)
            {
                axPurchLine.parmItemId(_salesLine.ItemId);
            }
            axPurchLine.parmPurchQty(_salesLine.SalesQty);
            axPurchLine.parmInventDimId(_salesLine.InventDimId);
            axPurchLine.purchLine().InventRefType = InventRefType.Sales;
            axPurchLine.purchLine().InventRefId = _salesLine.SalesId;
            axPurchLine.purchLine().InventRefTransId = _salesLine.InventTransId;
            return axPurchLine;
        }

        public Args createArgumentsForProductionOrderForm(string _formName, SalesLine _salesLine, XppObjectBase _element) =>
            CoC.Run(this, "createArgumentsForProductionOrderForm", SalesLineTypeCoCHelper.createArgumentsForProductionOrderFormList, SalesLineTypeCoCHelper.createArgumentsForProductionOrderFormTypeList,
                d => d(this, _formName, _salesLine, _element), () => createArgumentsForProductionOrderFormBody(_formName, _salesLine, _element));

        /// <summary>Args opening the form named with the sales line as record.</summary>
        private Args createArgumentsForProductionOrderFormBody(string _formName, SalesLine _salesLine, XppObjectBase _element)
        {
            Args args = new Args(_formName);
            args.record(_salesLine);
            args.caller(_element);
            return args;
        }

        public void initSourcingOrigin() =>
            CoC.Run(this, "initSourcingOrigin", SalesLineTypeCoCHelper.initSourcingOriginList, SalesLineTypeCoCHelper.initSourcingOriginTypeList, d => d(this), () => initSourcingOriginBody());

        /// <summary>The stand-in keeps no sourcing origin on sales lines.</summary>
        private void initSourcingOriginBody()
        {
        }

        /// <summary>
        /// The body gets neither _copyPrecisely nor _cwQty; only chain-of-command extensions see
        /// them. Unlike the standard method, which also handles catch-weight quantity, this body
        /// copies no catch-weight quantity and ignores the precise-copy switch.
        /// </summary>
        public void initFromSalesLine(SalesLine _salesLine, bool _copyPrecisely, bool _copyPriceDisc, bool _copyQty, decimal _qty, decimal _cwQty) =>
            CoC.Run(this, "initFromSalesLine", SalesLineTypeCoCHelper.initFromSalesLineList, SalesLineTypeCoCHelper.initFromSalesLineTypeList,
                d => d(this, _salesLine, _copyPrecisely, _copyPriceDisc, _copyQty, _qty, _cwQty), () => initFromSalesLineBody(_salesLine, _copyPriceDisc, _copyQty, _qty));

        /// <summary>Copies item, name and dimensions; the quantity (the one given, else the line's) and prices when asked.</summary>
        private void initFromSalesLineBody(SalesLine _salesLine, bool _copyPriceDisc, bool _copyQty, decimal _qty)
        {
            salesLine.ItemId = _salesLine.ItemId;
            salesLine.Name = _salesLine.Name;
            salesLine.InventDimId = _salesLine.InventDimId;
            if (_copyQty)
            {
                salesLine.SalesQty = _qty != 0 ? _qty : _salesLine.SalesQty;
                salesLine.QtyOrdered = _qty != 0 ? _qty : _salesLine.QtyOrdered;
            }
            if (_copyPriceDisc)
            {
                salesLine.SalesPrice = _salesLine.SalesPrice;
                salesLine.LinePercent = _salesLine.LinePercent;
            }
        }

        /// <summary>
        /// As with initFromSalesLine, _copyPrecisely and _pdsCWQty reach extensions but not the
        /// body, so no catch-weight quantity is copied from the invoice line here.
        /// </summary>
        public void initFromCustInvoiceTrans(CustInvoiceTrans _custInvoiceTrans, bool _copyPrecisely, bool _copyPriceDisc, bool _copyQty, decimal _qty, decimal _pdsCWQty) =>
            CoC.Run(this, "initFromCustInvoiceTrans", SalesLineTypeCoCHelper.initFromCustInvoiceTransList, SalesLineTypeCoCHelper.initFromCustInvoiceTransTypeList,
                d => d(this, _custInvoiceTrans, _copyPrecisely, _copyPriceDisc, _copyQty, _qty, _pdsCWQty), () => initFromCustInvoiceTransBody(_custInvoiceTrans, _copyPriceDisc, _copyQty, _qty));

        /// <summary>Copies item, name and dimensions of the invoiced line; the quantity and price when asked.</summary>
        private void initFromCustInvoiceTransBody(CustInvoiceTrans _custInvoiceTrans, bool _copyPriceDisc, bool _copyQty, decimal _qty)
        {
            salesLine.ItemId = _custInvoiceTrans.ItemId;
            salesLine.Name = _custInvoiceTrans.Name;
            salesLine.InventDimId = _custInvoiceTrans.InventDimId;
            if (_copyQty)
            {
                salesLine.SalesQty = _qty != 0 ? _qty : _custInvoiceTrans.Qty;
                salesLine.QtyOrdered = salesLine.SalesQty;
            }
            if (_copyPriceDisc)
            {
                salesLine.SalesPrice = _custInvoiceTrans.SalesPrice;
            }
        }

        public void initFromTmpSuppItem(TmpSuppItem _tmpSuppItem) =>
            CoC.Run(this, "initFromTmpSuppItem", SalesLineTypeCoCHelper.initFromTmpSuppItemList, SalesLineTypeCoCHelper.initFromTmpSuppItemTypeList,
                d => d(this, _tmpSuppItem), () => initFromTmpSuppItemBody(_tmpSuppItem));

        /// <summary>A supplementary item: its item and quantity.</summary>
        private void initFromTmpSuppItemBody(TmpSuppItem _tmpSuppItem)
        {
            salesLine.ItemId = _tmpSuppItem.ItemId;
            salesLine.SalesQty = _tmpSuppItem.Qty;
            salesLine.QtyOrdered = _tmpSuppItem.Qty;
        }

        public static class SalesLineTypeCoCHelper
        {
            public static List<Func<SalesLineType, SalesLine, PurchLine, bool, AxPurchLine>> syncPurchLineList = new List<Func<SalesLineType, SalesLine, PurchLine, bool, AxPurchLine>>();
            public static List<Type> syncPurchLineTypeList = new List<Type>();
            public static List<Func<SalesLineType, string, SalesLine, XppObjectBase, Args>> createArgumentsForProductionOrderFormList = new List<Func<SalesLineType, string, SalesLine, XppObjectBase, Args>>();
            public static List<Type> createArgumentsForProductionOrderFormTypeList = new List<Type>();
            public static List<Action<SalesLineType>> initSourcingOriginList = new List<Action<SalesLineType>>();
            public static List<Type> initSourcingOriginTypeList = new List<Type>();
            public static List<Action<SalesLineType, SalesLine, bool, bool, bool, decimal, decimal>> initFromSalesLineList = new List<Action<SalesLineType, SalesLine, bool, bool, bool, decimal, decimal>>();
            public static List<Type> initFromSalesLineTypeList = new List<Type>();
            public static List<Action<SalesLineType, CustInvoiceTrans, bool, bool, bool, decimal, decimal>> initFromCustInvoiceTransList = new List<Action<SalesLineType, CustInvoiceTrans, bool, bool, bool, decimal, decimal>>();
            public static List<Type> initFromCustInvoiceTransTypeList = new List<Type>();
            public static List<Action<SalesLineType, TmpSuppItem>> initFromTmpSuppItemList = new List<Action<SalesLineType, TmpSuppItem>>();
            public static List<Type> initFromTmpSuppItemTypeList = new List<Type>();

            public static AxPurchLine syncPurchLineNext(SalesLineType instance, SalesLine _salesLine, PurchLine _purchLine, bool _create, bool _purchLineIsDefault, bool _createIsDefault) =>
                CoC.Next(instance, "syncPurchLine", syncPurchLineList, syncPurchLineTypeList, d => d(instance, _salesLine, _purchLine, _create), () => instance.syncPurchLineBody(_salesLine, _purchLine, _create));

            public static Args createArgumentsForProductionOrderFormNext(SalesLineType instance, string _formName, SalesLine _salesLine, XppObjectBase _element) =>
                CoC.Next(instance, "createArgumentsForProductionOrderForm", createArgumentsForProductionOrderFormList, createArgumentsForProductionOrderFormTypeList,
                    d => d(instance, _formName, _salesLine, _element), () => instance.createArgumentsForProductionOrderFormBody(_formName, _salesLine, _element));

            public static void initSourcingOriginNext(SalesLineType instance) =>
                CoC.Next(instance, "initSourcingOrigin", initSourcingOriginList, initSourcingOriginTypeList, d => d(instance), () => instance.initSourcingOriginBody());

            public static void initFromSalesLineNext(SalesLineType instance, SalesLine _salesLine, bool _copyPrecisely, bool _copyPriceDisc, bool _copyQty, decimal _qty, decimal _cwQty, bool _cwQtyIsDefault) =>
                CoC.Next(instance, "initFromSalesLine", initFromSalesLineList, initFromSalesLineTypeList,
                    d => d(instance, _salesLine, _copyPrecisely, _copyPriceDisc, _copyQty, _qty, _cwQty), () => instance.initFromSalesLineBody(_salesLine, _copyPriceDisc, _copyQty, _qty));

            public static void initFromCustInvoiceTransNext(SalesLineType instance, CustInvoiceTrans _custInvoiceTrans, bool _copyPrecisely, bool _copyPriceDisc, bool _copyQty, decimal _qty, decimal _pdsCWQty, bool _pdsCWQtyIsDefault) =>
                CoC.Next(instance, "initFromCustInvoiceTrans", initFromCustInvoiceTransList, initFromCustInvoiceTransTypeList,
                    d => d(instance, _custInvoiceTrans, _copyPrecisely, _copyPriceDisc, _copyQty, _qty, _pdsCWQty), () => instance.initFromCustInvoiceTransBody(_custInvoiceTrans, _copyPriceDisc, _copyQty, _qty));

            public static void initFromTmpSuppItemNext(SalesLineType instance, TmpSuppItem _tmpSuppItem) =>
                CoC.Next(instance, "initFromTmpSuppItem", initFromTmpSuppItemList, initFromTmpSuppItemTypeList, d => d(instance, _tmpSuppItem), () => instance.initFromTmpSuppItemBody(_tmpSuppItem));
        }
    }

    /// <summary>A document note attached to a record (by table id and RecId).</summary>
    public partial class DocuRef : Common
    {
        public static readonly int __k_DocuRefId = PredefinedFunctions.Tablename2id("DocuRef");
        public static int __k_RefRecId_ID => Fid(__k_DocuRefId, "RefRecId");
        public static int __k_RefTableId_ID => Fid(__k_DocuRefId, "RefTableId");
        public static int __k_TypeId_ID => Fid(__k_DocuRefId, "TypeId");
        public DocuRef() : base(__k_DocuRefId) { }
        public override Common makeRecord() => new DocuRef();

        public string RefCompanyId { get => Get<string>(); set => Set(value); }
        public int RefTableId { get => Get<int>(); set => Set(value); }
        public long RefRecId { get => Get<long>(); set => Set(value); }
        public string TypeId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }

        /// <summary>A copy of the note attached to another record.</summary>
        public static DocuRef createFromDocuRef(DocuRef _from, long _refRecId, int _refTableId)
        {
            DocuRef copy = new DocuRef();
            Global.buf2Buf(_from, copy);
            copy.RefCompanyId = PredefinedFunctions.curext();
            copy.RefTableId = _refTableId;
            copy.RefRecId = _refRecId;
            copy.insert();
            return copy;
        }

        /// <summary>The notes of a record.</summary>
        public static List<DocuRef> forRecord(Common _record) => selectAll<DocuRef>("RefTableId", _record.TableId, "RefRecId", _record.RecId);
    }

    public partial class DocuType : Common
    {
        public static readonly int __k_DocuTypeId = PredefinedFunctions.Tablename2id("DocuType");
        public DocuType() : base(__k_DocuTypeId) { }
        public override Common makeRecord() => new DocuType();

        public string TypeId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }

        public static DocuType find(string _typeId, bool _forUpdate = false) => findBy<DocuType>(_forUpdate, "TypeId", _typeId);
    }

    public partial class Docu : XppObjectBase
    {
        /// <summary>Copies every note of one record to another.</summary>
        public static void copy(Common _from, Common _to)
        {
            foreach (DocuRef note in DocuRef.forRecord(_from))
            {
                DocuRef.createFromDocuRef(note, _to.RecId, _to.TableId);
            }
        }
    }

    /// <summary>Product parameters: the note type of product configurations, the name of configurations.</summary>
    public partial class EcoResProductParameters : Common
    {
        public static readonly int __k_EcoResProductParametersId = PredefinedFunctions.Tablename2id("EcoResProductParameters");
        public EcoResProductParameters() : base(__k_EcoResProductParametersId) { }
        public override Common makeRecord() => new EcoResProductParameters();

        public string PCDocuTypeId { get => Get<string>(); set => Set(value); }
        public string ConfigurationName { get => Get<string>(); set => Set(value); }

        public static EcoResProductParameters find(bool _forUpdate = false) => findBy<EcoResProductParameters>(_forUpdate);
    }

    public partial class SalesLineType : XppObjectBase
    {
        protected SalesLine salesLine;

        public static SalesLineType construct(SalesLine _salesLine) => new SalesLineType { salesLine = _salesLine };
    }
}
