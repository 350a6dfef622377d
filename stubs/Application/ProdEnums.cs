// Stand-in for the Dynamics 365 host: production, scheduling and transfer order enums (extensible ones with their _Values classes).
namespace Dynamics.AX.Application
{
    public enum ProdStatus { Created = 0, CostEstimated = 1, Scheduled = 2, Released = 3, StartedUp = 4, ReportedFinished = 5, Completed = 6 }
    public enum ProdSchedMethod { JobScheduling = 0, OperationScheduling = 1 }
    public enum ProdSchedDirection { ForwardFromSchedDate = 0, BackwardFromSchedDate = 1 }
    /// <summary>
    /// Only setup and process are defined here; the application's route job type enum also has
    /// queue, overlap and transport types.
    /// </summary>
    public enum RouteJobType { Setup = 0, Process = 1 }
    /// <summary>Where production parameters are looked up: the company's, or per site (ProdParametersDim).</summary>
    public enum ProdParamInventDimLookup { Company = 0, Site = 1 }
    /// <summary>
    /// Only two of the application's movement subtypes are defined here.
    /// </summary>
    public enum InventMovSubType { None = 0, TransferOrderTransitFrom = 1 }
    public enum InventTransferStatus { Created = 0, Shipped = 1, Received = 2 }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class ProdStatus_Values
    {
        public static readonly ProdStatus Created = ProdStatus.Created, CostEstimated = ProdStatus.CostEstimated, Scheduled = ProdStatus.Scheduled,
            Released = ProdStatus.Released, StartedUp = ProdStatus.StartedUp, ReportedFinished = ProdStatus.ReportedFinished, Completed = ProdStatus.Completed;
    }

    public static class ProdSchedDirection_Values
    {
        public static readonly ProdSchedDirection ForwardFromSchedDate = ProdSchedDirection.ForwardFromSchedDate, BackwardFromSchedDate = ProdSchedDirection.BackwardFromSchedDate;
    }

    public static class ProdParamInventDimLookup_Values
    {
        public static readonly ProdParamInventDimLookup Company = ProdParamInventDimLookup.Company, Site = ProdParamInventDimLookup.Site;
    }

    public static class InventMovSubType_Values
    {
        public static readonly InventMovSubType None = InventMovSubType.None, TransferOrderTransitFrom = InventMovSubType.TransferOrderTransitFrom;
    }

    public static class InventTransferStatus_Values
    {
        public static readonly InventTransferStatus Created = InventTransferStatus.Created, Shipped = InventTransferStatus.Shipped, Received = InventTransferStatus.Received;
    }
}
