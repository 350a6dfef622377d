/*
 * Creates production orders tied to sales lines and decides which kind of production a sales line
 * gets. main takes a SalesLine from the Args record and gives it to a new handler through
 * parmSalesLine. It then either runs the prompted operation or opens the production order list
 * page for that line. createTaskOrderFromTransferLine builds a Task-type ProdTable from a transfer
 * line, links it to the sales line, adds one BOM line for the order's own item and appends its
 * ProdId to prodIdsToSchedule. productionTypeForSalesLine maps the item's default order type and
 * production pool to a DLWWPEProductionType; main, canRunInNewSession and
 * productionTypeForSalesLine route through chain-of-command helpers when the helper's list for
 * that method has entries.
 */
using System;
using System.Collections.Generic;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    public partial class DLWWPESalesLineProductionTaskHandler : Runbase
    {
        /// <summary>
        /// Creates one Task production order for a transfer line on behalf of a sales line. If a
        /// production order already carries that sales line's InventTransId in
        /// DLWWPESalesLineTransId, it warns with the line number and item and returns without
        /// writing anything. The order takes its item, quantity, dimensions and dates from the
        /// transfer line. The sales line supplies the financial dimension, sales id and lot id. The
        /// fixed qty of 1 becomes the quantity of the single BOM line.
        /// </summary>
        [SuppressBPWarning("BPUnusedStrFmtArgument", "std")]
        private void createTaskOrderFromTransferLine(InventTransferLine _inventTransferLine, SalesLine _salesLine)
        {
            int qty = 1;
            // The finally block writes the exit trace event matching the enter event, so it is
            // recorded on the early return and on exceptions too; the other traced methods here
            // follow the same pairing.
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::createTaskOrderFromTransferLine", 1034);
                {
                    ProdTable ptable = new ProdTable();
                    ProdBOM prodBOM = new ProdBOM();
                    InventDim newInvDim = new InventDim();
                    InventDimParm inventDimParm = new InventDimParm();
                    bool isExistingProductionOrder = false;

                    ProdTable existingProdTable = new ProdTable();

                    // Selects the first ProdTable whose DLWWPESalesLineTransId equals the sales
                    // line's InventTransId, fetching only RecId. The new order sets that same
                    // field further down, so a second call for the same sales line finds the first
                    // order. A RecId other than 0 means a matching order exists.
                    existingProdTable.Dirs();
                    existingProdTable.FirstOnly();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(existingProdTable, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "DLWWPESalesLineTransId")), new Microsoft.Dynamics.Ax.Xpp.valueNode(_salesLine.InventTransId), equalOperator), existingProdTable);
                    existingProdTable.DirFld(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "RecId"));
                    isExistingProductionOrder = !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(existingProdTable.RecId, 0);
                    if (isExistingProductionOrder)
                    {
                        // The label is formatted with the sales line number and item id so the
                        // user sees which line was skipped.
                        Global.warning(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1028"), _salesLine.LineNum, _salesLine.ItemId));
                        return;
                    }
                    ptable.Clear();

                    // initValue runs before initFromInventTable so the item-based defaults are
                    // applied over the table defaults. ItemId is then set explicitly from the
                    // transfer line, cut to the length of ItemIdProduction.
                    ptable.initValue();
                    ptable.initFromInventTable(InventTable.find(_inventTransferLine.ItemId), _inventTransferLine.inventDim());
                    ptable.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_inventTransferLine.ItemId, "ItemIdProduction");
                    // For catch-weight items that allow formulas, the catch-weight batch size also
                    // comes from PdsCWQtyRemainShip. In both branches QtySched is the transfer
                    // line's remaining quantity to ship, so 5 units left to ship gives QtySched 5
                    // and RemainInventPhysical 5.
                    if (PdsGlobal.pdsIsCWItem(_inventTransferLine.ItemId) && InventTable.find(_inventTransferLine.ItemId).isFormulaAllowed())
                    {
                        ptable.PdsCWBatchSched = _inventTransferLine.PdsCWQtyRemainShip;
                        ptable.QtySched = _inventTransferLine.QtyRemainShip;
                    }
                    else
                    {
                        ptable.QtySched = _inventTransferLine.QtyRemainShip;
                    }
                    ptable.RemainInventPhysical = ptable.QtySched;
                    ptable.DlvDate = _inventTransferLine.ShipDate;

                    // newInvDim starts as the transfer line's stored dimension record when the
                    // line has a dimension id, and otherwise as an empty buffer.
                    if (!string.IsNullOrEmpty(_inventTransferLine.InventDimId))
                    {
                        newInvDim = InventDim.find(_inventTransferLine.InventDimId);
                    }

                    // The item's product dimensions are copied from the transfer line's dimension
                    // into newInvDim. Then the dimensions flagged in inventDimParm, which is
                    // initialized from the same line dimension, are copied for the item's
                    // dimension groups. findOrCreate returns a persisted combination whose id the
                    // order takes through setInventDimIdFromInventDim.
                    EcoResProductDimGroupSetup.copyProductDimensionsForItem(_inventTransferLine.ItemId, _inventTransferLine.inventDim(), newInvDim);

                    inventDimParm.initFromInventDim(_inventTransferLine.inventDim());
                    newInvDim.copyDimParmDim(InventDimGroupSetup.newItemId(_inventTransferLine.ItemId), _inventTransferLine.inventDim(), inventDimParm);
                    newInvDim = InventDim.findOrCreate(newInvDim);

                    // BOM and route ids are left empty, so the order carries no BOM or route
                    // reference and its only component is the line inserted below.
                    ptable.BOMId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "BOMId");
                    ptable.RouteId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "RouteId");

                    // The reference fields tie the order to the transfer order id and the transfer
                    // line's lot id.
                    ptable.InventRefType = InventRefType.InventTransfer;
                    ptable.InventRefId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_inventTransferLine.TransferId, "InventRefId");
                    ptable.InventRefTransId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_inventTransferLine.InventTransId, "InventRefTransId");

                    // mergeDimension combines the order's default financial dimension with the
                    // sales line's.
                    ptable.DefaultDimension = ptable.mergeDimension(_salesLine.DefaultDimension);

                    ptable.setInventDimIdFromInventDim(newInvDim);

                    // Scheduled date, start and end all equal the transfer line's ship date, as
                    // does DlvDate set above.
                    ptable.SchedDate = _inventTransferLine.ShipDate;
                    ptable.SchedStart = ptable.SchedDate;
                    ptable.SchedEnd = ptable.SchedDate;

                    // The custom fields are set by name through setFieldValue: no split, a
                    // split-by of 0, the comment truncated to Description, the sales id, and the
                    // sales line's lot id that the duplicate check reads. The production type is
                    // always Task in this method.
                    ptable.setFieldValue("DLWWPESplit", Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                    ptable.setFieldValue("DLWWPESplitBy", 0);
                    ptable.setFieldValue("DLWWPEComment", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(comment, "Description"));
                    ptable.setFieldValue("DLWWPESalesId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                    ptable.setFieldValue("DLWWPESalesLineTransId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.InventTransId, "InventTransId"));
                    ptable.setFieldValue("DLWWPEProductionType", DLWWPEProductionType.Task);
                    ptable.insert();

                    // After insert, the new order's ProdId is added to prodIdsToSchedule with
                    // PlusHelper.Plus.
                    prodIdsToSchedule = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(prodIdsToSchedule, ptable.ProdId);

                    #region Main BOM Line
                    // The BOM line is initialized from the new order and then from the order's own
                    // item. As a result, the order consumes its own item in the order's dimension
                    // combination.
                    prodBOM.Clear();
                    prodBOM.initValue();
                    prodBOM.initFromProdTable(ptable);

                    prodBOM.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(ptable.ItemId, "ItemIdInventoried");
                    prodBOM.initFromInventTable(InventTable.find(prodBOM.ItemId));
                    prodBOM.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(ptable.InventDimId, "InventDimId");
                    // With qty fixed at 1, BOMQty, QtyInventCalc, RemainBOMPhysical and
                    // RemainInventPhysical are all 1 regardless of the order quantity. An order
                    // for 5 therefore still gets a BOM line of 1.
                    prodBOM.BOMQty = qty;
                    prodBOM.ProdLineType = BOMType.Item;

                    // The line is marked as the leading serial item through
                    // DLWWPEleadingSerialItem set to Yes.
                    prodBOM.setFieldValue("DLWWPEleadingSerialItem", Microsoft.Dynamics.Ax.Xpp.NoYes.Yes);

                    prodBOM.QtyInventCalc = prodBOM.BOMQty;
                    prodBOM.RemainBOMPhysical = prodBOM.BOMQty;
                    prodBOM.RemainInventPhysical = prodBOM.BOMQty;

                    // Raw materials are dated at SchedEnd, which equals the transfer line's ship
                    // date.
                    prodBOM.RawMaterialDate = ptable.SchedEnd;

                    prodBOM.insert();
                    #endregion
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::createTaskOrderFromTransferLine", 1034);
            }
        }

        /// <summary>
        /// Opens ProdTableListPage with the handler's sales line as the Args record and the given
        /// element as caller. It blocks in wait until the form closes. The returned FormRun is the
        /// form that has already closed.
        /// </summary>
        private FormRun openProductionOrderForm(Microsoft.Dynamics.Ax.Xpp.XppObjectBase _element)
        {
            FormRun result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::openProductionOrderForm", 1049);
                {
                    Args args = (Args)new Args().VerifyKernelClass();
                    args.name("ProdTableListPage");
                    args.caller(_element);
                    args.record(this.parmSalesLine());

                    // The form is created through the class factory; init and run must come before
                    // wait, or there is no running form to wait on.
                    ClassFactory classFactory = (ClassFactory)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.GetClassFactoryVar();
                    FormRun formRun = (FormRun)classFactory.formRunClass(args);
                    formRun.init();
                    formRun.run();
                    formRun.wait();
                    result = formRun;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::openProductionOrderForm", 1049);
            }
            return result;
        }

        /// <summary>
        /// Main entry-point for the class.
        /// </summary>
        /// <param name="args">
        /// The arguments to use with the class.
        /// </param>
        [System.Diagnostics.DebuggerHidden]
        [SuppressBPWarning("BPUpgradeCodeComplicatedQualifiedCall", "Needed")]
        public static void main(Args args)
        {
            // When the chain-of-command helper's main list has entries, the call goes through
            // mainNext instead of straight to mainImplementation. The session-wide stack is
            // created on first use and gets one entry per nested call. In finally it is set back
            // to null once the last entry is popped, so no empty stack stays in the session.
            if (DLWWPESalesLineProductionTaskHandler.DLWWPESalesLineProductionTaskHandlerCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (DLWWPESalesLineProductionTaskHandler.getMainCoCStack() == default(System.Collections.Generic.Stack<int>)) DLWWPESalesLineProductionTaskHandler.setMainCoCStack(new System.Collections.Generic.Stack<int>());
                    DLWWPESalesLineProductionTaskHandler.getMainCoCStack().Push(0);
                    DLWWPESalesLineProductionTaskHandler.DLWWPESalesLineProductionTaskHandlerCoCHelper.mainNext(null, args);
                    return;
                }
                finally
                {
                    DLWWPESalesLineProductionTaskHandler.getMainCoCStack().Pop();
                    if (DLWWPESalesLineProductionTaskHandler.getMainCoCStack().Count <= 0) DLWWPESalesLineProductionTaskHandler.setMainCoCStack(null);
                }
            }
            DLWWPESalesLineProductionTaskHandler.mainImplementation(args);
        }

        /// <exclude/>
        public static void mainImplementation(Args args)
        {
            // Publisher scope is left in finally only when entering it succeeded here, keeping
            // enter and leave paired.
            bool xppEnterSession = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::main", 1075);
                {
                    xppEnterSession = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskHandler.main", 1, "ixsalio");

                    // xppPrePostArgs is built when either handler exists, so a post handler alone
                    // still receives an args object. A pre handler may replace args before the
                    // handler reads it.
                    if (mainPreHandler != null || mainPostHandler != null)
                    {
                        xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                        if (mainPreHandler != null)
                        {
                            xppPrePostArgs.addArg("args", args);
                            mainPreHandler(xppPrePostArgs);
                            args = (Args)xppPrePostArgs.getArg("args");
                        }
                    }

                    DLWWPESalesLineProductionTaskHandler dlwwPESalesLineProductionTaskHandler = null;
                    dlwwPESalesLineProductionTaskHandler = construct();
                    // Work happens only when args carries a record from the SalesLine table; for
                    // any other or missing record, only the handlers run.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(args.record()) && args.dataset() == SalesLine.__k_SalesLineId)
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common salesLineRecord = args.record();
                        SalesLine salesLine;
                        // A record whose runtime type is plain Common has no concrete table behind
                        // it, so an empty SalesLine with a null cursor is used instead of a cast.
                        if (salesLineRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            salesLine = (SalesLine)salesLineRecord.GetMapTable();
                        }
                        else
                        {
                            salesLine = new SalesLine();
                            salesLine.SetNullCursor();
                        }
                        dlwwPESalesLineProductionTaskHandler.parmSalesLine(salesLine);

                        // The record's form data source is stored alongside the sales line.
                        dlwwPESalesLineProductionTaskHandler.parmSalesLineDataSource(args.record().dataSource());

                        // With mustPrompt true, runOperation runs only when prompt returns true,
                        // that is when the dialog is confirmed. With mustPrompt false, the
                        // production order list page opens for the line with the original caller
                        // as parent.
                        if (dlwwPESalesLineProductionTaskHandler.mustPrompt())
                        {
                            if (dlwwPESalesLineProductionTaskHandler.prompt())
                            {
                                dlwwPESalesLineProductionTaskHandler.runOperation();
                            }
                        }
                        else
                        {
                            dlwwPESalesLineProductionTaskHandler.openProductionOrderForm(args.caller());
                        }
                    }

                    // The post handler receives args as possibly replaced by the pre handler,
                    // marked as a post call.
                    if (mainPostHandler != null)
                    {
                        xppPrePostArgs.setArg("args", args);
                        xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        mainPostHandler(xppPrePostArgs);
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::main", 1075);

                if (xppEnterSession) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskHandler.main", 1, "ixsalio");
            }
        }

        /// <summary>
        /// Determines whether the class can run in a new session; it cannot.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        protected override bool canRunInNewSession()
        {
            // This instance method keeps its nesting count in a per-instance stack from
            // coCCounters keyed by method name. An entry is pushed around the call to
            // canRunInNewSessionNext, and the key is removed from the dictionary once the stack is
            // empty.
            if (DLWWPESalesLineProductionTaskHandler.DLWWPESalesLineProductionTaskHandlerCoCHelper.canRunInNewSessionList.Count > 0)
            {
                System.Collections.Generic.Stack<int> dlwwPESalesLineProductionTaskHandlerCoCCounter = default(System.Collections.Generic.Stack<int>);
                try
                {
                    dlwwPESalesLineProductionTaskHandlerCoCCounter = getCoCCounter("canRunInNewSession");
                    dlwwPESalesLineProductionTaskHandlerCoCCounter.Push(0);
                    return DLWWPESalesLineProductionTaskHandler.DLWWPESalesLineProductionTaskHandlerCoCHelper.canRunInNewSessionNext(this);
                }
                finally
                {
                    dlwwPESalesLineProductionTaskHandlerCoCCounter.Pop();
                    if (dlwwPESalesLineProductionTaskHandlerCoCCounter.Count <= 0) removeCoCCounter("canRunInNewSession");
                }
            }
            return this.canRunInNewSessionImplementation();
        }

        /// <exclude/>
        protected bool canRunInNewSessionImplementation()
        {
            bool xppEnterSession = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::canRunInNewSession", 1080);
                {
                    xppEnterSession = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskHandler.canRunInNewSession", 1, "ixsalio");

                    return false;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::canRunInNewSession", 1080);

                if (xppEnterSession) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskHandler.canRunInNewSession", 1, "ixsalio");
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static DLWWPEProductionType productionTypeForSalesLine(SalesLine _salesLine)
        {
            // Same dispatch as main, with its own session stack: calls go through
            // productionTypeForSalesLineNext when helper entries exist, else straight to the
            // implementation.
            if (DLWWPESalesLineProductionTaskHandler.DLWWPESalesLineProductionTaskHandlerCoCHelper.productionTypeForSalesLineList.Count > 0)
            {
                try
                {
                    if (DLWWPESalesLineProductionTaskHandler.getProductionTypeForSalesLineCoCStack() == default(System.Collections.Generic.Stack<int>)) DLWWPESalesLineProductionTaskHandler.setProductionTypeForSalesLineCoCStack(new System.Collections.Generic.Stack<int>());
                    DLWWPESalesLineProductionTaskHandler.getProductionTypeForSalesLineCoCStack().Push(0);
                    return DLWWPESalesLineProductionTaskHandler.DLWWPESalesLineProductionTaskHandlerCoCHelper.productionTypeForSalesLineNext(null, _salesLine);
                }
                finally
                {
                    DLWWPESalesLineProductionTaskHandler.getProductionTypeForSalesLineCoCStack().Pop();
                    if (DLWWPESalesLineProductionTaskHandler.getProductionTypeForSalesLineCoCStack().Count <= 0) DLWWPESalesLineProductionTaskHandler.setProductionTypeForSalesLineCoCStack(null);
                }
            }
            return DLWWPESalesLineProductionTaskHandler.productionTypeForSalesLineImplementation(_salesLine);
        }

        /// <exclude/>
        public static DLWWPEProductionType productionTypeForSalesLineImplementation(SalesLine _salesLine)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool xppEnterSession = false;

            DLWWPEProductionType result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::productionTypeForSalesLine", 1093);
                {
                    xppEnterSession = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskHandler.productionTypeForSalesLine", 1, "ixsalio");

                    if (productionTypeForSalesLinePreHandler != null || productionTypeForSalesLinePostHandler != null)
                    {
                        xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                        // A pre handler may replace the sales line. If what comes back is null or
                        // a plain Common, an empty SalesLine with a null cursor is used, so the
                        // checks below still have a buffer to read.
                        if (productionTypeForSalesLinePreHandler != null)
                        {
                            xppPrePostArgs.addArg("_salesLine", _salesLine);
                            productionTypeForSalesLinePreHandler(xppPrePostArgs);
                            Microsoft.Dynamics.Ax.Xpp.Common salesLineArg = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_salesLine"));
                            if (salesLineArg != null && salesLineArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                            {
                                _salesLine = (SalesLine)salesLineArg.GetMapTable();
                            }
                            else
                            {
                                _salesLine = new SalesLine();
                                _salesLine.SetNullCursor();
                            }
                        }
                    }

                    // An item whose default order type is not Production gets Task. An item with
                    // Production and a production pool gets that pool's DLWWPEProductionType
                    // field. An item with Production and no pool gets Task. So a purchased item
                    // gives Task, and a produced item in pool P1 gives whatever type P1 stores.
                    if (_salesLine.inventTable().inventItemSetupSupplyType().DefaultOrderType != ReqPOType.Production)
                    {
                        result = DLWWPEProductionType.Task;
                    }
                    else
                    {
                        if (_salesLine.inventTable().inventItemSetupSupplyType().DefaultOrderType == ReqPOType.Production && (!string.IsNullOrEmpty(_salesLine.inventTable().ProdPoolId)))
                        {
                            result = (DLWWPEProductionType)ProdPool.find(_salesLine.inventTable().ProdPoolId).getFieldValue("DLWWPEProductionType");
                        }
                        else
                        {
                            result = DLWWPEProductionType.Task;
                        }
                    }

                    // The post handler sees the computed result and may replace it; the value is
                    // read back through ObjectToInt and cast to the enum.
                    if (productionTypeForSalesLinePostHandler != null)
                    {
                        xppPrePostArgs.setArg("_salesLine", _salesLine);
                        xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        xppPrePostArgs.setReturnValue(result);
                        productionTypeForSalesLinePostHandler(xppPrePostArgs);
                        result = (DLWWPEProductionType)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::productionTypeForSalesLine", 1093);

                if (xppEnterSession) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskHandler.productionTypeForSalesLine", 1, "ixsalio");
            }
            return result;
        }

        /// <summary>
        /// Finds production parameters by dimension for the sales line's site. It selects the first
        /// InventDim with that site and an empty warehouse, configuration, serial and status,
        /// fetching only the six listed fields. Then it finds ProdParametersDim by that record's
        /// inventDimId. invDim is disposed in finally whether or not the lookup succeeds.
        /// </summary>
        private ProdParametersDim getProdParametersDim(InventDim _salesLineDim)
        {
            InventDim invDim = null;

            ProdParametersDim result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::getProdParametersDim", 1118);
                {
                    invDim = new InventDim();
                    invDim.Find(invDim.__tablehandle());
                    invDim.AggregationList(new Microsoft.Dynamics.Ax.Xpp.FieldList() { { InventDim.__k_inventDimId_ID, Microsoft.Dynamics.Ax.Xpp.FieldOperation.Value }, { InventDim.__k_InventLocationId_ID, Microsoft.Dynamics.Ax.Xpp.FieldOperation.Value }, { InventDim.__k_InventSiteId_ID, Microsoft.Dynamics.Ax.Xpp.FieldOperation.Value }, { InventDim.__k_configId_ID, Microsoft.Dynamics.Ax.Xpp.FieldOperation.Value }, { InventDim.__k_inventSerialId_ID, Microsoft.Dynamics.Ax.Xpp.FieldOperation.Value }, { InventDim.__k_InventStatusId_ID, Microsoft.Dynamics.Ax.Xpp.FieldOperation.Value } });
                    invDim.FirstOnly();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(invDim, InventDim.__k_InventSiteId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_salesLineDim.InventSiteId), equalOperator), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(invDim, InventDim.__k_InventLocationId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(""), equalOperator), andOperator), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(invDim, InventDim.__k_configId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(""), equalOperator), andOperator), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(invDim, InventDim.__k_inventSerialId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(""), equalOperator), andOperator), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(invDim, InventDim.__k_InventStatusId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(""), equalOperator), andOperator), invDim);
                    invDim.EndFind();

                    ProdParametersDim prodParameters = ProdParametersDim.find(invDim.inventDimId);

                    result = prodParameters;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::getProdParametersDim", 1118);
                invDim?.dispose();
            }
            return result;
        }

        /// <summary>
        /// Returns true only when ProdParamInventDimLookup in the production parameters is Company;
        /// any other lookup setting gives false.
        /// </summary>
        private bool isProdParametersCompanyUsage()
        {
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::isProdParametersCompanyUsage", 1141);
                {
                    bool ret = false;
                    ProdParameters parameters = ProdParameters.find();
                    if (parameters.ProdParamInventDimLookup == ProdParamInventDimLookup.Company)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }

                    result = ret;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::isProdParametersCompanyUsage", 1141);
            }
            return result;
        }

        /// <summary>
        /// Per-instance map from method name to nesting stack, used by instance methods such as
        /// canRunInNewSession. It is created on the first call to getCoCCounter.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> coCCounters;

        /// <summary>
        /// Returns the existing stack for the name or adds a new empty one, so nested calls for the
        /// same method share one stack.
        /// </summary>
        private System.Collections.Generic.Stack<int> getCoCCounter(string _methodName)
        {
            if (coCCounters == null) coCCounters = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            System.Collections.Generic.Stack<int> result;
            if (coCCounters.TryGetValue(_methodName, out result)) return result;
            result = new System.Collections.Generic.Stack<int>();
            coCCounters.Add(_methodName, result);
            return result;
        }
        /// <summary>
        /// In canRunInNewSession this runs after getCoCCounter for the same name, so the dictionary
        /// already exists when Remove is called.
        /// </summary>
        private void removeCoCCounter(string _methodName)
        {
            coCCounters.Remove(_methodName);
        }

        /// <summary>
        /// Session-static stacks are stored under a key built from this type's handle plus an
        /// index. Index 1 is for construct, 2 for description, 3 for main and 4 for
        /// productionTypeForSalesLine, so each method has its own slot in each session.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getConstructCoCStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskHandler).TypeHandle.Value, 1));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static void setConstructCoCStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskHandler).TypeHandle.Value, 1), value);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getDescriptionCoCStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskHandler).TypeHandle.Value, 2));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static void setDescriptionCoCStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskHandler).TypeHandle.Value, 2), value);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getMainCoCStack()
        {
            // Returns null until setMainCoCStack stores a stack, which main checks for before
            // pushing.
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskHandler).TypeHandle.Value, 3));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static void setMainCoCStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskHandler).TypeHandle.Value, 3), value);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getProductionTypeForSalesLineCoCStack()
        {
            // Returns null until setProductionTypeForSalesLineCoCStack stores a stack, which
            // productionTypeForSalesLine checks for before pushing.
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskHandler).TypeHandle.Value, 4));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static void setProductionTypeForSalesLineCoCStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskHandler).TypeHandle.Value, 4), value);
        }
    }
}
