// Stand-in for the Dynamics 365 host: security roles, privileges, the roles' privileges and the users' role assignments.
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public partial class SecurityRole : Common
    {
        public static readonly int __k_SecurityRoleId = PredefinedFunctions.Tablename2id("SecurityRole");
        public SecurityRole() : base(__k_SecurityRoleId) { }
        public override Common makeRecord() => new SecurityRole();

        public string AotName { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
    }

    public partial class SecurityPrivilege : Common
    {
        public static readonly int __k_SecurityPrivilegeId = PredefinedFunctions.Tablename2id("SecurityPrivilege");
        public SecurityPrivilege() : base(__k_SecurityPrivilegeId) { }
        public override Common makeRecord() => new SecurityPrivilege();

        public string Identifier { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
    }

    /// <summary>Which privileges a role grants (record ids of the role and the privilege).</summary>
    public partial class SecurityRolePrivilegeExplodedGraph : Common
    {
        public static readonly int __k_SecurityRolePrivilegeExplodedGraphId = PredefinedFunctions.Tablename2id("SecurityRolePrivilegeExplodedGraph");
        public static int __k_SecurityRole_ID => Fid(__k_SecurityRolePrivilegeExplodedGraphId, "SecurityRole");
        public static int __k_SecurityPrivilege_ID => Fid(__k_SecurityRolePrivilegeExplodedGraphId, "SecurityPrivilege");
        public SecurityRolePrivilegeExplodedGraph() : base(__k_SecurityRolePrivilegeExplodedGraphId) { }
        public override Common makeRecord() => new SecurityRolePrivilegeExplodedGraph();

        public long SecurityRole { get => Get<long>(); set => Set(value); }
        public long SecurityPrivilege { get => Get<long>(); set => Set(value); }
    }

    /// <summary>A user's assignment to a role, enabled or not, valid between two moments (null: no limit).</summary>
    public partial class SecurityUserRole : Common
    {
        public static readonly int __k_SecurityUserRoleId = PredefinedFunctions.Tablename2id("SecurityUserRole");
        public static int __k_User_ID => Fid(__k_SecurityUserRoleId, "User");
        public static int __k_SecurityRole_ID => Fid(__k_SecurityUserRoleId, "SecurityRole");
        public static int __k_AssignmentStatus_ID => Fid(__k_SecurityUserRoleId, "AssignmentStatus");
        public static int __k_ValidFrom_ID => Fid(__k_SecurityUserRoleId, "ValidFrom");
        public static int __k_ValidTo_ID => Fid(__k_SecurityUserRoleId, "ValidTo");
        public SecurityUserRole() : base(__k_SecurityUserRoleId) { }
        public override Common makeRecord() => new SecurityUserRole();

        /// <summary>
        /// Unlike the Dynamics 365 table, this stub has no assignment-mode field, so manual and
        /// rule-based automatic assignments cannot be told apart here.
        /// </summary>
        public string User { get => Get<string>(); set => Set(value); }
        public long SecurityRole { get => Get<long>(); set => Set(value); }
        public RoleAssignmentStatus AssignmentStatus { get => Get<RoleAssignmentStatus>(); set => Set(value); }
        public utcdatetime ValidFrom { get => Get<utcdatetime>(); set => Set(value); }
        public utcdatetime ValidTo { get => Get<utcdatetime>(); set => Set(value); }
    }
}
