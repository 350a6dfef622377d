// Stand-in for the Dynamics 365 host: members of other domains' types that the shop-floor tracking form and its helper use (production orders, routes, start-up, items).
namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;

    public enum RouteOprPriority { Primary = 0 }

    public partial class ProdTable : Common
    {
        public static ProdTable findRecId(long _recId, bool _forUpdate = false) => findBy<ProdTable>(_forUpdate, "RecId", _recId);
    }

    /// <summary>The parameter records of a multi-order update; the update's tables derive from it.</summary>
    public partial class ParmBuffer : Common
    {
        public static readonly int __k_ParmBufferId = PredefinedFunctions.Tablename2id("ParmBuffer");
        public override Common makeRecord() => new ParmBuffer();
    }

    public partial class ProdParmStartUp : ParmBuffer
    {
        public string ProdId { get => Get<string>(); set => Set(value); }
    }

    public partial class InventTable
    {

        public string productNameInUserLanguage() => NameAlias;
    }
}
