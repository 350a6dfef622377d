/*
 * Creates production records for a sales line and marks inventory transactions against an issue
 * transaction. The two private creators follow the same flow. They choose where the delivery date
 * comes from using company or site settings. They stop with a warning if a ProdTable already
 * points at the sales line's InventTransId. Otherwise they insert either one order or a run of
 * orders, each capped at splitBy, and append every new ProdId to prodIdsToSchedule.
 * MarkInventTransOK goes through chain-of-command extensions when any are registered, and its
 * implementation runs the marking loop in one transaction between pre and post event handlers.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using Dynamics.AX.Application.Attributes;

    public partial class DLWWPESalesLineProductionTaskHandler : Runbase
    {
        /// <summary>
        /// Builds task orders for _salesLine from the instance fields split, splitBy, dlvDate,
        /// comment and the SO-date settings. The suppressed insert-in-loop check matches the split
        /// branch, which inserts one ProdTable and one ProdBOM on every pass.
        /// </summary>
        [SuppressBPWarning("BPCheckInsertMethodInLoop", "Needed")]
        [SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        private void createTaskOrder([global::System.Runtime.InteropServices.In] SalesLine _salesLine)
        {
            // Every BOM line written below gets this fixed quantity of 1, whatever the order's
            // scheduled quantity is.
            int bomLineQty = 1;
            try {
                // The enter and exit trace events are paired through try/finally, so the exit
                // event is written even when a lookup or insert throws.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::createTaskOrder", 584u);
                //Requirement 3129237
                //Follow Sales Order Delviery Date
                ProdTable prodTable = new ProdTable();
                ProdBOM prodBOM = new ProdBOM();
                decimal bomQty = 0;
                bool prodTableExists = false;
                bool followParameterSODateCompany = false;
                // When prodParameterCompanyUsage is set, the company-wide DLWWPEFollowSODate
                // parameter decides; otherwise the value held in siteLevelSODateParameter is used.
                // Any parameter value other than No counts as on.
                if (prodParameterCompanyUsage)
                {
                    followParameterSODateCompany = (Microsoft.Dynamics.Ax.Xpp.NoYes)ProdParameters.find().getFieldValue("DLWWPEFollowSODate") != Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                }
                else
                {
                    followParameterSODateCompany = siteLevelSODateParameter;
                }
                // Takes the expected date of the inventory transaction found through the sales
                // line's InventTransOrigin. It is used only when followParameterSODateCompany is
                // true, in place of dlvDate.
                Microsoft.Dynamics.Ax.Xpp.AxShared.Date salesDlvDate = InventTrans.findByInventTransOrigin(InventTransOrigin.findByInventTransId(_salesLine.InventTransId).RecId).DateExpected;

                // Check if production order already exists
                ProdTable prodTableExist = new ProdTable();
                // Dirs, FirstOnly, Where and DirFld together read at most one ProdTable row whose
                // DLWWPESalesLineTransId equals the sales line's InventTransId, fetching only
                // RecId.
                prodTableExist.Dirs();
                prodTableExist.FirstOnly();
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(prodTableExist, PredefinedFunctions.Fieldname2id(prodTableExist.__tablehandle(), "DLWWPESalesLineTransId")),
                        new valueNode(_salesLine.InventTransId),
                        equalOperator),
                    prodTableExist);
                prodTableExist.DirFld(PredefinedFunctions.Fieldname2id(prodTableExist.__tablehandle(), "RecId"));
                // A RecId of 0 means no row was found. The query does not filter on production
                // type, so any existing task or production order blocks creation for this line.
                prodTableExists = prodTableExist.RecId != 0;

                // Duplicates are refused: the user gets a warning formatted with the line number
                // and item id, and nothing is inserted.
                if (prodTableExists)
                {
                    object[] warningArgs = new object[] { _salesLine.LineNum, _salesLine.ItemId };
                    Global.warning(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWWPE", "DLWWPE1028"), warningArgs));
                }
                else
                {
                    // Any split value other than No takes the multi-order path, whatever the
                    // remaining quantity is.
                    if (split != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                    {
                        // Multiple production orders will be created based on split by
                        bomQty = _salesLine.RemainInventPhysical;

                        // Each pass makes one order of min(splitBy, remaining). Example:
                        // RemainInventPhysical 25 and splitBy 10 give orders of 10, 10 and 5, as
                        // bomQty goes 25, 15, 5, -5. A remaining quantity of 0 or less creates no
                        // order.
                        while (bomQty > 0)
                        {
                            // Clear resets the buffer so that no field from the previous pass
                            // carries into the next insert.
                            prodTable.Clear();
                            prodTable.SchedStart = dlvDate; //Update with Sales Line Delivery Date
                            prodTable.initValue();
                            // initFromCaller copies sales-line data into the order. The BOM and
                            // route ids it brings are blanked next, so the task order carries no
                            // BOM or route of its own.
                            prodTable.initFromCaller(_salesLine);

                            prodTable.BOMId = EdtHelper.GetEdtStringTruncated("", "BOMId"); //Clear BOM Id from Finished Goods
                            prodTable.RouteId = EdtHelper.GetEdtStringTruncated("", "RouteId"); //Clear Route Id from Finished Goods

                            // The delivery date follows the sales transaction's expected date only
                            // when the SO-date setting is on; planned start, schedule and end
                            // dates all use dlvDate.
                            prodTable.DlvDate = followParameterSODateCompany ? salesDlvDate : dlvDate;
                            prodTable.SchedDate = dlvDate; //Update Planned Start Date
                            prodTable.SchedEnd = dlvDate; //Update Planned End Date
                            // Min picks the smaller of splitBy and what is left, so only the last
                            // order can be short. RemainInventPhysical mirrors the scheduled
                            // quantity.
                            prodTable.QtySched = CastHelper.ObjectToReal(PredefinedFunctions.Min(new object[] { splitBy, bomQty })); //Update Proposed Quantity
                            prodTable.RemainInventPhysical = prodTable.QtySched;
                            // Each resulting order is itself flagged as unsplit, while it records
                            // the splitBy value that produced it.
                            prodTable.setFieldValue("DLWWPESplit", Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                            prodTable.setFieldValue("DLWWPESplitBy", splitBy);
                            prodTable.setFieldValue("DLWWPEComment", EdtHelper.GetEdtStringTruncated(comment, "Description"));

                            //Custom Fields to Link to Sales Orders
                            prodTable.setFieldValue("DLWWPESalesId", EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                            // The InventTransId link written here is the field the existence check
                            // queries, so a later run for the same sales line finds these orders
                            // and stops.
                            prodTable.setFieldValue("DLWWPESalesLineTransId", EdtHelper.GetEdtStringTruncated(_salesLine.InventTransId, "InventTransId"));
                            prodTable.setFieldValue("DLWWPEProductionType", ExtensibleEnumValues.DLWWPEProductionType_Values.Task); //Production Order Type is Task Order

                            //Update buffer at the end of loop
                            prodTable.insert();

                            //Update the ProdIds which needs to be scheduled later
                            prodIdsToSchedule = PlusHelper.Plus(prodIdsToSchedule, prodTable.ProdId);

                            // Update BOM line with Production Header info
                            prodBOM.Clear();
                            // The BOM line is built from the order just inserted, so it has to
                            // follow the header insert.
                            prodBOM.initValue();
                            prodBOM.initFromProdTable(prodTable);
                            //During copy the ProdBOM value will be blank on insert will be only item and qty is updated
                            prodBOM.ItemId = EdtHelper.GetEdtStringTruncated(prodTable.ItemId, "ItemIdInventoried");
                            // The BOM line's item is the order's own item. Item master data is
                            // loaded from InventTable before the dimension and quantities are set
                            // over it.
                            prodBOM.initFromInventTable(InventTable.find(prodBOM.ItemId));
                            prodBOM.InventDimId = EdtHelper.GetEdtStringTruncated(prodTable.InventDimId, "InventDimId");
                            // BOMQty is bomLineQty (1), and the calculated and remaining
                            // quantities below copy it. Each task order therefore carries a single
                            // line of one unit of its own item, flagged as the leading serial
                            // item.
                            prodBOM.BOMQty = bomLineQty;
                            prodBOM.ProdLineType = ExtensibleEnumValues.BOMType_Values.Item;
                            prodBOM.setFieldValue("DLWWPEleadingSerialItem", Microsoft.Dynamics.Ax.Xpp.NoYes.Yes);

                            //Below data fields are normally set by the system
                            prodBOM.QtyInventCalc = prodBOM.BOMQty;
                            prodBOM.RemainBOMPhysical = prodBOM.BOMQty;
                            prodBOM.RemainInventPhysical = prodBOM.BOMQty;
                            prodBOM.RawMaterialDate = prodTable.SchedEnd; //Update the Raw material Date as End Date of Task Order

                            //Update buffer at the end of loop
                            prodBOM.insert();

                            // The counter drops by splitBy on each pass; the loop ends once it
                            // reaches zero or below.
                            bomQty -= splitBy;
                        }

                    }
                    else
                    {
                        // Single production order is created
                        prodTable.Clear();
                        // The single-order path uses the same header and BOM-line setup as one
                        // split pass, except that QtySched and RemainInventPhysical are not
                        // assigned. They keep whatever initValue and initFromCaller set.
                        prodTable.SchedStart = dlvDate; //Update with Sales Line Delivery Date
                        prodTable.initValue();
                        prodTable.initFromCaller(_salesLine);

                        prodTable.BOMId = EdtHelper.GetEdtStringTruncated("", "BOMId"); //Clear BOM Id from Finished Goods
                        prodTable.RouteId = EdtHelper.GetEdtStringTruncated("", "RouteId"); //Clear Route Id from Finished Goods

                        prodTable.DlvDate = followParameterSODateCompany ? salesDlvDate : dlvDate;
                        prodTable.SchedDate = dlvDate; //Update Planned Start Date
                        prodTable.SchedStart = dlvDate; //Update Planned Start Date
                        prodTable.SchedEnd = dlvDate; //Update Planned End Date

                        prodTable.setFieldValue("DLWWPESplit", Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                        // A split-by value of 0 marks an order that was created without splitting.
                        prodTable.setFieldValue("DLWWPESplitBy", 0);
                        prodTable.setFieldValue("DLWWPEComment", EdtHelper.GetEdtStringTruncated(comment, "Description"));

                        //Custom Fields to Link to Sales Orders
                        prodTable.setFieldValue("DLWWPESalesId", EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                        prodTable.setFieldValue("DLWWPESalesLineTransId", EdtHelper.GetEdtStringTruncated(_salesLine.InventTransId, "InventTransId"));
                        prodTable.setFieldValue("DLWWPEProductionType", ExtensibleEnumValues.DLWWPEProductionType_Values.Task); //Production Order Type is Task Order

                        //Update buffer at the end of loop
                        prodTable.insert();

                        //Update the ProdIds which needs to be scheduled later
                        prodIdsToSchedule = PlusHelper.Plus(prodIdsToSchedule, prodTable.ProdId);

                        // Update BOM line with Production Header info
                        prodBOM.Clear();
                        prodBOM.initValue();
                        prodBOM.initFromProdTable(prodTable);
                        //During copy the ProdBOM value will be blank on insert will be only item and qty is updated
                        prodBOM.ItemId = EdtHelper.GetEdtStringTruncated(prodTable.ItemId, "ItemIdInventoried");
                        prodBOM.initFromInventTable(InventTable.find(prodBOM.ItemId));
                        prodBOM.InventDimId = EdtHelper.GetEdtStringTruncated(prodTable.InventDimId, "InventDimId");
                        // As in the split path, the single order gets one BOM line of quantity 1
                        // for its own item.
                        prodBOM.BOMQty = bomLineQty;
                        prodBOM.ProdLineType = ExtensibleEnumValues.BOMType_Values.Item;
                        prodBOM.setFieldValue("DLWWPEleadingSerialItem", Microsoft.Dynamics.Ax.Xpp.NoYes.Yes);

                        //Below data fields are normally set by the system
                        prodBOM.QtyInventCalc = prodBOM.BOMQty;
                        prodBOM.RemainBOMPhysical = prodBOM.BOMQty;
                        prodBOM.RemainInventPhysical = prodBOM.BOMQty;
                        prodBOM.RawMaterialDate = prodTable.SchedEnd; //Update the Raw material Date as End Date of Task Order

                        //Update buffer at the end of loop
                        prodBOM.insert();
                    }
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::createTaskOrder", 584u);
            }
        }

        /// <summary>
        /// Follows the same flow as createTaskOrder but writes production-type orders with no BOM
        /// line. Here ProdIds are drawn from the number sequence, and BOMDate is set to dlvDate.
        /// </summary>
        [SuppressBPWarning("BPCheckInsertMethodInLoop", "Needed")]
        [SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        private void createProductionOrder([global::System.Runtime.InteropServices.In] SalesLine _salesLine)
        {
            try {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::createProductionOrder", 670u);
                //Requirement 3129237
                //Follow Sales Order Delviery Date
                ProdTable prodTable = new ProdTable();
                decimal remainQty = 0;
                bool followParameterSODateCompany = false;
                ProdParameters prodParameters = ProdParameters.find();
                // The company-or-site choice is read directly from
                // ProdParameters.ProdParamInventDimLookup here, not from
                // prodParameterCompanyUsage.
                if (prodParameters.ProdParamInventDimLookup == ExtensibleEnumValues.ProdParamInventDimLookup_Values.Company)
                {
                    followParameterSODateCompany = (Microsoft.Dynamics.Ax.Xpp.NoYes)ProdParameters.find().getFieldValue("DLWWPEFollowSODate") != Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                }
                else
                {
                    followParameterSODateCompany = siteLevelSODateParameter;
                }
                bool prodTableExists = false;
                // Uses the same expected-date lookup through InventTransOrigin as createTaskOrder.
                Microsoft.Dynamics.Ax.Xpp.AxShared.Date salesDlvDate = InventTrans.findByInventTransOrigin(InventTransOrigin.findByInventTransId(_salesLine.InventTransId).RecId).DateExpected;

                // Check if production order already exists
                ProdTable prodTableExist = new ProdTable();
                prodTableExist.Dirs();
                prodTableExist.FirstOnly();
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(prodTableExist, PredefinedFunctions.Fieldname2id(prodTableExist.__tablehandle(), "DLWWPESalesLineTransId")),
                        new valueNode(_salesLine.InventTransId),
                        equalOperator),
                    prodTableExist);
                prodTableExist.DirFld(PredefinedFunctions.Fieldname2id(prodTableExist.__tablehandle(), "RecId"));
                // Uses the same duplicate test on DLWWPESalesLineTransId; an existing order of
                // either type blocks creation.
                prodTableExists = prodTableExist.RecId != 0;

                if (prodTableExists)
                {
                    object[] warningArgs = new object[] { _salesLine.LineNum, _salesLine.ItemId };
                    Global.warning(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWWPE", "DLWWPE1028"), warningArgs));
                }
                else
                {
                    if (split != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                    {
                        // Multiple production orders will be created based on split by
                        remainQty = _salesLine.RemainInventPhysical;

                        // Uses the same chunking as the task-order loop: 25 with splitBy 10 yields
                        // orders of 10, 10 and 5.
                        while (remainQty > 0)
                        {
                            prodTable.Clear();
                            prodTable.initValue();
                            // A new ProdId is taken from the production-id number sequence for
                            // every order, before initFromCaller fills the rest of the header.
                            prodTable.ProdId = EdtHelper.GetEdtStringTruncated(NumberSeq.newGetNum(ProdParameters.numRefProdId()).num(), "ProdId"); //Get the Current number sequence for Production Id
                            prodTable.initFromCaller(_salesLine);
                            // Only the delivery date and planned date are set here. Unlike task
                            // orders, SchedStart and SchedEnd are not assigned, and the BOM and
                            // route ids are not cleared.
                            prodTable.DlvDate = followParameterSODateCompany ? salesDlvDate : dlvDate;
                            prodTable.SchedDate = dlvDate; //Update Planned Start Date
                            prodTable.QtySched = CastHelper.ObjectToReal(PredefinedFunctions.Min(new object[] { splitBy, remainQty })); //Update Proposed Quantity
                            prodTable.RemainInventPhysical = prodTable.QtySched;
                            prodTable.setFieldValue("DLWWPESplit", Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                            prodTable.setFieldValue("DLWWPESplitBy", splitBy);
                            prodTable.setFieldValue("DLWWPEComment", EdtHelper.GetEdtStringTruncated(comment, "Description"));

                            //Custom Fields to Link to Sales Orders
                            prodTable.setFieldValue("DLWWPESalesId", EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                            prodTable.setFieldValue("DLWWPESalesLineTransId", EdtHelper.GetEdtStringTruncated(_salesLine.InventTransId, "InventTransId"));
                            prodTable.setFieldValue("DLWWPEProductionType", ExtensibleEnumValues.DLWWPEProductionType_Values.Production); //Production Order Type is Production Order

                            //Update BOM date for Production Orders
                            prodTable.BOMDate = dlvDate;

                            //Update buffer at the end of loop
                            prodTable.insert();

                            //Update the ProdIds which needs to be scheduled later
                            prodIdsToSchedule = PlusHelper.Plus(prodIdsToSchedule, prodTable.ProdId);

                            // The loop ends once remainQty reaches zero or below, after a short
                            // final order when the quantity is not a multiple of splitBy.
                            remainQty -= splitBy;
                        }

                    }
                    else
                    {
                        // Single production order is created
                        prodTable.Clear();
                        // For a single production order, QtySched is not assigned, so quantities
                        // come from initValue and initFromCaller; DLWWPESplitBy is written as 0.
                        prodTable.initValue();
                        // Draws one number from the sequence, as in the split path.
                        prodTable.ProdId = EdtHelper.GetEdtStringTruncated(NumberSeq.newGetNum(ProdParameters.numRefProdId()).num(), "ProdId"); //Get the Current number sequence for Production Id
                        prodTable.initFromCaller(_salesLine);
                        prodTable.DlvDate = followParameterSODateCompany ? salesDlvDate : dlvDate;
                        prodTable.SchedDate = dlvDate; //Update Planned Start Date
                        prodTable.setFieldValue("DLWWPESplit", Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                        prodTable.setFieldValue("DLWWPESplitBy", 0);
                        prodTable.setFieldValue("DLWWPEComment", EdtHelper.GetEdtStringTruncated(comment, "Description"));

                        //Custom Fields to Link to Sales Orders
                        prodTable.setFieldValue("DLWWPESalesId", EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                        prodTable.setFieldValue("DLWWPESalesLineTransId", EdtHelper.GetEdtStringTruncated(_salesLine.InventTransId, "InventTransId"));
                        prodTable.setFieldValue("DLWWPEProductionType", ExtensibleEnumValues.DLWWPEProductionType_Values.Production); //Production Order Type is Production Order

                        //Update BOM date for Production Orders
                        prodTable.BOMDate = dlvDate;

                        //Update buffer at the end of loop
                        prodTable.insert();

                        //Update the ProdIds which needs to be scheduled later
                        prodIdsToSchedule = PlusHelper.Plus(prodIdsToSchedule, prodTable.ProdId);

                    }
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::createProductionOrder", 670u);
            }
        }

        /// <summary>
        /// Chain-of-command entry point. When MarkInventTransOKList holds registered extensions,
        /// the call goes through MarkInventTransOKNext under a per-method counter; otherwise it
        /// goes straight to the implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public virtual void MarkInventTransOK([global::System.Runtime.InteropServices.In] string _inventMarkingIssueTransId, [global::System.Runtime.InteropServices.In] object[] _container)
        {
            if (DLWWPESalesLineProductionTaskHandlerCoCHelper.MarkInventTransOKList.Count > 0)
            {
                global::System.Collections.Generic.Stack<int> s = null;
                try
                {
                    // The stack tracks nesting depth for this method name. Pushing before the call
                    // and popping in finally keeps it balanced even if the chain throws.
                    s = getCoCCounter("MarkInventTransOK");
                    s.Push(0);
                    DLWWPESalesLineProductionTaskHandlerCoCHelper.MarkInventTransOKNext(this, _inventMarkingIssueTransId, _container);
                    // Returns so that the direct call to the implementation below is skipped on
                    // this path.
                    return;
                }
                finally
                {
                    s.Pop();

                    // When the depth falls to zero the counter entry is removed, so the next
                    // outermost call starts with a fresh stack.
                    if (s.Count <= 0)
                    {
                        removeCoCCounter("MarkInventTransOK");
                    }
                }
            }
            // Runs the implementation directly when no extensions are registered.
            this.MarkInventTransOKImplementation(_inventMarkingIssueTransId, _container);
        }

        /// <summary>
        /// Marks each receipt origin listed in _container against the issue transaction identified
        /// by _inventMarkingIssueTransId. The work runs inside one ttsbegin/ttscommit, with pre and
        /// post event handlers around it.
        /// </summary>
        public void MarkInventTransOKImplementation([global::System.Runtime.InteropServices.In] string _inventMarkingIssueTransId, [global::System.Runtime.InteropServices.In] object[] _container)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs xppPrePostEventArgs = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp",
                                                                                                                        "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::MarkInventTransOK",
                                                                                                                        731U);
                // The publisher scope is left in finally only if entering it succeeded, which
                // publisherScopeEntered records.
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskHandler.MarkInventTransOK", 1, "ixsalio");
                // The args object is built when either handler exists, so the post-handler block
                // can use it. A pre handler may replace both parameters, which are read back
                // before any work starts.
                if (MarkInventTransOKPreHandler != null || MarkInventTransOKPostHandler != null)
                {
                    xppPrePostEventArgs = new XppPrePostArgs(this);
                    if (MarkInventTransOKPreHandler != null)
                    {
                        xppPrePostEventArgs.addArg("_inventMarkingIssueTransId", EdtHelper.GetEdtStringTruncated(_inventMarkingIssueTransId, "TradeInventTransId"));
                        xppPrePostEventArgs.addArg("_container", _container);
                        MarkInventTransOKPreHandler(xppPrePostEventArgs);
                        _inventMarkingIssueTransId = CastHelper.ObjectToString(xppPrePostEventArgs.getArg("_inventMarkingIssueTransId"));
                        _container = CastHelper.ObjectToContainer(xppPrePostEventArgs.getArg("_container"));
                    }
                }
                InventTrans inventTransIssue = new InventTrans();
                InventTrans inventTransReceipt = new InventTrans();
                decimal qty = 0;
                TmpInventTransMark tmpInventTransMark = new TmpInventTransMark();
                string timTransId = PredefinedFunctions.GetNullString();
                object[] con = ContainerHelper.connull;
                long transRecIdCon = 0L;
                long inventTransIdIssueOrigin = 0L;
                InventTransMarkCollection inventTransMarkCollection = null;
                Microsoft.Dynamics.Ax.Xpp.Map map = null;
                // The id is truncated to its EDT length, then truncated again as an InventTransId
                // for the origin lookup.
                _inventMarkingIssueTransId = EdtHelper.GetEdtStringTruncated(_inventMarkingIssueTransId, "TradeInventTransId");
                PredefinedFunctions.ttsbegin();
                timTransId = EdtHelper.GetEdtStringTruncated(_inventMarkingIssueTransId, "InventTransId");
                inventTransIdIssueOrigin = InventTransOrigin.findByInventTransId(timTransId).RecId;
                // The issue transaction is found through its InventTransOrigin. Its origin and
                // dimension id are what each receipt's marking rows are matched against.
                inventTransIssue = InventTrans.findByInventTransOrigin(inventTransIdIssueOrigin);
                con = _container;
                int i = 1;
                // _container is walked 1-based with qpeek, and each element is read as an Int64
                // InventTransOrigin RecId on the receipt side. An empty container only opens and
                // commits the transaction.
                while (i <= PredefinedFunctions.qlen(con))
                {
                    // The temp table is emptied at the start of every element, so the search below
                    // sees only rows built for the current receipt.
                    tmpInventTransMark.Find(tmpInventTransMark.__tablehandle());
                    tmpInventTransMark.DeleteAll();
                    transRecIdCon = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(con, i));
                    inventTransReceipt = InventTrans.findByInventTransOrigin(transRecIdCon);
                    InventDim inventDim = inventTransReceipt.inventDim();
                    // The dimension used for marking has its serial id blanked, and the same
                    // blanked dimension is passed to updateTmpMark later.
                    inventDim.inventSerialId = EdtHelper.GetEdtStringTruncated("", "InventSerialId");
                    // The collection is built for the receipt origin with the receipt quantity,
                    // then copied into the temp table so it can be queried.
                    inventTransMarkCollection = TmpInventTransMark.markingCollection(InventTransOrigin.find(transRecIdCon), inventDim, inventTransReceipt.Qty);
                    inventTransMarkCollection.insertCollectionToTmpTable(tmpInventTransMark);

                    tmpInventTransMark.Find(tmpInventTransMark.__tablehandle());
                    tmpInventTransMark.FirstOnly();
                    binNode originMatch = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(tmpInventTransMark, TmpInventTransMark.__k_InventTransOrigin_ID),
                        new valueNode(inventTransIssue.InventTransOrigin),
                        equalOperator);
                    binNode dimMatch = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(tmpInventTransMark, TmpInventTransMark.__k_InventDimId_ID),
                        new valueNode(inventTransIssue.inventDimId),
                        equalOperator);
                    // Selects the first candidate row whose origin and dimension both equal the
                    // issue transaction's. If none matches, this receipt is skipped without an
                    // error.
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(originMatch, dimMatch, andOperator), tmpInventTransMark);
                    tmpInventTransMark.EndFind();

                    if (tmpInventTransMark.RecId != 0)
                    {
                        // The mark quantity is the receipt quantity negated. Example: a receipt
                        // Qty of 5 gives qty -5 and qtyMarkNow -5, QtyRemain rises by 5, and
                        // updateTmpMark receives 5.
                        qty = -inventTransReceipt.Qty;
                        tmpInventTransMark.qtyMarkNow = qty;
                        tmpInventTransMark.QtyRemain -= tmpInventTransMark.qtyMarkNow;
                        // updateTmpMark takes the chosen row as a packed map keyed by RecId; here
                        // the map holds only this one row.
                        map = new Microsoft.Dynamics.Ax.Xpp.Map(Microsoft.Dynamics.Ax.Xpp.Types.Int64, Microsoft.Dynamics.Ax.Xpp.Types.Class);
                        map.insert(tmpInventTransMark.RecId, tmpInventTransMark);
                        TmpInventTransMark.updateTmpMark(transRecIdCon, inventDim, -qty, map.pack(), true, true);
                    }
                    i++;
                }
                // All markings made in the loop commit together here.
                PredefinedFunctions.ttscommit();
                // The post handler receives the parameters as they were used, after any
                // pre-handler change and truncation, with the call marked as Post.
                if (MarkInventTransOKPostHandler != null)
                {
                    xppPrePostEventArgs.setArg("_inventMarkingIssueTransId", _inventMarkingIssueTransId);
                    xppPrePostEventArgs.setArg("_container", _container);
                    xppPrePostEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    MarkInventTransOKPostHandler(xppPrePostEventArgs);
                }

            }
            finally
            {
                // Writes the exit trace first, then closes the publisher scope if it was entered.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskHandler.xpp",
                                                                                                                          "Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::MarkInventTransOK",
                                                                                                                          731U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskHandler.MarkInventTransOK", 1, "ixsalio");
                }
            }
        }

    }
}
