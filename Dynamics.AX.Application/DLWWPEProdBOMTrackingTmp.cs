namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.CodeDom.Compiler;
    
    [Serializable]
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DLWWPEProdBOMTrackingTmp.DLWWPEProdBOMTrackingTmpDebuggerProxy))]
    public class DLWWPEProdBOMTrackingTmp : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPEProdBOMTrackingTmpId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ItemId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_InventDimId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_UnitId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_EndConsump_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefRecId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_BOMQty_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProdId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_InventTransId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RemainingQty_ID;
        public static XppPrePostDelegate inventDimPreHandler;
        public static XppPrePostDelegate inventDimPostHandler;
        public static XppPrePostDelegate modifyInventDimPreHandler;
        public static XppPrePostDelegate modifyInventDimPostHandler;
        public static XppPrePostDelegate modifyInventDimSetPreHandler;
        public static XppPrePostDelegate modifyInventDimSetPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string,Stack<int>> cocMethodStacks;
        public DLWWPEProdBOMTrackingTmp(): 
                base(__k_DLWWPEProdBOMTrackingTmpId)
        {
        }
        
        [GeneratedCode("xppc","7.0.0.0")]
        static DLWWPEProdBOMTrackingTmp()
        {
            try
            {
                __k_DLWWPEProdBOMTrackingTmpId =     PredefinedFunctions.Tablename2id("DLWWPEProdBOMTrackingTmp");
                ReflectionCallHelper.InitializeXppType("DLWWPEProdBOMTrackingTmp");
                __k_ItemId_ID =     PredefinedFunctions.Fieldname2id(__k_DLWWPEProdBOMTrackingTmpId,"ItemId");
                __k_ProductName_ID =     PredefinedFunctions.Fieldname2id(__k_DLWWPEProdBOMTrackingTmpId,"ProductName");
                __k_InventDimId_ID =     PredefinedFunctions.Fieldname2id(__k_DLWWPEProdBOMTrackingTmpId,"InventDimId");
                __k_UnitId_ID =     PredefinedFunctions.Fieldname2id(__k_DLWWPEProdBOMTrackingTmpId,"UnitId");
                __k_EndConsump_ID =     PredefinedFunctions.Fieldname2id(__k_DLWWPEProdBOMTrackingTmpId,"EndConsump");
                __k_RefRecId_ID =     PredefinedFunctions.Fieldname2id(__k_DLWWPEProdBOMTrackingTmpId,"RefRecId");
                __k_BOMQty_ID =     PredefinedFunctions.Fieldname2id(__k_DLWWPEProdBOMTrackingTmpId,"BOMQty");
                __k_ProdId_ID =     PredefinedFunctions.Fieldname2id(__k_DLWWPEProdBOMTrackingTmpId,"ProdId");
                __k_InventTransId_ID =     PredefinedFunctions.Fieldname2id(__k_DLWWPEProdBOMTrackingTmpId,"InventTransId");
                __k_RemainingQty_ID =     PredefinedFunctions.Fieldname2id(__k_DLWWPEProdBOMTrackingTmpId,"RemainingQty");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime",ex);
            }
        }
        
        public DLWWPEProdBOMTrackingTmp(int _tableId): 
                base(_tableId)
        {
        }
        
        public DLWWPEProdBOMTrackingTmp(ICursor _buffer): 
                base(_buffer)
        {
        }
        
        public override Common makeRecord()
        {
            return new DLWWPEProdBOMTrackingTmp();
        }
        
        public string ItemId
        {
            set
            {
                FieldSet(value,__k_ItemId_ID);
            }
            get
            {
                return (string)Field(__k_ItemId_ID);
            }
        }
        
        public string ProductName
        {
            set
            {
                FieldSet(value,__k_ProductName_ID);
            }
            get
            {
                return (string)Field(__k_ProductName_ID);
            }
        }
        
        public string InventDimId
        {
            set
            {
                FieldSet(value,__k_InventDimId_ID);
            }
            get
            {
                return (string)Field(__k_InventDimId_ID);
            }
        }
        
        public string UnitId
        {
            set
            {
                FieldSet(value,__k_UnitId_ID);
            }
            get
            {
                return (string)Field(__k_UnitId_ID);
            }
        }
        
        public NoYes EndConsump
        {
            set
            {
                FieldSet(value,__k_EndConsump_ID);
            }
            get
            {
                return (NoYes)Field(__k_EndConsump_ID);
            }
        }
        
        public long RefRecId
        {
            set
            {
                FieldSet(value,__k_RefRecId_ID);
            }
            get
            {
                return (long)Field(__k_RefRecId_ID);
            }
        }
        
        public decimal BOMQty
        {
            set
            {
                FieldSet(value,__k_BOMQty_ID);
            }
            get
            {
                return (decimal)Field(__k_BOMQty_ID);
            }
        }
        
        public string ProdId
        {
            set
            {
                FieldSet(value,__k_ProdId_ID);
            }
            get
            {
                return (string)Field(__k_ProdId_ID);
            }
        }
        
        public string InventTransId
        {
            set
            {
                FieldSet(value,__k_InventTransId_ID);
            }
            get
            {
                return (string)Field(__k_InventTransId_ID);
            }
        }
        
        public decimal RemainingQty
        {
            set
            {
                FieldSet(value,__k_RemainingQty_ID);
            }
            get
            {
                return (decimal)Field(__k_RemainingQty_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return __k_DLWWPEProdBOMTrackingTmpId;
        }
        
        public DLWWPEProdBOMTrackingTmp orig()
        {
            Common v_c;
            v_c =             base.orig();
            if (v_c.GetType() == typeof(Common))
            {
                DLWWPEProdBOMTrackingTmp v_t;
                v_t = new DLWWPEProdBOMTrackingTmp();
                v_t.SetNullCursor();
                return v_t;
            }
            else
            {
                return (DLWWPEProdBOMTrackingTmp)v_c.GetMapTable();
            }
        }
        
        public DLWWPEProdBOMTrackingTmp data()
        {
            Common v_c;
            v_c =             base.data();
            if (v_c.GetType() == typeof(Common))
            {
                DLWWPEProdBOMTrackingTmp v_t;
                v_t = new DLWWPEProdBOMTrackingTmp();
                v_t.SetNullCursor();
                return v_t;
            }
            else
            {
                return (DLWWPEProdBOMTrackingTmp)v_c.GetMapTable();
            }
        }
        
        public DLWWPEProdBOMTrackingTmp data(Common _data)
        {
            Common v_c;
            v_c =             base.data(_data);
            if (v_c.GetType() == typeof(Common))
            {
                DLWWPEProdBOMTrackingTmp v_t;
                v_t = new DLWWPEProdBOMTrackingTmp();
                v_t.SetNullCursor();
                return v_t;
            }
            else
            {
                return (DLWWPEProdBOMTrackingTmp)v_c.GetMapTable();
            }
        }
        
        private static InventDim toInventDim(object _value)
        {
            Common v_common = CastHelper.ObjectToCommon(_value) as Common;
            if (v_common != null && v_common.GetType() != typeof(Common))
            {
                return (InventDim)v_common.GetMapTable();
            }
            InventDim v_nullInventDim = new InventDim();
            v_nullInventDim.SetNullCursor();
            return v_nullInventDim;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never),OptionalParameterGeneratedMethodAttribute,DebuggerHidden]
        public InventDim inventDim(bool _forUpdate,[DefaultParameterValue(true)] bool _calledFromInventDim)
        {
            if (_calledFromInventDim)
            {
                _forUpdate = false;
            }
            if (DLWWPEProdBOMTrackingTmp.DLWWPEProdBOMTrackingTmpCoCHelper.inventDimList.Count > 0)
            {
                Stack<int> __cmsKey = null;
                try
                {
                    __cmsKey = getCoCStack("inventDim");
                    __cmsKey.Push(0);
                    return DLWWPEProdBOMTrackingTmp.DLWWPEProdBOMTrackingTmpCoCHelper.inventDimNext(        this        , _forUpdate, _calledFromInventDim);
                }
                finally
                {
                    __cmsKey.Pop();
                    if (__cmsKey.Count <= 0)
                    {
                        removeCoCStack("inventDim");
                    }
                }
            }
            else
            {
                return inventDimBase(_forUpdate, _calledFromInventDim);
            }
        }
        
        public InventDim inventDimBase(        bool _forUpdate,[DefaultParameterValue(true)] bool _calledFromInventDim)
        {
            XppPrePostArgs v_arguments = default(XppPrePostArgs);
            bool v_mepsSaveValue = default(bool);
            InventDim _returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxTable_DLWWPEProdBOMTrackingTmp.xpp","Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp::inventDim",16);
                v_mepsSaveValue = ManagedSessionState.EnterPublisherScope("table:DLWWPEProdBOMTrackingTmp.inventDim",1,"ixsalio");
                if (inventDimPreHandler != null||inventDimPostHandler != null)
                {
                    v_arguments = new XppPrePostArgs(this);
                    if (inventDimPreHandler != null)
                    {
                        v_arguments.addArg("_forUpdate",_forUpdate);
                        inventDimPreHandler(v_arguments);
                        _forUpdate = CastHelper.ToBoolean(v_arguments.getArg("_forUpdate"));
                    }
                }
                _returnValue =     InventDim.find(InventDimId,_forUpdate);
                
                #region PostHandler
                
                if (inventDimPostHandler != null)
                {
                    v_arguments.setArg("_forUpdate",_forUpdate);
                    v_arguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    v_arguments.setReturnValue(_returnValue);
                    inventDimPostHandler(v_arguments);
                    _returnValue = toInventDim(v_arguments.getReturnValue());
                }
                return _returnValue;
                #endregion
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxTable_DLWWPEProdBOMTrackingTmp.xpp","Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp::inventDim",16);
                if (v_mepsSaveValue)
                    ManagedSessionState.LeavePublisherScope("table:DLWWPEProdBOMTrackingTmp.inventDim",1,"ixsalio");
            }
        }
        
        [DebuggerHidden]
        public bool modifyInventDim(InventDim _inventDim,int _dimFieldId)
        {
            if (DLWWPEProdBOMTrackingTmp.DLWWPEProdBOMTrackingTmpCoCHelper.modifyInventDimList.Count > 0)
            {
                Stack<int> __cmsKey = null;
                try
                {
                    __cmsKey = getCoCStack("modifyInventDim");
                    __cmsKey.Push(0);
                    return DLWWPEProdBOMTrackingTmp.DLWWPEProdBOMTrackingTmpCoCHelper.modifyInventDimNext(        this        , _inventDim, _dimFieldId);
                }
                finally
                {
                    __cmsKey.Pop();
                    if (__cmsKey.Count <= 0)
                    {
                        removeCoCStack("modifyInventDim");
                    }
                }
            }
            else
            {
                return modifyInventDimBase(_inventDim, _dimFieldId);
            }
        }
        
        public bool modifyInventDimBase(        InventDim _inventDim, int _dimFieldId)
        {
            XppPrePostArgs v_arguments = default(XppPrePostArgs);
            bool v_mepsSaveValue = default(bool);
            bool _returnValue = default(bool);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxTable_DLWWPEProdBOMTrackingTmp.xpp","Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp::modifyInventDim",28);
                v_mepsSaveValue = ManagedSessionState.EnterPublisherScope("table:DLWWPEProdBOMTrackingTmp.modifyInventDim",1,"ixsalio");
                if (modifyInventDimPreHandler != null||modifyInventDimPostHandler != null)
                {
                    v_arguments = new XppPrePostArgs(this);
                    if (modifyInventDimPreHandler != null)
                    {
                        v_arguments.addArg("_inventDim",_inventDim);
                        v_arguments.addArg("_dimFieldId",_dimFieldId);
                        modifyInventDimPreHandler(v_arguments);
                        _inventDim = toInventDim(v_arguments.getArg("_inventDim"));
                        _dimFieldId = CastHelper.ObjectToInt(v_arguments.getArg("_dimFieldId"));
                    }
                }
                var v_dimFieldIdSet = new Set(Types.Integer);
                v_dimFieldIdSet.add(_dimFieldId);
                _returnValue =     modifyInventDimSet(_inventDim, v_dimFieldIdSet);
                
                #region PostHandler
                
                if (modifyInventDimPostHandler != null)
                {
                    v_arguments.setArg("_inventDim",_inventDim);
                    v_arguments.setArg("_dimFieldId",_dimFieldId);
                    v_arguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    v_arguments.setReturnValue(_returnValue);
                    modifyInventDimPostHandler(v_arguments);
                    _returnValue = CastHelper.ToBoolean(v_arguments.getReturnValue());
                }
                return _returnValue;
                #endregion
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxTable_DLWWPEProdBOMTrackingTmp.xpp","Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp::modifyInventDim",28);
                if (v_mepsSaveValue)
                    ManagedSessionState.LeavePublisherScope("table:DLWWPEProdBOMTrackingTmp.modifyInventDim",1,"ixsalio");
            }
        }
        
        [DebuggerHidden,SuppressBPWarning("BPLocalVariableNotUsed","ok")]
        public bool modifyInventDimSet(InventDim _inventDim,Set _dimFieldIdSet)
        {
            if (DLWWPEProdBOMTrackingTmp.DLWWPEProdBOMTrackingTmpCoCHelper.modifyInventDimSetList.Count > 0)
            {
                Stack<int> __cmsKey = null;
                try
                {
                    __cmsKey = getCoCStack("modifyInventDimSet");
                    __cmsKey.Push(0);
                    return DLWWPEProdBOMTrackingTmp.DLWWPEProdBOMTrackingTmpCoCHelper.modifyInventDimSetNext(        this        , _inventDim, _dimFieldIdSet);
                }
                finally
                {
                    __cmsKey.Pop();
                    if (__cmsKey.Count <= 0)
                    {
                        removeCoCStack("modifyInventDimSet");
                    }
                }
            }
            else
            {
                return modifyInventDimSetBase(_inventDim, _dimFieldIdSet);
            }
        }
        
        public bool modifyInventDimSetBase(        InventDim _inventDim,        Set _dimFieldIdSet)
        {
            XppPrePostArgs v_arguments = default(XppPrePostArgs);
            bool v_mepsSaveValue = default(bool);
            bool _returnValue = default(bool);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxTable_DLWWPEProdBOMTrackingTmp.xpp","Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp::modifyInventDimSet",55);
                v_mepsSaveValue = ManagedSessionState.EnterPublisherScope("table:DLWWPEProdBOMTrackingTmp.modifyInventDimSet",1,"ixsalio");
                if (modifyInventDimSetPreHandler != null||modifyInventDimSetPostHandler != null)
                {
                    v_arguments = new XppPrePostArgs(this);
                    if (modifyInventDimSetPreHandler != null)
                    {
                        v_arguments.addArg("_inventDim",_inventDim);
                        v_arguments.addArg("_dimFieldIdSet",_dimFieldIdSet);
                        modifyInventDimSetPreHandler(v_arguments);
                        _inventDim = toInventDim(v_arguments.getArg("_inventDim"));
                        _dimFieldIdSet = (Set)v_arguments.getArg("_dimFieldIdSet");
                    }
                }
                InventDimGroupSetup v_ids = InventDimGroupSetup.newItemId(ItemId);
                InventDim v_leInventDim = InventDim.findOrCreate(_inventDim);
                if (!TrueFalseHelper.TrueFalse(ItemId))
                {
                    _returnValue = false;
                    
                    #region PostHandler
                    
                    if (modifyInventDimSetPostHandler != null)
                    {
                        v_arguments.setArg("_inventDim",_inventDim);
                        v_arguments.setArg("_dimFieldIdSet",_dimFieldIdSet);
                        v_arguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        v_arguments.setReturnValue(_returnValue);
                        modifyInventDimSetPostHandler(v_arguments);
                        _returnValue = CastHelper.ToBoolean(v_arguments.getReturnValue());
                    }
                    return _returnValue;
                    #endregion
                }
                if (!InventDistinctProductValidator.construct().isDistinctProductFullySpecified(ItemId,v_leInventDim))
                {
                    _returnValue = false;
                    
                    #region PostHandler
                    
                    if (modifyInventDimSetPostHandler != null)
                    {
                        v_arguments.setArg("_inventDim",_inventDim);
                        v_arguments.setArg("_dimFieldIdSet",_dimFieldIdSet);
                        v_arguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        v_arguments.setReturnValue(_returnValue);
                        modifyInventDimSetPostHandler(v_arguments);
                        _returnValue = CastHelper.ToBoolean(v_arguments.getReturnValue());
                    }
                    return _returnValue;
                    #endregion
                }
                InventDimId = EdtHelper.GetEdtStringTruncated(        InventDim.findOrCreate(v_leInventDim).inventDimId      ,"InventDimId");
                _returnValue =     true;
                
                #region PostHandler
                
                if (modifyInventDimSetPostHandler != null)
                {
                    v_arguments.setArg("_inventDim",_inventDim);
                    v_arguments.setArg("_dimFieldIdSet",_dimFieldIdSet);
                    v_arguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    v_arguments.setReturnValue(_returnValue);
                    modifyInventDimSetPostHandler(v_arguments);
                    _returnValue = CastHelper.ToBoolean(v_arguments.getReturnValue());
                }
                return _returnValue;
                #endregion
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxTable_DLWWPEProdBOMTrackingTmp.xpp","Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp::modifyInventDimSet",55);
                if (v_mepsSaveValue)
                    ManagedSessionState.LeavePublisherScope("table:DLWWPEProdBOMTrackingTmp.modifyInventDimSet",1,"ixsalio");
            }
        }
        
        private Stack<int> getCoCStack(string _methodName)
        {
            if (cocMethodStacks == null)
            {
                cocMethodStacks = new Dictionary<string,Stack<int>>();
            }
            Stack<int> result;

            if (cocMethodStacks.TryGetValue(_methodName,out result))
            {
                return result;
            }
            result = new Stack<int>();
            cocMethodStacks.Add(_methodName, result);
            return result;
        }
        
        private void removeCoCStack(string _methodName)
        {
            cocMethodStacks.Remove(_methodName);
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWWPEProdBOMTrackingTmp),this);
            }
        }
        
        public delegate InventDim InventDimDelegate(DLWWPEProdBOMTrackingTmp _record,bool _forUpdate);
        
        public delegate bool ModifyInventDimDelegate(DLWWPEProdBOMTrackingTmp _record,InventDim _inventDim,int _dimFieldId);
        
        public delegate bool ModifyInventDimSetDelegate(DLWWPEProdBOMTrackingTmp _record,InventDim _inventDim,Set _dimFieldIdSet);
        
        public class DLWWPEProdBOMTrackingTmpCoCHelper
        {
            public static List<InventDimDelegate> inventDimList = new List<InventDimDelegate>(4);
            public static List<Type> inventDimTypeList = new List<Type>(4);
            public static List<ModifyInventDimDelegate> modifyInventDimList = new List<ModifyInventDimDelegate>(4);
            public static List<Type> modifyInventDimTypeList = new List<Type>(4);
            public static List<ModifyInventDimSetDelegate> modifyInventDimSetList = new List<ModifyInventDimSetDelegate>(4);
            public static List<Type> modifyInventDimSetTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static InventDim inventDimNext(        DLWWPEProdBOMTrackingTmp instance,        bool _forUpdate, bool _calledFromInventDim)
            {
                var methodKey = instance.getCoCStack("inventDim");
                Stack<int> methodIndicies = methodKey;
                if (((methodKey == null || inventDimList == null) || (methodIndicies.Count == 0)))
                {
                    return instance.inventDimBase(_forUpdate, _calledFromInventDim);
                }
                int indexToCall;
                indexToCall = methodIndicies.Peek();
                if (indexToCall >= inventDimList.Count)
                {
                    return instance.inventDimBase(_forUpdate, _calledFromInventDim);
                }
                //If the target is not of the desired type, simply move down the list of CoC, to the first matching instance.
                for(;indexToCall < inventDimTypeList.Count && !instance.GetType().Equals(inventDimTypeList[indexToCall]) && !instance.GetType().IsSubclassOf(inventDimTypeList[indexToCall]); indexToCall++) ;
                if (indexToCall >= inventDimList.Count)
                {
                    methodIndicies.Pop();
                    methodIndicies.Push(indexToCall);
                    return instance.inventDimBase(_forUpdate, _calledFromInventDim);
                }
                methodIndicies.Pop();
                methodIndicies.Push(((indexToCall + 1) ));
                return inventDimList[indexToCall](instance, _forUpdate);
            }
            
            [DebuggerHidden]
            public static bool modifyInventDimNext(        DLWWPEProdBOMTrackingTmp instance,        InventDim _inventDim, int _dimFieldId)
            {
                var methodKey = instance.getCoCStack("modifyInventDim");
                Stack<int> methodIndicies = methodKey;
                if (((methodKey == null || modifyInventDimList == null) || (methodIndicies.Count == 0)))
                {
                    return instance.modifyInventDimBase(_inventDim, _dimFieldId);
                }
                int indexToCall;
                indexToCall = methodIndicies.Peek();
                if (indexToCall >= modifyInventDimList.Count)
                {
                    return instance.modifyInventDimBase(_inventDim, _dimFieldId);
                }
                //If the target is not of the desired type, simply move down the list of CoC, to the first matching instance.
                for(;indexToCall < modifyInventDimTypeList.Count && !instance.GetType().Equals(modifyInventDimTypeList[indexToCall]) && !instance.GetType().IsSubclassOf(modifyInventDimTypeList[indexToCall]); indexToCall++) ;
                if (indexToCall >= modifyInventDimList.Count)
                {
                    methodIndicies.Pop();
                    methodIndicies.Push(indexToCall);
                    return instance.modifyInventDimBase(_inventDim, _dimFieldId);
                }
                methodIndicies.Pop();
                methodIndicies.Push(((indexToCall + 1) ));
                return modifyInventDimList[indexToCall](instance, _inventDim, _dimFieldId);
            }
            
            [DebuggerHidden]
            public static bool modifyInventDimSetNext(        DLWWPEProdBOMTrackingTmp instance,        InventDim _inventDim,        Set _dimFieldIdSet)
            {
                var methodKey = instance.getCoCStack("modifyInventDimSet");
                Stack<int> methodIndicies = methodKey;
                if (((methodKey == null || modifyInventDimSetList == null) || (methodIndicies.Count == 0)))
                {
                    return instance.modifyInventDimSetBase(_inventDim, _dimFieldIdSet);
                }
                int indexToCall;
                indexToCall = methodIndicies.Peek();
                if (indexToCall >= modifyInventDimSetList.Count)
                {
                    return instance.modifyInventDimSetBase(_inventDim, _dimFieldIdSet);
                }
                //If the target is not of the desired type, simply move down the list of CoC, to the first matching instance.
                for(;indexToCall < modifyInventDimSetTypeList.Count && !instance.GetType().Equals(modifyInventDimSetTypeList[indexToCall]) && !instance.GetType().IsSubclassOf(modifyInventDimSetTypeList[indexToCall]); indexToCall++) ;
                if (indexToCall >= modifyInventDimSetList.Count)
                {
                    methodIndicies.Pop();
                    methodIndicies.Push(indexToCall);
                    return instance.modifyInventDimSetBase(_inventDim, _dimFieldIdSet);
                }
                methodIndicies.Pop();
                methodIndicies.Push(((indexToCall + 1) ));
                return modifyInventDimSetList[indexToCall](instance, _inventDim, _dimFieldIdSet);
            }
        }
        
        public class DLWWPEProdBOMTrackingTmpDebuggerProxy
        {
            private DLWWPEProdBOMTrackingTmp debuggedObject;
            
            public DLWWPEProdBOMTrackingTmpDebuggerProxy(DLWWPEProdBOMTrackingTmp debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            
            public string ItemId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("ItemId",value);
                }
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ItemId");
                }
            }
            
            public string ProductName
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("ProductName",value);
                }
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ProductName");
                }
            }
            
            public string InventDimId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("InventDimId",value);
                }
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("InventDimId");
                }
            }
            
            public string UnitId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("UnitId",value);
                }
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("UnitId");
                }
            }
            
            public NoYes? EndConsump
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("EndConsump",value);
                }
                get
                {
                    object v_value = debuggedObject.GetDebuggerDisplay("EndConsump");
                    return v_value != null ? (NoYes?)(NoYes)(int)v_value : null;
                }
            }
            
            public object RefRecId
            {
                set
                {
                    debuggedObject.SetInt64FieldValue("RefRecId",value);
                }
                get
                {
                    return debuggedObject.GetDebuggerDisplay("RefRecId");
                }
            }
            
            public decimal? BOMQty
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("BOMQty",value);
                }
                get
                {
                    return (decimal?)debuggedObject.GetDebuggerDisplay("BOMQty");
                }
            }
            
            public string ProdId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("ProdId",value);
                }
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ProdId");
                }
            }
            
            public string InventTransId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("InventTransId",value);
                }
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("InventTransId");
                }
            }
            
            public decimal? RemainingQty
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("RemainingQty",value);
                }
                get
                {
                    return (decimal?)debuggedObject.GetDebuggerDisplay("RemainingQty");
                }
            }
            
            public object Base_Fields
            {
                get
                {
                    var v_result = new TableSystemFields(debuggedObject);
                    return v_result;
                }
            }
            
            public object Extension_Fields
            {
                get
                {
                    var v_result = new TableExtensionFields(debuggedObject);
                    return v_result;
                }
            }
        }
    }
}
