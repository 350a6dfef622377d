// Stand-in for the Dynamics 365 host: members of other domains' types that production order creation needs (sales lines, items, coverage, notes, inventory transactions).
namespace Dynamics.AX.Application
{
    using System;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public enum SalesType { Sales = 0, ReturnItem = 1 }
    public enum EcoResProductType { Item = 0, Service = 1 }
    public enum ReqPOType { Purch = 0, Production = 1, Transfer = 2 }
    public enum ModuleInventPurchSales { Invent = 0, Purch = 1, Sales = 2 }
    public enum ReqRefType { Sales = 0, PurchPlannedOrder = 1, ProdPlannedOrder = 2, TransferPlannedOrder = 3 }
    public enum RouteAutoConsump { RouteDependent = 0 }
    public enum BOMAutoConsump { FlushingPrincip = 0 }

    public partial class SalesLine : Common
    {
        public static readonly int __k_SalesLineId = PredefinedFunctions.Tablename2id("SalesLine");
        public static int __k_SalesId_ID => Fid(__k_SalesLineId, "SalesId");
        public static int __k_ShippingDateRequested_ID => Fid(__k_SalesLineId, "ShippingDateRequested");
        public SalesLine() : base(__k_SalesLineId) { }
        public override Common makeRecord() => new SalesLine();

        public string SalesId { get => Get<string>(); set => Set(value); }
        public decimal LineNum { get => Get<decimal>(); set => Set(value); }
        public SalesType SalesType { get => Get<SalesType>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public string InventTransId { get => Get<string>(); set => Set(value); }
        public decimal RemainInventPhysical { get => Get<decimal>(); set => Set(value); }
        public Date ConfirmedDlv { get => Get<Date>(); set => Set(value); }
        public Date ShippingDateRequested { get => Get<Date>(); set => Set(value); }
        public string DlvMode { get => Get<string>(); set => Set(value); }
        public InventRefType InventRefType { get => Get<InventRefType>(); set => Set(value); }
        public string InventRefId { get => Get<string>(); set => Set(value); }
        public string InventRefTransId { get => Get<string>(); set => Set(value); }
        public string ItemBOMId { get => Get<string>(); set => Set(value); }
        public string ItemRouteId { get => Get<string>(); set => Set(value); }
        public long DefaultDimension { get => Get<long>(); set => Set(value); }

        public static SalesLine findRecId(long _recId, bool _forUpdate = false) => findBy<SalesLine>(_forUpdate, "RecId", _recId);
        public InventTable inventTable() => InventTable.find(ItemId);
        public InventDim inventDim() => InventDim.find(InventDimId);
        public SalesTable salesTable(bool _forUpdate = false) => SalesTable.find(SalesId, _forUpdate);
    }

    public partial class SalesTable : Common
    {
        public static readonly int __k_SalesTableId = PredefinedFunctions.Tablename2id("SalesTable");
        public SalesTable() : base(__k_SalesTableId) { }
        public override Common makeRecord() => new SalesTable();

        public string SalesId { get => Get<string>(); set => Set(value); }
        public Date ShippingDateRequested { get => Get<Date>(); set => Set(value); }
        public Date ShippingDateConfirmed { get => Get<Date>(); set => Set(value); }

        public static SalesTable find(string _salesId, bool _forUpdate = false) => findBy<SalesTable>(_forUpdate, "SalesId", _salesId);
    }

    public partial class InventTable
    {
        public string ProdGroupId { get => Get<string>(); set => Set(value); }
        public string ProdPoolId { get => Get<string>(); set => Set(value); }
        public string BOMUnitId { get => Get<string>(); set => Set(value); }

        /// <summary>The product the item releases: the one with the item's number.</summary>
        public EcoResProduct Product() => findBy<EcoResProduct>(false, "DisplayProductNumber", ItemId);

        public InventItemSetupSupplyType inventItemSetupSupplyType() => InventItemSetupSupplyType.find(ItemId, DataAreaId);

