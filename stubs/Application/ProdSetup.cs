// Stand-in for the Dynamics 365 host: production setup (parameters, per-site parameters, groups, pools) and the parameter records of status updates.
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    /// <summary>The company's production parameters: one record, made when first asked for.</summary>
    public partial class ProdParameters : Common
    {
        public static readonly int __k_ProdParametersId = PredefinedFunctions.Tablename2id("ProdParameters");
        public ProdParameters() : base(__k_ProdParametersId) { }
        public override Common makeRecord() => new ProdParameters();

        public ProdParamInventDimLookup ProdParamInventDimLookup { get => Get<ProdParamInventDimLookup>(); set => Set(value); }

        public static ProdParameters find(bool _forUpdate = false)
        {
            ProdParameters parameters = findBy<ProdParameters>(_forUpdate);
            if (parameters.RecId == 0)
            {
                parameters.initValue();
                parameters.doInsert();
            }
            return parameters;
        }

        /// <summary>The number sequence of production order numbers.</summary>
        public static NumberSequenceReference numRefProdId() => new NumberSequenceReference("P");
    }

    /// <summary>Production parameters per site (a dimension combination); the blank combination holds the defaults.</summary>
    public partial class ProdParametersDim : Common
    {
        public static readonly int __k_ProdParametersDimId = PredefinedFunctions.Tablename2id("ProdParametersDim");
        public ProdParametersDim() : base(__k_ProdParametersDimId) { }
        public override Common makeRecord() => new ProdParametersDim();

        public string InventDimId { get => Get<string>(); set => Set(value); }
        public string ProdJournalNameId { get => Get<string>(); set => Set(value); }
        public string BOMJournalNameId { get => Get<string>(); set => Set(value); }
        public string RouteJournalNameId { get => Get<string>(); set => Set(value); }

        public static ProdParametersDim find(string _inventDimId, bool _forUpdate = false) => findBy<ProdParametersDim>(_forUpdate, "InventDimId", _inventDimId);

        public static ProdParametersDim findDefault(bool _forUpdate = false) => find(InventDim.inventDimIdBlank(), _forUpdate);
    }

    public partial class ProdGroup : Common
    {
        public static readonly int __k_ProdGroupId = PredefinedFunctions.Tablename2id("ProdGroup");
        public ProdGroup() : base(__k_ProdGroupId) { }
        public override Common makeRecord() => new ProdGroup();

        public string ProdGroupId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }

        public static ProdGroup find(string _prodGroupId, bool _forUpdate = false) => findBy<ProdGroup>(_forUpdate, "ProdGroupId", _prodGroupId);
    }

    public partial class ProdPool : Common
    {
        public static readonly int __k_ProdPoolId = PredefinedFunctions.Tablename2id("ProdPool");
        public ProdPool() : base(__k_ProdPoolId) { }
        public override Common makeRecord() => new ProdPool();

        public string ProdPoolId { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }

        public static ProdPool find(string _prodPoolId, bool _forUpdate = false) => findBy<ProdPool>(_forUpdate, "ProdPoolId", _prodPoolId);
    }

    /// <summary>The parameter record of one order in an update (the map the parameter tables share): the update's id and the order.</summary>
    public partial class ParmBuffer : Common
    {
        public ParmBuffer() : base(PredefinedFunctions.Tablename2id("ParmBuffer")) { }
        protected ParmBuffer(int _tableId) : base(_tableId) { }

        public string ParmId { get => Get<string>(); set => Set(value); }
        public string ProdId { get => Get<string>(); set => Set(value); }
    }

    public partial class ProdParmScheduling : ParmBuffer
    {
        public static readonly int __k_ProdParmSchedulingId = PredefinedFunctions.Tablename2id("ProdParmScheduling");
        public ProdParmScheduling() : base(__k_ProdParmSchedulingId) { }
        public override Common makeRecord() => new ProdParmScheduling();

        public ProdSchedDirection SchedDirection { get => Get<ProdSchedDirection>(); set => Set(value); }
        public Date SchedDate { get => Get<Date>(); set => Set(value); }
    }

    public partial class ProdParmStartUp : ParmBuffer
    {
        public static readonly int __k_ProdParmStartUpId = PredefinedFunctions.Tablename2id("ProdParmStartUp");
        public ProdParmStartUp() : base(__k_ProdParmStartUpId) { }
        public override Common makeRecord() => new ProdParmStartUp();

        public RouteAutoConsump RouteAutoConsump { get => Get<RouteAutoConsump>(); set => Set(value); }
        public BOMAutoConsump BOMAutoConsump { get => Get<BOMAutoConsump>(); set => Set(value); }

        public static ProdParmStartUp find(string _parmId, string _prodId, bool _forUpdate = false) => findBy<ProdParmStartUp>(_forUpdate, "ParmId", _parmId, "ProdId", _prodId);
    }

    public partial class ProdParmRelease : ParmBuffer
    {
        public static readonly int __k_ProdParmReleaseId = PredefinedFunctions.Tablename2id("ProdParmRelease");
        public ProdParmRelease() : base(__k_ProdParmReleaseId) { }
        public override Common makeRecord() => new ProdParmRelease();
    }

    public partial class ProdParmCostEstimation : ParmBuffer
    {
        public static readonly int __k_ProdParmCostEstimationId = PredefinedFunctions.Tablename2id("ProdParmCostEstimation");
        public ProdParmCostEstimation() : base(__k_ProdParmCostEstimationId) { }
        public override Common makeRecord() => new ProdParmCostEstimation();
    }
}
