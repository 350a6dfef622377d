// Stand-in for the Dynamics 365 host: members of other domains' types (sales lines, invoice lines, items) that the purchase and configurator pieces use.
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class SalesLine
    {
        public SalesLineType type() => SalesLineType.construct(this);
    }

    public partial class SalesLineType : XppObjectBase
    {
        protected SalesLine salesLine;

        public static SalesLineType construct(SalesLine _salesLine) => new SalesLineType { salesLine = _salesLine };
    }

    public partial class CustInvoiceTrans
    {
        public string Name { get => Get<string>(); set => Set(value); }
    }

    public partial class InventTable
    {
        public string ReqGroupId { get => Get<string>(); set => Set(value); }
        public string PrimaryVendorId { get => Get<string>(); set => Set(value); }
    }
}