        /// <summary>Whether the item is made by formula; the stand-in has no formula items.</summary>
        public bool isFormulaAllowed() => false;
    }

    public partial class EcoResProduct : Common
    {
        public static readonly int __k_EcoResProductId = PredefinedFunctions.Tablename2id("EcoResProduct");
        public EcoResProduct() : base(__k_EcoResProductId) { }
        public override Common makeRecord() => new EcoResProduct();

        public string DisplayProductNumber { get => Get<string>(); set => Set(value); }
        public EcoResProductType ProductType { get => Get<EcoResProductType>(); set => Set(value); }
    }

    /// <summary>How an item is supplied by default (purchase, production, transfer).</summary>
    public partial class InventItemSetupSupplyType : Common
    {
        public static readonly int __k_InventItemSetupSupplyTypeId = PredefinedFunctions.Tablename2id("InventItemSetupSupplyType");
        public InventItemSetupSupplyType() : base(__k_InventItemSetupSupplyTypeId) { }
        public override Common makeRecord() => new InventItemSetupSupplyType();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public ReqPOType DefaultOrderType { get => Get<ReqPOType>(); set => Set(value); }

        public static InventItemSetupSupplyType find(string _itemId, string _dataAreaId, bool _forUpdate = false) => findBy<InventItemSetupSupplyType>(_forUpdate, "ItemId", _itemId);
    }

    /// <summary>An item's coverage for a dimension combination: planned order type and main warehouse.</summary>
    public partial class ReqItemTable : Common
    {
        public static readonly int __k_ReqItemTableId = PredefinedFunctions.Tablename2id("ReqItemTable");
        public ReqItemTable() : base(__k_ReqItemTableId) { }
        public override Common makeRecord() => new ReqItemTable();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string CovInventDimId { get => Get<string>(); set => Set(value); }
        public ReqPOType ReqPOType { get => Get<ReqPOType>(); set => Set(value); }
        public string InventLocationIdReqMain { get => Get<string>(); set => Set(value); }
    }

    public partial class BOMVersion : Common
    {
        public static readonly int __k_BOMVersionId = PredefinedFunctions.Tablename2id("BOMVersion");
        public BOMVersion() : base(__k_BOMVersionId) { }
        public override Common makeRecord() => new BOMVersion();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string BOMId { get => Get<string>(); set => Set(value); }
        public NoYes Active { get => Get<NoYes>(); set => Set(value); }
    }

    public partial class EcoResProductParameters : Common
    {
        public static readonly int __k_EcoResProductParametersId = PredefinedFunctions.Tablename2id("EcoResProductParameters");
        public EcoResProductParameters() : base(__k_EcoResProductParametersId) { }
        public override Common makeRecord() => new EcoResProductParameters();

        public string ConfigurationName { get => Get<string>(); set => Set(value); }

        public static EcoResProductParameters find() => findBy<EcoResProductParameters>(false);
    }

    public partial class EcoResProductDimGroupSetup : XppObjectBase
    {
        /// <summary>Copies the product dimensions active for the item from one combination to the other.</summary>
        public static void copyProductDimensionsForItem(string _itemId, InventDim _toInventDim, InventDim _fromInventDim)
        {
            InventDimGroupSetup setup = InventDimGroupSetup.newItemId(_itemId);
            _toInventDim.initFromInventDim(_fromInventDim, InventDim.ProductDimensionFields.Where(f => setup.isDimensionActive(TableDict.FieldId(InventDim.__k_InventDimId, f))));
        }
    }

    /// <summary>A note attached to a record.</summary>
    public partial class DocuRef : Common
    {
        public static readonly int __k_DocuRefId = PredefinedFunctions.Tablename2id("DocuRef");
        public DocuRef() : base(__k_DocuRefId) { }
        public override Common makeRecord() => new DocuRef();

        public int RefTableId { get => Get<int>(); set => Set(value); }
        public long RefRecId { get => Get<long>(); set => Set(value); }
        public string RefCompanyId { get => Get<string>(); set => Set(value); }
        public string TypeId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
    }

