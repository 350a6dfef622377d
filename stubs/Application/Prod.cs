// Stand-in for the Dynamics 365 host: production order BOM lines (ProdBOM).
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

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

        public PurchLine purchLine(bool _forUpdate = false) => PurchLine.findInventTransId(InventRefTransId, _forUpdate);
    }
}
