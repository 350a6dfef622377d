/*
 * Checks the marked sales lines, then creates a production order, task order or transfer order for
 * each and schedules the production orders that result. mustPrompt walks the sales-line data
 * source and rejects lines that cannot be produced. It also sets the shared fields dlvDate, split,
 * prodParameterCompanyUsage and the site-level parameter flags. createProductionOrTask walks the
 * same data source, hands each line to a creation method and then calls
 * scheduleOperationForProductionOrders. That method reads prodIdsToSchedule and uses dlvDate as
 * the scheduling date, so mustPrompt has to run first for that date to mean anything.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public partial class DLWWPESalesLineProductionTaskHandler : Runbase
    {
        /// <summary>
        /// Returns true when at least one marked sales line has no linked production order yet. On
        /// the way it throws an error for the first line that is not a sales-type order, is a
        /// service product, is stopped for inventory, or has production as its default order type
        /// but no production pool. It derives the delivery date and split setting used later and
        /// decides whether site-level or company-level production parameters apply.
        /// </summary>
        [Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        private bool mustPrompt()
        {
            // Declared outside the try so the finally block can dispose it; it stays null unless
            // the site-level SO-date parameters disagree.
            SalesLine earliestSalesLine = null;
            bool result;
            try
            {
                // Writes a method-enter trace event; the finally block writes the matching exit
                // event even when a validation error is thrown.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::mustPrompt", 347U);
                SalesLine salesLine = new SalesLine();
                bool promptRequired = false;
                bool prodExists = false;
                bool hasTaskLines = false;
                bool hasProductionLines = false;
                int siteParameterCount = 0;
                // Starts from the company-level usage flag; the per-site parameter checks inside
                // the loop run only while this is false.
                this.prodParameterCompanyUsage = this.isProdParametersCompanyUsage();
                // Starts at the maximum date so the first Min with a ConfirmedDlv always takes
                // that date. If every line already has an order, dlvDate stays at the maximum
                // date.
                this.dlvDate = Global.dateMax();
                // getFirst(1) gives the first marked record; when nothing is marked, the current
                // cursor record is used instead, so a single selected line is still handled.
                if (TrueFalseHelper.TrueFalse(this.parmSalesLineDataSource().getFirst(1)))
                {
                    Common first = this.parmSalesLineDataSource().getFirst(1);
                    // A buffer of the exact Common type is treated as no record; a null-cursor
                    // SalesLine makes the while condition false, so the loop does not run.
                    if (!(first.GetType() == typeof(Common)))
                    {
                        salesLine = (SalesLine)first.GetMapTable();
                    }
                    else
                    {
                        salesLine = new SalesLine();
                        salesLine.SetNullCursor();
                    }
                }
                else
                {
                    Common common = this.parmSalesLineDataSource().cursor();
                    if (!(common.GetType() == typeof(Common)))
                    {
                        salesLine = (SalesLine)common.GetMapTable();
                    }
                    else
                    {
                        salesLine = new SalesLine();
                        salesLine.SetNullCursor();
                    }
                }
                // Runs until getNext yields nothing and the buffer becomes a null cursor.
                while (TrueFalseHelper.TrueFalse(salesLine))
                {
                    // Validations run in order for each line, and the first failure throws, ending
                    // the method for all remaining lines; the item id is passed into the message.
                    if (salesLine.SalesType != Dynamics.AX.Application.ExtensibleEnumValues.SalesType_Values.Sales)
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1018"), new object[]
                        {
                            salesLine.ItemId
                        })));
                    }
                    if (salesLine.inventTable().Product().ProductType == EcoResProductType.Service)
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1019"), new object[]
                        {
                            salesLine.ItemId
                        })));
                    }
                    // Looks up the inventory order setup for the item and the line's dimension and
                    // calls checkNotStopped on it by reflection; a false result throws.
                    if (!CastHelper.ToBoolean(InventItemOrderSetupMap.find(salesLine.ItemId, InventItemOrderSetupMap.module2SetupType(Dynamics.AX.Application.ExtensibleEnumValues.ModuleInventPurchSales_Values.Invent), salesLine.InventDimId).GetMapTable().MakeReflectionCall("checkNotStopped", new object[0])))
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1020"), new object[]
                        {
                            salesLine.ItemId
                        })));
                    }
                    // An item whose default supply order type is production must have a production
                    // pool set.
                    if (salesLine.inventTable().inventItemSetupSupplyType().DefaultOrderType == Dynamics.AX.Application.ExtensibleEnumValues.ReqPOType_Values.Production && !TrueFalseHelper.TrueFalse(salesLine.inventTable().ProdPoolId))
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1022"), new object[]
                        {
                            salesLine.ItemId
                        })));
                    }
                    // A first-only select of RecId from ProdTable where DLWWPESalesLineTransId
                    // equals the line's InventTransId, i.e. a production order already created for
                    // this line.
                    ProdTable prodTable = new ProdTable();
                    prodTable.Dirs();
                    prodTable.FirstOnly();
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(prodTable, PredefinedFunctions.Fieldname2id(prodTable.__tablehandle(), "DLWWPESalesLineTransId")), new valueNode(salesLine.InventTransId), equalOperator), prodTable);
                    prodTable.DirFld(PredefinedFunctions.Fieldname2id(prodTable.__tablehandle(), "RecId"));
                    // A RecId of 0 means the select found no row.
                    prodExists = !EqualHelper.Equal(prodTable.RecId, 0);
                    // A line without an order must still have physical quantity remaining, e.g.
                    // RemainInventPhysical 0 throws, 5 passes; lines that already have an order
                    // skip this check.
                    if (!prodExists && !GreaterThanHelper.GreaterThan(salesLine.RemainInventPhysical, 0))
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1021"), new object[]
                        {
                            salesLine.ItemId
                        })));
                    }
                    // Only lines still needing an order set the prompt, count toward the
                    // task/production mix and move the delivery date.
                    if (!prodExists)
                    {
                        promptRequired = true;
                        // productionTypeForSalesLine decides the kind; any result other than Task
                        // counts as a production line.
                        if (productionTypeForSalesLine(salesLine) == Dynamics.AX.Application.ExtensibleEnumValues.DLWWPEProductionType_Values.Task)
                        {
                            hasTaskLines = true;
                        }
                        else
                        {
                            hasProductionLines = true;
                        }
                        // Keeps the earliest confirmed delivery date, e.g. maximum date, then
                        // 10th, then 5th leaves the 5th.
                        this.dlvDate = CastHelper.ObjectToDate(PredefinedFunctions.Min(new object[]
                        {
                            this.dlvDate,
                            salesLine.ConfirmedDlv
                        }));
                    }
                    // Once company usage is set, by the initial lookup or by a line below, site
                    // parameters are no longer read for later lines.
                    if (!this.prodParameterCompanyUsage)
                    {
                        InventDim inventDim = salesLine.inventDim();
                        ProdParametersDim prodParametersDim = this.getProdParametersDim(inventDim);
                        // A missing ProdParametersDim record, or one stored for the blank
                        // dimension, switches to company-level parameters.
                        if (!TrueFalseHelper.TrueFalse(prodParametersDim) || EqualHelper.Equal(prodParametersDim.InventDimId, InventDim.inventDimIdBlank()))
                        {
                            this.prodParameterCompanyUsage = true;
                        }
                        else
                        {
                            siteParameterCount++;
                            // The first site-level record read sets the baseline for both flags;
                            // later records are compared against it.
                            if (siteParameterCount == 1)
                            {
                                this.siteLevelSODateParameter = CastHelper.ToBoolean((int)(NoYes)prodParametersDim.getFieldValue("DLWWPEFollowSODate"));
                                this.siteLevelSplitParameter = CastHelper.ToBoolean((int)(NoYes)prodParametersDim.getFieldValue("DLWWPEDefaultSplit"));
                            }
                            else
                            {
                                // A FollowSODate value that differs from the baseline, checked
                                // only until the first mismatch, warns once and marks the
                                // company-level SO-date parameter for use.
                                if ((this.siteLevelSODateParameter ? 1 : 0) != (int)(NoYes)prodParametersDim.getFieldValue("DLWWPEFollowSODate") && !this.useCompanyLevelSODateParameter)
                                {
                                    Global.warning(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1023"));
                                    this.useCompanyLevelSODateParameter = true;
                                    // Reads the first record of this line's sales order in
                                    // ShippingDateRequested order, selecting only SalesId and
                                    // ShippingDateRequested, and takes its requested shipping date
                                    // as dlvDate.
                                    earliestSalesLine = new SalesLine();
                                    earliestSalesLine.Find(earliestSalesLine.__tablehandle());
                                    FieldList fieldList = new FieldList();
                                    fieldList.Add(SalesLine.__k_SalesId_ID, 0);
                                    fieldList.Add(SalesLine.__k_ShippingDateRequested_ID, 0);
                                    earliestSalesLine.AggregationList(fieldList);
                                    earliestSalesLine.FirstOnly();
                                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(earliestSalesLine, SalesLine.__k_SalesId_ID), new valueNode(salesLine.SalesId), equalOperator), earliestSalesLine);
                                    Dictionary<Common, FieldList> fieldQCollection = PredefinedFunctions.GetFieldQCollection();
                                    PredefinedFunctions.AddFieldQ(fieldQCollection, earliestSalesLine, earliestSalesLine.__tablehandle(), SalesLine.__k_ShippingDateRequested_ID, 0, 0);
                                    PredefinedFunctions.OrderQ(fieldQCollection);
                                    earliestSalesLine.EndFind();
                                    // This replaces the Min result gathered so far; later lines
                                    // without an order can still lower dlvDate through the Min
                                    // above.
                                    this.dlvDate = earliestSalesLine.ShippingDateRequested;
                                }
                                else
                                {
                                    // When values agree, or a mismatch was already recorded, the
                                    // baseline is refreshed with the current record's value.
                                    this.siteLevelSODateParameter = CastHelper.ToBoolean((int)(NoYes)prodParametersDim.getFieldValue("DLWWPEFollowSODate"));
                                }
                                // A mismatch in DefaultSplit has no once-only guard, so each
                                // differing record raises its own warning.
                                if ((this.siteLevelSplitParameter ? 1 : 0) != (int)(NoYes)prodParametersDim.getFieldValue("DLWWPEDefaultSplit"))
                                {
                                    Global.warning(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1024"));
                                    this.useCompanyLevelSplitParameter = true;
                                }
                                else
                                {
                                    this.siteLevelSplitParameter = CastHelper.ToBoolean((int)(NoYes)prodParametersDim.getFieldValue("DLWWPEDefaultSplit"));
                                }
                            }
                        }
                    }
                    // Moves to the next marked record; a result of exact type Common ends the loop
                    // as for the first record.
                    Common next = this.parmSalesLineDataSource().getNext();
                    if (!(next.GetType() == typeof(Common)))
                    {
                        salesLine = (SalesLine)next.GetMapTable();
                    }
                    else
                    {
                        salesLine = new SalesLine();
                        salesLine.SetNullCursor();
                    }
                }
                // A mismatch in either site-level parameter makes the whole run use company-level
                // parameters.
                if (this.useCompanyLevelSplitParameter || this.useCompanyLevelSODateParameter)
                {
                    this.prodParameterCompanyUsage = true;
                }
                // Split is Yes when any line still lacking an order is a production line rather
                // than a task, e.g. one task line and one production line gives Yes.
                if (hasProductionLines)
                {
                    this.split = NoYes.Yes;
                }
                else
                {
                    this.split = NoYes.No;
                }
                result = promptRequired;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::mustPrompt", 347U);
                // Disposes the order-lookup buffer only when it was created.
                earliestSalesLine?.dispose();
            }
            return result;
        }
        /// <summary>
        /// Creates one order per marked sales line, in the same walk order as mustPrompt, then
        /// schedules the production orders gathered in prodIdsToSchedule.
        /// </summary>
        [Attributes.SuppressBPWarning("BPCheckInsertMethodInLoop", "Needed")]
        [Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        private void createProductionOrTask()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::createProductionOrTask", 383U);
                SalesLine salesLine = new SalesLine();
                ReqSetupDim reqSetupDim = null;
                // Clears the list of production ids so only orders created in this run are
                // scheduled.
                this.prodIdsToSchedule = ContainerHelper.connull;
                // Uses the same first-marked-or-cursor start as mustPrompt, so both methods see
                // the same lines.
                if (TrueFalseHelper.TrueFalse(this.parmSalesLineDataSource().getFirst(1)))
                {
                    Common first = this.parmSalesLineDataSource().getFirst(1);
                    if (!(first.GetType() == typeof(Common)))
                    {
                        salesLine = (SalesLine)first.GetMapTable();
                    }
                    else
                    {
                        salesLine = new SalesLine();
                        salesLine.SetNullCursor();
                    }
                }
                else
                {
                    Common common = this.parmSalesLineDataSource().cursor();
                    if (!(common.GetType() == typeof(Common)))
                    {
                        salesLine = (SalesLine)common.GetMapTable();
                    }
                    else
                    {
                        salesLine = new SalesLine();
                        salesLine.SetNullCursor();
                    }
                }
                while (TrueFalseHelper.TrueFalse(salesLine))
                {
                    // Builds the master-planning setup for the item and the line's dimension; its
                    // planned order type is checked before the production type.
                    reqSetupDim = ReqSetupDim.newInventTable(salesLine.inventTable(), salesLine.InventDimId);
                    // A line whose planned order type is a transfer order gets a transfer order,
                    // whatever productionTypeForSalesLine would return.
                    if (reqSetupDim.plannedOrderTypeReq() == Dynamics.AX.Application.ExtensibleEnumValues.ReqRefType_Values.TransferPlannedOrder)
                    {
                        this.createTransferOrder(salesLine);
                    }
                    else
                    {
                        // Otherwise Task lines get a task order and every other production type
                        // gets a production order.
                        if (productionTypeForSalesLine(salesLine) == Dynamics.AX.Application.ExtensibleEnumValues.DLWWPEProductionType_Values.Task)
                        {
                            this.createTaskOrder(salesLine);
                        }
                        else
                        {
                            this.createProductionOrder(salesLine);
                        }
                    }
                    Common next = this.parmSalesLineDataSource().getNext();
                    if (!(next.GetType() == typeof(Common)))
                    {
                        salesLine = (SalesLine)next.GetMapTable();
                    }
                    else
                    {
                        salesLine = new SalesLine();
                        salesLine.SetNullCursor();
                    }
                }
                // Scheduling runs once after all lines are processed, even if no production ids
                // were collected; that case is handled inside the called method.
                this.scheduleOperationForProductionOrders();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::createProductionOrTask", 383U);
            }
        }
        /// <summary>
        /// Schedules each collected production order forward from dlvDate, then in a second pass
        /// schedules each order's sub-production orders backward from dlvDate. Each scheduling job
        /// either runs at once or is added as a task to one batch job.
        /// </summary>
        [Attributes.SuppressBPWarning("BPCheckNestedLoopinCode", "Needed")]
        [Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        private void scheduleOperationForProductionOrders()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::scheduleOperationForProductionOrders", 462U);
                BatchHeader batchHeader = null;
                ProdTable prodTable = new ProdTable();
                ProdTable subProdTable = new ProdTable();
                ProdMultiSchedulingOperation prodMultiSchedulingOperation = null;
                ProdParmScheduling prodParmScheduling = new ProdParmScheduling();
                int index = 0;
                // An empty id container means nothing is scheduled and no batch header is created.
                if (!EqualHelper.Equal(this.prodIdsToSchedule, ContainerHelper.connull))
                {
                    // The batch caption uses the SalesId of the class-level salesLine field, not a
                    // line from the data source.
                    batchHeader = BatchHeader.construct();
                    batchHeader.parmCaption(PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1027"), new object[]
                    {
                        this.salesLine.SalesId
                    }));
                    // Container positions start at 1, so the loop reads from 1 up to and including
                    // qlen.
                    index = 1;
                    while (index <= PredefinedFunctions.qlen(this.prodIdsToSchedule))
                    {
                        // Each id is resolved to its ProdTable record before a new
                        // operation-scheduling job is built for it.
                        prodTable = ProdTable.find(CastHelper.ObjectToString(PredefinedFunctions.qpeek(this.prodIdsToSchedule, index)));
                        prodMultiSchedulingOperation = (ProdMultiSchedulingOperation)ProdMultiScheduling.construct(ProdSchedMethod.OperationScheduling);
                        // The job has to be initialised before defaultParmBuffer and insert are
                        // used; insert ties the production order to the parameter record that is
                        // then edited.
                        RunBaseMultiParm.initParm((RunBaseMultiParm)prodMultiSchedulingOperation);
                        prodParmScheduling = (ProdParmScheduling)prodMultiSchedulingOperation.defaultParmBuffer().GetMapTable();
                        prodMultiSchedulingOperation.insert(prodTable, CastHelper.CastCommon<ParmBuffer>(prodParmScheduling, CommonCastMode.Implicit, CommonCastContext.None));
                        // The direction and date are set after insert and saved with Update, so
                        // the stored parameters are the ones the job uses.
                        prodParmScheduling.SchedDirection = Dynamics.AX.Application.ExtensibleEnumValues.ProdSchedDirection_Values.ForwardFromSchedDate;
                        prodParmScheduling.SchedDate = this.dlvDate;
                        prodParmScheduling.Update();
                        // Anything other than 0 adds the job to the batch; 0 runs it at once in
                        // this session.
                        if (this.processSchedulingInBatch != 0)
                        {
                            batchHeader.addTask((Batchable)prodMultiSchedulingOperation);
                        }
                        else
                        {
                            ((Runbase)prodMultiSchedulingOperation).runOperation();
                        }
                        index++;
                    }
                    // The second pass starts only after every top-level order has been handled in
                    // the first pass, e.g. ids A and B are both scheduled forward before any
                    // sub-order of A.
                    index = 1;
                    while (index <= PredefinedFunctions.qlen(this.prodIdsToSchedule))
                    {
                        prodTable = ProdTable.find(CastHelper.ObjectToString(PredefinedFunctions.qpeek(this.prodIdsToSchedule, index)));
                        // Selects the production orders whose CollectRefProdId is the current
                        // order, with an added condition on CollectRefLevel compared against 0.
                        subProdTable.Search(subProdTable.__tablehandle());
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(subProdTable, ProdTable.__k_CollectRefProdId_ID), new valueNode(prodTable.ProdId), equalOperator), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(subProdTable, ProdTable.__k_CollectRefLevel_ID), new valueNode(0), 20), andOperator), subProdTable);
                        while (subProdTable.NextRec())
                        {
                            prodMultiSchedulingOperation = (ProdMultiSchedulingOperation)ProdMultiScheduling.construct(ProdSchedMethod.OperationScheduling);
                            RunBaseMultiParm.initParm((RunBaseMultiParm)prodMultiSchedulingOperation);
                            prodParmScheduling = (ProdParmScheduling)prodMultiSchedulingOperation.defaultParmBuffer().GetMapTable();
                            prodMultiSchedulingOperation.insert(subProdTable, CastHelper.CastCommon<ParmBuffer>(prodParmScheduling, CommonCastMode.Implicit, CommonCastContext.None));
                            // Sub-orders are scheduled backward so that they work toward the same
                            // dlvDate the parent orders start from.
                            prodParmScheduling.SchedDirection = Dynamics.AX.Application.ExtensibleEnumValues.ProdSchedDirection_Values.BackwardFromSchedDate;
                            prodParmScheduling.SchedDate = this.dlvDate;
                            prodParmScheduling.Update();
                            if (this.processSchedulingInBatch != 0)
                            {
                                batchHeader.addTask((Batchable)prodMultiSchedulingOperation);
                            }
                            else
                            {
                                ((Runbase)prodMultiSchedulingOperation).runOperation();
                            }
                        }
                        index++;
                    }
                    // The batch header is saved only in batch mode; only then do the added tasks
                    // become a batch job.
                    if (this.processSchedulingInBatch != 0)
                    {
                        batchHeader.save();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::scheduleOperationForProductionOrders", 462U);
            }
        }
    }
}
