// Stand-in for the Dynamics 365 host: inventory transactions (InventTrans) and their origins (InventTransOrigin).
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public partial class InventTransOrigin : Common
    {
        public static readonly int __k_InventTransOriginId = PredefinedFunctions.Tablename2id("InventTransOrigin");
        public static int __k_InventTransId_ID => Fid(__k_InventTransOriginId, "InventTransId");
        public InventTransOrigin() : base(__k_InventTransOriginId) { }
        public override Common makeRecord() => new InventTransOrigin();

        public string InventTransId { get => Get<string>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public InventRefType ReferenceCategory { get => Get<InventRefType>(); set => Set(value); }
        public string ReferenceId { get => Get<string>(); set => Set(value); }

        public static InventTransOrigin findByInventTransId(string _inventTransId, bool _forUpdate = false) => findBy<InventTransOrigin>(_forUpdate, "InventTransId", _inventTransId);
    }

    public partial class InventTrans : Common
    {
        public static readonly int __k_InventTransId = PredefinedFunctions.Tablename2id("InventTrans");
        public InventTrans() : base(__k_InventTransId) { }
        public override Common makeRecord() => new InventTrans();

        public long InventTransOrigin { get => Get<long>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public decimal Qty { get => Get<decimal>(); set => Set(value); }
        public string inventDimId { get => Get<string>(); set => Set(value); }
        public StatusReceipt StatusReceipt { get => Get<StatusReceipt>(); set => Set(value); }
        public StatusIssue StatusIssue { get => Get<StatusIssue>(); set => Set(value); }
        public Date DateExpected { get => Get<Date>(); set => Set(value); }

        public static InventTrans findByInventTransOrigin(long _origin, bool _forUpdate = false) => findBy<InventTrans>(_forUpdate, "InventTransOrigin", _origin);
    }
}
