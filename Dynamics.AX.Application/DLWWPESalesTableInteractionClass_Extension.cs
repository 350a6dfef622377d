/*
 * Extends SalesTableInteraction so that, after the standard line-action logic runs, two action
 * pane controls on the sales order page take their enabled state from sales line data. The
 * production task control is enabled when at least one selected sales line has an item whose
 * supply setup defaults to production orders. The margin alert control follows the
 * DLWWPEMarginAlert field of the interaction's current sales line. A per-host extension instance
 * is kept in a weak table, so it is dropped once its host is collected. Trace events and a
 * publisher scope bracket the method body, and the scope is left only if entering it succeeded.
 */
using System;
using System.Collections.Concurrent;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.Diagnostics;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [ExtensionOf("SalesTableInteraction")]
    public sealed class DLWWPESalesTableInteractionClass_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPESalesTableInteractionClass_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static private System.Runtime.CompilerServices.ConditionalWeakTable<
            SalesTableInteraction, DLWWPESalesTableInteractionClass_Extension> __HostToExtensionMap__;

        [DebuggerHidden]
        public DLWWPESalesTableInteractionClass_Extension() { }
        static DLWWPESalesTableInteractionClass_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<SalesTableInteraction, DLWWPESalesTableInteractionClass_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWWPESalesTableInteractionClass_Extension");
                __k_DLWWPESalesTableInteractionClass_ExtensionId = PredefinedFunctions.ClassName2Id("DLWWPESalesTableInteractionClass_Extension");
            }
            catch (Exception e)
            {
                // Any failure while building the map or resolving the class id is rethrown with
                // the original exception as its inner exception.
                throw new System.ApplicationException(
                    "InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        public override int handle()
        {
            return __k_DLWWPESalesTableInteractionClass_ExtensionId;
        }
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type callerType)
        {
            // Only a caller of exactly this type gets true, so subclasses do not qualify.
            return callerType == typeof(DLWWPESalesTableInteractionClass_Extension);
        }

        [DebuggerHidden]
        static public DLWWPESalesTableInteractionClass_Extension __GetExtensionFromHost__(
            SalesTableInteraction host)
        {
            // The first lookup for a host creates the extension with the parameterless
            // constructor, and later lookups return that same instance.
            return __HostToExtensionMap__.GetOrCreateValue(host);
        }

        [SuppressBPWarning(@"BPIndentationError", "false negative")]
        public static void enableLineActions([System.Runtime.InteropServices.In] SalesTableInteraction _this)
        {
            bool __managedSessionStateSet = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesTableInteractionClass_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesTableInteractionClass_Extension::enableLineActions", 49u);
                __managedSessionStateSet = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesTableInteractionClass_Extension.enableLineActions", 1, "ixsalio");
                // The standard chain runs first, so the enabled states set below override whatever
                // it decided for these two controls.
                SalesTableInteraction.SalesTableInteractionCoCHelper.enableLineActionsNext(_this);

                bool productionRequired = false;

                FormDataSource formDataSource = FormDataUtil.getFormDataSource(_this.salesLine);

                MultiSelectionHelper multiSelectionHelper = MultiSelectionHelper.construct();
                multiSelectionHelper.parmDatasource(formDataSource);

                Common firstRecord = multiSelectionHelper.getFirst();
                // With nothing selected, getFirst yields a plain Common; a null-cursor SalesLine
                // then takes its place, making the loop test false and leaving the control
                // disabled.
                SalesLine salesLine = firstRecord.GetType() != typeof(Common) ? firstRecord.GetMapTable() as SalesLine : null;
                if (salesLine == null)
                {
                    salesLine = new SalesLine();
                    salesLine.SetNullCursor();
                }

                // The loop stops at the first production line. For example, with three selected
                // lines where the second is production, it exits after the second and never reads
                // the third.
                while (TrueFalseHelper.TrueFalse(salesLine) && !productionRequired)
                {
                    InventItemSetupSupplyType inventItemSetupSupplyType = InventItemSetupSupplyType.find(salesLine.ItemId, salesLine.dataAreaId);
                    // A line whose item has no supply type setup record does not count as
                    // production.
                    if (TrueFalseHelper.TrueFalse(inventItemSetupSupplyType))
                    {
                        bool productionSetup = (inventItemSetupSupplyType.DefaultOrderType == ExtensibleEnumValues.ReqPOType_Values.Production);
                        if (productionSetup)
                        {
                            productionRequired = true;
                        }
                    }
                    Common nextRecord = multiSelectionHelper.getNext();
                    if (nextRecord.GetType() != typeof(Common))
                    {
                        // This is a direct cast, unlike the "as" cast on the first record, so a
                        // non-SalesLine mapping would throw here.
                        salesLine = (SalesLine)nextRecord.GetMapTable();
                    }
                    else
                    {
                        salesLine = new SalesLine();
                        salesLine.SetNullCursor();
                    }
                }

                // macroFormControlStr on the host is reused as the working control name. Each
                // control is enabled only when it is visible, and otherwise it is left untouched.
                _this.macroFormControlStr = "DLWWPESalesLineProductionTask";
                if (_this.page.actionPaneControlVisible(_this.macroFormControlStr))
                {
                    _this.page.actionPaneControlEnabled(_this.macroFormControlStr, productionRequired);
                }

                // This reads the interaction's current salesLine rather than the multi-selection.
                // NoYes is converted through int, so Yes enables the control and No disables it.
                bool dlwwPEMarginAlert = CastHelper.ToBoolean((int)(NoYes)((Common)_this.salesLine).getFieldValue("DLWWPEMarginAlert"));
                _this.macroFormControlStr = "SalesLine_DLWWPEMarginAlert";
                if (_this.page.actionPaneControlVisible(_this.macroFormControlStr))
                {
                    _this.page.actionPaneControlEnabled(_this.macroFormControlStr, dlwwPEMarginAlert);
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesTableInteractionClass_Extension.xpp", "Dynamics.AX.Application.DLWWPESalesTableInteractionClass_Extension::enableLineActions", 49u);
                // Leaving the scope is tied to the flag, so a throw before entry does not
                // unbalance the publisher scope.
                if (__managedSessionStateSet)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWWPESalesTableInteractionClass_Extension.enableLineActions", 1, "ixsalio");
                }
            }
        }
        public class DLWWPESalesTableInteractionClass_ExtensionCoCHelper
        { }
    }
}
