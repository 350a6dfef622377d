namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerType(default(CompilerElementType))]
    [ExtensionOf("SalesParameters")]
    public sealed class DLWWPESalesParametersTable_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPESalesParametersTable_ExtensionId;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        static private ConditionalWeakTable<SalesParameters, DLWWPESalesParametersTable_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate  hasUserSecurityPrivilegePreHandler;
        public static XppPrePostDelegate  hasUserSecurityPrivilegePostHandler;
        
        [DebuggerHidden]
        public DLWWPESalesParametersTable_Extension()
        {
        }
         
        [GeneratedCode(@"xppc",@"7.0.0.0")]
        static DLWWPESalesParametersTable_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<SalesParameters, DLWWPESalesParametersTable_Extension>();

                ReflectionCallHelper.InitializeXppType(@"DLWWPESalesParametersTable_Extension");
                __k_DLWWPESalesParametersTable_ExtensionId  = PredefinedFunctions.ClassName2Id(@"DLWWPESalesParametersTable_Extension");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        public override int handle()
        {
            return __k_DLWWPESalesParametersTable_ExtensionId;
        }
        [DebuggerHidden]
        public static DLWWPESalesParametersTable_Extension __GetExtensionFromHost__(SalesParameters _host)
        {
            return __HostToExtensionMap__.GetOrCreateValue (_host);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static bool DLWWPEhasUserSecurityPrivilege(long _securityPrivilege, string _userId, bool _useCurrentLoggedInUser = true)
        {
            XppPrePostArgs args = null;
            SecurityRolePrivilegeExplodedGraph rolePriviledge = null;
            
            SecurityUserRole       userRole = null;
            SecurityPrivilege      privilege = null;
            bool                   ret;
            bool                   noticePublisherMethodScopeEnded = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesParametersTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesParametersTable_Extension::DLWWPEhasUserSecurityPrivilege", 22);
                noticePublisherMethodScopeEnded = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesParametersTable_Extension.DLWWPEhasUserSecurityPrivilege", 1, "ixsalio");
                if (_useCurrentLoggedInUser)
                {
                    _userId = PredefinedFunctions.curusrid();
                }
                if (hasUserSecurityPrivilegePreHandler != null || hasUserSecurityPrivilegePostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (hasUserSecurityPrivilegePreHandler != null)
                    {
                        args.addArg("_securityPrivilege", _securityPrivilege);
                        args.addArg("_userId", EdtHelper.GetEdtStringTruncated(_userId, "UserId"));
                        hasUserSecurityPrivilegePreHandler(args);
                        _securityPrivilege =CastHelper.ObjectToInt64( args.getArg("_securityPrivilege"));
                        _userId =CastHelper.ObjectToString( args.getArg("_userId"));
                    }
                }
                rolePriviledge = new SecurityRolePrivilegeExplodedGraph();
                userRole = new SecurityUserRole();
                privilege = new SecurityPrivilege();
                _userId = EdtHelper.GetEdtStringTruncated(_userId, "UserId");

                privilege.Find(privilege.__tablehandle());
                privilege.FirstOnly();
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(privilege, PredefinedFunctions.Fieldname2id(privilege.__tablehandle(), "RecId")),
                        new valueNode(_securityPrivilege),
                        18),
                    privilege);

                rolePriviledge.Join(2, privilege, rolePriviledge.__tablehandle());
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(rolePriviledge, SecurityRolePrivilegeExplodedGraph.__k_SecurityPrivilege_ID),
                        PredefinedFunctions.newFieldExpr(privilege, PredefinedFunctions.Fieldname2id(privilege.__tablehandle(), "RecId")),
                        18),
                    rolePriviledge);

                userRole.Join(2, rolePriviledge, userRole.__tablehandle());
                binNode roleCondition = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(userRole, SecurityUserRole.__k_SecurityRole_ID),
                    PredefinedFunctions.newFieldExpr(rolePriviledge, SecurityRolePrivilegeExplodedGraph.__k_SecurityRole_ID),
                    18);
                binNode userCondition = PredefinedFunctions.newBinNode(
                    roleCondition,
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(userRole, SecurityUserRole.__k_User_ID),
                        new valueNode(_userId),
                        18),
                    13);
                binNode statusCondition = PredefinedFunctions.newBinNode(
                    userCondition,
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(userRole, SecurityUserRole.__k_AssignmentStatus_ID),
                        new valueNode((int)RoleAssignmentStatus.Enabled),
                        18),
                    13);
                binNode validFromCheck = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(userRole, SecurityUserRole.__k_ValidFrom_ID),
                    new valueNode(DateTimeUtil.utcNow()),
                    16);
                binNode validFromCondition = PredefinedFunctions.newBinNode(
                    statusCondition,
                    PredefinedFunctions.newBinNode(
                        validFromCheck,
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(userRole, SecurityUserRole.__k_ValidFrom_ID),
                            new valueNode(Global.utcDateTimeNull()),
                            18),
                        14),
                    13);
                binNode validToCheck = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(userRole, SecurityUserRole.__k_ValidTo_ID),
                    new valueNode(DateTimeUtil.utcNow()),
                    20);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        validFromCondition,
                        PredefinedFunctions.newBinNode(
                            validToCheck,
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newFieldExpr(userRole, SecurityUserRole.__k_ValidTo_ID),
                                new valueNode(Global.utcDateTimeNull()),
                                18),
                            14),
                        13),
                    userRole);
                privilege.EndFind();

                ret = privilege.RecId != 0;
                if (hasUserSecurityPrivilegePostHandler != null)
                {
                    args.setArg("_securityPrivilege", _securityPrivilege);
                    args.setArg("_userId", _userId);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    hasUserSecurityPrivilegePostHandler(args);
                    ret =CastHelper.ToBoolean( args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesParametersTable_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesParametersTable_Extension::DLWWPEhasUserSecurityPrivilege", 22);
                if (noticePublisherMethodScopeEnded)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesParametersTable_Extension.DLWWPEhasUserSecurityPrivilege", 1, "ixsalio");
                }
                if (rolePriviledge != null) rolePriviledge.dispose();
                    if (userRole != null) userRole.dispose();
                    if (privilege != null) privilege.dispose();
            }
            return ret;
        }
        [DebuggerHidden]
        public static bool DLWWPEhasUserSecurityPrivilege(long _securityPrivilege)
        {
            string _userId = null;
            return DLWWPEhasUserSecurityPrivilege(_securityPrivilege, _userId, true);
        }
        [DebuggerHidden]
        public static bool DLWWPEhasUserSecurityPrivilege(long _securityPrivilege, string _userId)
        {
            bool _useCurrentLoggedInUser = false;
            return DLWWPEhasUserSecurityPrivilege(_securityPrivilege, _userId, _useCurrentLoggedInUser);
        }
    }
}
