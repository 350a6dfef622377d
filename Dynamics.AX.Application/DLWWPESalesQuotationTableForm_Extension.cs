using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Xpp =  Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application.Forms;
using Microsoft.Dynamics.AX.XppExecutionTraces;


namespace Dynamics.AX.Application
{
    [ExtensionOf(@"SalesQuotationTable")]
    public sealed class DLWWPESalesQuotationTableForm_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public new static readonly int __k_DLWWPESalesQuotationTableForm_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.Forms.SalesQuotationTable, DLWWPESalesQuotationTableForm_Extension> __HostToExtensionMap__;
        [DebuggerHidden]
        public DLWWPESalesQuotationTableForm_Extension()
        {


        }

        [GeneratedCode("xppc", @"7.0.0.0")]
        static DLWWPESalesQuotationTableForm_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new global::System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.Forms.SalesQuotationTable, DLWWPESalesQuotationTableForm_Extension>();
                ReflectionCallHelper.InitializeXppType(@"DLWWPESalesQuotationTableForm_Extension"); 
                __k_DLWWPESalesQuotationTableForm_ExtensionId = PredefinedFunctions.ClassName2Id(@"DLWWPESalesQuotationTableForm_Extension"); 
            }
            catch(Exception e)
            {
                throw new global::System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DLWWPESalesQuotationTableForm_ExtensionId;
        }


        /// <summary>
        /// Extracts an instance of the current type from an instance of the extended/host type.
        /// </summary>
        /// <param name="_extensionHostInstance">
        /// An instance of the extended/host type.
        /// </param>
        [DebuggerHidden]
        public static DLWWPESalesQuotationTableForm_Extension __GetExtensionFromHost__(Dynamics.AX.Application.Forms.SalesQuotationTable _extensionHostInstance)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_extensionHostInstance);
        }


        public static void enableHeaderUpdateActions([In]Dynamics.AX.Application.Forms.SalesQuotationTable _this)
        {
            bool __XppAoTracer_managedSessionStateChange = false;
            XppPrePostArgs xppEventArgs = null;
            SalesQuotationLine salesQuotationLine = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesQuotationTableForm_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesQuotationTableForm_Extension::enableHeaderUpdateActions", 24);

                __XppAoTracer_managedSessionStateChange = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesQuotationTableForm_Extension.enableHeaderUpdateActions", 1, @"ixsalio");
                if(enableHeaderUpdateActionsPreHandler != null || enableHeaderUpdateActionsPostHandler != null)
                {
                    xppEventArgs = new XppPrePostArgs(_this);            

                    if(enableHeaderUpdateActionsPreHandler != null)
                        enableHeaderUpdateActionsPreHandler.Invoke(xppEventArgs);

                }

                Dynamics.AX.Application.Forms.SalesQuotationTable.SalesQuotationTableCoCHelper.enableHeaderUpdateActionsNext(_this);
                salesQuotationLine = new SalesQuotationLine();
                salesQuotationLine.Find(salesQuotationLine.__tablehandle());
                salesQuotationLine.FirstOnly();
                binNode quotationIdMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(salesQuotationLine, SalesQuotationLine.__k_QuotationId_ID),
                    new valueNode(((SalesQuotationTable)((FormObjectSet)_this.dataSource(@"salesQuotationTable")).cursor()).QuotationId),
                    18);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        quotationIdMatches,
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(salesQuotationLine, PredefinedFunctions.Fieldname2id(salesQuotationLine.__tablehandle(), @"DLWWPEMarginAlert")),
                            new valueNode((int)NoYes.Yes),
                            18),
                        13),
                    salesQuotationLine);
                salesQuotationLine.EndFind();
                if (TrueFalseHelper.TrueFalse(salesQuotationLine))
                {
                    ((FormFunctionButtonControl)_this.design().controlName(@"ButtonUpdateConfirmation")).enabled(false);
                    ((FormFunctionButtonControl)_this.design().controlName(@"buttonUpdateQuotation")).enabled(false);
                }

                if(enableHeaderUpdateActionsPostHandler != null)
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    enableHeaderUpdateActionsPostHandler.Invoke(xppEventArgs);

                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesQuotationTableForm_Extension.xpp", @"Dynamics.AX.Application.DLWWPESalesQuotationTableForm_Extension::enableHeaderUpdateActions", 24);

                if(__XppAoTracer_managedSessionStateChange)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesQuotationTableForm_Extension.enableHeaderUpdateActions", 1, @"ixsalio");
                }

                salesQuotationLine?.dispose();
            }
        }
        public static XppPrePostDelegate enableHeaderUpdateActionsPreHandler;

        public static XppPrePostDelegate enableHeaderUpdateActionsPostHandler;
    }
}
