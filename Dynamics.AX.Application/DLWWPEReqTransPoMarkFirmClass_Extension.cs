namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System.Collections.Generic;
    using Dynamics.AX.Application.Attributes;
    
    [ExtensionOf("ReqTransPoMarkFirm")]
    public sealed class DLWWPEReqTransPoMarkFirmClass_Extension : XppObjectBase
    {
        private const string SourceFile = "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEReqTransPoMarkFirmClass_Extension.xpp";
        private const string Publisher = "ixsalio";
        private const int OperatorAnd = 13;
        private const int OperatorEqual = 18;
        private const int OperatorRealEqual = 21;

        [DebuggerHidden]
        public DLWWPEReqTransPoMarkFirmClass_Extension()
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWWPEReqTransPoMarkFirmClass_Extension()
        {
            try
            {
                DLWWPEReqTransPoMarkFirmClass_Extension.__HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<ReqTransPoMarkFirm, DLWWPEReqTransPoMarkFirmClass_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWWPEReqTransPoMarkFirmClass_Extension");
                DLWWPEReqTransPoMarkFirmClass_Extension.__k_DLWWPEReqTransPoMarkFirmClass_ExtensionId = PredefinedFunctions.ClassName2Id("DLWWPEReqTransPoMarkFirmClass_Extension");
            }
            catch (Exception __ex_storevar_0)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __ex_storevar_0);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPEReqTransPoMarkFirmClass_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<ReqTransPoMarkFirm, DLWWPEReqTransPoMarkFirmClass_Extension> __HostToExtensionMap__;
    
        public override int handle()
        {
            return DLWWPEReqTransPoMarkFirmClass_Extension.__k_DLWWPEReqTransPoMarkFirmClass_ExtensionId;
        }
    
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type t)
        {
            return (t == typeof(DLWWPEReqTransPoMarkFirmClass_Extension));
        }
    
        [DebuggerHidden]
        public static DLWWPEReqTransPoMarkFirmClass_Extension __GetExtensionFromHost__(ReqTransPoMarkFirm host)
        {
            return DLWWPEReqTransPoMarkFirmClass_Extension.__HostToExtensionMap__.GetOrCreateValue(host);
        }

        public static XppPrePostDelegate DLWWPEfindSalesLineForPurchTransPre;
        public static XppPrePostDelegate DLWWPEfindSalesLineForPurchTransPost;

        private static T toTable<T>(object _value) where T : Common, new()
        {
            Common common = CastHelper.ObjectToCommon(_value) as Common;

            if (common != null && common.GetType() != typeof(Common))
            {
                return (T)(object)common.GetMapTable();
            }

            T emptyTable = new T();
            emptyTable.SetNullCursor();
            return emptyTable;
        }
        
        public static void updateInventReference(ReqTransPoMarkFirm _this, ReqTrans _reqTrans)
        {
            bool XppEnterPublisherScope = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWWPEReqTransPoMarkFirmClass_Extension::updateInventReference", 31u);
                XppEnterPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPEReqTransPoMarkFirmClass_Extension.updateInventReference", 1, Publisher);

                ReqItemTable reqItemTable = ReqItemTable.find(_reqTrans.ItemId, _reqTrans.CovInventDimId, false);
                ReqGroup reqGroup = ReqGroup.find(reqItemTable.ReqGroupId, false);

                if (reqGroup.RecId == 0)
                {
                    reqGroup = ReqGroup.find(InventTable.find(_reqTrans.ItemId, false).ReqGroupId);
                }

                if (reqGroup.RecId == 0)
                {
                    reqGroup = ReqGroup.find(ReqParameters.find().StandardReqGroupId);
                }

                if ((NoYes)reqGroup.getFieldValue("DLWWPEAuthorizeMarking") == NoYes.Yes)
                {
                    _this.reqMarkUpdate = ExtensibleEnumValues.ReqMarkUpdate_Values.Standard;
                }
                else
                {
                    _this.reqMarkUpdate = ExtensibleEnumValues.ReqMarkUpdate_Values.No;
                }

                ReqTransPoMarkFirm.ReqTransPoMarkFirmCoCHelper.updateInventReferenceNext(_this, _reqTrans);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWWPEReqTransPoMarkFirmClass_Extension::updateInventReference", 31u);

                if (XppEnterPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEReqTransPoMarkFirmClass_Extension.updateInventReference", 1, Publisher);
                }
            }
        }

        public static PurchLine createPurchLine(ReqTransPoMarkFirm _this, ReqTrans _reqTrans, ReqPO _reqPO, ProdBOM _prodBOMParent)
        {
            bool XppEnterPublisherScope = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWWPEReqTransPoMarkFirmClass_Extension::createPurchLine", 72u);
                XppEnterPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPEReqTransPoMarkFirmClass_Extension.createPurchLine", 1, Publisher);

                ReqItemTable reqItemTable = ReqItemTable.find(_reqTrans.ItemId, _reqTrans.CovInventDimId, false);
                ReqGroup reqGroup = ReqGroup.find(reqItemTable.ReqGroupId, false);

                if (reqGroup.RecId == 0)
                {
                    reqGroup = ReqGroup.find(InventTable.find(_reqTrans.ItemId, false).ReqGroupId);
                }

                if (reqGroup.RecId == 0)
                {
                    reqGroup = ReqGroup.find(ReqParameters.find().StandardReqGroupId);
                }

                PurchLine purchLine = ReqTransPoMarkFirm.ReqTransPoMarkFirmCoCHelper.createPurchLineNext(_this, _reqTrans, _reqPO, _prodBOMParent, false);
                InventTable inventTable = InventTable.find(purchLine.ItemId);
                EcoResProductMaster ecoResProductMaster = inventTable.Product().GetConcreteTable() as EcoResProductMaster;

                if (ecoResProductMaster == null)
                {
                    ecoResProductMaster = new EcoResProductMaster();
                    ecoResProductMaster.SetNullCursor();
                }

                SalesParameters parameters = SalesParameters.find();
                SalesLine salesLine = DLWWPEfindSalesLineForPurchTrans(_reqTrans, _reqPO, _this.reqMarkUpdate, _this);

                if (TrueFalseHelper.TrueFalse(salesLine) && purchLine.RecId != 0
                    && ecoResProductMaster.VariantConfigurationTechnology == ExtensibleEnumValues.EcoResVariantConfigurationTechnologyType_Values.ConstraintBased
                    && (NoYes)parameters.getFieldValue("DLWWPECopyConfigNoteToPO") != NoYes.No
                    && (NoYes)reqGroup.getFieldValue("DLWWPEAuthorizeMarking") == NoYes.Yes
                    && _this.reqMarkUpdate == ExtensibleEnumValues.ReqMarkUpdate_Values.Standard
                    )
                {
                    DocuRef docu = new DocuRef();
                    docu.Search(docu.__tablehandle());

                    //Search on table crossreference
                    binNode refRecIdMatches = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docu, DocuRef.__k_RefRecId_ID), new valueNode(salesLine.RecId), OperatorEqual);
                    binNode refTableIdMatches = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docu, DocuRef.__k_RefTableId_ID), new valueNode(SalesLine.__k_SalesLineId), OperatorEqual);
                    binNode referenceMatches = PredefinedFunctions.newBinNode(refRecIdMatches, refTableIdMatches, OperatorAnd);
                    binNode typeIdMatches = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docu, DocuRef.__k_TypeId_ID), new valueNode(EcoResProductParameters.find().PCDocuTypeId), OperatorEqual);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(referenceMatches, typeIdMatches, OperatorAnd), docu);

                    while (docu.NextRec())
                    {
                        PredefinedFunctions.ttsbegin();
                        DocuRef.createFromDocuRef(docu, purchLine.RecId, PurchLine.__k_PurchLineId);
                        PredefinedFunctions.ttscommit();
                    }
                }

                return purchLine;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWWPEReqTransPoMarkFirmClass_Extension::createPurchLine", 72u);

                if (XppEnterPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEReqTransPoMarkFirmClass_Extension.createPurchLine", 1, Publisher);
                }
            }
        }

    [DebuggerHidden]
    [SuppressBPWarningAttribute("BPParameterNotUsed", "might be needed")]
    public static SalesLine DLWWPEfindSalesLineForPurchTrans(ReqTrans  _reqTrans, ReqPO _reqPO, ReqMarkUpdate _reqMarkUpdate, ReqTransPoMarkFirm _reqTransPoMarkFirm)
    {
        if (DLWWPEReqTransPoMarkFirmClass_ExtensionCoCHelper.DLWWPEfindSalesLineForPurchTransList.Count > 0)
        {
            try
            {
                if (DLWWPEReqTransPoMarkFirmClass_Extension.findSalesLineForPurchTransCallStack() == null)
                {
                    DLWWPEReqTransPoMarkFirmClass_Extension.setFindSalesLineForPurchTransCallStack(new System.Collections.Generic.Stack<int>());
                }
    
                DLWWPEReqTransPoMarkFirmClass_Extension.findSalesLineForPurchTransCallStack().Push(0);
    
                return DLWWPEReqTransPoMarkFirmClass_Extension.DLWWPEReqTransPoMarkFirmClass_ExtensionCoCHelper.DLWWPEfindSalesLineForPurchTransNext(null, _reqTrans, _reqPO, _reqMarkUpdate, _reqTransPoMarkFirm);
            }
            finally
            {
                DLWWPEReqTransPoMarkFirmClass_Extension.findSalesLineForPurchTransCallStack().Pop();
    
                if (DLWWPEReqTransPoMarkFirmClass_Extension.findSalesLineForPurchTransCallStack().Count <= 0)
                {
                    DLWWPEReqTransPoMarkFirmClass_Extension.setFindSalesLineForPurchTransCallStack(null);
                }
            }
        }
        else
        {
            return DLWWPEReqTransPoMarkFirmClass_Extension.DLWWPEfindSalesLineForPurchTransBody(_reqTrans, _reqPO, _reqMarkUpdate, _reqTransPoMarkFirm);
        }
    }

        public static SalesLine DLWWPEfindSalesLineForPurchTransBody(ReqTrans  _reqTrans, ReqPO _reqPO, ReqMarkUpdate _reqMarkUpdate, ReqTransPoMarkFirm _reqTransPoMarkFirm)
        {
            XppPrePostArgs XppPrePostArguments = null;
            InventTransOrigin inventTransOrigin = null;
            ReqTrans reqTrans = null;
            ReqTransCov reqTransCov = null;
            bool XppEnterPublisherScope = false;
            SalesLine result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWWPEReqTransPoMarkFirmClass_Extension::DLWWPEfindSalesLineForPurchTrans", 99u);
                XppEnterPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPEReqTransPoMarkFirmClass_Extension.DLWWPEfindSalesLineForPurchTrans", 1, Publisher);

                if (DLWWPEfindSalesLineForPurchTransPre != null || DLWWPEfindSalesLineForPurchTransPost != null)
                {
                    XppPrePostArguments = new XppPrePostArgs((object)null);
                    if (DLWWPEfindSalesLineForPurchTransPre != null)
                    {
                        XppPrePostArguments.addArg("_reqTrans", _reqTrans);
                        XppPrePostArguments.addArg("_reqPO", _reqPO);
                        XppPrePostArguments.addArg("_reqMarkUpdate", _reqMarkUpdate);
                        XppPrePostArguments.addArg("_reqTransPoMarkFirm", _reqTransPoMarkFirm);
                        DLWWPEfindSalesLineForPurchTransPre.Invoke(XppPrePostArguments);
                        _reqTrans = toTable<ReqTrans>(XppPrePostArguments.getArg("_reqTrans"));
                        _reqPO = toTable<ReqPO>(XppPrePostArguments.getArg("_reqPO"));
                        _reqMarkUpdate = (ReqMarkUpdate)CastHelper.ObjectToInt(XppPrePostArguments.getArg("_reqMarkUpdate"));
                        _reqTransPoMarkFirm = (ReqTransPoMarkFirm)XppPrePostArguments.getArg("_reqTransPoMarkFirm");
                    }
                }

                inventTransOrigin = new InventTransOrigin();
                reqTrans = new ReqTrans();
                reqTransCov = new ReqTransCov();
                SalesLine salesLine = new SalesLine();

                reqTransCov.Find(reqTransCov.__tablehandle());
                FieldList reqTransCovFields = new FieldList();
                reqTransCovFields.Add(PredefinedFunctions.Fieldname2id(reqTransCov.__tablehandle(), "RecId"), 0);
                reqTransCov.AggregationList(reqTransCovFields);
                reqTransCov.ForceSelectOrder();
                reqTransCov.FirstOnly();
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(reqTransCov, ReqTransCov.__k_ReceiptRecId_ID), new valueNode(_reqTrans.RecId), OperatorEqual),
                    reqTransCov);

                reqTrans.Join(0, reqTransCov, reqTrans.__tablehandle());
                FieldList reqTransFields = new FieldList();
                reqTransFields.Add(PredefinedFunctions.Fieldname2id(reqTrans.__tablehandle(), "RecId"), 0);
                reqTrans.AggregationList(reqTransFields);
                binNode issueMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(reqTrans, PredefinedFunctions.Fieldname2id(reqTrans.__tablehandle(), "RecId")),
                    PredefinedFunctions.newFieldExpr(reqTransCov, ReqTransCov.__k_IssueRecId_ID),
                    OperatorEqual);
                binNode isSalesDemand = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(reqTrans, ReqTrans.__k_RefType_ID),
                    new valueNode((int)ExtensibleEnumValues.ReqRefType_Values.Sales),
                    OperatorEqual);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(issueMatches, isSalesDemand, OperatorAnd), reqTrans);

                inventTransOrigin.Join(0, reqTrans, inventTransOrigin.__tablehandle());
                FieldList inventTransOriginFields = new FieldList();
                inventTransOriginFields.Add(PredefinedFunctions.Fieldname2id(inventTransOrigin.__tablehandle(), "RecId"), 0);
                inventTransOrigin.AggregationList(inventTransOriginFields);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(inventTransOrigin, PredefinedFunctions.Fieldname2id(inventTransOrigin.__tablehandle(), "RecId")),
                        PredefinedFunctions.newFieldExpr(reqTrans, ReqTrans.__k_InventTransOrigin_ID),
                        OperatorEqual),
                    inventTransOrigin);

                salesLine.Join(0, inventTransOrigin, salesLine.__tablehandle());
                binNode lotMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(salesLine, SalesLine.__k_InventTransId_ID),
                    PredefinedFunctions.newFieldExpr(inventTransOrigin, InventTransOrigin.__k_InventTransId_ID),
                    OperatorEqual);
                binNode qtyMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(salesLine, SalesLine.__k_QtyOrdered_ID),
                    new valueNode(_reqPO.Qty),
                    OperatorRealEqual);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(lotMatches, qtyMatches, OperatorAnd), salesLine);

                reqTransCov.EndFind();
                result = salesLine;

                if (DLWWPEfindSalesLineForPurchTransPost != null)
                {
                    XppPrePostArguments.setArg("_reqTrans", _reqTrans);
                    XppPrePostArguments.setArg("_reqPO", _reqPO);
                    XppPrePostArguments.setArg("_reqMarkUpdate", _reqMarkUpdate);
                    XppPrePostArguments.setArg("_reqTransPoMarkFirm", _reqTransPoMarkFirm);
                    XppPrePostArguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    XppPrePostArguments.setReturnValue(result);
                    DLWWPEfindSalesLineForPurchTransPost.Invoke(XppPrePostArguments);
                    result = toTable<SalesLine>(XppPrePostArguments.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWWPEReqTransPoMarkFirmClass_Extension::DLWWPEfindSalesLineForPurchTrans", 99u);

                if (XppEnterPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEReqTransPoMarkFirmClass_Extension.DLWWPEfindSalesLineForPurchTrans", 1, Publisher);
                }

                inventTransOrigin?.dispose();
                reqTrans?.dispose();
                reqTransCov?.dispose();
            }

            return result;
        }
        #region DLWWPEfindSalesLineForPurchTrans

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> dLWWPEfindSalesLineForPurchTransStacks;
        
        private System.Collections.Generic.Stack<int> dLWWPEfindSalesLineForPurchTransStack(string _methodName)
        {
            if (this.dLWWPEfindSalesLineForPurchTransStacks == null)
            {
                this.dLWWPEfindSalesLineForPurchTransStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
        
            System.Collections.Generic.Stack<int> found;
            if (this.dLWWPEfindSalesLineForPurchTransStacks.TryGetValue(_methodName, out found))
            {
                return found;
            }
        
            found = new System.Collections.Generic.Stack<int>();
            this.dLWWPEfindSalesLineForPurchTransStacks.Add(_methodName, found);
        
            return found;
        }
        
        private void dLWWPEfindSalesLineForPurchTransStackRemove(string _methodName)
        {
            this.dLWWPEfindSalesLineForPurchTransStacks.Remove(_methodName);
        }
        
        #endregion
        
                [System.Runtime.CompilerServices.SpecialName]
                public static Stack<int> findSalesLineForPurchTransCallStack()
                {
                    return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPEReqTransPoMarkFirmClass_Extension).TypeHandle.Value, 1));
                }
                
                [System.Runtime.CompilerServices.SpecialName]
                public static void setFindSalesLineForPurchTransCallStack(Stack<int> _value)
                {
                    XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPEReqTransPoMarkFirmClass_Extension).TypeHandle.Value, 1), _value);
                }
        public class DLWWPEReqTransPoMarkFirmClass_ExtensionCoCHelper{
            public static List<DLWWPEfindSalesLineForPurchTransClassDelegate> DLWWPEfindSalesLineForPurchTransList = new List<DLWWPEfindSalesLineForPurchTransClassDelegate>(4);
        
            [System.Diagnostics.DebuggerHidden]
            public static SalesLine DLWWPEfindSalesLineForPurchTransNext(ReqTransPoMarkFirm instance, ReqTrans arg0, ReqPO arg1, ReqMarkUpdate arg2, ReqTransPoMarkFirm arg3)
            {
                System.Collections.Generic.Stack<int> callStack = DLWWPEReqTransPoMarkFirmClass_Extension.findSalesLineForPurchTransCallStack();
                int index;
                if (callStack != null && DLWWPEReqTransPoMarkFirmClass_ExtensionCoCHelper.DLWWPEfindSalesLineForPurchTransList != null && callStack.Count != 0)
                {
                    if ((index = callStack.Peek()) < DLWWPEReqTransPoMarkFirmClass_ExtensionCoCHelper.DLWWPEfindSalesLineForPurchTransList.Count)
                    {
                        DLWWPEfindSalesLineForPurchTransClassDelegate nextHandler = DLWWPEReqTransPoMarkFirmClass_ExtensionCoCHelper.DLWWPEfindSalesLineForPurchTransList[index];
                        callStack.Pop();
                        callStack.Push(index + 1);
                        return nextHandler(arg0, arg1, arg2, arg3);
                    }
                }
                return DLWWPEReqTransPoMarkFirmClass_Extension.DLWWPEfindSalesLineForPurchTransBody(arg0, arg1, arg2, arg3);
            }
        }
        
        public delegate SalesLine DLWWPEfindSalesLineForPurchTransClassDelegate(ReqTrans _reqTrans, ReqPO _reqPO, ReqMarkUpdate _reqMarkUpdate, ReqTransPoMarkFirm _reqTransPoMarkFirm);
    }
}
