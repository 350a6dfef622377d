// Stand-in for the Dynamics 365 host: members of other domains' types (sales lines, quotation lines, parameters, products, item prices) that the purchase and configurator pieces use.
namespace Dynamics.AX.Application
{
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public enum CostingVersionPriceType { Cost = 0, Sales = 1 }

    public partial class SalesLine : Common
    {
        public static readonly int __k_SalesLineId = PredefinedFunctions.Tablename2id("SalesLine");
        public static int __k_InventTransId_ID => Fid(__k_SalesLineId, "InventTransId");
        public static int __k_QtyOrdered_ID => Fid(__k_SalesLineId, "QtyOrdered");
        public SalesLine() : base(__k_SalesLineId) { }
        public override Common makeRecord() => new SalesLine();

        public string SalesId { get => Get<string>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public string InventTransId { get => Get<string>(); set => Set(value); }
        public InventRefType InventRefType { get => Get<InventRefType>(); set => Set(value); }
        public string InventRefId { get => Get<string>(); set => Set(value); }
        public string InventRefTransId { get => Get<string>(); set => Set(value); }
        public decimal SalesQty { get => Get<decimal>(); set => Set(value); }
        public decimal QtyOrdered { get => Get<decimal>(); set => Set(value); }
        public decimal SalesPrice { get => Get<decimal>(); set => Set(value); }
        public decimal LinePercent { get => Get<decimal>(); set => Set(value); }
        public string ItemBOMId { get => Get<string>(); set => Set(value); }
        public string ItemRouteId { get => Get<string>(); set => Set(value); }
        public Date ShippingDateRequested { get => Get<Date>(); set => Set(value); }

        public InventDim inventDim() => InventDim.find(InventDimId);
        public InventTable inventTable() => InventTable.find(ItemId);
        public SalesLineType type() => SalesLineType.construct(this);

        public static SalesLine findRecId(long _recId, bool _forUpdate = false) => findBy<SalesLine>(_forUpdate, "RecId", _recId);
        public static SalesLine findInventTransId(string _inventTransId, bool _forUpdate = false) => findBy<SalesLine>(_forUpdate, "InventTransId", _inventTransId);
    }

    public partial class SalesLineType : XppObjectBase
    {
        protected SalesLine salesLine;

        public static SalesLineType construct(SalesLine _salesLine) => new SalesLineType { salesLine = _salesLine };
    }

    public partial class SalesQuotationLine : Common
    {
        public static readonly int __k_SalesQuotationLineId = PredefinedFunctions.Tablename2id("SalesQuotationLine");
        public SalesQuotationLine() : base(__k_SalesQuotationLineId) { }
        public override Common makeRecord() => new SalesQuotationLine();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public decimal SalesQty { get => Get<decimal>(); set => Set(value); }
        public decimal SalesPrice { get => Get<decimal>(); set => Set(value); }
        public decimal LinePercent { get => Get<decimal>(); set => Set(value); }
        public string ItemBOMId { get => Get<string>(); set => Set(value); }
        public string ItemRouteId { get => Get<string>(); set => Set(value); }
    }

    public partial class SalesParameters : Common
    {
        public static readonly int __k_SalesParametersId = PredefinedFunctions.Tablename2id("SalesParameters");
        public SalesParameters() : base(__k_SalesParametersId) { }
        public override Common makeRecord() => new SalesParameters();

        public static SalesParameters find(bool _forUpdate = false) => findBy<SalesParameters>(_forUpdate);
    }

    public partial class CustInvoiceTrans : Common
    {
        public static readonly int __k_CustInvoiceTransId = PredefinedFunctions.Tablename2id("CustInvoiceTrans");
        public CustInvoiceTrans() : base(__k_CustInvoiceTransId) { }
        public override Common makeRecord() => new CustInvoiceTrans();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public decimal Qty { get => Get<decimal>(); set => Set(value); }
        public decimal SalesPrice { get => Get<decimal>(); set => Set(value); }
    }

