// Stand-in for the Dynamics 365 host: types of other domains the sales stand-ins need (the lead merges them with their owners' files).
namespace Dynamics.AX.Application
{
    /// <summary>How a product master's variants are configured (the type of EcoResProductMaster.VariantConfigurationTechnology).</summary>
    public enum EcoResVariantConfigurationTechnologyType { None, ConstraintBased }
}
