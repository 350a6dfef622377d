#pragma warning disable 1591

namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;
    using XppExecutionTraces = global::Microsoft.Dynamics.AX.XppExecutionTraces;

    [ExtensionOf("SalesLine")]
    public sealed class DLWWPESalesTable_SalesLineDataSource_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPESalesTable_SalesLineDataSource_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<FormDataSource, DLWWPESalesTable_SalesLineDataSource_Extension> __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<FormDataSource, DLWWPESalesTable_SalesLineDataSource_Extension>();

        public static XppPrePostDelegate activePreHandler;

        public static XppPrePostDelegate activePostHandler;

        [System.Diagnostics.DebuggerHidden]
        public DLWWPESalesTable_SalesLineDataSource_Extension()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWWPESalesTable_SalesLineDataSource_Extension()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWWPESalesTable_SalesLineDataSource_Extension");
                __k_DLWWPESalesTable_SalesLineDataSource_ExtensionId = PredefinedFunctions.ClassName2Id("DLWWPESalesTable_SalesLineDataSource_Extension");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_DLWWPESalesTable_SalesLineDataSource_ExtensionId;
        }

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden]
        public static DLWWPESalesTable_SalesLineDataSource_Extension __GetExtensionFromHost__(FormDataSource _inst)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_inst);
        }

        public static int active([In] FormDataSource _this)
        {
            bool _shouldLeavePublisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesTable_SalesLineDataSource_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesTable_SalesLineDataSource_Extension::active", 33U);
                _shouldLeavePublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesTable_SalesLineDataSource_Extension.active", 1, "ixsalio");
                int ret = 0;
                var _salesParameters = SalesParameters.find();
                object[] args = new object[] { _this };
                ret = CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall(nameof(active), args));
                Common cursor = _this.cursor();
                SalesLine contextLine;
                if (cursor.GetType() != typeof(Common))
                {
                    contextLine = (SalesLine)cursor.GetMapTable();
                }
                else
                {
                    contextLine = new SalesLine();
                    contextLine.SetNullCursor();
                }
                if ((contextLine.InventRefType == ExtensibleEnumValues.InventRefType_Values.Purch || contextLine.InventRefType == ExtensibleEnumValues.InventRefType_Values.InventTransfer || contextLine.InventRefType == ExtensibleEnumValues.InventRefType_Values.Production) && !string.IsNullOrEmpty(contextLine.InventRefId))
                {
                    if (!DLWWPESalesParametersTable_Extension.DLWWPEhasUserSecurityPrivilege((long)_salesParameters.getFieldValue("DLWWPEPrivilegeForChangeMarkedSalesline")))
                    {
                        _this.@object(SalesLine.__k_SalesQty_ID).allowEdit(false);
                        _this.@object(SalesLine.__k_SalesUnit_ID).allowEdit(false);
                        _this.formRun().dataSource("InventDim").@object(InventDim.__k_InventLocationId_ID).allowEdit(false);
                    }
                }
                var isEditMarginAlert = CastHelper.ToBoolean((int)(NoYes)contextLine.getFieldValue("DLWWPEMarginAlert"));
                _this.@object(PredefinedFunctions.Fieldname2id(PredefinedFunctions.Tablename2id("SalesLine"), "DLWWPEMarginAlert")).allowEdit(isEditMarginAlert);
                _this.@object(PredefinedFunctions.Fieldname2id(PredefinedFunctions.Tablename2id("SalesLine"), "DLWWPEMarginAlert")).enabled(isEditMarginAlert);
                return ret;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesTable_SalesLineDataSource_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesTable_SalesLineDataSource_Extension::active", 33U);
                if (_shouldLeavePublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesTable_SalesLineDataSource_Extension.active", 1, "ixsalio");
                }
            }
        }
    }
}