    public partial class TmpSuppItem : Common
    {
        public static readonly int __k_TmpSuppItemId = PredefinedFunctions.Tablename2id("TmpSuppItem");
        public TmpSuppItem() : base(__k_TmpSuppItemId) { }
        public override Common makeRecord() => new TmpSuppItem();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public decimal Qty { get => Get<decimal>(); set => Set(value); }
    }

    /// <summary>A product; product masters are a kind of product (their own table).</summary>
    public partial class EcoResProduct : Common
    {
        public static readonly int __k_EcoResProductId = PredefinedFunctions.Tablename2id("EcoResProduct");
        public EcoResProduct() : base(__k_EcoResProductId) { }
        protected EcoResProduct(int _tableId) : base(_tableId) { }
        public override Common makeRecord() => new EcoResProduct();

        public string DisplayProductNumber { get => Get<string>(); set => Set(value); }

        public static EcoResProduct find(long _recId, bool _forUpdate = false) => findBy<EcoResProduct>(_forUpdate, "RecId", _recId);
    }

    public partial class EcoResProductMaster : EcoResProduct
    {
        public static readonly int __k_EcoResProductMasterId = PredefinedFunctions.Tablename2id("EcoResProductMaster");
        public EcoResProductMaster() : base(__k_EcoResProductMasterId) { }
        public override Common makeRecord() => new EcoResProductMaster();

        public EcoResVariantConfigurationTechnologyType VariantConfigurationTechnology { get => Get<EcoResVariantConfigurationTechnologyType>(); set => Set(value); }

        public static new EcoResProductMaster find(long _recId, bool _forUpdate = false) => findBy<EcoResProductMaster>(_forUpdate, "RecId", _recId);
    }

    public partial class InventTable
    {
        /// <summary>The item's product (reference).</summary>
        public long ProductRecId { get => Get<long>(); set => Set(value); }
        public string ReqGroupId { get => Get<string>(); set => Set(value); }

        /// <summary>The item's product as its concrete kind (a product master when it is one).</summary>
        public EcoResProduct Product()
        {
            EcoResProductMaster master = EcoResProductMaster.find(ProductRecId);
            return master.RecId != 0 ? master : EcoResProduct.find(ProductRecId);
        }
    }

    /// <summary>Item prices by costing version, price type, dimension and activation date.</summary>
    public partial class InventItemPrice : Common
    {
        public static readonly int __k_InventItemPriceId = PredefinedFunctions.Tablename2id("InventItemPrice");
        public InventItemPrice() : base(__k_InventItemPriceId) { }
        public override Common makeRecord() => new InventItemPrice();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string VersionId { get => Get<string>(); set => Set(value); }
        public CostingVersionPriceType PriceType { get => Get<CostingVersionPriceType>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public Date ActivationDate { get => Get<Date>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public decimal PriceUnit { get => Get<decimal>(); set => Set(value); }

        /// <summary>The price of the costing version active on the date: the latest activated on or before it.</summary>
        public static InventItemPrice findCostingVersion(string _itemId, string _versionId, Date _date, CostingVersionPriceType _priceType, string _inventDimId)
        {
            return selectAll<InventItemPrice>("ItemId", _itemId, "VersionId", _versionId, "PriceType", _priceType, "InventDimId", _inventDimId)
                .Where(p => p.ActivationDate <= _date).OrderByDescending(p => p.ActivationDate.DateValue).FirstOrDefault() ?? new InventItemPrice();
        }

        /// <summary>The price of one unit.</summary>
        public decimal pcsPrice() => PriceUnit == 0 ? Price : Price / PriceUnit;
    }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class CostingVersionPriceType_Values
    {
        public static readonly CostingVersionPriceType Cost = CostingVersionPriceType.Cost, Sales = CostingVersionPriceType.Sales;
    }
}