    public partial class Docu : XppObjectBase
    {
        /// <summary>Copies the notes of one record to another.</summary>
        public static void copy(Common _from, Common _to)
        {
            foreach (DocuRef note in Common.selectAll<DocuRef>("RefTableId", _from.TableId, "RefRecId", _from.RecId))
            {
                DocuRef copy = new DocuRef();
                Global.buf2Buf(note, copy);
                copy.RefTableId = _to.TableId;
                copy.RefRecId = _to.RecId;
                copy.RefCompanyId = _to.DataAreaId;
                copy.insert();
            }
        }
    }

    public partial class InventTransOrigin
    {
        public static InventTransOrigin find(long _recId, bool _forUpdate = false) => findBy<InventTransOrigin>(_forUpdate, "RecId", _recId);
    }

    public partial class InventTrans
    {
        /// <summary>The origin whose transactions this one is marked against.</summary>
        public long MarkingRefInventTransOrigin { get => Get<long>(); set => Set(value); }

        public InventDim inventDim() => InventDim.find(inventDimId);

        /// <summary>The inventory lot of an order line and its transaction: a receipt for a positive quantity, an issue for a negative one.</summary>
        public static InventTrans createForLine(string _inventTransId, InventRefType _category, string _referenceId, string _itemId, string _inventDimId, decimal _qty, Date _dateExpected)
        {
            InventTransOrigin origin = new InventTransOrigin();
            origin.InventTransId = _inventTransId;
            origin.ItemId = _itemId;
            origin.ReferenceCategory = _category;
            origin.ReferenceId = _referenceId;
            origin.doInsert();
            InventTrans trans = new InventTrans();
            trans.InventTransOrigin = origin.RecId;
            trans.ItemId = _itemId;
            trans.inventDimId = _inventDimId;
            trans.Qty = _qty;
            trans.DateExpected = _dateExpected;
            if (_qty >= 0)
            {
                trans.StatusReceipt = StatusReceipt.Ordered;
            }
            else
            {
                trans.StatusIssue = StatusIssue.OnOrder;
            }
            trans.doInsert();
            return trans;
        }
    }

    public partial class InventLocation
    {
        public string InventLocationIdTransit { get => Get<string>(); set => Set(value); }
        public string DlvModeId { get => Get<string>(); set => Set(value); }
    }

    public partial class InventDim
    {
        /// <summary>Shows the combination of that id: the form data source this buffer belongs to is queried again (it follows its parent's link), else the buffer reads it.</summary>
        public void refreshFormDataSource(string _inventDimId)
        {
            FormDataSource dataSource = FormDataUtil.getFormDataSource(this);
            if (dataSource != null)
            {
                dataSource.research();
            }
            else
            {
                data(InventDim.find(_inventDimId));
            }
        }
    }

    public partial class InventDimParm
    {
        /// <summary>Marks the dimensions that have a value in the combination.</summary>
        public void initFromInventDim(InventDim _inventDim)
        {
            foreach (string field in InventDim.DimensionFields)
            {
                setFieldValue(FlagName(field), string.IsNullOrEmpty((string)_inventDim.getFieldValue(field)) ? NoYes.No : NoYes.Yes);
            }
        }
    }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class SalesType_Values
    {
        public static readonly SalesType Sales = SalesType.Sales, ReturnItem = SalesType.ReturnItem;
    }

    public static class ReqPOType_Values
    {
        public static readonly ReqPOType Purch = ReqPOType.Purch, Production = ReqPOType.Production, Transfer = ReqPOType.Transfer;
    }

    public static class ModuleInventPurchSales_Values
    {
        public static readonly ModuleInventPurchSales Invent = ModuleInventPurchSales.Invent, Purch = ModuleInventPurchSales.Purch, Sales = ModuleInventPurchSales.Sales;
    }

    public static class ReqRefType_Values
    {
        public static readonly ReqRefType Sales = ReqRefType.Sales, TransferPlannedOrder = ReqRefType.TransferPlannedOrder;
    }
}
