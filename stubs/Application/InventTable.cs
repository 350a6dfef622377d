// Stand-in for the Dynamics 365 host: released products (InventTable) and warehouses (InventLocation).
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class InventTable : Common
    {
        public static readonly int __k_InventTableId = PredefinedFunctions.Tablename2id("InventTable");
        public static int __k_ItemId_ID => Fid(__k_InventTableId, "ItemId");
        public InventTable() : base(__k_InventTableId) { }
        public override Common makeRecord() => new InventTable();

        public string ItemId { get => Get<string>(); set => Set(value); }
        public string NameAlias { get => Get<string>(); set => Set(value); }
        /// <summary>Stand-in: the item's product and storage dimension groups are kept on the item.</summary>
        public long ProductDimensionGroup { get => Get<long>(); set => Set(value); }
        public long StorageDimensionGroup { get => Get<long>(); set => Set(value); }

        public override bool validateWrite() => validateWrite(false);

        public virtual bool validateWrite(bool _skipProductVariantUnitConversionValidation) =>
            CoC.Run(this, "validateWrite", InventTableCoCHelper.validateWriteList, InventTableCoCHelper.validateWriteTypeList,
                d => d(this, _skipProductVariantUnitConversionValidation), () => validateWriteBody());

        /// <summary>The standard check: an item needs its number.</summary>
        private bool validateWriteBody()
        {
            // Only the item number is checked here, whereas the standard InventTable.validateWrite
            // runs many further field and setup checks.
            return !string.IsNullOrEmpty(ItemId) || Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS84753"), "ItemId"));
        }

        public static class InventTableCoCHelper
        {
            public static List<Func<InventTable, bool, bool>> validateWriteList = new List<Func<InventTable, bool, bool>>();
            public static List<Type> validateWriteTypeList = new List<Type>();

            public static bool validateWriteNext(InventTable instance, bool _skipProductVariantUnitConversionValidation, bool _skipIsDefault) =>
                CoC.Next(instance, "validateWrite", validateWriteList, validateWriteTypeList, d => d(instance, _skipProductVariantUnitConversionValidation), () => instance.validateWriteBody());
        }

        public long productDimensionGroup() => ProductDimensionGroup;
        public long storageDimensionGroup() => StorageDimensionGroup;

        public static InventTable find(string _itemId, bool _forUpdate = false) => findBy<InventTable>(_forUpdate, "ItemId", _itemId);
    }

    public partial class InventLocation : Common
    {
        public static readonly int __k_InventLocationId = PredefinedFunctions.Tablename2id("InventLocation");
        public static int __k_InventLocationId_ID => Fid(__k_InventLocationId, "InventLocationId");
        public InventLocation() : base(__k_InventLocationId) { }
        public override Common makeRecord() => new InventLocation();

        public string InventLocationId { get => Get<string>(); set => Set(value); }
        public string InventSiteId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }

        public static InventLocation find(string _inventLocationId, bool _forUpdate = false) => findBy<InventLocation>(_forUpdate, "InventLocationId", _inventLocationId);
    }

    public partial class InventTable
    {
        public string ProdGroupId { get => Get<string>(); set => Set(value); }
        public string ProdPoolId { get => Get<string>(); set => Set(value); }
        public string BOMUnitId { get => Get<string>(); set => Set(value); }
        public string ReqGroupId { get => Get<string>(); set => Set(value); }
        public string PrimaryVendorId { get => Get<string>(); set => Set(value); }

        public InventItemSetupSupplyType inventItemSetupSupplyType() => InventItemSetupSupplyType.find(ItemId, DataAreaId);

        /// <summary>Whether the item is made by formula; the stand-in has no formula items.</summary>
        public bool isFormulaAllowed() => false;

        /// <summary>Stand-in: the product's name is the item's name alias.</summary>
        public string productNameInUserLanguage() => NameAlias;
    }

    public partial class InventLocation
    {
        public string InventLocationIdTransit { get => Get<string>(); set => Set(value); }
        public string DlvModeId { get => Get<string>(); set => Set(value); }
    }
}
