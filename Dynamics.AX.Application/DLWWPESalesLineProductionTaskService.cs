#pragma warning disable 1591
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class DLWWPESalesLineProductionTaskService : SysOperationServiceBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPESalesLineProductionTaskServiceId;
        public object[] prodIdsToSchedule;
        // Pre and post event handlers
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWWPESalesLineProductionTaskService_process_Pre = null;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWWPESalesLineProductionTaskService_process_Post = null;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWWPESalesLineProductionTaskService_MarkInventTransOK_Pre = null;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWWPESalesLineProductionTaskService_MarkInventTransOK_Post = null;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> m_reentrancyGuardDictionary;

        [System.Diagnostics.DebuggerHidden]
        public /* constructor */ DLWWPESalesLineProductionTaskService()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWWPESalesLineProductionTaskService()
        {

            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWWPESalesLineProductionTaskService");
                // Assign ID
                __k_DLWWPESalesLineProductionTaskServiceId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWWPESalesLineProductionTaskService");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        private void __InitFields()
        {

            prodIdsToSchedule = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
        }

        #pragma warning disable CS1998
        public override int handle()
        {
            return __k_DLWWPESalesLineProductionTaskServiceId;
        }
        #pragma warning restore CS1998
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        public virtual void process(DLWWPESalesLineProductionTaskContract _contract)
        {
            // wrap COC pre/post
            if (DLWWPESalesLineProductionTaskServiceCoCHelper.processList.Count <= 0)
            {
                DLWWPESalesLineProductionTaskService_process(_contract);
                return;
            }
            System.Collections.Generic.Stack<int> reentrancyStack = null;
            try
            {
                // get reentrancy stack for method
                reentrancyStack = this.GetReentrancyStack("process");
                reentrancyStack.Push(0);
                DLWWPESalesLineProductionTaskServiceCoCHelper.process(this, _contract);
            }
            finally
            {
                reentrancyStack.Pop();
                if (reentrancyStack.Count <= 0)
                {
                    this.RemoveReentrancyStack("process");
                }
            }
        }

        public void DLWWPESalesLineProductionTaskService_process(DLWWPESalesLineProductionTaskContract _contract)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::process", 43u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskService.process", 1, "ixsalio");
                if (DLWWPESalesLineProductionTaskService_process_Pre != null || DLWWPESalesLineProductionTaskService_process_Post != null)
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (DLWWPESalesLineProductionTaskService_process_Pre != null)
                    {
                        xppPrePostArgs.addArg("_contract", _contract);
                        DLWWPESalesLineProductionTaskService_process_Pre(xppPrePostArgs);
                        _contract = (DLWWPESalesLineProductionTaskContract)xppPrePostArgs.getArg("_contract");
                    }
                }
                Microsoft.Dynamics.Ax.Xpp.Set salesLineSet = null;
                Microsoft.Dynamics.Ax.Xpp.SetEnumerator salesLineEnumerator = null;
                Microsoft.Dynamics.Ax.Xpp.Common common = new Microsoft.Dynamics.Ax.Xpp.Common();
                if (Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(_contract.parmSalesLineCon()) > 0)
                {
                    salesLineSet = Microsoft.Dynamics.Ax.Xpp.Set.create(_contract.parmSalesLineCon());
                    salesLineEnumerator = salesLineSet.getEnumerator();
                    while (salesLineEnumerator.Movenext())
                    {
                        common = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(salesLineEnumerator.Current());
                        if (common == null)
                        {
                            common = new Microsoft.Dynamics.Ax.Xpp.Common();
                            common.SetNullCursor();
                        }
                        int tableId = common.TableId;
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, SalesLine.__k_SalesLineId))
                        {
                            SalesLine salesLine;
                            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                            {
                                salesLine = (SalesLine)common.GetMapTable();
                            }
                            else
                            {
                                salesLine = new SalesLine();
                                salesLine.SetNullCursor();
                            }
                            this.createProductionOrTask(salesLine, _contract);
                            this.updateStatusBatchOnSalesLine(salesLine.RecId);
                        }
                        else
                        {
                            Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SYS", "@SYS22828"), "DLWWPESalesLineProductionTaskService.process"));
                        }
                    }
                }
                if (DLWWPESalesLineProductionTaskService_process_Post != null)
                {
                    xppPrePostArgs.setArg("_contract", _contract);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineProductionTaskService_process_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::process", 43u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskService.process", 1, "ixsalio");
                }
            }
        }

        private void updateStatusBatchOnSalesLine(long _salesLineRecId)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::updateStatusBatchOnSalesLine", 57u);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                SalesLine salesLine = SalesLine.findRecId(_salesLineRecId, true);
                salesLine.setFieldValue("DLWWPEBatchProcessing", Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                salesLine.doUpdate();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::updateStatusBatchOnSalesLine", 57u);
            }
        }

        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPCheckInsertMethodInLoop", "Needed")]
        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        private void createProductionOrTask(SalesLine _salesLine,
                                            DLWWPESalesLineProductionTaskContract _contract)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::createProductionOrTask", 84u);
                prodIdsToSchedule = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_contract.parmInventLocationId(), _salesLine.inventDim().InventLocationId))
                {
                    this.createTransferOrder(_salesLine, _contract);
                }
                else if (DLWWPESalesLineProductionTaskController.productionTypeForSalesLine(_salesLine) == Dynamics.AX.Application.ExtensibleEnumValues.DLWWPEProductionType_Values.Task)
                {
                    this.createTaskOrder(_salesLine, _contract);
                }
                else
                {
                    this.createProductionOrder(_salesLine, _contract);
                }
                this.updateProductionStatusByDefault();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::createProductionOrTask", 84u);
            }
        }

        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPCheckInsertMethodInLoop", "Needed")]
        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        private void createTransferOrder(SalesLine _salesLine,
                                         DLWWPESalesLineProductionTaskContract _contract)
        {
            ProdTable prodTable = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::createTransferOrder", 214u);
                InventTransferTable inventTransferTable = new InventTransferTable();
                InventTransferLine inventTransferLine = new InventTransferLine();
                ReqSetupDim reqSetupDim = null;
                string siteConfigWarehouse = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                string warehouseOrig = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                string transferOrderId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                InventDim inventDim = new InventDim();
                SalesTable salesTable = new SalesTable();
                if (_salesLine.InventRefType == Dynamics.AX.Application.ExtensibleEnumValues.InventRefType_Values.None)
                {
                    reqSetupDim = ReqSetupDim.newInventTable(_salesLine.inventTable(), _salesLine.InventDimId);
                    warehouseOrig = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.inventDim().InventLocationId, "InventLocationId");
                    siteConfigWarehouse = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_contract.parmInventLocationId(), "InventLocationId");
                    salesTable = SalesTable.find(_salesLine.SalesId);
                    transferOrderId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.findTransferOrder(_salesLine.SalesId, siteConfigWarehouse, warehouseOrig), "InventTransferId");
                    if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(transferOrderId))
                    {
                        inventTransferTable.Clear();
                        inventTransferTable.initValue();
                        inventTransferTable.TransferId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(InventTransferTable.numberSeq().num(), "InventTransferId");
                        inventTransferTable.InventLocationIdFrom = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(siteConfigWarehouse, "InventLocationIdFrom");
                        inventTransferTable.modifiedField(InventTransferTable.__k_InventLocationIdFrom_ID);
                        inventTransferTable.InventLocationIdTransit = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(InventLocation.find(inventTransferTable.InventLocationIdFrom).InventLocationIdTransit, "InventLocationIdTransit");
                        inventTransferTable.initFromAddress();
                        inventTransferTable.InventLocationIdTo = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(warehouseOrig, "InventLocationIdTo");
                        inventTransferTable.modifiedField(InventTransferTable.__k_InventLocationIdTo_ID);
                        inventTransferTable.initToAddress();
                        inventTransferTable.initDeliveryMode();
                        if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(inventTransferTable.DlvModeId))
                        {
                            inventTransferTable.DlvModeId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.DlvMode, "InventTransferDlvModeId");
                        }
                        inventTransferTable.ReceiveDate = !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_salesLine.salesTable().ShippingDateConfirmed) ? _salesLine.salesTable().ShippingDateRequested : _salesLine.salesTable().ShippingDateConfirmed;
                        inventTransferTable.modifiedField(InventTransferTable.__k_ReceiveDate_ID);
                        inventTransferTable.setFieldValue("DLWWPESalesId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                        if (inventTransferTable.validateWrite())
                        {
                            inventTransferTable.insert();
                            Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("RET", "@RET1352"), inventTransferTable.TransferId));
                        }
                        else
                        {
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SYS", "@SYS18447")));
                        }
                    }
                    else
                    {
                        inventTransferTable = InventTransferTable.find(transferOrderId);
                    }
                    inventTransferLine.Clear();
                    inventTransferLine.initFromInventTransferTable(inventTransferTable, true);
                    inventTransferLine.initFromInventTable(_salesLine.inventTable());
                    inventTransferLine.ReceiveDate = _salesLine.ConfirmedDlv;
                    inventTransferLine.LineNum = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(InventTransferLine.lastLineNum(inventTransferLine.TransferId), 1);
                    inventTransferLine.setFieldValue("DLWWPEOriginSalesId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                    inventTransferLine.setFieldValue("DLWWPEOriginSalesLineNum", _salesLine.LineNum);
                    inventDim = _salesLine.inventDim();
                    inventDim.InventLocationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_contract.parmInventLocationId(), "InventLocationId");
                    inventDim.wMSLocationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "WMSLocationId");
                    inventDim.InventSiteId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(InventLocation.find(inventDim.InventLocationId).InventSiteId, "InventSiteId");
                    inventTransferLine.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(InventDim.findOrCreate(inventDim).inventDimId, "InventDimId");
                    inventTransferLine.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.ItemId, "ItemIdInventoried");
                    inventTransferLine.QtyTransfer = _salesLine.RemainInventPhysical;
                    InventMovement.bufferSetRemainQty(inventTransferLine, Dynamics.AX.Application.ExtensibleEnumValues.InventMovSubType_Values.None);
                    InventMovement.bufferSetRemainQty(inventTransferLine, Dynamics.AX.Application.ExtensibleEnumValues.InventMovSubType_Values.TransferOrderTransitFrom);
                    if ((Microsoft.Dynamics.Ax.Xpp.NoYes)inventTransferTable.getFieldValue("StockTransferCostPriceHandlingImprovement_IN") != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                    {
                        InventTransferLine_IN inventTransferLineIN = inventTransferLine.inventTransferLine_IN();
                        inventTransferLineIN.recalculateStockTransferValue(inventTransferLine, inventTransferLine.inventDim());
                        inventTransferLine.packInventTransferLine_IN(inventTransferLineIN);
                    }
                    if (inventTransferLine.validateWrite())
                    {
                        inventTransferLine.insert();
                        Docu.copy(_salesLine, inventTransferLine);
                        SalesLine updSalesLine = _salesLine;
                        updSalesLine.selectForUpdate(true);
                        updSalesLine.InventRefType = Dynamics.AX.Application.ExtensibleEnumValues.InventRefType_Values.InventTransfer;
                        updSalesLine.InventRefId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(inventTransferLine.TransferId, "InventRefId");
                        updSalesLine.InventRefTransId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(inventTransferLine.InventTransId, "InventRefTransId");
                        updSalesLine.update();
                        Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1029"), inventTransferLine.TransferId, inventTransferLine.ItemId));
                    }
                    else
                    {
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1030"), inventTransferLine.TransferId, inventTransferLine.ItemId)));
                    }
                    if (DLWWPESalesLineProductionTaskController.productionTypeForSalesLine(_salesLine) == Dynamics.AX.Application.ExtensibleEnumValues.DLWWPEProductionType_Values.Task)
                    {
                        this.createTaskOrderFromTransferLine(inventTransferLine, _salesLine, _contract);
                    }
                    else
                    {
                        this.createProductionOrderFromTransferLine(inventTransferLine, _salesLine, _contract);
                    }
                    prodTable = new ProdTable();
                    prodTable.Find(prodTable.__tablehandle());
                    prodTable.FirstOnly();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(prodTable, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(prodTable.__tablehandle(), "DLWWPESalesLineTransId")),
                            new Microsoft.Dynamics.Ax.Xpp.valueNode(_salesLine.InventTransId),
                            18),
                        prodTable);
                    prodTable.EndFind();
                    long salesOriginRecId = InventTransOrigin.findByInventTransId(_salesLine.InventTransId).RecId;
                    object[] markContainer = new object[1];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(salesOriginRecId, 0, markContainer);
                    this.MarkInventTransOK(prodTable.InventTransId, markContainer);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::createTransferOrder", 214u);
                prodTable?.dispose();
            }
        }

        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPCheckInsertMethodInLoop", "Needed")]
        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        private string findTransferOrder(string _salesId,
                                         string _fromWarehouse,
                                         string _toWarehouse)
        {
            InventTransferTable inventTransferTable = default(InventTransferTable);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::findTransferOrder", 235u);
                inventTransferTable = new InventTransferTable();
                _salesId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesId, "SalesId");
                _fromWarehouse = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_fromWarehouse, "InventLocationId");
                _toWarehouse = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_toWarehouse, "InventLocationId");
                inventTransferTable.Find(inventTransferTable.__tablehandle());
                inventTransferTable.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.binNode salesIdNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(inventTransferTable, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(inventTransferTable.__tablehandle(), "DLWWPESalesId")),
                    new Microsoft.Dynamics.Ax.Xpp.valueNode(_salesId),
                    18);
                Microsoft.Dynamics.Ax.Xpp.binNode fromWarehouseNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                    salesIdNode,
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(inventTransferTable, InventTransferTable.__k_InventLocationIdFrom_ID),
                        new Microsoft.Dynamics.Ax.Xpp.valueNode(_fromWarehouse),
                        18),
                    13);
                Microsoft.Dynamics.Ax.Xpp.binNode toWarehouseNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                    fromWarehouseNode,
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(inventTransferTable, InventTransferTable.__k_InventLocationIdTo_ID),
                        new Microsoft.Dynamics.Ax.Xpp.valueNode(_toWarehouse),
                        18),
                    13);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                        toWarehouseNode,
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(inventTransferTable, InventTransferTable.__k_TransferStatus_ID),
                            new Microsoft.Dynamics.Ax.Xpp.valueNode((int)Dynamics.AX.Application.ExtensibleEnumValues.InventTransferStatus_Values.Created),
                            18),
                        13),
                    inventTransferTable);
                inventTransferTable.EndFind();
                return inventTransferTable.TransferId;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::findTransferOrder", 235u);
                inventTransferTable?.dispose();
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void MarkInventTransOK(string _inventMarkingIssueTransId,
                                              object[] _container)
        {
            // wrap COC pre/post
            if (DLWWPESalesLineProductionTaskServiceCoCHelper.MarkInventTransOKList.Count <= 0)
            {
                DLWWPESalesLineProductionTaskService_MarkInventTransOK(_inventMarkingIssueTransId, _container);
                return;
            }
            System.Collections.Generic.Stack<int> reentrancyStack = null;
            try
            {
                // get reentrancy stack for method
                reentrancyStack = this.GetReentrancyStack("MarkInventTransOK");
                reentrancyStack.Push(0);
                DLWWPESalesLineProductionTaskServiceCoCHelper.MarkInventTransOK(this, _inventMarkingIssueTransId, _container);
            }
            finally
            {
                reentrancyStack.Pop();
                if (reentrancyStack.Count <= 0)
                {
                    this.RemoveReentrancyStack("MarkInventTransOK");
                }
            }
        }

        public void DLWWPESalesLineProductionTaskService_MarkInventTransOK(string _inventMarkingIssueTransId,
                                                                           object[] _container)
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::MarkInventTransOK", 289u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskService.MarkInventTransOK", 1, "ixsalio");
                if (DLWWPESalesLineProductionTaskService_MarkInventTransOK_Pre != null ||
                    DLWWPESalesLineProductionTaskService_MarkInventTransOK_Post != null)
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (DLWWPESalesLineProductionTaskService_MarkInventTransOK_Pre != null)
                    {
                        xppPrePostArgs.addArg("_inventMarkingIssueTransId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_inventMarkingIssueTransId, "TradeInventTransId"));
                        xppPrePostArgs.addArg("_container", _container);
                        DLWWPESalesLineProductionTaskService_MarkInventTransOK_Pre(xppPrePostArgs);
                        _inventMarkingIssueTransId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_inventMarkingIssueTransId"));
                        _container = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(xppPrePostArgs.getArg("_container"));
                    }
                }

                InventTrans inventTransOrig = new InventTrans();
                InventTrans inventTrans = new InventTrans();
                decimal qtyRemainTotalMark = 0m;
                TmpInventTransMark tmpInventTrans = new TmpInventTransMark();
                string whatToMark = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                long inventTransOriginId = 0L;
                long ownRecId = 0L;
                InventTransMarkCollection insertCollection = null;
                Microsoft.Dynamics.Ax.Xpp.Map updateMap = null;
                _inventMarkingIssueTransId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_inventMarkingIssueTransId, "TradeInventTransId");
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                whatToMark = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_inventMarkingIssueTransId, "InventTransId");
                ownRecId = InventTransOrigin.findByInventTransId(whatToMark).RecId;
                inventTransOrig = InventTrans.findByInventTransOrigin(ownRecId);
                int c = 1;
                while (c <= Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(_container))
                {
                    tmpInventTrans.Find(tmpInventTrans.__tablehandle());
                    tmpInventTrans.DeleteAll();
                    inventTransOriginId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(_container, c));
                    inventTrans = InventTrans.findByInventTransOrigin(inventTransOriginId);
                    InventDim inventDim = inventTrans.inventDim();
                    inventDim.inventSerialId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "InventSerialId");
                    insertCollection = TmpInventTransMark.markingCollection(InventTransOrigin.find(inventTransOriginId), inventDim, inventTrans.Qty);
                    insertCollection.insertCollectionToTmpTable(tmpInventTrans);
                    tmpInventTrans.Find(tmpInventTrans.__tablehandle());
                    tmpInventTrans.FirstOnly();
                    Microsoft.Dynamics.Ax.Xpp.binNode originNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tmpInventTrans, TmpInventTransMark.__k_InventTransOrigin_ID),
                        new Microsoft.Dynamics.Ax.Xpp.valueNode(inventTransOrig.InventTransOrigin),
                        18);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                            originNode,
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tmpInventTrans, TmpInventTransMark.__k_InventDimId_ID),
                                new Microsoft.Dynamics.Ax.Xpp.valueNode(inventTransOrig.inventDimId),
                                18),
                            13),
                        tmpInventTrans);
                    tmpInventTrans.EndFind();
                    if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tmpInventTrans.RecId, 0))
                    {
                        qtyRemainTotalMark = Microsoft.Dynamics.Ax.Xpp.UnaryMinusHelper.UnaryMinus(inventTrans.Qty);
                        tmpInventTrans.qtyMarkNow = qtyRemainTotalMark;
                        tmpInventTrans.QtyRemain = decimal.Subtract(tmpInventTrans.QtyRemain, tmpInventTrans.qtyMarkNow);
                        updateMap = new Microsoft.Dynamics.Ax.Xpp.Map(Microsoft.Dynamics.Ax.Xpp.Types.Int64, Microsoft.Dynamics.Ax.Xpp.Types.Class);
                        updateMap.insert(tmpInventTrans.RecId, tmpInventTrans);
                        TmpInventTransMark.updateTmpMark(inventTransOriginId, inventDim, Microsoft.Dynamics.Ax.Xpp.UnaryMinusHelper.UnaryMinus(qtyRemainTotalMark), updateMap.pack(), true, true);
                    }
                    c++;
                }
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                if (DLWWPESalesLineProductionTaskService_MarkInventTransOK_Post != null)
                {
                    xppPrePostArgs.setArg("_inventMarkingIssueTransId", _inventMarkingIssueTransId);
                    xppPrePostArgs.setArg("_container", _container);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DLWWPESalesLineProductionTaskService_MarkInventTransOK_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::MarkInventTransOK", 289u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskService.MarkInventTransOK", 1, "ixsalio");
                }
            }
        }

        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "std")]
        private void createTaskOrderFromTransferLine(InventTransferLine _inventTransferLine,
                                                     SalesLine _salesLine,
                                                     DLWWPESalesLineProductionTaskContract _contract)
        {
            int SPLIT_DEFAULT = 1;
            ProdTable productionTable;
            ProdBOM prodBom;
            InventDim inventDim;
            InventDimParm inventDimParm;
            bool prodExisted;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::createTaskOrderFromTransferLine", 383u);
                productionTable = new ProdTable();
                prodBom = new ProdBOM();
                inventDim = new InventDim();
                inventDimParm = new InventDimParm();
                ProdTable existingProdTable = new ProdTable();
                existingProdTable.Dirs();
                existingProdTable.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(existingProdTable, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "DLWWPESalesLineTransId")),
                        new Microsoft.Dynamics.Ax.Xpp.valueNode(_salesLine.InventTransId),
                        18),
                    existingProdTable);
                existingProdTable.DirFld(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "RecId"));
                prodExisted = !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(existingProdTable.RecId, 0);
                if (prodExisted)
                {
                    Global.warning(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1028"), _salesLine.LineNum, _salesLine.ItemId));
                }
                else
                {
                    productionTable.Clear();
                    productionTable.initValue();
                    productionTable.initFromInventTable(InventTable.find(_inventTransferLine.ItemId), _inventTransferLine.inventDim());
                    productionTable.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_inventTransferLine.ItemId, "ItemIdProduction");
                    if (!string.IsNullOrEmpty(_inventTransferLine.InventDimId))
                    {
                        inventDim = InventDim.find(_inventTransferLine.InventDimId);
                    }
                    EcoResProductDimGroupSetup.copyProductDimensionsForItem(_inventTransferLine.ItemId, _inventTransferLine.inventDim(), inventDim);
                    inventDimParm.initFromInventDim(_inventTransferLine.inventDim());
                    inventDim.copyDimParmDim(InventDimGroupSetup.newItemId(_inventTransferLine.ItemId), _inventTransferLine.inventDim(), inventDimParm);
                    inventDim = InventDim.findOrCreate(inventDim);
                    if (PdsGlobal.pdsIsCWItem(_inventTransferLine.ItemId) && InventTable.find(_inventTransferLine.ItemId).isFormulaAllowed())
                    {
                        productionTable.PdsCWBatchSched = _inventTransferLine.PdsCWQtyRemainShip;
                        productionTable.QtySched = _inventTransferLine.QtyRemainShip;
                    }
                    else
                    {
                        productionTable.QtySched = _inventTransferLine.QtyRemainShip;
                    }
                    productionTable.RemainInventPhysical = productionTable.QtySched;
                    productionTable.DlvDate = _inventTransferLine.ShipDate;
                    productionTable.BOMId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "BOMId");
                    productionTable.RouteId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "RouteId");
                    productionTable.InventRefType = Dynamics.AX.Application.ExtensibleEnumValues.InventRefType_Values.InventTransfer;
                    productionTable.InventRefId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_inventTransferLine.TransferId, "InventRefId");
                    productionTable.InventRefTransId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_inventTransferLine.InventTransId, "InventRefTransId");
                    productionTable.DefaultDimension = productionTable.mergeDimension(_salesLine.DefaultDimension);
                    productionTable.setInventDimIdFromInventDim(inventDim);
                    productionTable.SchedDate = _inventTransferLine.ShipDate;
                    productionTable.SchedStart = productionTable.SchedDate;
                    productionTable.SchedEnd = productionTable.SchedDate;
                    productionTable.setFieldValue("DLWWPESplit", Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                    productionTable.setFieldValue("DLWWPESplitBy", 0);
                    productionTable.setFieldValue("DLWWPEComment", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_contract.parmComment(), "Description"));
                    productionTable.setFieldValue("DLWWPESalesId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                    productionTable.setFieldValue("DLWWPESalesLineTransId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.InventTransId, "InventTransId"));
                    productionTable.setFieldValue("DLWWPEProductionType", Dynamics.AX.Application.ExtensibleEnumValues.DLWWPEProductionType_Values.Task);
                    productionTable.insert();
                    prodIdsToSchedule = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(prodIdsToSchedule, productionTable.ProdId);
                    prodBom.Clear();
                    prodBom.initValue();
                    prodBom.initFromProdTable(productionTable);
                    prodBom.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(productionTable.ItemId, "ItemIdInventoried");
                    prodBom.initFromInventTable(InventTable.find(prodBom.ItemId));
                    prodBom.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(productionTable.InventDimId, "InventDimId");
                    prodBom.BOMQty = SPLIT_DEFAULT;
                    prodBom.ProdLineType = Dynamics.AX.Application.ExtensibleEnumValues.BOMType_Values.Item;
                    prodBom.setFieldValue("DLWWPEleadingSerialItem", Microsoft.Dynamics.Ax.Xpp.NoYes.Yes);
                    prodBom.QtyInventCalc = prodBom.BOMQty;
                    prodBom.RemainBOMPhysical = prodBom.BOMQty;
                    prodBom.RemainInventPhysical = prodBom.BOMQty;
                    prodBom.RawMaterialDate = productionTable.SchedEnd;
                    prodBom.insert();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::createTaskOrderFromTransferLine", 383u);
            }
        }

        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "needed")]
        private void createProductionOrderFromTransferLine(InventTransferLine _inventTransferLine,
                                                           SalesLine _salesLine,
                                                           DLWWPESalesLineProductionTaskContract _contract)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::createProductionOrderFromTransferLine", 468u);
                ProdTable productionTable = new ProdTable();
                InventDim inventDim = new InventDim();
                InventDimParm inventDimParm = new InventDimParm();
                ProdTable existingProdTable = new ProdTable();
                existingProdTable.Dirs();
                existingProdTable.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(existingProdTable, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "DLWWPESalesLineTransId")),
                        new Microsoft.Dynamics.Ax.Xpp.valueNode(_salesLine.InventTransId),
                        18),
                    existingProdTable);
                existingProdTable.DirFld(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "RecId"));
                bool prodExisted = !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(existingProdTable.RecId, 0);
                if (prodExisted)
                {
                    Global.warning(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1028"), _salesLine.LineNum, _salesLine.ItemId));
                }
                else
                {
                    productionTable.Clear();
                    productionTable.initValue();
                    productionTable.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(NumberSeq.newGetNum(ProdParameters.numRefProdId()).num(), "ProdId");
                    productionTable.initFromInventTable(InventTable.find(_inventTransferLine.ItemId), _inventTransferLine.inventDim());
                    productionTable.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_inventTransferLine.ItemId, "ItemIdProduction");
                    if (!string.IsNullOrEmpty(_inventTransferLine.InventDimId))
                    {
                        inventDim = InventDim.find(_inventTransferLine.InventDimId);
                    }
                    EcoResProductDimGroupSetup.copyProductDimensionsForItem(_inventTransferLine.ItemId, _inventTransferLine.inventDim(), inventDim);
                    inventDimParm.initFromInventDim(_inventTransferLine.inventDim());
                    inventDim.copyDimParmDim(InventDimGroupSetup.newItemId(_inventTransferLine.ItemId), _inventTransferLine.inventDim(), inventDimParm);
                    inventDim = InventDim.findOrCreate(inventDim);
                    if (PdsGlobal.pdsIsCWItem(_inventTransferLine.ItemId) && InventTable.find(_inventTransferLine.ItemId).isFormulaAllowed())
                    {
                        productionTable.PdsCWBatchSched = _inventTransferLine.PdsCWQtyRemainShip;
                        productionTable.QtySched = _inventTransferLine.QtyRemainShip;
                    }
                    else
                    {
                        productionTable.QtySched = _inventTransferLine.QtyRemainShip;
                    }
                    productionTable.RemainInventPhysical = productionTable.QtySched;
                    productionTable.DlvDate = _inventTransferLine.ShipDate;
                    productionTable.BOMId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.ItemBOMId, "BOMId");
                    productionTable.RouteId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.ItemRouteId, "RouteId");
                    productionTable.BOMDate = _inventTransferLine.ShipDate;
                    productionTable.InventRefType = Dynamics.AX.Application.ExtensibleEnumValues.InventRefType_Values.InventTransfer;
                    productionTable.InventRefId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_inventTransferLine.TransferId, "InventRefId");
                    productionTable.InventRefTransId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_inventTransferLine.InventTransId, "InventRefTransId");
                    productionTable.DefaultDimension = productionTable.mergeDimension(_salesLine.DefaultDimension);
                    productionTable.setInventDimIdFromInventDim(inventDim);
                    productionTable.initRouteVersion();
                    productionTable.initBOMVersion();
                    productionTable.SchedDate = _inventTransferLine.ShipDate;
                    productionTable.setFieldValue("DLWWPESplit", Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                    productionTable.setFieldValue("DLWWPESplitBy", 0);
                    productionTable.setFieldValue("DLWWPEComment", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_contract.parmComment(), "Description"));
                    productionTable.setFieldValue("DLWWPESalesId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                    productionTable.setFieldValue("DLWWPESalesLineTransId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.InventTransId, "InventTransId"));
                    productionTable.setFieldValue("DLWWPEProductionType", Dynamics.AX.Application.ExtensibleEnumValues.DLWWPEProductionType_Values.Production);
                    productionTable.insert();
                    Docu.copy(_salesLine, productionTable);
                    prodIdsToSchedule = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(prodIdsToSchedule, productionTable.ProdId);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::createProductionOrderFromTransferLine", 468u);
            }
        }

        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPCheckInsertMethodInLoop", "Needed")]
        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        private void createTaskOrder(SalesLine _salesLine,
                                     DLWWPESalesLineProductionTaskContract _contract)
        {
            int SPLIT_DEFAULT = 1;
            ProdTable productionTable;
            ProdBOM prodBom;
            bool prodExisted;
            decimal remainingQty;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date curDate;
            bool useDateExpected;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::createTaskOrder", 602u);
                productionTable = new ProdTable();
                prodBom = new ProdBOM();
                remainingQty = 0m;
                curDate = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDate();
                prodExisted = false;
                useDateExpected = false;
                if (_contract.parmProdParameterCompanyUsage())
                {
                    useDateExpected = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((int)(Microsoft.Dynamics.Ax.Xpp.NoYes)ProdParameters.find().getFieldValue("DLWWPEFollowSODate"));
                }
                else
                {
                    useDateExpected = _contract.parmSiteLevelSODateParameter();
                }
                curDate = InventTrans.findByInventTransOrigin(InventTransOrigin.findByInventTransId(_salesLine.InventTransId).RecId).DateExpected;
                ProdTable existingProdTable = new ProdTable();
                existingProdTable.Dirs();
                existingProdTable.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(existingProdTable, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "DLWWPESalesLineTransId")),
                        new Microsoft.Dynamics.Ax.Xpp.valueNode(_salesLine.InventTransId),
                        18),
                    existingProdTable);
                existingProdTable.DirFld(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "RecId"));
                prodExisted = !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(existingProdTable.RecId, 0);
                if (prodExisted)
                {
                    Global.warning(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1028"), _salesLine.LineNum, _salesLine.ItemId));
                }
                else if (_contract.parmSplit() != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                {
                    remainingQty = _salesLine.RemainInventPhysical;
                    while (Microsoft.Dynamics.Ax.Xpp.GreaterThanHelper.GreaterThan(remainingQty, 0))
                    {
                        productionTable.Clear();
                        productionTable.SchedStart = _contract.parmDlvDate();
                        productionTable.initValue();
                        productionTable.initFromCaller(_salesLine);
                        InventDim inventDim = _salesLine.inventDim();
                        inventDim.InventLocationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_contract.parmInventLocationId(), "InventLocationId");
                        InventDim newInventDim = InventDim.findOrCreate(inventDim);
                        productionTable.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(newInventDim.inventDimId, "InventDimId");
                        productionTable.BOMId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "BOMId");
                        productionTable.RouteId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "RouteId");
                        productionTable.DlvDate = !useDateExpected ? _contract.parmDlvDate() : curDate;
                        productionTable.SchedDate = _contract.parmDlvDate();
                        productionTable.SchedEnd = _contract.parmDlvDate();
                        productionTable.QtySched = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Min(_contract.parmSplitBy(), remainingQty));
                        productionTable.RemainInventPhysical = productionTable.QtySched;
                        productionTable.setFieldValue("DLWWPESplit", Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                        productionTable.setFieldValue("DLWWPESplitBy", _contract.parmSplitBy());
                        productionTable.setFieldValue("DLWWPEComment", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_contract.parmComment(), "Description"));
                        productionTable.setFieldValue("DLWWPESalesId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                        productionTable.setFieldValue("DLWWPESalesLineTransId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.InventTransId, "InventTransId"));
                        productionTable.setFieldValue("DLWWPEProductionType", Dynamics.AX.Application.ExtensibleEnumValues.DLWWPEProductionType_Values.Task);
                        productionTable.insert();
                        prodIdsToSchedule = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(prodIdsToSchedule, productionTable.ProdId);
                        prodBom.Clear();
                        prodBom.initValue();
                        prodBom.initFromProdTable(productionTable);
                        prodBom.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(productionTable.ItemId, "ItemIdInventoried");
                        prodBom.initFromInventTable(InventTable.find(prodBom.ItemId));
                        prodBom.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(productionTable.InventDimId, "InventDimId");
                        prodBom.BOMQty = SPLIT_DEFAULT;
                        prodBom.ProdLineType = Dynamics.AX.Application.ExtensibleEnumValues.BOMType_Values.Item;
                        prodBom.setFieldValue("DLWWPEleadingSerialItem", Microsoft.Dynamics.Ax.Xpp.NoYes.Yes);
                        prodBom.QtyInventCalc = prodBom.BOMQty;
                        prodBom.RemainBOMPhysical = prodBom.BOMQty;
                        prodBom.RemainInventPhysical = prodBom.BOMQty;
                        prodBom.RawMaterialDate = productionTable.SchedEnd;
                        prodBom.insert();
                        remainingQty = decimal.Subtract(remainingQty, (decimal)_contract.parmSplitBy());
                    }
                }
                else
                {
                    productionTable.Clear();
                    productionTable.SchedStart = _contract.parmDlvDate();
                    productionTable.initValue();
                    productionTable.initFromCaller(_salesLine);
                    InventDim inventDim = _salesLine.inventDim();
                    inventDim.InventLocationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_contract.parmInventLocationId(), "InventLocationId");
                    InventDim newInventDim = InventDim.findOrCreate(inventDim);
                    productionTable.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(newInventDim.inventDimId, "InventDimId");
                    productionTable.BOMId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "BOMId");
                    productionTable.RouteId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "RouteId");
                    productionTable.DlvDate = !useDateExpected ? _contract.parmDlvDate() : curDate;
                    productionTable.SchedDate = _contract.parmDlvDate();
                    productionTable.SchedStart = _contract.parmDlvDate();
                    productionTable.SchedEnd = _contract.parmDlvDate();
                    productionTable.setFieldValue("DLWWPESplit", Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                    productionTable.setFieldValue("DLWWPESplitBy", 0);
                    productionTable.setFieldValue("DLWWPEComment", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_contract.parmComment(), "Description"));
                    productionTable.setFieldValue("DLWWPESalesId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                    productionTable.setFieldValue("DLWWPESalesLineTransId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.InventTransId, "InventTransId"));
                    productionTable.setFieldValue("DLWWPEProductionType", Dynamics.AX.Application.ExtensibleEnumValues.DLWWPEProductionType_Values.Task);
                    productionTable.insert();
                    prodIdsToSchedule = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(prodIdsToSchedule, productionTable.ProdId);
                    prodBom.Clear();
                    prodBom.initValue();
                    prodBom.initFromProdTable(productionTable);
                    prodBom.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(productionTable.ItemId, "ItemIdInventoried");
                    prodBom.initFromInventTable(InventTable.find(prodBom.ItemId));
                    prodBom.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(productionTable.InventDimId, "InventDimId");
                    prodBom.BOMQty = SPLIT_DEFAULT;
                    prodBom.ProdLineType = Dynamics.AX.Application.ExtensibleEnumValues.BOMType_Values.Item;
                    prodBom.setFieldValue("DLWWPEleadingSerialItem", Microsoft.Dynamics.Ax.Xpp.NoYes.Yes);
                    prodBom.QtyInventCalc = prodBom.BOMQty;
                    prodBom.RemainBOMPhysical = prodBom.BOMQty;
                    prodBom.RemainInventPhysical = prodBom.BOMQty;
                    prodBom.RawMaterialDate = productionTable.SchedEnd;
                    prodBom.insert();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::createTaskOrder", 602u);
            }
        }

        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPCheckInsertMethodInLoop", "Needed")]
        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        private void createProductionOrder(SalesLine _salesLine,
                                           DLWWPESalesLineProductionTaskContract _contract)
        {
            ProdTable productionTable;
            bool prodExisted;
            decimal remainingQty;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date curDate;
            bool useDateExpected;
            ProdParameters prodparameters;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::createProductionOrder", 720u);
                productionTable = new ProdTable();
                remainingQty = 0m;
                useDateExpected = false;
                prodparameters = ProdParameters.find();
                if (prodparameters.ProdParamInventDimLookup == Dynamics.AX.Application.ExtensibleEnumValues.ProdParamInventDimLookup_Values.Company)
                {
                    useDateExpected = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((int)(Microsoft.Dynamics.Ax.Xpp.NoYes)ProdParameters.find().getFieldValue("DLWWPEFollowSODate"));
                }
                else
                {
                    useDateExpected = _contract.parmSiteLevelSODateParameter();
                }
                prodExisted = false;
                curDate = InventTrans.findByInventTransOrigin(InventTransOrigin.findByInventTransId(_salesLine.InventTransId).RecId).DateExpected;
                ProdTable existingProdTable = new ProdTable();
                existingProdTable.Dirs();
                existingProdTable.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(existingProdTable, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "DLWWPESalesLineTransId")),
                        new Microsoft.Dynamics.Ax.Xpp.valueNode(_salesLine.InventTransId),
                        18),
                    existingProdTable);
                existingProdTable.DirFld(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "RecId"));
                prodExisted = !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(existingProdTable.RecId, 0);
                if (prodExisted)
                {
                    Global.warning(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1028"), _salesLine.LineNum, _salesLine.ItemId));
                }
                else if (_contract.parmSplit() != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                {
                    remainingQty = _salesLine.RemainInventPhysical;
                    while (Microsoft.Dynamics.Ax.Xpp.GreaterThanHelper.GreaterThan(remainingQty, 0))
                    {
                        productionTable.Clear();
                        productionTable.initValue();
                        productionTable.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(NumberSeq.newGetNum(ProdParameters.numRefProdId()).num(), "ProdId");
                        productionTable.initFromCaller(_salesLine);
                        InventDim inventDim = _salesLine.inventDim();
                        inventDim.InventLocationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_contract.parmInventLocationId(), "InventLocationId");
                        InventDim newInventDim = InventDim.findOrCreate(inventDim);
                        productionTable.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(newInventDim.inventDimId, "InventDimId");
                        productionTable.DlvDate = !useDateExpected ? _contract.parmDlvDate() : curDate;
                        productionTable.SchedDate = _contract.parmDlvDate();
                        productionTable.QtySched = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Min(_contract.parmSplitBy(), remainingQty));
                        productionTable.RemainInventPhysical = productionTable.QtySched;
                        productionTable.setFieldValue("DLWWPESplit", Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                        productionTable.setFieldValue("DLWWPESplitBy", _contract.parmSplitBy());
                        productionTable.setFieldValue("DLWWPEComment", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_contract.parmComment(), "Description"));
                        productionTable.setFieldValue("DLWWPESalesId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                        productionTable.setFieldValue("DLWWPESalesLineTransId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.InventTransId, "InventTransId"));
                        productionTable.setFieldValue("DLWWPEProductionType", Dynamics.AX.Application.ExtensibleEnumValues.DLWWPEProductionType_Values.Production);
                        productionTable.BOMDate = _contract.parmDlvDate();
                        if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_contract.parmInventLocationId(), _salesLine.inventDim().InventLocationId))
                        {
                            productionTable.insert(true);
                        }
                        else
                        {
                            productionTable.insert();
                        }
                        this.updateProdBOMWarehouse(productionTable);
                        Docu.copy(_salesLine, productionTable);
                        prodIdsToSchedule = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(prodIdsToSchedule, productionTable.ProdId);
                        remainingQty = decimal.Subtract(remainingQty, (decimal)_contract.parmSplitBy());
                    }
                }
                else
                {
                    productionTable.Clear();
                    productionTable.initValue();
                    productionTable.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(NumberSeq.newGetNum(ProdParameters.numRefProdId()).num(), "ProdId");
                    productionTable.initFromCaller(_salesLine);
                    InventDim inventDim = _salesLine.inventDim();
                    inventDim.InventLocationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_contract.parmInventLocationId(), "InventLocationId");
                    InventDim newInventDim = InventDim.findOrCreate(inventDim);
                    productionTable.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(newInventDim.inventDimId, "InventDimId");
                    productionTable.DlvDate = !useDateExpected ? _contract.parmDlvDate() : curDate;
                    productionTable.SchedDate = _contract.parmDlvDate();
                    productionTable.setFieldValue("DLWWPESplit", Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                    productionTable.setFieldValue("DLWWPESplitBy", 0);
                    productionTable.setFieldValue("DLWWPEComment", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_contract.parmComment(), "Description"));
                    productionTable.setFieldValue("DLWWPESalesId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
                    productionTable.setFieldValue("DLWWPESalesLineTransId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesLine.InventTransId, "InventTransId"));
                    productionTable.setFieldValue("DLWWPEProductionType", Dynamics.AX.Application.ExtensibleEnumValues.DLWWPEProductionType_Values.Production);
                    productionTable.BOMDate = _contract.parmDlvDate();
                    if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_contract.parmInventLocationId(), _salesLine.inventDim().InventLocationId))
                    {
                        productionTable.insert(true);
                    }
                    else
                    {
                        productionTable.insert();
                    }
                    this.updateProdBOMWarehouse(productionTable);
                    Docu.copy(_salesLine, productionTable);
                    prodIdsToSchedule = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(prodIdsToSchedule, productionTable.ProdId);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::createProductionOrder", 720u);
            }
        }

        private void updateProdBOMWarehouse(ProdTable _prodTable)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::updateProdBOMWarehouse", 743u);
                string warehouse = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodTable.inventDim().InventLocationId, "InventLocationId");
                string prodBomWareHouse = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                InventDim prodBomInventDim = new InventDim();
                ProdBOM prodBom = new ProdBOM();
                prodBom.Search(prodBom.__tablehandle());
                prodBom.ForUpdate();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(prodBom, ProdBOM.__k_ProdId_ID),
                        new Microsoft.Dynamics.Ax.Xpp.valueNode(_prodTable.ProdId),
                        18),
                    prodBom);
                while (prodBom.NextRec())
                {
                    prodBomWareHouse = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodBom.inventDim().InventLocationId, "InventLocationId");
                    if (!string.IsNullOrEmpty(prodBomWareHouse) && !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(prodBomWareHouse, warehouse))
                    {
                        prodBomInventDim = prodBom.inventDim();
                        prodBomInventDim.InventLocationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(warehouse, "InventLocationId");
                        prodBomInventDim.initFromInventLocation(InventLocation.find(warehouse));
                        prodBom.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(InventDim.findOrCreate(prodBomInventDim).inventDimId, "InventDimId");
                        prodBom.update();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::updateProdBOMWarehouse", 743u);
            }
        }
        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPCheckNestedLoopinCode", "Needed")]
        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        private void releaseOperationForProductionOrders()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::releaseOperationForProductionOrders", 780u);
                ProdTable prodTabReleas = new ProdTable();
                ProdTable prodTableToRelease = new ProdTable();
                ProdMultiRelease releaseOperation = null;
                int pIndex = 0;
                if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(prodIdsToSchedule, Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull))
                {
                    pIndex = 1;
                    while (pIndex <= Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(prodIdsToSchedule))
                    {
                        prodTabReleas = ProdTable.find(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(prodIdsToSchedule, pIndex)));
                        releaseOperation = ProdMultiRelease.construct((Args)new Args().VerifyKernelClass());
                        releaseOperation.initParm();
                        releaseOperation.insert(prodTabReleas, releaseOperation.defaultParmBuffer());
                        releaseOperation.runOperation();
                        pIndex++;
                    }
                    pIndex = 1;
                    while (pIndex <= Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(prodIdsToSchedule))
                    {
                        prodTabReleas = ProdTable.find(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(prodIdsToSchedule, pIndex)));
                        prodTableToRelease.Search(prodTableToRelease.__tablehandle());
                        Microsoft.Dynamics.Ax.Xpp.binNode collectRefProdNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(prodTableToRelease, ProdTable.__k_CollectRefProdId_ID),
                            new Microsoft.Dynamics.Ax.Xpp.valueNode(prodTabReleas.ProdId),
                            18);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                                collectRefProdNode,
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(prodTableToRelease, ProdTable.__k_CollectRefLevel_ID),
                                    new Microsoft.Dynamics.Ax.Xpp.valueNode(0),
                                    20),
                                13),
                            prodTableToRelease);
                        while (prodTableToRelease.NextRec())
                        {
                            releaseOperation = ProdMultiRelease.construct((Args)new Args().VerifyKernelClass());
                            releaseOperation.initParm();
                            releaseOperation.insert(prodTableToRelease, releaseOperation.defaultParmBuffer());
                            releaseOperation.runOperation();
                        }
                        pIndex++;
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::releaseOperationForProductionOrders", 780u);
            }
        }
        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPCheckNestedLoopinCode", "Needed")]
        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPUnusedStrFmtArgument", "Needed")]
        private void scheduleOperationForProductionOrders(DLWWPESalesLineProductionTaskContract _contract)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::scheduleOperationForProductionOrders", 834u);
                ProdTable prodTabScheduled = new ProdTable();
                ProdTable prodTableToSchedule = new ProdTable();
                ProdMultiSchedulingOperation schedulingOperation = null;
                ProdParmScheduling schedulingParm = new ProdParmScheduling();
                int pIndex = 0;
                if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(prodIdsToSchedule, Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull))
                {
                    pIndex = 1;
                    while (pIndex <= Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(prodIdsToSchedule))
                    {
                        prodTabScheduled = ProdTable.find(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(prodIdsToSchedule, pIndex)));
                        schedulingOperation = (ProdMultiSchedulingOperation)ProdMultiScheduling.construct(ProdSchedMethod.OperationScheduling);
                        schedulingOperation.initParm();
                        schedulingParm = (ProdParmScheduling)schedulingOperation.defaultParmBuffer().GetMapTable();
                        schedulingOperation.insert(prodTabScheduled, Microsoft.Dynamics.Ax.Xpp.CastHelper.CastCommon<ParmBuffer>(schedulingParm, Microsoft.Dynamics.Ax.Xpp.CommonCastMode.Insert, Microsoft.Dynamics.Ax.Xpp.CommonCastContext.Unknown));
                        schedulingParm.SchedDirection = Dynamics.AX.Application.ExtensibleEnumValues.ProdSchedDirection_Values.ForwardFromSchedDate;
                        schedulingParm.SchedDate = _contract.parmDlvDate();
                        schedulingParm.Update();
                        schedulingOperation.runOperation();
                        pIndex++;
                    }
                    pIndex = 1;
                    while (pIndex <= Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(prodIdsToSchedule))
                    {
                        prodTabScheduled = ProdTable.find(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(prodIdsToSchedule, pIndex)));
                        prodTableToSchedule.Search(prodTableToSchedule.__tablehandle());
                        Microsoft.Dynamics.Ax.Xpp.binNode collectRefProdNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(prodTableToSchedule, ProdTable.__k_CollectRefProdId_ID),
                            new Microsoft.Dynamics.Ax.Xpp.valueNode(prodTabScheduled.ProdId),
                            18);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                                collectRefProdNode,
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(prodTableToSchedule, ProdTable.__k_CollectRefLevel_ID),
                                    new Microsoft.Dynamics.Ax.Xpp.valueNode(0),
                                    20),
                                13),
                            prodTableToSchedule);
                        while (prodTableToSchedule.NextRec())
                        {
                            schedulingOperation = (ProdMultiSchedulingOperation)ProdMultiScheduling.construct(ProdSchedMethod.OperationScheduling);
                            schedulingOperation.initParm();
                            schedulingParm = (ProdParmScheduling)schedulingOperation.defaultParmBuffer().GetMapTable();
                            schedulingOperation.insert(prodTableToSchedule, Microsoft.Dynamics.Ax.Xpp.CastHelper.CastCommon<ParmBuffer>(schedulingParm, Microsoft.Dynamics.Ax.Xpp.CommonCastMode.Insert, Microsoft.Dynamics.Ax.Xpp.CommonCastContext.Unknown));
                            schedulingParm.SchedDirection = Dynamics.AX.Application.ExtensibleEnumValues.ProdSchedDirection_Values.BackwardFromSchedDate;
                            schedulingParm.SchedDate = _contract.parmDlvDate();
                            schedulingParm.Update();
                            schedulingOperation.runOperation();
                        }
                        pIndex++;
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::scheduleOperationForProductionOrders", 834u);
            }
        }
        private void updateProductionStatusByDefault()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::updateProductionStatusByDefault", 863u);
                ProdTable productionTable = new ProdTable();
                ProdStatus prodStatus = (ProdStatus)ProdParameters.find().getFieldValue("DLWWPEProdStatusByDefault");
                int pIndex = 0;
                if (prodStatus != Dynamics.AX.Application.ExtensibleEnumValues.ProdStatus_Values.Created && !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(prodIdsToSchedule, Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull))
                {
                    pIndex = 1;
                    while (pIndex <= Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(prodIdsToSchedule))
                    {
                        productionTable = ProdTable.find(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(prodIdsToSchedule, pIndex)));
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(productionTable))
                        {
                            this.applyProductionStatus(productionTable, prodStatus);
                        }
                        pIndex++;
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::updateProductionStatusByDefault", 863u);
            }
        }
        private void applyProductionStatus(ProdTable _prodTable,
                                           ProdStatus _targetStatus)
        {
            nint tryTransaction = default(nint);
            int tryBlockLevelCount = default(int);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::applyProductionStatus", 896u);
                int tryRetryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                int tryBlockCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(ref tryTransaction);
                try
                {
                    tryBlockLevelCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_targetStatus, Dynamics.AX.Application.ExtensibleEnumValues.ProdStatus_Values.CostEstimated))
                        {
                            this.estimateProduction(_prodTable);
                        }
                        else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_targetStatus, Dynamics.AX.Application.ExtensibleEnumValues.ProdStatus_Values.Scheduled))
                        {
                            this.scheduleProduction(_prodTable);
                        }
                        else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_targetStatus, Dynamics.AX.Application.ExtensibleEnumValues.ProdStatus_Values.Released))
                        {
                            this.releaseProduction(_prodTable);
                        }
                        else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_targetStatus, Dynamics.AX.Application.ExtensibleEnumValues.ProdStatus_Values.StartedUp))
                        {
                            this.startUpProduction(_prodTable);
                        }
                    }
                    catch (System.Exception exception)
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                        Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(exception);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                        if (tryBlockCount != 0)
                        {
                            throw;
                        }
                        Global.warning(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWWPE", "DLWWPE1028"), _prodTable.ProdId, _prodTable.ItemId));
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(tryTransaction);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(tryRetryCount);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::applyProductionStatus", 896u);
            }
        }
        private void estimateProduction(ProdTable _prodTable)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::estimateProduction", 905u);
                ProdMultiCostEstimation estimationOperation = null;
                estimationOperation = ProdMultiCostEstimation.construct((Args)new Args().VerifyKernelClass());
                estimationOperation.initParm();
                estimationOperation.insert(_prodTable, estimationOperation.defaultParmBuffer());
                estimationOperation.runOperation();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::estimateProduction", 905u);
            }
        }
        private void scheduleProduction(ProdTable _prodTable)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::scheduleProduction", 914u);
                ProdMultiSchedulingOperation schedulingOperation = null;
                schedulingOperation = (ProdMultiSchedulingOperation)ProdMultiScheduling.construct(ProdSchedMethod.OperationScheduling);
                schedulingOperation.initParm();
                schedulingOperation.insert(_prodTable, schedulingOperation.defaultParmBuffer());
                schedulingOperation.runOperation();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::scheduleProduction", 914u);
            }
        }
        private void releaseProduction(ProdTable _prodTable)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::releaseProduction", 923u);
                ProdMultiRelease releaseOperation = null;
                releaseOperation = ProdMultiRelease.construct((Args)new Args().VerifyKernelClass());
                releaseOperation.initParm();
                releaseOperation.insert(_prodTable, releaseOperation.defaultParmBuffer());
                releaseOperation.runOperation();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::releaseProduction", 923u);
            }
        }
        private void startUpProduction(ProdTable _prodTable)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::startUpProduction", 932u);
                ProdMultiStartUp startUpOperation = null;
                startUpOperation = ProdMultiStartUp.construct((Args)new Args().VerifyKernelClass());
                startUpOperation.initParm();
                startUpOperation.insert(_prodTable, startUpOperation.defaultParmBuffer());
                startUpOperation.runOperation();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskService.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskService::startUpProduction", 932u);
            }
        }

        private System.Collections.Generic.Stack<int> GetReentrancyStack(string methodName)
        {
            if (this.m_reentrancyGuardDictionary == null)
            {
                this.m_reentrancyGuardDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> ret;
            if (this.m_reentrancyGuardDictionary.TryGetValue(methodName, out ret))
            {
                return ret;
            }
            ret = new System.Collections.Generic.Stack<int>();
            this.m_reentrancyGuardDictionary.Add(methodName, ret);
            return ret;
        }
        private void RemoveReentrancyStack(string methodName)
        {
            this.m_reentrancyGuardDictionary.Remove(methodName);
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWWPESalesLineProductionTaskService), this);
            }
        }

        public class DLWWPESalesLineProductionTaskServiceCoCHelper
        {
            public static System.Collections.Generic.List<process__k__BackingDelegate> processList = new System.Collections.Generic.List<process__k__BackingDelegate>(4);
            public static System.Collections.Generic.List<System.Type> processTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<MarkInventTransOK__k__BackingDelegate> MarkInventTransOKList = new System.Collections.Generic.List<MarkInventTransOK__k__BackingDelegate>(4);
            public static System.Collections.Generic.List<System.Type> MarkInventTransOKTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void process(DLWWPESalesLineProductionTaskService instance, DLWWPESalesLineProductionTaskContract arg0)
            {
                System.Collections.Generic.Stack<int> reentrancyStack = instance.GetReentrancyStack("process");
                // do top level element of reentrancy stack first
                if (reentrancyStack != null && processList != null && reentrancyStack.Count != 0)
                {
                    int index = reentrancyStack.Peek();
                    if (index < processList.Count)
                    {
                        for (; index < processTypeList.Count; index++)
                        {
                            if (instance.GetType().Equals(processTypeList[index]) || instance.GetType().IsSubclassOf(processTypeList[index]))
                            {
                                break;
                            }
                        }
                        reentrancyStack.Pop();
                        if (index < processList.Count)
                        {
                            reentrancyStack.Push(index + 1);
                            // call next COC handler
                            processList[index](instance, arg0);
                            return;
                        }
                        reentrancyStack.Push(index);
                    }
                }
                // call actual implementation method
                instance.DLWWPESalesLineProductionTaskService_process(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void MarkInventTransOK(DLWWPESalesLineProductionTaskService instance, string arg0, object[] arg1)
            {
                System.Collections.Generic.Stack<int> reentrancyStack = instance.GetReentrancyStack("MarkInventTransOK");
                // do top level element of reentrancy stack first
                if (reentrancyStack != null && MarkInventTransOKList != null && reentrancyStack.Count != 0)
                {
                    int index = reentrancyStack.Peek();
                    if (index < MarkInventTransOKList.Count)
                    {
                        for (; index < MarkInventTransOKTypeList.Count; index++)
                        {
                            if (instance.GetType().Equals(MarkInventTransOKTypeList[index]) || instance.GetType().IsSubclassOf(MarkInventTransOKTypeList[index]))
                            {
                                break;
                            }
                        }
                        reentrancyStack.Pop();
                        if (index < MarkInventTransOKList.Count)
                        {
                            reentrancyStack.Push(index + 1);
                            // call next COC handler
                            MarkInventTransOKList[index](instance, arg0, arg1);
                            return;
                        }
                        reentrancyStack.Push(index);
                    }
                }
                // call actual implementation method
                instance.DLWWPESalesLineProductionTaskService_MarkInventTransOK(arg0, arg1);
            }
        }

        public delegate void MarkInventTransOK__k__BackingDelegate(DLWWPESalesLineProductionTaskService _instance, string _inventMarkingIssueTransId, object[] _container);
        public delegate void process__k__BackingDelegate(DLWWPESalesLineProductionTaskService _instance, DLWWPESalesLineProductionTaskContract _contract);
    }
}
#pragma warning restore 1591
