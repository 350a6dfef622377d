/*
 * Chain-of-command wrapper around initSalesLine of SalesQuotationEditLinesForm_Sales_Confir. It
 * lets the next method build the sales line from a quotation line, then copies five margin-control
 * fields from the quotation line onto it. It blocks the line when the copied margin alert is
 * anything but No. Execution trace events and a publisher scope bracket the call, and a weak table
 * keeps one extension instance per host object.
 */
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerType(CompilerElementType.Class)]
    [ExtensionOf("SalesQuotationEditLinesForm_Sales_Confir")]
    public sealed class DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension : XppObjectBase
    {
        /// <summary>
        /// The trace constants go unchanged to the enter and exit events, and the scope string goes
        /// to both entering and leaving the publisher scope, so each pair matches.
        /// </summary>
        private const string TraceSource = "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension.xpp";
        private const string TraceMethod = "Dynamics.AX.Application.DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension::initSalesLine";
        private const string InitSalesLinePublisherScope = "class:DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension.initSalesLine";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_ExtensionId;

        /// <summary>
        /// Weak-keyed map from host to extension: an entry does not keep its host alive and goes
        /// away when the host is collected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<SalesQuotationEditLinesForm_Sales_Confir, DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension> __HostToExtensionMap__;

        [DebuggerHidden]
        public DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension()
        {
        }

        /// <summary>
        /// Creates the map first, so __GetExtensionFromHost__ finds it in place. A failure in any
        /// step is rethrown as ApplicationException.
        /// </summary>
        static DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<SalesQuotationEditLinesForm_Sales_Confir, DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension");
                __k_DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_ExtensionId = PredefinedFunctions.ClassName2Id("DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_ExtensionId;
        }

        /// <summary>
        /// True only when the runtime type is exactly this class.
        /// </summary>
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension);
        }

        /// <summary>
        /// Returns the host's extension, creating it with the parameterless constructor on the
        /// first request; later calls for the same host get that same instance.
        /// </summary>
        [DebuggerHidden]
        public static DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension __GetExtensionFromHost__(SalesQuotationEditLinesForm_Sales_Confir _host)
        {
            return DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_Extension.@__HostToExtensionMap__.GetOrCreateValue(_host);
        }

        public static SalesLine initSalesLine([In] SalesQuotationEditLinesForm_Sales_Confir _host, [In] SalesTable _salesTable, [In] SalesQuotationLine _salesQuotationLineUpdate)
        {
            // Records whether the scope was entered, so the finally block leaves it only in that
            // case.
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSource, TraceMethod, 20u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope(InitSalesLinePublisherScope, 1, "ixsalio");

                // The next method runs first, so the copies below overwrite whatever it set on
                // these fields. Each value is unboxed to its field type. The ReleasedBy string is
                // cut to the SysUserId string length, so an overlong value is shortened rather
                // than set as is.
                SalesLine salesLine = SalesQuotationEditLinesForm_Sales_Confir.SalesQuotationEditLinesForm_Sales_ConfirCoCHelper.initSalesLineNext(_host, _salesTable, _salesQuotationLineUpdate);
                salesLine.setFieldValue("DLWWPEMarginAlert", (NoYes)_salesQuotationLineUpdate.getFieldValue("DLWWPEMarginAlert"));
                salesLine.setFieldValue("DLWWPEMarginControlDateTime", (utcdatetime)_salesQuotationLineUpdate.getFieldValue("DLWWPEMarginControlDateTime"));
                salesLine.setFieldValue("DLWWPEMarginControlDone", (NoYes)_salesQuotationLineUpdate.getFieldValue("DLWWPEMarginControlDone"));
                salesLine.setFieldValue("DLWWPEMarginControlReleasedBy", EdtHelper.GetEdtStringTruncated((string)_salesQuotationLineUpdate.getFieldValue("DLWWPEMarginControlReleasedBy"), "SysUserId"));
                salesLine.setFieldValue("DLWWPEMarginCostPrice", (decimal)_salesQuotationLineUpdate.getFieldValue("DLWWPEMarginCostPrice"));
                // Reads the alert back from salesLine after the copy. With Yes, Blocked becomes
                // Yes; with No, Blocked keeps whatever the next method set.
                if ((NoYes)salesLine.getFieldValue("DLWWPEMarginAlert") != NoYes.No)
                {
                    salesLine.Blocked = NoYes.Yes;
                }
                return salesLine;
            }
            finally
            {
                // Runs on normal return and on exceptions alike, so the exit event is written even
                // if building the line throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSource, TraceMethod, 20u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(InitSalesLinePublisherScope, 1, "ixsalio");
                }
            }
        }

        public class DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_ExtensionCoCHelper
        {
            static DLWWPESalesQuotationEditLinesForm_Sales_ConfirClass_ExtensionCoCHelper()
            {
            }
        }
    }
}
