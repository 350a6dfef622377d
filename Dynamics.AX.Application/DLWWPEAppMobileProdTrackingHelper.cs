using System;
namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public sealed class DLWWPEAppMobileProdTrackingHelper : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPEAppMobileProdTrackingHelperId;
        
        public DLWWPEProdBOMTrackingTmp DLWWPEProdBOMTrackingTmp;
        
        public DLWWPEProdRouteTrackingTmp DLWWPEProdRouteTrackingTmp;
        
        public DLWWPEReportAsFinishedTrackingTmp DLWWPEReportAsFinishedTrackingTmp;
        
        [System.Diagnostics.DebuggerHidden()]
        public DLWWPEAppMobileProdTrackingHelper()
        {
            __InitFields();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWWPEAppMobileProdTrackingHelper()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWWPEAppMobileProdTrackingHelper");
                __k_DLWWPEAppMobileProdTrackingHelperId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWWPEAppMobileProdTrackingHelper");
            }
            catch (Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        private void __InitFields()
        {
            this.DLWWPEProdBOMTrackingTmp = new DLWWPEProdBOMTrackingTmp();
            this.DLWWPEProdRouteTrackingTmp = new DLWWPEProdRouteTrackingTmp();
            this.DLWWPEReportAsFinishedTrackingTmp = new DLWWPEReportAsFinishedTrackingTmp();
        }
        
        public override int handle()
        {
            return __k_DLWWPEAppMobileProdTrackingHelperId;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getProdBOMTmpTable_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getProdBOMTmpTable_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public DLWWPEProdBOMTrackingTmp getProdBOMTmpTable()
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.getProdBOMTmpTableList.Count <= 0))
            {
                return this.smGetProdBOMTmpTable();
            }
            else
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = this.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"getProdBOMTmpTable");
                try
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Push(0);
                    return DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallablegetProdBOMTmpTable(this);
                }
                finally
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Pop();
                    if ((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Count <= 0))
                    {
                        this.xppRemoveDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"getProdBOMTmpTable");
                    }
                }
            }
        }
        
        public DLWWPEProdBOMTrackingTmp smGetProdBOMTmpTable()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_0 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool ___Scope_EntryContextAdded = false;
            DLWWPEProdBOMTrackingTmp ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::getProdBOMTmpTable", (uint)11);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.getProdBOMTmpTable", 1, @"ixsalio");
                if (((getProdBOMTmpTable_Pre != null))
                 || ((getProdBOMTmpTable_Post != null)))
                {
                    PrePostArgs_0 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((getProdBOMTmpTable_Pre != null))
                    {
                        getProdBOMTmpTable_Pre(PrePostArgs_0);
                    }
                }
                ret = this.DLWWPEProdBOMTrackingTmp;
                if ((getProdBOMTmpTable_Post != null))
                {
                    PrePostArgs_0.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    PrePostArgs_0.setReturnValue(ret);
                    getProdBOMTmpTable_Post(PrePostArgs_0);
                    object val;
                    DLWWPEProdBOMTrackingTmp returnTable;
                    val = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((PrePostArgs_0.getReturnValue()));
                    if ((((val != null) && (!(val.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))))
                                && ((val = val as Microsoft.Dynamics.Ax.Xpp.Common) != null))
                    {
                        returnTable = (DLWWPEProdBOMTrackingTmp)((Microsoft.Dynamics.Ax.Xpp.Common)val).GetMapTable();
                    }
                    else
                    {
                        returnTable = new DLWWPEProdBOMTrackingTmp();
                        returnTable.SetNullCursor();
                    }
                    ret = returnTable;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::getProdBOMTmpTable", (uint)11);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.getProdBOMTmpTable", 1, @"ixsalio");
                }
            }
            return ret;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getProdRouteTmpTable_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getProdRouteTmpTable_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public DLWWPEProdRouteTrackingTmp getProdRouteTmpTable()
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.getProdRouteTmpTableList.Count <= 0))
            {
                return this.smGetProdRouteTmpTable();
            }
            else
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = this.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"getProdRouteTmpTable");
                try
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Push(0);
                    return DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallablegetProdRouteTmpTable(this);
                }
                finally
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Pop();
                    if ((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Count <= 0))
                    {
                        this.xppRemoveDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"getProdRouteTmpTable");
                    }
                }
            }
        }
        
        public DLWWPEProdRouteTrackingTmp smGetProdRouteTmpTable()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_1 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool ___Scope_EntryContextAdded = false;
            DLWWPEProdRouteTrackingTmp ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::getProdRouteTmpTable", (uint)16);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.getProdRouteTmpTable", 1, @"ixsalio");
                if (((getProdRouteTmpTable_Pre != null))
                 || ((getProdRouteTmpTable_Post != null)))
                {
                    PrePostArgs_1 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((getProdRouteTmpTable_Pre != null))
                    {
                        getProdRouteTmpTable_Pre(PrePostArgs_1);
                    }
                }
                ret = this.DLWWPEProdRouteTrackingTmp;
                if ((getProdRouteTmpTable_Post != null))
                {
                    PrePostArgs_1.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    PrePostArgs_1.setReturnValue(ret);
                    getProdRouteTmpTable_Post(PrePostArgs_1);
                    object obj;
                    DLWWPEProdRouteTrackingTmp returnTable;
                    obj = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((PrePostArgs_1.getReturnValue()));
                    if ((((obj != null) && (!(obj.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))))
                                && ((obj = obj as Microsoft.Dynamics.Ax.Xpp.Common) != null))
                    {
                        returnTable = (DLWWPEProdRouteTrackingTmp)((Microsoft.Dynamics.Ax.Xpp.Common)obj).GetMapTable();
                    }
                    else
                    {
                        returnTable = new DLWWPEProdRouteTrackingTmp();
                        returnTable.SetNullCursor();
                    }
                    ret = returnTable;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::getProdRouteTmpTable", (uint)16);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.getProdRouteTmpTable", 1, @"ixsalio");
                }
            }
            return ret;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getRAFTmpTable_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getRAFTmpTable_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public DLWWPEReportAsFinishedTrackingTmp getRAFTmpTable()
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.getRAFTmpTableList.Count <= 0))
            {
                return this.smGetRAFTmpTable();
            }
            else
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = this.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"getRAFTmpTable");
                try
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Push(0);
                    return DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallablegetRAFTmpTable(this);
                }
                finally
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Pop();
                    if ((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Count <= 0))
                    {
                        this.xppRemoveDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"getRAFTmpTable");
                    }
                }
            }
        }
        
        public DLWWPEReportAsFinishedTrackingTmp smGetRAFTmpTable()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_2 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool ___Scope_EntryContextAdded = false;
            DLWWPEReportAsFinishedTrackingTmp ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::getRAFTmpTable", (uint)21);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.getRAFTmpTable", 1, @"ixsalio");
                if (((getRAFTmpTable_Pre != null))
                 || ((getRAFTmpTable_Post != null)))
                {
                    PrePostArgs_2 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((getRAFTmpTable_Pre != null))
                    {
                        getRAFTmpTable_Pre(PrePostArgs_2);
                    }
                }
                ret = this.DLWWPEReportAsFinishedTrackingTmp;
                if ((getRAFTmpTable_Post != null))
                {
                    PrePostArgs_2.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    PrePostArgs_2.setReturnValue(ret);
                    getRAFTmpTable_Post(PrePostArgs_2);
                    object obj;
                    DLWWPEReportAsFinishedTrackingTmp returnTable;
                    obj = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((PrePostArgs_2.getReturnValue()));
                    if ((((obj != null) && (!(obj.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))))
                                && ((obj = obj as Microsoft.Dynamics.Ax.Xpp.Common) != null))
                    {
                        returnTable = (DLWWPEReportAsFinishedTrackingTmp)((Microsoft.Dynamics.Ax.Xpp.Common)obj).GetMapTable();
                    }
                    else
                    {
                        returnTable = new DLWWPEReportAsFinishedTrackingTmp();
                        returnTable.SetNullCursor();
                    }
                    ret = returnTable;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::getRAFTmpTable", (uint)21);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.getRAFTmpTable", 1, @"ixsalio");
                }
            }
            return ret;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate insertBOMTmpRecords_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate insertBOMTmpRecords_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public DLWWPEProdBOMTrackingTmp insertBOMTmpRecords([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.insertBOMTmpRecordsList.Count <= 0))
            {
                return this.smInsertBOMTmpRecords(_prodId);
            }
            else
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = this.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"insertBOMTmpRecords");
                try
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Push(0);
                    return DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallableinsertBOMTmpRecords(this, _prodId);
                }
                finally
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Pop();
                    if ((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Count <= 0))
                    {
                        this.xppRemoveDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"insertBOMTmpRecords");
                    }
                }
            }
        }
        
        public DLWWPEProdBOMTrackingTmp smInsertBOMTmpRecords([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_3 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            ProdBOM prodBOM = default(ProdBOM);
            InventDim inventDim;
            DLWWPEProdGroupSetupPerWarehouse dlwwpeProdGroupSetupPerWarehouse;
            string prodGroup;
            bool ___Scope_EntryContextAdded = false;
            DLWWPEProdBOMTrackingTmp ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::insertBOMTmpRecords", (uint)74);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.insertBOMTmpRecords", 1, @"ixsalio");
                if (((insertBOMTmpRecords_Pre != null))
                 || ((insertBOMTmpRecords_Post != null)))
                {
                    PrePostArgs_3 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((insertBOMTmpRecords_Pre != null))
                    {
                        PrePostArgs_3.addArg(@"_prodId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId"));
                        insertBOMTmpRecords_Pre(PrePostArgs_3);
                        _prodId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((PrePostArgs_3.getArg(@"_prodId")));
                    }
                }
                prodBOM = new ProdBOM();
                inventDim = new InventDim();
                dlwwpeProdGroupSetupPerWarehouse = new DLWWPEProdGroupSetupPerWarehouse();
                prodGroup = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(ProdTable.find(_prodId).ProdGroupId, @"ProdGroupId");
                _prodId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                ((Microsoft.Dynamics.Ax.Xpp.Common)prodBOM).Search(prodBOM.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(prodBOM, Dynamics.AX.Application.ProdBOM.__k_ProdId_ID)
                , new Microsoft.Dynamics.Ax.Xpp.valueNode(_prodId)
                , 18)
                , prodBOM);
                while (((Microsoft.Dynamics.Ax.Xpp.Common)prodBOM).NextRec())
                {
                    InventTable inventTable;
                    inventTable = Dynamics.AX.Application.InventTable.find(prodBOM.ItemId);
                    this.DLWWPEProdBOMTrackingTmp.Clear();
                    this.DLWWPEProdBOMTrackingTmp.setTmp();
                    inventDim = Dynamics.AX.Application.InventDim.find(prodBOM.InventDimId);
                    if ((Microsoft.Dynamics.Ax.Xpp.NoYes.No != Dynamics.AX.Application.EcoResStorageDimensionGroupFldSetup.findByDimensionGroupFieldId(inventTable.storageDimensionGroup(), Dynamics.AX.Application.InventDim.__k_wMSLocationId_ID).IsActive))
                    {
                        if ((((!(Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(inventDim.wMSLocationId)))
                                    && (!(string.IsNullOrEmpty(prodGroup))))
                                    && (Dynamics.AX.Application.DLWWPEProdGroupSetupPerWarehouse.exist(prodGroup, inventDim.InventLocationId))))
                        {
                            dlwwpeProdGroupSetupPerWarehouse = Dynamics.AX.Application.DLWWPEProdGroupSetupPerWarehouse.find(prodGroup, inventDim.InventLocationId);
                            if ((!(string.IsNullOrEmpty(dlwwpeProdGroupSetupPerWarehouse.DefaultProductionInputLocation))))
                            {
                                inventDim.wMSLocationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(dlwwpeProdGroupSetupPerWarehouse.DefaultProductionInputLocation, @"WMSLocationId");
                            }
                        }
                    }
                    this.DLWWPEProdBOMTrackingTmp.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(InventDim.findOrCreate(inventDim).inventDimId, @"InventDimId");
                    this.DLWWPEProdBOMTrackingTmp.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodBOM.ItemId, @"ItemIdInventoried");
                    this.DLWWPEProdBOMTrackingTmp.ProductName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(inventTable.productNameInUserLanguage(), @"EcoResProductName");
                    this.DLWWPEProdBOMTrackingTmp.UnitId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodBOM.UnitId, @"UnitOfMeasureSymbol");
                    this.DLWWPEProdBOMTrackingTmp.InventTransId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodBOM.InventTransId, @"InventTransIdBase");
                    this.DLWWPEProdBOMTrackingTmp.RemainingQty = prodBOM.RemainBOMPhysical;
                    this.DLWWPEProdBOMTrackingTmp.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                    this.DLWWPEProdBOMTrackingTmp.RefRecId = ((Microsoft.Dynamics.Ax.Xpp.Common)prodBOM).RecId;
                    this.DLWWPEProdBOMTrackingTmp.Insert();
                }
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                ret = this.DLWWPEProdBOMTrackingTmp;
                if ((insertBOMTmpRecords_Post != null))
                {
                    PrePostArgs_3.setArg(@"_prodId", _prodId);
                    PrePostArgs_3.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    PrePostArgs_3.setReturnValue(ret);
                    insertBOMTmpRecords_Post(PrePostArgs_3);
                    object obj;
                    DLWWPEProdBOMTrackingTmp returnTable;
                    obj = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((PrePostArgs_3.getReturnValue()));
                    if ((((obj != null) && (!(obj.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))))
                                && ((obj = obj as Microsoft.Dynamics.Ax.Xpp.Common) != null))
                    {
                        returnTable = (DLWWPEProdBOMTrackingTmp)((Microsoft.Dynamics.Ax.Xpp.Common)obj).GetMapTable();
                    }
                    else
                    {
                        returnTable = new DLWWPEProdBOMTrackingTmp();
                        returnTable.SetNullCursor();
                    }
                    ret = returnTable;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::insertBOMTmpRecords", (uint)74);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.insertBOMTmpRecords", 1, @"ixsalio");
                }
                ((Microsoft.Dynamics.Ax.Xpp.Common)prodBOM)?.dispose();
            }
            return ret;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate insertRAFTmpRecords_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate insertRAFTmpRecords_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public DLWWPEReportAsFinishedTrackingTmp insertRAFTmpRecords([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.insertRAFTmpRecordsList.Count <= 0))
            {
                return this.smInsertRAFTmpRecords(_prodId);
            }
            else
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = this.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"insertRAFTmpRecords");
                try
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Push(0);
                    return DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallableinsertRAFTmpRecords(this, _prodId);
                }
                finally
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Pop();
                    if ((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Count <= 0))
                    {
                        this.xppRemoveDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"insertRAFTmpRecords");
                    }
                }
            }
        }
        
        public DLWWPEReportAsFinishedTrackingTmp smInsertRAFTmpRecords([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_4 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            ProdTable prodTable;
            InventDim inventDim;
            DLWWPEProdGroupSetupPerWarehouse dlwwpeProdGroupSetupPerWarehouse;
            string prodGroup;
            bool ___Scope_EntryContextAdded = false;
            DLWWPEReportAsFinishedTrackingTmp ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::insertRAFTmpRecords", (uint)116);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.insertRAFTmpRecords", 1, @"ixsalio");
                if (((insertRAFTmpRecords_Pre != null))
                 || ((insertRAFTmpRecords_Post != null)))
                {
                    PrePostArgs_4 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((insertRAFTmpRecords_Pre != null))
                    {
                        PrePostArgs_4.addArg(@"_prodId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId"));
                        insertRAFTmpRecords_Pre(PrePostArgs_4);
                        _prodId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((PrePostArgs_4.getArg(@"_prodId")));
                    }
                }
                prodTable = Dynamics.AX.Application.ProdTable.find(_prodId);
                inventDim = new InventDim();
                dlwwpeProdGroupSetupPerWarehouse = new DLWWPEProdGroupSetupPerWarehouse();
                prodGroup = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodTable.ProdGroupId, @"ProdGroupId");
                InventTable inventTable;
                inventTable = Dynamics.AX.Application.InventTable.find(prodTable.ItemId);
                _prodId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                this.DLWWPEReportAsFinishedTrackingTmp.Clear();
                this.DLWWPEReportAsFinishedTrackingTmp.setTmp();
                this.DLWWPEReportAsFinishedTrackingTmp.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodTable.ItemId, @"ItemIdInventoried");
                inventDim = Dynamics.AX.Application.InventDim.find(prodTable.InventDimId);
                if ((Microsoft.Dynamics.Ax.Xpp.NoYes.No != Dynamics.AX.Application.EcoResStorageDimensionGroupFldSetup.findByDimensionGroupFieldId(inventTable.storageDimensionGroup(), Dynamics.AX.Application.InventDim.__k_wMSLocationId_ID).IsActive))
                {
                    if ((((!(Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(inventDim.wMSLocationId)))
                                && (!(string.IsNullOrEmpty(prodGroup))))
                                && (Dynamics.AX.Application.DLWWPEProdGroupSetupPerWarehouse.exist(prodGroup, inventDim.InventLocationId))))
                    {
                        dlwwpeProdGroupSetupPerWarehouse = Dynamics.AX.Application.DLWWPEProdGroupSetupPerWarehouse.find(prodGroup, inventDim.InventLocationId);
                        if ((!(string.IsNullOrEmpty(dlwwpeProdGroupSetupPerWarehouse.DefaultProductionFinishGoodsLocation))))
                        {
                            inventDim.wMSLocationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(dlwwpeProdGroupSetupPerWarehouse.DefaultProductionFinishGoodsLocation, @"WMSLocationId");
                        }
                    }
                }
                this.DLWWPEReportAsFinishedTrackingTmp.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(InventDim.findOrCreate(inventDim).inventDimId, @"InventDimId");
                this.DLWWPEReportAsFinishedTrackingTmp.ProductName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(inventTable.productNameInUserLanguage(), @"EcoResProductName");
                this.DLWWPEReportAsFinishedTrackingTmp.UnitId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Dynamics.AX.Application.InventTableModule.find(prodTable.ItemId, Dynamics.AX.Application.ExtensibleEnumValues.ModuleInventPurchSales_Values.Invent).UnitId, @"UnitOfMeasureSymbol");
                this.DLWWPEReportAsFinishedTrackingTmp.RemainingQty = prodTable.RemainInventPhysical;
                this.DLWWPEReportAsFinishedTrackingTmp.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                this.DLWWPEReportAsFinishedTrackingTmp.RefRecId = ((Microsoft.Dynamics.Ax.Xpp.Common)prodTable).RecId;
                this.DLWWPEReportAsFinishedTrackingTmp.Insert();
                ret = this.DLWWPEReportAsFinishedTrackingTmp;
                if ((insertRAFTmpRecords_Post != null))
                {
                    PrePostArgs_4.setArg(@"_prodId", _prodId);
                    PrePostArgs_4.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    PrePostArgs_4.setReturnValue(ret);
                    insertRAFTmpRecords_Post(PrePostArgs_4);
                    object obj;
                    DLWWPEReportAsFinishedTrackingTmp returnTable;
                    obj = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((PrePostArgs_4.getReturnValue()));
                    if ((((obj != null) && (!(obj.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))))
                                && ((obj = obj as Microsoft.Dynamics.Ax.Xpp.Common) != null))
                    {
                        returnTable = (DLWWPEReportAsFinishedTrackingTmp)((Microsoft.Dynamics.Ax.Xpp.Common)obj).GetMapTable();
                    }
                    else
                    {
                        returnTable = new DLWWPEReportAsFinishedTrackingTmp();
                        returnTable.SetNullCursor();
                    }
                    ret = returnTable;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::insertRAFTmpRecords", (uint)116);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.insertRAFTmpRecords", 1, @"ixsalio");
                }
            }
            return ret;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate insertRouteTmpRecords_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate insertRouteTmpRecords_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public DLWWPEProdRouteTrackingTmp insertRouteTmpRecords([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.insertRouteTmpRecordsList.Count <= 0))
            {
                return this.smInsertRouteTmpRecords(_prodId);
            }
            else
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = this.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"insertRouteTmpRecords");
                try
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Push(0);
                    return DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallableinsertRouteTmpRecords(this, _prodId);
                }
                finally
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Pop();
                    if ((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Count <= 0))
                    {
                        this.xppRemoveDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"insertRouteTmpRecords");
                    }
                }
            }
        }
        
        public DLWWPEProdRouteTrackingTmp smInsertRouteTmpRecords([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_5 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            ProdRoute prodRoute = default(ProdRoute);
            ProdRouteSchedulingView prodRouteSchedulingView = default(ProdRouteSchedulingView);
            int timePerCycle = 0;
            bool ___Scope_EntryContextAdded = false;
            DLWWPEProdRouteTrackingTmp ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::insertRouteTmpRecords", (uint)153);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.insertRouteTmpRecords", 1, @"ixsalio");
                if (((insertRouteTmpRecords_Pre != null))
                 || ((insertRouteTmpRecords_Post != null)))
                {
                    PrePostArgs_5 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((insertRouteTmpRecords_Pre != null))
                    {
                        PrePostArgs_5.addArg(@"_prodId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId"));
                        insertRouteTmpRecords_Pre(PrePostArgs_5);
                        _prodId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((PrePostArgs_5.getArg(@"_prodId")));
                    }
                }
                prodRoute = new ProdRoute();
                _prodId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                ((Microsoft.Dynamics.Ax.Xpp.Common)prodRoute).Search(prodRoute.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(prodRoute, Dynamics.AX.Application.ProdRoute.__k_ProdId_ID)
                , new Microsoft.Dynamics.Ax.Xpp.valueNode(_prodId)
                , 18)
                , prodRoute);
                while (((Microsoft.Dynamics.Ax.Xpp.Common)prodRoute).NextRec())
                {
                    prodRouteSchedulingView = new ProdRouteSchedulingView();
                    ((Microsoft.Dynamics.Ax.Xpp.Common)prodRouteSchedulingView).Find(prodRouteSchedulingView.__tablehandle());
                    ((Microsoft.Dynamics.Ax.Xpp.Common)prodRouteSchedulingView).FirstOnly();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(prodRouteSchedulingView, Dynamics.AX.Application.ProdRouteSchedulingView.__k_ProdId_ID)
                , new Microsoft.Dynamics.Ax.Xpp.valueNode(_prodId)
                , 18)
                , Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(prodRouteSchedulingView, Dynamics.AX.Application.ProdRouteSchedulingView.__k_OprNum_ID)
                , new Microsoft.Dynamics.Ax.Xpp.valueNode(prodRoute.OprNum)
                , 18)
                , 13)
                , Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(prodRouteSchedulingView, Dynamics.AX.Application.ProdRouteSchedulingView.__k_OprPriority_ID)
                , new Microsoft.Dynamics.Ax.Xpp.valueNode((int)prodRoute.OprPriority)
                , 18)
                , 13)
                , prodRouteSchedulingView);
                    ((Microsoft.Dynamics.Ax.Xpp.Common)prodRouteSchedulingView).EndFind();
                    this.DLWWPEProdRouteTrackingTmp.Clear();
                    this.DLWWPEProdRouteTrackingTmp.setTmp();
                    this.DLWWPEProdRouteTrackingTmp.OprId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodRoute.OprId, @"RouteOprId");
                    this.DLWWPEProdRouteTrackingTmp.Name = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Dynamics.AX.Application.RouteOprTable.find(prodRoute.OprId).Name, @"RouteOprName");
                    this.DLWWPEProdRouteTrackingTmp.WrkCtrId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodRouteSchedulingView.WrkCtrId, @"WrkCtrId");
                    this.DLWWPEProdRouteTrackingTmp.CalcSetUp = prodRoute.CalcSetUp;
                    this.DLWWPEProdRouteTrackingTmp.SetupTime = (decimal)(timePerCycle);
                    this.DLWWPEProdRouteTrackingTmp.CalcProc = prodRoute.CalcProc;
                    this.DLWWPEProdRouteTrackingTmp.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                    this.DLWWPEProdRouteTrackingTmp.RefRecId = ((Microsoft.Dynamics.Ax.Xpp.Common)prodRoute).RecId;
                    this.DLWWPEProdRouteTrackingTmp.OprFinished = Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                    this.DLWWPEProdRouteTrackingTmp.ProcessTime = (decimal)(timePerCycle);
                    this.DLWWPEProdRouteTrackingTmp.Insert();
                }
                ret = this.DLWWPEProdRouteTrackingTmp;
                if ((insertRouteTmpRecords_Post != null))
                {
                    PrePostArgs_5.setArg(@"_prodId", _prodId);
                    PrePostArgs_5.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    PrePostArgs_5.setReturnValue(ret);
                    insertRouteTmpRecords_Post(PrePostArgs_5);
                    object obj;
                    DLWWPEProdRouteTrackingTmp returnTable;
                    obj = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((PrePostArgs_5.getReturnValue()));
                    if ((((obj != null) && (!(obj.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))))
                                && ((obj = obj as Microsoft.Dynamics.Ax.Xpp.Common) != null))
                    {
                        returnTable = (DLWWPEProdRouteTrackingTmp)((Microsoft.Dynamics.Ax.Xpp.Common)obj).GetMapTable();
                    }
                    else
                    {
                        returnTable = new DLWWPEProdRouteTrackingTmp();
                        returnTable.SetNullCursor();
                    }
                    ret = returnTable;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::insertRouteTmpRecords", (uint)153);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.insertRouteTmpRecords", 1, @"ixsalio");
                }
                ((Microsoft.Dynamics.Ax.Xpp.Common)prodRoute)?.dispose();
                ((Microsoft.Dynamics.Ax.Xpp.Common)prodRouteSchedulingView)?.dispose();
            }
            return ret;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate prodStartUp_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate prodStartUp_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public static void prodStartUp([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.prodStartUpList.Count <= 0))
            {
                DLWWPEAppMobileProdTrackingHelper.smProdStartUp(_prodId);
            }
            else
            {
                try
                {
                    if ((DLWWPEAppMobileProdTrackingHelper.xppGetProdStartUpCoCHelperCounterStatic() == null))
                    {
                        DLWWPEAppMobileProdTrackingHelper.xppSetProdStartUpCoCHelperCounterStatic(new System.Collections.Generic.Stack<int>());
                    }
                    DLWWPEAppMobileProdTrackingHelper.xppGetProdStartUpCoCHelperCounterStatic().Push(0);
                    DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallableprodStartUp(null, _prodId);
                }
                finally
                {
                    DLWWPEAppMobileProdTrackingHelper.xppGetProdStartUpCoCHelperCounterStatic().Pop();
                    if ((DLWWPEAppMobileProdTrackingHelper.xppGetProdStartUpCoCHelperCounterStatic().Count <= 0))
                    {
                        DLWWPEAppMobileProdTrackingHelper.xppSetProdStartUpCoCHelperCounterStatic(null);
                    }
                }
            }
        }
        
        public static void smProdStartUp([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            bool ___Scope_EntryContextAdded = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_6 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::prodStartUp", (uint)167);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.prodStartUp", 1, @"ixsalio");
                if (((prodStartUp_Pre != null))
                 || ((prodStartUp_Post != null)))
                {
                    PrePostArgs_6 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);
                    if ((prodStartUp_Pre != null))
                    {
                        PrePostArgs_6.addArg(@"_prodId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId"));
                        prodStartUp_Pre(PrePostArgs_6);
                        _prodId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((PrePostArgs_6.getArg(@"_prodId")));
                    }
                }
                ProdTable prodTable;
                prodTable = new ProdTable();
                ProdMultiStartUp prodMultiStartUp;
                prodMultiStartUp = null;
                _prodId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                prodTable = Dynamics.AX.Application.ProdTable.find(_prodId);
                prodMultiStartUp = ProdMultiStartUp.construct((Args)(new Args().VerifyKernelClass() as Microsoft.Dynamics.Ax.Xpp.XppObjectBase));
                RunBaseMultiParm.initParm(prodMultiStartUp);
                prodMultiStartUp.insert(prodTable, prodMultiStartUp.defaultParmBuffer());
                ((Runbase)prodMultiStartUp).runOperation();
                if ((prodStartUp_Post != null))
                {
                    PrePostArgs_6.setArg(@"_prodId", _prodId);
                    PrePostArgs_6.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prodStartUp_Post(PrePostArgs_6);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::prodStartUp", (uint)167);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.prodStartUp", 1, @"ixsalio");
                }
            }
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate prodStartUpModifyParams_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate prodStartUpModifyParams_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public static void prodStartUpModifyParams([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.prodStartUpModifyParamsList.Count <= 0))
            {
                DLWWPEAppMobileProdTrackingHelper.smProdStartUpModifyParams(_prodId);
            }
            else
            {
                try
                {
                    if ((DLWWPEAppMobileProdTrackingHelper.xppGetProdStartUpModifyParamsCoCHelperCounterStatic() == null))
                    {
                        DLWWPEAppMobileProdTrackingHelper.xppSetProdStartUpModifyParamsCoCHelperCounterStatic(new System.Collections.Generic.Stack<int>());
                    }
                    DLWWPEAppMobileProdTrackingHelper.xppGetProdStartUpModifyParamsCoCHelperCounterStatic().Push(0);
                    DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallableprodStartUpModifyParams(null, _prodId);
                }
                finally
                {
                    DLWWPEAppMobileProdTrackingHelper.xppGetProdStartUpModifyParamsCoCHelperCounterStatic().Pop();
                    if ((DLWWPEAppMobileProdTrackingHelper.xppGetProdStartUpModifyParamsCoCHelperCounterStatic().Count <= 0))
                    {
                        DLWWPEAppMobileProdTrackingHelper.xppSetProdStartUpModifyParamsCoCHelperCounterStatic(null);
                    }
                }
            }
        }
        
        public static void smProdStartUpModifyParams([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            bool ___Scope_EntryContextAdded = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_7 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::prodStartUpModifyParams", (uint)192);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.prodStartUpModifyParams", 1, @"ixsalio");
                if (((prodStartUpModifyParams_Pre != null))
                 || ((prodStartUpModifyParams_Post != null)))
                {
                    PrePostArgs_7 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);
                    if ((prodStartUpModifyParams_Pre != null))
                    {
                        PrePostArgs_7.addArg(@"_prodId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId"));
                        prodStartUpModifyParams_Pre(PrePostArgs_7);
                        _prodId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((PrePostArgs_7.getArg(@"_prodId")));
                    }
                }
                ProdTable prodTable;
                prodTable = new ProdTable();
                ProdMultiStartUp prodMultiStartUp;
                prodMultiStartUp = null;
                ProdParmStartUp prodParmStartUp;
                prodParmStartUp = new ProdParmStartUp();
                ProdParmStartUp prodParmStartUpForUpdate;
                prodParmStartUpForUpdate = new ProdParmStartUp();
                _prodId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                prodTable = Dynamics.AX.Application.ProdTable.find(_prodId);
                prodMultiStartUp = ProdMultiStartUp.construct((Args)(new Args().VerifyKernelClass() as Microsoft.Dynamics.Ax.Xpp.XppObjectBase));
                RunBaseMultiParm.initParm(prodMultiStartUp);
                prodParmStartUp = (ProdParmStartUp)((Microsoft.Dynamics.Ax.Xpp.Common)prodMultiStartUp.defaultParmBuffer()).GetMapTable();
                prodMultiStartUp.insert(prodTable, Microsoft.Dynamics.Ax.Xpp.CastHelper.CastCommon<ParmBuffer>((prodParmStartUp), Microsoft.Dynamics.Ax.Xpp.CommonCastMode.Throw, Microsoft.Dynamics.Ax.Xpp.CommonCastContext.None));
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                prodParmStartUpForUpdate = Dynamics.AX.Application.ProdParmStartUp.find(prodParmStartUp.ParmId, prodParmStartUp.ProdId, true);
                prodParmStartUpForUpdate.RouteAutoConsump = RouteAutoConsump.RouteDependent;
                prodParmStartUpForUpdate.BOMAutoConsump = BOMAutoConsump.FlushingPrincip;
                prodParmStartUpForUpdate.update();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                ((Runbase)prodMultiStartUp).runOperation();
                if ((prodStartUpModifyParams_Post != null))
                {
                    PrePostArgs_7.setArg(@"_prodId", _prodId);
                    PrePostArgs_7.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prodStartUpModifyParams_Post(PrePostArgs_7);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::prodStartUpModifyParams", (uint)192);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.prodStartUpModifyParams", 1, @"ixsalio");
                }
            }
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postBOMTmp_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postBOMTmp_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public void postBOMTmp([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.postBOMTmpList.Count <= 0))
            {
                this.smPostBOMTmp(_prodId);
            }
            else
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = this.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"postBOMTmp");
                try
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Push(0);
                    DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallablepostBOMTmp(this, _prodId);
                }
                finally
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Pop();
                    if ((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Count <= 0))
                    {
                        this.xppRemoveDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"postBOMTmp");
                    }
                }
            }
        }
        
        public void smPostBOMTmp([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            int timePerCycle = 0;
            bool ___Scope_EntryContextAdded = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_8 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::postBOMTmp", (uint)258);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.postBOMTmp", 1, @"ixsalio");
                if (((postBOMTmp_Pre != null))
                 || ((postBOMTmp_Post != null)))
                {
                    PrePostArgs_8 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((postBOMTmp_Pre != null))
                    {
                        PrePostArgs_8.addArg(@"_prodId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId"));
                        postBOMTmp_Pre(PrePostArgs_8);
                        _prodId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((PrePostArgs_8.getArg(@"_prodId")));
                    }
                }
                ProdJournalTable prodJournalTable;
                prodJournalTable = new ProdJournalTable();
                ProdJournalBOM prodJournalBOM;
                prodJournalBOM = new ProdJournalBOM();
                RecordInsertList recordInsertList;
                recordInsertList = ((RecordInsertList)(new RecordInsertList(ProdJournalBOM.__k_ProdJournalBOMId).VerifyKernelClass() as Microsoft.Dynamics.Ax.Xpp.XppObjectBase));
                _prodId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                this.DLWWPEProdBOMTrackingTmp.Find(this.DLWWPEProdBOMTrackingTmp.__tablehandle());
                this.DLWWPEProdBOMTrackingTmp.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdBOMTrackingTmp, Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp.__k_ProdId_ID)
                , new Microsoft.Dynamics.Ax.Xpp.valueNode(_prodId)
                , 18)
                , Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdBOMTrackingTmp, Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp.__k_BOMQty_ID)
                , new Microsoft.Dynamics.Ax.Xpp.valueNode(0)
                , 19)
                , Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdBOMTrackingTmp, Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp.__k_EndConsump_ID)
                , 14)
                , 13)
                , this.DLWWPEProdBOMTrackingTmp);
                this.DLWWPEProdBOMTrackingTmp.EndFind();
                if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.DLWWPEProdBOMTrackingTmp.RecId)))
                {
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                    prodJournalTable.JournalNameId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Dynamics.AX.Application.ProdParametersDim.findDefault().BOMJournalNameId, @"ProdJournalNameId");
                    prodJournalTable.initValue();
                    prodJournalTable.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                    ProdJournalTableData prodJournalData;
                    prodJournalData = ((ProdJournalTableData)(((JournalTableData.newTable(Microsoft.Dynamics.Ax.Xpp.CastHelper.CastCommon<JournalTableMap>(prodJournalTable, Microsoft.Dynamics.Ax.Xpp.CommonCastMode.Throw, Microsoft.Dynamics.Ax.Xpp.CommonCastContext.None)))) as Microsoft.Dynamics.Ax.Xpp.XppObjectBase));
                    prodJournalData.initFromJournalName(prodJournalData.journalStatic().findJournalName(prodJournalTable.JournalNameId));
                    prodJournalTable.JournalId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodJournalData.nextJournalId(), @"ProdJournalId");
                    prodJournalTable.JournalType = Dynamics.AX.Application.ExtensibleEnumValues.ProdJournalType_Values.Picklist;
                    prodJournalTable.insert();
                    this.DLWWPEProdBOMTrackingTmp.Search(this.DLWWPEProdBOMTrackingTmp.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdBOMTrackingTmp, Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp.__k_ProdId_ID)
                    , new Microsoft.Dynamics.Ax.Xpp.valueNode(_prodId)
                    , 18)
                    , Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdBOMTrackingTmp, Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp.__k_BOMQty_ID)
                    , new Microsoft.Dynamics.Ax.Xpp.valueNode(0)
                    , 19)
                    , Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdBOMTrackingTmp, Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp.__k_EndConsump_ID)
                    , 14)
                    , 13)
                    , this.DLWWPEProdBOMTrackingTmp);
                    while (((Microsoft.Dynamics.Ax.Xpp.Common)this.DLWWPEProdBOMTrackingTmp).NextRec())
                    {
                        prodJournalBOM.Clear();
                        prodJournalBOM.initValue();
                        prodJournalBOM.TransDate = Dynamics.AX.Application.DateTimeUtil.getToday(Dynamics.AX.Application.DateTimeUtil.getUserPreferredTimeZone());
                        prodJournalBOM.JournalId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodJournalTable.JournalId, @"ProdJournalIdBOM");
                        prodJournalBOM.InventTransId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.DLWWPEProdBOMTrackingTmp.InventTransId, @"InventTransIdBase");
                        prodJournalBOM.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.DLWWPEProdBOMTrackingTmp.ItemId, @"ItemIdInventoried");
                        prodJournalBOM.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                        prodJournalBOM.BOMConsump = this.DLWWPEProdBOMTrackingTmp.BOMQty;
                        if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.DLWWPEProdBOMTrackingTmp.RefRecId)))
                        {
                            prodJournalBOM.initFromProdBOM(Dynamics.AX.Application.ProdBOM.find(this.DLWWPEProdBOMTrackingTmp.RefRecId));
                        }
                        prodJournalBOM.initFromInventTable(Dynamics.AX.Application.InventTable.find(this.DLWWPEProdBOMTrackingTmp.ItemId));
                        prodJournalBOM.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.DLWWPEProdBOMTrackingTmp.InventDimId, @"InventDimId");
                        prodJournalBOM.BOMUnitId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.DLWWPEProdBOMTrackingTmp.UnitId, @"UnitOfMeasureSymbol");
                        prodJournalBOM.BOMProposal = ((decimal)(timePerCycle));
                        prodJournalBOM.EndConsump = this.DLWWPEProdBOMTrackingTmp.EndConsump;
                        prodJournalBOM.InventConsump = Dynamics.AX.Application.EcoResProductUnitConverter.convertGivenUnitSymbolsForReleasedProduct(prodJournalBOM.ItemId, prodJournalBOM.InventDimId, this.DLWWPEProdBOMTrackingTmp.BOMQty, prodJournalBOM.BOMUnitId, prodJournalBOM.inventUnit(), Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                        recordInsertList.add(prodJournalBOM);
                    }
                    recordInsertList.insertDatabase();
                    prodJournalTable.selectForUpdate(true);
                    prodJournalTable.NumOfLines = Dynamics.AX.Application.ProdJournalBOM.journalLineCount(prodJournalTable.JournalId);
                    prodJournalTable.update();
                    ((Runbase)Dynamics.AX.Application.ProdJournalCheckPostBOM.newPostJournal(prodJournalTable.JournalId, true)).runOperation();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                }
                if ((postBOMTmp_Post != null))
                {
                    PrePostArgs_8.setArg(@"_prodId", _prodId);
                    PrePostArgs_8.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    postBOMTmp_Post(PrePostArgs_8);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::postBOMTmp", (uint)258);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.postBOMTmp", 1, @"ixsalio");
                }
            }
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postRouteTmp_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postRouteTmp_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public void postRouteTmp([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.postRouteTmpList.Count <= 0))
            {
                this.smPostRouteTmp(_prodId);
            }
            else
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = this.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"postRouteTmp");
                try
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Push(0);
                    DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallablepostRouteTmp(this, _prodId);
                }
                finally
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Pop();
                    if ((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Count <= 0))
                    {
                        this.xppRemoveDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"postRouteTmp");
                    }
                }
            }
        }
        
        public void smPostRouteTmp([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            int defaultPercent = 100;
            bool ___Scope_EntryContextAdded = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_9 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::postRouteTmp", (uint)357);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.postRouteTmp", 1, @"ixsalio");
                if (((postRouteTmp_Pre != null))
                 || ((postRouteTmp_Post != null)))
                {
                    PrePostArgs_9 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((postRouteTmp_Pre != null))
                    {
                        PrePostArgs_9.addArg(@"_prodId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId"));
                        postRouteTmp_Pre(PrePostArgs_9);
                        _prodId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((PrePostArgs_9.getArg(@"_prodId")));
                    }
                }
                ProdJournalTable prodJournalTable;
                prodJournalTable = new ProdJournalTable();
                ProdJournalRoute prodJournalRoute;
                prodJournalRoute = new ProdJournalRoute();
                RecordInsertList recordInsertList;
                recordInsertList = ((RecordInsertList)(new RecordInsertList(ProdJournalRoute.__k_ProdJournalRouteId).VerifyKernelClass() as Microsoft.Dynamics.Ax.Xpp.XppObjectBase));
                decimal executedPct;
                executedPct = new decimal(0);
                _prodId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                this.DLWWPEProdRouteTrackingTmp.Find(this.DLWWPEProdRouteTrackingTmp.__tablehandle());
                this.DLWWPEProdRouteTrackingTmp.AggregationList(new Microsoft.Dynamics.Ax.Xpp.FieldList()
                {
                    {Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp.__k_SetupTime_ID, 119},
                    {Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp.__k_ProcessTime_ID, 119},
                    {Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp.__k_QtyGood_ID, 119},
                    {Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp.__k_QtyError_ID, 119}
                });
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdRouteTrackingTmp, Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp.__k_ProdId_ID)
                , new Microsoft.Dynamics.Ax.Xpp.valueNode(_prodId)
                , 18)
                , this.DLWWPEProdRouteTrackingTmp);
                this.DLWWPEProdRouteTrackingTmp.EndFind();
                if (((((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.DLWWPEProdRouteTrackingTmp.SetupTime))
                                || (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.DLWWPEProdRouteTrackingTmp.ProcessTime))) 
                                || (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.DLWWPEProdRouteTrackingTmp.QtyGood))) 
                                || (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.DLWWPEProdRouteTrackingTmp.QtyError))))
                {
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                    prodJournalTable.JournalNameId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Dynamics.AX.Application.ProdParametersDim.findDefault().RouteJournalNameId, @"ProdJournalNameId");
                    prodJournalTable.initValue();
                    prodJournalTable.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                    ProdJournalTableData prodJournalData;
                    prodJournalData = ((ProdJournalTableData)(((JournalTableData.newTable(Microsoft.Dynamics.Ax.Xpp.CastHelper.CastCommon<JournalTableMap>(prodJournalTable, Microsoft.Dynamics.Ax.Xpp.CommonCastMode.Throw, Microsoft.Dynamics.Ax.Xpp.CommonCastContext.None)))) as Microsoft.Dynamics.Ax.Xpp.XppObjectBase));
                    prodJournalData.initFromJournalName(prodJournalData.journalStatic().findJournalName(prodJournalTable.JournalNameId));
                    prodJournalTable.JournalId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodJournalData.nextJournalId(), @"ProdJournalId");
                    prodJournalTable.JournalType = Dynamics.AX.Application.ExtensibleEnumValues.ProdJournalType_Values.RouteCard;
                    prodJournalTable.insert();
                    this.DLWWPEProdRouteTrackingTmp.Search(this.DLWWPEProdRouteTrackingTmp.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdRouteTrackingTmp, Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp.__k_ProdId_ID)
                    , new Microsoft.Dynamics.Ax.Xpp.valueNode(_prodId)
                    , 18)
                    , Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdRouteTrackingTmp, Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp.__k_SetupTime_ID)
                    , new Microsoft.Dynamics.Ax.Xpp.valueNode(0)
                    , 19)
                    , 13)
                    , this.DLWWPEProdRouteTrackingTmp);
                    while (((Microsoft.Dynamics.Ax.Xpp.Common)this.DLWWPEProdRouteTrackingTmp).NextRec())
                    {
                        ProdRoute prodRoute;
                        prodRoute = Dynamics.AX.Application.ProdRoute.findRecId(this.DLWWPEProdRouteTrackingTmp.RefRecId);
                        prodJournalRoute.Clear();
                        prodJournalRoute.initValue();
                        prodJournalRoute.TransDate = Dynamics.AX.Application.DateTimeUtil.getToday(Dynamics.AX.Application.DateTimeUtil.getUserPreferredTimeZone());
                        prodJournalRoute.JournalId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodJournalTable.JournalId, @"ProdJournalIdRoute");
                        prodJournalRoute.OprId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.DLWWPEProdRouteTrackingTmp.OprId, @"RouteOprId");
                        prodJournalRoute.Hours = this.DLWWPEProdRouteTrackingTmp.SetupTime;
                        if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(prodRoute.CalcSetUp)))
                        {
                            executedPct = Microsoft.Dynamics.Ax.Xpp.MultiplyHelper.Multiply((prodJournalRoute.Hours / prodRoute.CalcSetUp), 100);
                            executedPct = ((Microsoft.Dynamics.Ax.Xpp.GreaterThanHelper.GreaterThan(executedPct, 100)) ? (decimal)defaultPercent : executedPct);
                            prodJournalRoute.ExecutedPct = executedPct;
                        }
                        prodJournalRoute.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                        prodJournalRoute.JobType = RouteJobType.Setup;
                        prodJournalRoute.WrkCtrId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.DLWWPEProdRouteTrackingTmp.WrkCtrId, @"WrkCtrIdBase");
                        prodJournalRoute.OprFinished = this.DLWWPEProdRouteTrackingTmp.OprFinished;
                        prodJournalRoute.OprNum = prodRoute.OprNum;
                        prodJournalRoute.setCategoryHours(prodRoute.SetUpCategoryId);
                        prodJournalRoute.setCategoryQty(prodRoute.ProcessCategoryId);
                        prodJournalRoute.DefaultDimension = prodRoute.DefaultDimension;
                        recordInsertList.add(prodJournalRoute);
                    }
                    this.DLWWPEProdRouteTrackingTmp.Search(this.DLWWPEProdRouteTrackingTmp.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdRouteTrackingTmp, Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp.__k_ProdId_ID)
                    , new Microsoft.Dynamics.Ax.Xpp.valueNode(_prodId)
                    , 18)
                    , Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdRouteTrackingTmp, Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp.__k_ProcessTime_ID)
                    , Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdRouteTrackingTmp, Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp.__k_QtyGood_ID)
                    , 14)
                    , Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEProdRouteTrackingTmp, Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp.__k_QtyError_ID)
                    , 14)
                    , 13)
                    , this.DLWWPEProdRouteTrackingTmp);
                    while (((Microsoft.Dynamics.Ax.Xpp.Common)this.DLWWPEProdRouteTrackingTmp).NextRec())
                    {
                        ProdRoute prodRoute;
                        prodRoute = Dynamics.AX.Application.ProdRoute.findRecId(this.DLWWPEProdRouteTrackingTmp.RefRecId);
                        prodJournalRoute.Clear();
                        prodJournalRoute.initValue();
                        prodJournalRoute.TransDate = Dynamics.AX.Application.DateTimeUtil.getToday(Dynamics.AX.Application.DateTimeUtil.getUserPreferredTimeZone());
                        prodJournalRoute.JournalId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodJournalTable.JournalId, @"ProdJournalIdRoute");
                        prodJournalRoute.OprId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.DLWWPEProdRouteTrackingTmp.OprId, @"RouteOprId");
                        prodJournalRoute.Hours = this.DLWWPEProdRouteTrackingTmp.ProcessTime;
                        if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(prodRoute.CalcProc)))
                        {
                            executedPct = Microsoft.Dynamics.Ax.Xpp.MultiplyHelper.Multiply((prodJournalRoute.Hours / prodRoute.CalcProc), 100);
                            executedPct = ((Microsoft.Dynamics.Ax.Xpp.GreaterThanHelper.GreaterThan(executedPct, 100)) ? (decimal)defaultPercent : executedPct);
                            prodJournalRoute.ExecutedPct = executedPct;
                        }
                        prodJournalRoute.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                        prodJournalRoute.JobType = RouteJobType.Process;
                        prodJournalRoute.WrkCtrId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.DLWWPEProdRouteTrackingTmp.WrkCtrId, @"WrkCtrIdBase");
                        prodJournalRoute.OprFinished = this.DLWWPEProdRouteTrackingTmp.OprFinished;
                        prodJournalRoute.OprNum = prodRoute.OprNum;
                        prodJournalRoute.setCategoryHours(prodRoute.ProcessCategoryId);
                        prodJournalRoute.setCategoryQty(prodRoute.ProcessCategoryId);
                        prodJournalRoute.DefaultDimension = prodRoute.DefaultDimension;
                        prodJournalRoute.QtyGood = this.DLWWPEProdRouteTrackingTmp.QtyGood;
                        prodJournalRoute.QtyError = this.DLWWPEProdRouteTrackingTmp.QtyError;
                        recordInsertList.add(prodJournalRoute);
                    }
                    recordInsertList.insertDatabase();
                    prodJournalTable.selectForUpdate(true);
                    prodJournalTable.NumOfLines = Dynamics.AX.Application.ProdJournalRoute.journalLineCount(prodJournalTable.JournalId);
                    prodJournalTable.update();
                    ((Runbase)Dynamics.AX.Application.ProdJournalCheckPostRoute.newPostJournal(prodJournalTable.JournalId, true)).runOperation();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                }
                if ((postRouteTmp_Post != null))
                {
                    PrePostArgs_9.setArg(@"_prodId", _prodId);
                    PrePostArgs_9.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    postRouteTmp_Post(PrePostArgs_9);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::postRouteTmp", (uint)357);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.postRouteTmp", 1, @"ixsalio");
                }
            }
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate checkDoNotOverReportAsFinished_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate checkDoNotOverReportAsFinished_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public bool checkDoNotOverReportAsFinished([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.checkDoNotOverReportAsFinishedList.Count <= 0))
            {
                return this.smCheckDoNotOverReportAsFinished(_prodId);
            }
            else
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = this.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"checkDoNotOverReportAsFinished");
                try
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Push(0);
                    return DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallablecheckDoNotOverReportAsFinished(this, _prodId);
                }
                finally
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Pop();
                    if ((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Count <= 0))
                    {
                        this.xppRemoveDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"checkDoNotOverReportAsFinished");
                    }
                }
            }
        }
        
        public bool smCheckDoNotOverReportAsFinished([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_10 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool ___Scope_EntryContextAdded = false;
            bool ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::checkDoNotOverReportAsFinished", (uint)373);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.checkDoNotOverReportAsFinished", 1, @"ixsalio");
                if (((checkDoNotOverReportAsFinished_Pre != null))
                 || ((checkDoNotOverReportAsFinished_Post != null)))
                {
                    PrePostArgs_10 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((checkDoNotOverReportAsFinished_Pre != null))
                    {
                        PrePostArgs_10.addArg(@"_prodId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId"));
                        checkDoNotOverReportAsFinished_Pre(PrePostArgs_10);
                        _prodId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((PrePostArgs_10.getArg(@"_prodId")));
                    }
                }
                ProdGroup prodGroup;
                prodGroup = Dynamics.AX.Application.ProdGroup.find(Dynamics.AX.Application.ProdTable.find(_prodId).ProdGroupId);
                _prodId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                this.DLWWPEReportAsFinishedTrackingTmp.Find(this.DLWWPEReportAsFinishedTrackingTmp.__tablehandle());
                this.DLWWPEReportAsFinishedTrackingTmp.AggregationList(new Microsoft.Dynamics.Ax.Xpp.FieldList()
                {
                    {Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp.__k_QtyGood_ID, 119}
                });
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEReportAsFinishedTrackingTmp, Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp.__k_ProdId_ID)
                , new Microsoft.Dynamics.Ax.Xpp.valueNode(_prodId)
                , 18)
                , this.DLWWPEReportAsFinishedTrackingTmp);
                this.DLWWPEReportAsFinishedTrackingTmp.EndFind();
                if ((((((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(prodGroup)) ? (((int)((Microsoft.Dynamics.Ax.Xpp.NoYes)(object)prodGroup.getFieldValue(@"DLWWPEDoNotOverReportAsFinished")))) : 0) != 0) 
                            && (!(Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(this.DLWWPEReportAsFinishedTrackingTmp.QtyGood, 0)))) 
                            && (this.DLWWPEReportAsFinishedTrackingTmp.QtyGood > Dynamics.AX.Application.ProdTable.find(_prodId).RemainInventPhysical)))
                {
                    ret = false;
                }
                else
                {
                    ret = true;
                }
                if ((checkDoNotOverReportAsFinished_Post != null))
                {
                    PrePostArgs_10.setArg(@"_prodId", _prodId);
                    PrePostArgs_10.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    PrePostArgs_10.setReturnValue(ret);
                    checkDoNotOverReportAsFinished_Post(PrePostArgs_10);
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((PrePostArgs_10.getReturnValue()));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::checkDoNotOverReportAsFinished", (uint)373);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.checkDoNotOverReportAsFinished", 1, @"ixsalio");
                }
            }
            return ret;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postRAFTmp_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postRAFTmp_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public void postRAFTmp([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.postRAFTmpList.Count <= 0))
            {
                this.smPostRAFTmp(_prodId);
            }
            else
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = this.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"postRAFTmp");
                try
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Push(0);
                    DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallablepostRAFTmp(this, _prodId);
                }
                finally
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Pop();
                    if ((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Count <= 0))
                    {
                        this.xppRemoveDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"postRAFTmp");
                    }
                }
            }
        }
        
        public void smPostRAFTmp([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            bool ___Scope_EntryContextAdded = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_11 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::postRAFTmp", (uint)431);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.postRAFTmp", 1, @"ixsalio");
                if (((postRAFTmp_Pre != null))
                 || ((postRAFTmp_Post != null)))
                {
                    PrePostArgs_11 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((postRAFTmp_Pre != null))
                    {
                        PrePostArgs_11.addArg(@"_prodId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId"));
                        postRAFTmp_Pre(PrePostArgs_11);
                        _prodId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((PrePostArgs_11.getArg(@"_prodId")));
                    }
                }
                ProdJournalTable prodJournalTable;
                prodJournalTable = new ProdJournalTable();
                ProdJournalProd prodJournalProd;
                prodJournalProd = new ProdJournalProd();
                RecordInsertList recordInsertList;
                recordInsertList = ((RecordInsertList)(new RecordInsertList(ProdJournalProd.__k_ProdJournalProdId).VerifyKernelClass() as Microsoft.Dynamics.Ax.Xpp.XppObjectBase));
                _prodId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                this.DLWWPEReportAsFinishedTrackingTmp.Find(this.DLWWPEReportAsFinishedTrackingTmp.__tablehandle());
                this.DLWWPEReportAsFinishedTrackingTmp.AggregationList(new Microsoft.Dynamics.Ax.Xpp.FieldList()
                {
                    {Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp.__k_QtyGood_ID, 119}
                });
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEReportAsFinishedTrackingTmp, Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp.__k_ProdId_ID)
                , new Microsoft.Dynamics.Ax.Xpp.valueNode(_prodId)
                , 18)
                , this.DLWWPEReportAsFinishedTrackingTmp);
                this.DLWWPEReportAsFinishedTrackingTmp.EndFind();
                if ((!(Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(this.DLWWPEReportAsFinishedTrackingTmp.QtyGood, 0))))
                {
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                    prodJournalTable.JournalNameId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Dynamics.AX.Application.ProdParametersDim.findDefault().ProdJournalNameId, @"ProdJournalNameId");
                    prodJournalTable.initValue();
                    prodJournalTable.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                    ProdJournalTableData prodJournalData;
                    prodJournalData = ((ProdJournalTableData)(((JournalTableData.newTable(Microsoft.Dynamics.Ax.Xpp.CastHelper.CastCommon<JournalTableMap>(prodJournalTable, Microsoft.Dynamics.Ax.Xpp.CommonCastMode.Throw, Microsoft.Dynamics.Ax.Xpp.CommonCastContext.None)))) as Microsoft.Dynamics.Ax.Xpp.XppObjectBase));
                    prodJournalData.initFromJournalName(prodJournalData.journalStatic().findJournalName(prodJournalTable.JournalNameId));
                    prodJournalTable.JournalId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodJournalData.nextJournalId(), @"ProdJournalId");
                    prodJournalTable.JournalType = Dynamics.AX.Application.ExtensibleEnumValues.ProdJournalType_Values.ReportFinished;
                    prodJournalTable.insert();
                    this.DLWWPEReportAsFinishedTrackingTmp.Search(this.DLWWPEReportAsFinishedTrackingTmp.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEReportAsFinishedTrackingTmp, Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp.__k_ProdId_ID)
                    , new Microsoft.Dynamics.Ax.Xpp.valueNode(_prodId)
                    , 18)
                    , Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.DLWWPEReportAsFinishedTrackingTmp, Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp.__k_QtyGood_ID)
                    , new Microsoft.Dynamics.Ax.Xpp.valueNode(0)
                    , 19)
                    , 13)
                    , this.DLWWPEReportAsFinishedTrackingTmp);
                    while (((Microsoft.Dynamics.Ax.Xpp.Common)this.DLWWPEReportAsFinishedTrackingTmp).NextRec())
                    {
                        prodJournalProd.Clear();
                        prodJournalProd.initValue();
                        prodJournalProd.TransDate = Dynamics.AX.Application.DateTimeUtil.getToday(Dynamics.AX.Application.DateTimeUtil.getUserPreferredTimeZone());
                        prodJournalProd.JournalId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodJournalTable.JournalId, @"ProdJournalIdProd");
                        prodJournalProd.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.DLWWPEReportAsFinishedTrackingTmp.ItemId, @"ItemId");
                        prodJournalProd.ProdId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                        prodJournalProd.initFromProdTable(Dynamics.AX.Application.ProdTable.find(prodJournalProd.ProdId));
                        prodJournalProd.initFromProdJournalTable(prodJournalTable);
                        prodJournalProd.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.DLWWPEReportAsFinishedTrackingTmp.InventDimId, @"InventDimId");
                        prodJournalProd.QtyGood = this.DLWWPEReportAsFinishedTrackingTmp.QtyGood;
                        prodJournalProd.ProdFinished = this.DLWWPEReportAsFinishedTrackingTmp.EndJob;
                        recordInsertList.add(prodJournalProd);
                    }
                    recordInsertList.insertDatabase();
                    prodJournalTable.selectForUpdate(true);
                    prodJournalTable.NumOfLines = Dynamics.AX.Application.ProdJournalProd.journalLineCount(prodJournalTable.JournalId);
                    prodJournalTable.update();
                    ((Runbase)Dynamics.AX.Application.ProdJournalCheckPostProd.newPostJournal(prodJournalTable.JournalId, true)).runOperation();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                    printCustomLabel_Prod(_prodId);
                }
                if ((postRAFTmp_Post != null))
                {
                    PrePostArgs_11.setArg(@"_prodId", _prodId);
                    PrePostArgs_11.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    postRAFTmp_Post(PrePostArgs_11);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::postRAFTmp", (uint)431);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.postRAFTmp", 1, @"ixsalio");
                }
            }
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate printCustomLabel_Prod_Pre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate printCustomLabel_Prod_Post;
        
        [System.Diagnostics.DebuggerHidden()]
        public void printCustomLabel_Prod([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            if ((DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.printCustomLabel_ProdList.Count <= 0))
            {
                this.smPrintCustomLabel_Prod(_prodId);
            }
            else
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = this.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"printCustomLabel_Prod");
                try
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Push(0);
                    DLWWPEAppMobileProdTrackingHelper.DLWWPEAppMobileProdTrackingHelperCoCHelper.xppCallableprintCustomLabel_Prod(this, _prodId);
                }
                finally
                {
                    dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Pop();
                    if ((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter.Count <= 0))
                    {
                        this.xppRemoveDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"printCustomLabel_Prod");
                    }
                }
            }
        }
        
        public void smPrintCustomLabel_Prod([System.Runtime.InteropServices.InAttribute()] string _prodId)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs PrePostArgs_12 = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            WhsCustomLabelPrintContract whsCustomLabelPrintContract;
            ProdTable prodTable;
            Microsoft.Dynamics.Ax.Xpp.List int64List;
            DLWWPEProdGroupSetupPerWarehouse dlwwpeProdGroupSetupPerWarehouse;
            WHSLabelLayout whsLabelLayout;
            bool ___Scope_EntryContextAdded = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::printCustomLabel_Prod", (uint)457);
                ___Scope_EntryContextAdded = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.printCustomLabel_Prod", 1, @"ixsalio");
                if (((printCustomLabel_Prod_Pre != null))
                 || ((printCustomLabel_Prod_Post != null)))
                {
                    PrePostArgs_12 = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((printCustomLabel_Prod_Pre != null))
                    {
                        PrePostArgs_12.addArg(@"_prodId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId"));
                        printCustomLabel_Prod_Pre(PrePostArgs_12);
                        _prodId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((PrePostArgs_12.getArg(@"_prodId")));
                    }
                }
                whsCustomLabelPrintContract = new WhsCustomLabelPrintContract();
                prodTable = Dynamics.AX.Application.ProdTable.find(_prodId);
                int64List = new Microsoft.Dynamics.Ax.Xpp.List(Microsoft.Dynamics.Ax.Xpp.Types.Int64);
                _prodId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_prodId, @"ProdId");
                int64List.addEnd(((Microsoft.Dynamics.Ax.Xpp.Common)prodTable).RecId);
                dlwwpeProdGroupSetupPerWarehouse = Dynamics.AX.Application.DLWWPEProdGroupSetupPerWarehouse.find(prodTable.ProdGroupId, prodTable.inventDim().InventLocationId);
                whsLabelLayout = Dynamics.AX.Application.WHSLabelLayout.find(Dynamics.AX.Application.ExtensibleEnumValues.WHSLabelLayoutType_Values.CustomLabel, dlwwpeProdGroupSetupPerWarehouse.WHSLabelLayout);
                if ((((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(dlwwpeProdGroupSetupPerWarehouse)) 
                            && (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(whsLabelLayout))) 
                            && (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(dlwwpeProdGroupSetupPerWarehouse.PrinterName))))
                {
                    whsCustomLabelPrintContract.parmCustomLabelLayout(whsLabelLayout.LabelLayoutId);
                    whsCustomLabelPrintContract.parmLabelLayoutDataSourceId(whsLabelLayout.LabelLayoutDataSource);
                    whsCustomLabelPrintContract.parmPrinterName(dlwwpeProdGroupSetupPerWarehouse.PrinterName);
                    whsCustomLabelPrintContract.parmRootDataSourceRecIds(int64List);
                    Dynamics.AX.Application.WhsCustomLabelPrintService whsCustomLabelPrintService;
                    whsCustomLabelPrintService = new Dynamics.AX.Application.WhsCustomLabelPrintService();
                    whsCustomLabelPrintService.printLabels(whsCustomLabelPrintContract);
                }
                if ((printCustomLabel_Prod_Post != null))
                {
                    PrePostArgs_12.setArg(@"_prodId", _prodId);
                    PrePostArgs_12.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    printCustomLabel_Prod_Post(PrePostArgs_12);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPEAppMobileProdTrackingHelper.xpp", @"Dynamics.AX.Application.DLWWPEAppMobileProdTrackingHelper::printCustomLabel_Prod", (uint)457);
                if (___Scope_EntryContextAdded)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWWPEAppMobileProdTrackingHelper.printCustomLabel_Prod", 1, @"ixsalio");
                }
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __xppDLWWPEAppMobileProdTrackingHelperCoCHelperCounterMap;
        
        private System.Collections.Generic.Stack<int> xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(string methodName)
        {
            if ((this.__xppDLWWPEAppMobileProdTrackingHelperCoCHelperCounterMap == null))
            {
                this.__xppDLWWPEAppMobileProdTrackingHelperCoCHelperCounterMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> counterStack;
            if (this.__xppDLWWPEAppMobileProdTrackingHelperCoCHelperCounterMap.TryGetValue(methodName, out counterStack))
            {
                return counterStack;
            }
            else
            {
                counterStack = new System.Collections.Generic.Stack<int>();
                this.__xppDLWWPEAppMobileProdTrackingHelperCoCHelperCounterMap.Add(methodName, counterStack);
                return counterStack;
            }
        }
        
        private void xppRemoveDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(string methodName)
        {
            this.__xppDLWWPEAppMobileProdTrackingHelperCoCHelperCounterMap.Remove(methodName);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> xppGetProdStartUpCoCHelperCounterStatic()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPEAppMobileProdTrackingHelper).TypeHandle.Value, 1));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public static void xppSetProdStartUpCoCHelperCounterStatic(System.Collections.Generic.Stack<int> counterStack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPEAppMobileProdTrackingHelper).TypeHandle.Value, 1), counterStack);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> xppGetProdStartUpModifyParamsCoCHelperCounterStatic()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPEAppMobileProdTrackingHelper).TypeHandle.Value, 2));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public static void xppSetProdStartUpModifyParamsCoCHelperCounterStatic(System.Collections.Generic.Stack<int> counterStack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPEAppMobileProdTrackingHelper).TypeHandle.Value, 2), counterStack);
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWWPEAppMobileProdTrackingHelper), this);
            }
        }
        
        public class DLWWPEAppMobileProdTrackingHelperCoCHelper
        {
            public static System.Collections.Generic.List<getProdBOMTmpTable_Delegate> getProdBOMTmpTableList = new System.Collections.Generic.List<getProdBOMTmpTable_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> getProdBOMTmpTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<getProdRouteTmpTable_Delegate> getProdRouteTmpTableList = new System.Collections.Generic.List<getProdRouteTmpTable_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> getProdRouteTmpTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<getRAFTmpTable_Delegate> getRAFTmpTableList = new System.Collections.Generic.List<getRAFTmpTable_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> getRAFTmpTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<insertBOMTmpRecords_Delegate> insertBOMTmpRecordsList = new System.Collections.Generic.List<insertBOMTmpRecords_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> insertBOMTmpRecordsTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<insertRAFTmpRecords_Delegate> insertRAFTmpRecordsList = new System.Collections.Generic.List<insertRAFTmpRecords_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> insertRAFTmpRecordsTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<insertRouteTmpRecords_Delegate> insertRouteTmpRecordsList = new System.Collections.Generic.List<insertRouteTmpRecords_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> insertRouteTmpRecordsTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<prodStartUp_Delegate> prodStartUpList = new System.Collections.Generic.List<prodStartUp_Delegate>(4);

            public static System.Collections.Generic.List<prodStartUpModifyParams_Delegate> prodStartUpModifyParamsList = new System.Collections.Generic.List<prodStartUpModifyParams_Delegate>(4);
            
            public static System.Collections.Generic.List<postBOMTmp_Delegate> postBOMTmpList = new System.Collections.Generic.List<postBOMTmp_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> postBOMTmpTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<postRouteTmp_Delegate> postRouteTmpList = new System.Collections.Generic.List<postRouteTmp_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> postRouteTmpTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<checkDoNotOverReportAsFinished_Delegate> checkDoNotOverReportAsFinishedList = new System.Collections.Generic.List<checkDoNotOverReportAsFinished_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> checkDoNotOverReportAsFinishedTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<postRAFTmp_Delegate> postRAFTmpList = new System.Collections.Generic.List<postRAFTmp_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> postRAFTmpTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<printCustomLabel_Prod_Delegate> printCustomLabel_ProdList = new System.Collections.Generic.List<printCustomLabel_Prod_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> printCustomLabel_ProdTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            [System.Diagnostics.DebuggerHidden()]
            public static DLWWPEProdBOMTrackingTmp xppCallablegetProdBOMTmpTable(DLWWPEAppMobileProdTrackingHelper instance)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = instance.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"getProdBOMTmpTable");
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (getProdBOMTmpTableList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (getProdBOMTmpTableList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    while ((next < getProdBOMTmpTableTypeList.Count))
                    {
                        bool typeMatches;

                        typeMatches = instance.GetType().Equals(getProdBOMTmpTableTypeList[next]) 
                                    || instance.GetType().IsSubclassOf(getProdBOMTmpTableTypeList[next]);
                        if (typeMatches)
                        {
                            break;
                        }

                        next++;

                    }
                    if ((next >= getProdBOMTmpTableList.Count))
                    {
                        stackCounter.Pop();
                        stackCounter.Push(next);
                    }
                    else
                    {
                        getProdBOMTmpTable_Delegate @delegate;
                        @delegate = getProdBOMTmpTableList[next];
                        DLWWPEAppMobileProdTrackingHelper _instance;
                        _instance = instance;
                        System.Collections.Generic.Stack<int> _stackCounter;
                        _stackCounter = stackCounter;
                        _stackCounter.Pop();
                        _stackCounter.Push((next + 1));
                        return @delegate(_instance);
                    }
                }

                return instance.smGetProdBOMTmpTable();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static DLWWPEProdRouteTrackingTmp xppCallablegetProdRouteTmpTable(DLWWPEAppMobileProdTrackingHelper instance)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = instance.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"getProdRouteTmpTable");
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (getProdRouteTmpTableList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (getProdRouteTmpTableList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    while ((next < getProdRouteTmpTableTypeList.Count))
                    {
                        bool typeMatches;

                        typeMatches = instance.GetType().Equals(getProdRouteTmpTableTypeList[next]) 
                                    || instance.GetType().IsSubclassOf(getProdRouteTmpTableTypeList[next]);
                        if (typeMatches)
                        {
                            break;
                        }

                        next++;

                    }
                    if ((next >= getProdRouteTmpTableList.Count))
                    {
                        stackCounter.Pop();
                        stackCounter.Push(next);
                    }
                    else
                    {
                        getProdRouteTmpTable_Delegate @delegate;
                        @delegate = getProdRouteTmpTableList[next];
                        DLWWPEAppMobileProdTrackingHelper _instance;
                        _instance = instance;
                        System.Collections.Generic.Stack<int> _stackCounter;
                        _stackCounter = stackCounter;
                        _stackCounter.Pop();
                        _stackCounter.Push((next + 1));
                        return @delegate(_instance);
                    }
                }

                return instance.smGetProdRouteTmpTable();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static DLWWPEReportAsFinishedTrackingTmp xppCallablegetRAFTmpTable(DLWWPEAppMobileProdTrackingHelper instance)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = instance.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"getRAFTmpTable");
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (getRAFTmpTableList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (getRAFTmpTableList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    while ((next < getRAFTmpTableTypeList.Count))
                    {
                        bool typeMatches;

                        typeMatches = instance.GetType().Equals(getRAFTmpTableTypeList[next]) 
                                    || instance.GetType().IsSubclassOf(getRAFTmpTableTypeList[next]);
                        if (typeMatches)
                        {
                            break;
                        }

                        next++;

                    }
                    if ((next >= getRAFTmpTableList.Count))
                    {
                        stackCounter.Pop();
                        stackCounter.Push(next);
                    }
                    else
                    {
                        getRAFTmpTable_Delegate @delegate;
                        @delegate = getRAFTmpTableList[next];
                        DLWWPEAppMobileProdTrackingHelper _instance;
                        _instance = instance;
                        System.Collections.Generic.Stack<int> _stackCounter;
                        _stackCounter = stackCounter;
                        _stackCounter.Pop();
                        _stackCounter.Push((next + 1));
                        return @delegate(_instance);
                    }
                }

                return instance.smGetRAFTmpTable();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static DLWWPEProdBOMTrackingTmp xppCallableinsertBOMTmpRecords(DLWWPEAppMobileProdTrackingHelper instance, string arg0)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = instance.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"insertBOMTmpRecords");
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (insertBOMTmpRecordsList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (insertBOMTmpRecordsList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    while ((next < insertBOMTmpRecordsTypeList.Count))
                    {
                        bool typeMatches;

                        typeMatches = instance.GetType().Equals(insertBOMTmpRecordsTypeList[next]) 
                                    || instance.GetType().IsSubclassOf(insertBOMTmpRecordsTypeList[next]);
                        if (typeMatches)
                        {
                            break;
                        }

                        next++;

                    }
                    if ((next >= insertBOMTmpRecordsList.Count))
                    {
                        stackCounter.Pop();
                        stackCounter.Push(next);
                    }
                    else
                    {
                        insertBOMTmpRecords_Delegate @delegate;
                        @delegate = insertBOMTmpRecordsList[next];
                        DLWWPEAppMobileProdTrackingHelper _instance;
                        _instance = instance;
                        string _arg0;
                        _arg0 = arg0;
                        System.Collections.Generic.Stack<int> _stackCounter;
                        _stackCounter = stackCounter;
                        _stackCounter.Pop();
                        _stackCounter.Push((next + 1));
                        return @delegate(_instance, _arg0);
                    }
                }

                return instance.smInsertBOMTmpRecords(arg0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static DLWWPEReportAsFinishedTrackingTmp xppCallableinsertRAFTmpRecords(DLWWPEAppMobileProdTrackingHelper instance, string arg0)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = instance.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"insertRAFTmpRecords");
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (insertRAFTmpRecordsList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (insertRAFTmpRecordsList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    while ((next < insertRAFTmpRecordsTypeList.Count))
                    {
                        bool typeMatches;

                        typeMatches = instance.GetType().Equals(insertRAFTmpRecordsTypeList[next]) 
                                    || instance.GetType().IsSubclassOf(insertRAFTmpRecordsTypeList[next]);
                        if (typeMatches)
                        {
                            break;
                        }

                        next++;

                    }
                    if ((next >= insertRAFTmpRecordsList.Count))
                    {
                        stackCounter.Pop();
                        stackCounter.Push(next);
                    }
                    else
                    {
                        insertRAFTmpRecords_Delegate @delegate;
                        @delegate = insertRAFTmpRecordsList[next];
                        DLWWPEAppMobileProdTrackingHelper _instance;
                        _instance = instance;
                        string _arg0;
                        _arg0 = arg0;
                        System.Collections.Generic.Stack<int> _stackCounter;
                        _stackCounter = stackCounter;
                        _stackCounter.Pop();
                        _stackCounter.Push((next + 1));
                        return @delegate(_instance, _arg0);
                    }
                }

                return instance.smInsertRAFTmpRecords(arg0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static DLWWPEProdRouteTrackingTmp xppCallableinsertRouteTmpRecords(DLWWPEAppMobileProdTrackingHelper instance, string arg0)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = instance.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"insertRouteTmpRecords");
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (insertRouteTmpRecordsList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (insertRouteTmpRecordsList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    while ((next < insertRouteTmpRecordsTypeList.Count))
                    {
                        bool typeMatches;

                        typeMatches = instance.GetType().Equals(insertRouteTmpRecordsTypeList[next]) 
                                    || instance.GetType().IsSubclassOf(insertRouteTmpRecordsTypeList[next]);
                        if (typeMatches)
                        {
                            break;
                        }

                        next++;

                    }
                    if ((next >= insertRouteTmpRecordsList.Count))
                    {
                        stackCounter.Pop();
                        stackCounter.Push(next);
                    }
                    else
                    {
                        insertRouteTmpRecords_Delegate @delegate;
                        @delegate = insertRouteTmpRecordsList[next];
                        DLWWPEAppMobileProdTrackingHelper _instance;
                        _instance = instance;
                        string _arg0;
                        _arg0 = arg0;
                        System.Collections.Generic.Stack<int> _stackCounter;
                        _stackCounter = stackCounter;
                        _stackCounter.Pop();
                        _stackCounter.Push((next + 1));
                        return @delegate(_instance, _arg0);
                    }
                }

                return instance.smInsertRouteTmpRecords(arg0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void xppCallableprodStartUp(DLWWPEAppMobileProdTrackingHelper instance, string arg0)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = DLWWPEAppMobileProdTrackingHelper.xppGetProdStartUpCoCHelperCounterStatic();
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (prodStartUpList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (prodStartUpList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    prodStartUp_Delegate @delegate;
                    @delegate = prodStartUpList[next];
                    string _arg0;
                    _arg0 = arg0;
                    System.Collections.Generic.Stack<int> _stackCounter;
                    _stackCounter = stackCounter;
                    _stackCounter.Pop();
                    _stackCounter.Push((next + 1));
                    @delegate(_arg0);
                }
                else
                {
                    DLWWPEAppMobileProdTrackingHelper.smProdStartUp(arg0);
                }

            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void xppCallableprodStartUpModifyParams(DLWWPEAppMobileProdTrackingHelper instance, string arg0)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = DLWWPEAppMobileProdTrackingHelper.xppGetProdStartUpModifyParamsCoCHelperCounterStatic();
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (prodStartUpModifyParamsList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (prodStartUpModifyParamsList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    prodStartUpModifyParams_Delegate @delegate;
                    @delegate = prodStartUpModifyParamsList[next];
                    string _arg0;
                    _arg0 = arg0;
                    System.Collections.Generic.Stack<int> _stackCounter;
                    _stackCounter = stackCounter;
                    _stackCounter.Pop();
                    _stackCounter.Push((next + 1));
                    @delegate(_arg0);
                }
                else
                {
                    DLWWPEAppMobileProdTrackingHelper.smProdStartUpModifyParams(arg0);
                }

            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void xppCallablepostBOMTmp(DLWWPEAppMobileProdTrackingHelper instance, string arg0)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = instance.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"postBOMTmp");
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (postBOMTmpList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (postBOMTmpList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    while ((next < postBOMTmpTypeList.Count))
                    {
                        bool typeMatches;

                        typeMatches = instance.GetType().Equals(postBOMTmpTypeList[next]) 
                                    || instance.GetType().IsSubclassOf(postBOMTmpTypeList[next]);
                        if (typeMatches)
                        {
                            break;
                        }

                        next++;

                    }
                    if ((next >= postBOMTmpList.Count))
                    {
                        stackCounter.Pop();
                        stackCounter.Push(next);
                    }
                    else
                    {
                        postBOMTmp_Delegate @delegate;
                        @delegate = postBOMTmpList[next];
                        DLWWPEAppMobileProdTrackingHelper _instance;
                        _instance = instance;
                        string _arg0;
                        _arg0 = arg0;
                        System.Collections.Generic.Stack<int> _stackCounter;
                        _stackCounter = stackCounter;
                        _stackCounter.Pop();
                        _stackCounter.Push((next + 1));
                        @delegate(_instance, _arg0);
                        return;
                    }
                }

                instance.smPostBOMTmp(arg0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void xppCallablepostRouteTmp(DLWWPEAppMobileProdTrackingHelper instance, string arg0)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = instance.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"postRouteTmp");
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (postRouteTmpList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (postRouteTmpList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    while ((next < postRouteTmpTypeList.Count))
                    {
                        bool typeMatches;

                        typeMatches = instance.GetType().Equals(postRouteTmpTypeList[next]) 
                                    || instance.GetType().IsSubclassOf(postRouteTmpTypeList[next]);
                        if (typeMatches)
                        {
                            break;
                        }

                        next++;

                    }
                    if ((next >= postRouteTmpList.Count))
                    {
                        stackCounter.Pop();
                        stackCounter.Push(next);
                    }
                    else
                    {
                        postRouteTmp_Delegate @delegate;
                        @delegate = postRouteTmpList[next];
                        DLWWPEAppMobileProdTrackingHelper _instance;
                        _instance = instance;
                        string _arg0;
                        _arg0 = arg0;
                        System.Collections.Generic.Stack<int> _stackCounter;
                        _stackCounter = stackCounter;
                        _stackCounter.Pop();
                        _stackCounter.Push((next + 1));
                        @delegate(_instance, _arg0);
                        return;
                    }
                }

                instance.smPostRouteTmp(arg0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static bool xppCallablecheckDoNotOverReportAsFinished(DLWWPEAppMobileProdTrackingHelper instance, string arg0)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = instance.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"checkDoNotOverReportAsFinished");
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (checkDoNotOverReportAsFinishedList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (checkDoNotOverReportAsFinishedList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    while ((next < checkDoNotOverReportAsFinishedTypeList.Count))
                    {
                        bool typeMatches;

                        typeMatches = instance.GetType().Equals(checkDoNotOverReportAsFinishedTypeList[next]) 
                                    || instance.GetType().IsSubclassOf(checkDoNotOverReportAsFinishedTypeList[next]);
                        if (typeMatches)
                        {
                            break;
                        }

                        next++;

                    }
                    if ((next >= checkDoNotOverReportAsFinishedList.Count))
                    {
                        stackCounter.Pop();
                        stackCounter.Push(next);
                    }
                    else
                    {
                        checkDoNotOverReportAsFinished_Delegate @delegate;
                        @delegate = checkDoNotOverReportAsFinishedList[next];
                        DLWWPEAppMobileProdTrackingHelper _instance;
                        _instance = instance;
                        string _arg0;
                        _arg0 = arg0;
                        System.Collections.Generic.Stack<int> _stackCounter;
                        _stackCounter = stackCounter;
                        _stackCounter.Pop();
                        _stackCounter.Push((next + 1));
                        return @delegate(_instance, _arg0);
                    }
                }

                return instance.smCheckDoNotOverReportAsFinished(arg0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void xppCallablepostRAFTmp(DLWWPEAppMobileProdTrackingHelper instance, string arg0)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = instance.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"postRAFTmp");
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (postRAFTmpList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (postRAFTmpList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    while ((next < postRAFTmpTypeList.Count))
                    {
                        bool typeMatches;

                        typeMatches = instance.GetType().Equals(postRAFTmpTypeList[next]) 
                                    || instance.GetType().IsSubclassOf(postRAFTmpTypeList[next]);
                        if (typeMatches)
                        {
                            break;
                        }

                        next++;

                    }
                    if ((next >= postRAFTmpList.Count))
                    {
                        stackCounter.Pop();
                        stackCounter.Push(next);
                    }
                    else
                    {
                        postRAFTmp_Delegate @delegate;
                        @delegate = postRAFTmpList[next];
                        DLWWPEAppMobileProdTrackingHelper _instance;
                        _instance = instance;
                        string _arg0;
                        _arg0 = arg0;
                        System.Collections.Generic.Stack<int> _stackCounter;
                        _stackCounter = stackCounter;
                        _stackCounter.Pop();
                        _stackCounter.Push((next + 1));
                        @delegate(_instance, _arg0);
                        return;
                    }
                }

                instance.smPostRAFTmp(arg0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void xppCallableprintCustomLabel_Prod(DLWWPEAppMobileProdTrackingHelper instance, string arg0)
            {
                System.Collections.Generic.Stack<int> dLWWPEAppMobileProdTrackingHelperCoCHelperCounter = instance.xppGetDLWWPEAppMobileProdTrackingHelperCoCHelperCounter(@"printCustomLabel_Prod");
                System.Collections.Generic.Stack<int> stackCounter = dLWWPEAppMobileProdTrackingHelperCoCHelperCounter;
                if (((((dLWWPEAppMobileProdTrackingHelperCoCHelperCounter != null) 
                            && (printCustomLabel_ProdList != null)) 
                            && (stackCounter.Count != 0)) 
                            && (printCustomLabel_ProdList.Count > stackCounter.Peek())))
                {
                    int next;
                    next = stackCounter.Peek();
                    while ((next < printCustomLabel_ProdTypeList.Count))
                    {
                        bool typeMatches;

                        typeMatches = instance.GetType().Equals(printCustomLabel_ProdTypeList[next]) 
                                    || instance.GetType().IsSubclassOf(printCustomLabel_ProdTypeList[next]);
                        if (typeMatches)
                        {
                            break;
                        }

                        next++;

                    }
                    if ((next >= printCustomLabel_ProdList.Count))
                    {
                        stackCounter.Pop();
                        stackCounter.Push(next);
                    }
                    else
                    {
                        printCustomLabel_Prod_Delegate @delegate;
                        @delegate = printCustomLabel_ProdList[next];
                        DLWWPEAppMobileProdTrackingHelper _instance;
                        _instance = instance;
                        string _arg0;
                        _arg0 = arg0;
                        System.Collections.Generic.Stack<int> _stackCounter;
                        _stackCounter = stackCounter;
                        _stackCounter.Pop();
                        _stackCounter.Push((next + 1));
                        @delegate(_instance, _arg0);
                        return;
                    }
                }

                instance.smPrintCustomLabel_Prod(arg0);
            }
        }
        
        public delegate bool checkDoNotOverReportAsFinished_Delegate(DLWWPEAppMobileProdTrackingHelper _instance, string _prodId);
        
        public delegate DLWWPEProdBOMTrackingTmp getProdBOMTmpTable_Delegate(DLWWPEAppMobileProdTrackingHelper _instance);
        
        public delegate DLWWPEProdRouteTrackingTmp getProdRouteTmpTable_Delegate(DLWWPEAppMobileProdTrackingHelper _instance);
        
        public delegate DLWWPEReportAsFinishedTrackingTmp getRAFTmpTable_Delegate(DLWWPEAppMobileProdTrackingHelper _instance);
        
        public delegate DLWWPEProdBOMTrackingTmp insertBOMTmpRecords_Delegate(DLWWPEAppMobileProdTrackingHelper _instance, string _prodId);
        
        public delegate DLWWPEReportAsFinishedTrackingTmp insertRAFTmpRecords_Delegate(DLWWPEAppMobileProdTrackingHelper _instance, string _prodId);
        
        public delegate DLWWPEProdRouteTrackingTmp insertRouteTmpRecords_Delegate(DLWWPEAppMobileProdTrackingHelper _instance, string _prodId);
        
        public delegate void postBOMTmp_Delegate(DLWWPEAppMobileProdTrackingHelper _instance, string _prodId);
        
        public delegate void postRAFTmp_Delegate(DLWWPEAppMobileProdTrackingHelper _instance, string _prodId);
        
        public delegate void postRouteTmp_Delegate(DLWWPEAppMobileProdTrackingHelper _instance, string _prodId);
        
        public delegate void printCustomLabel_Prod_Delegate(DLWWPEAppMobileProdTrackingHelper _instance, string _prodId);
        
        public delegate void prodStartUp_Delegate(string _prodId);
        
        public delegate void prodStartUpModifyParams_Delegate(string _prodId);
    }
}
