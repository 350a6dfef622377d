namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    
    
    [System.Serializable()]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)(2)))]
    [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(DLWWPEReportAsFinishedTrackingTmp.DLWWPEReportAsFinishedTrackingTmpDebuggerProxy))]
    public class DLWWPEReportAsFinishedTrackingTmp : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPEReportAsFinishedTrackingTmpId;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ProdId_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_RefRecId_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ItemId_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductName_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_InventDimId_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_UnitId_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_QtyGood_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_EndJob_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_RemainingQty_ID;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate inventDimPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate inventDimPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate modifyInventDimPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate modifyInventDimPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate modifyInventDimSetPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate modifyInventDimSetPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate existNotReceivedSubContractedWorkPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate existNotReceivedSubContractedWorkPostHandler;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callDepthByMethod = null;
        
        public DLWWPEReportAsFinishedTrackingTmp() : 
                base(__k_DLWWPEReportAsFinishedTrackingTmpId)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWWPEReportAsFinishedTrackingTmp()
        {
            try
            {
                __k_DLWWPEReportAsFinishedTrackingTmpId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"DLWWPEReportAsFinishedTrackingTmp");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"DLWWPEReportAsFinishedTrackingTmp");
                __k_ProdId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWWPEReportAsFinishedTrackingTmpId, @"ProdId");
                __k_RefRecId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWWPEReportAsFinishedTrackingTmpId, @"RefRecId");
                __k_ItemId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWWPEReportAsFinishedTrackingTmpId, @"ItemId");
                __k_ProductName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWWPEReportAsFinishedTrackingTmpId, @"ProductName");
                __k_InventDimId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWWPEReportAsFinishedTrackingTmpId, @"InventDimId");
                __k_UnitId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWWPEReportAsFinishedTrackingTmpId, @"UnitId");
                __k_QtyGood_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWWPEReportAsFinishedTrackingTmpId, @"QtyGood");
                __k_EndJob_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWWPEReportAsFinishedTrackingTmpId, @"EndJob");
                __k_RemainingQty_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWWPEReportAsFinishedTrackingTmpId, @"RemainingQty");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        public DLWWPEReportAsFinishedTrackingTmp(int _tableId) : 
                base(_tableId)
        {
        }
        
        public DLWWPEReportAsFinishedTrackingTmp(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor NullCtorArg1) : 
                base(NullCtorArg1)
        {
        }
        
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DLWWPEReportAsFinishedTrackingTmp();
        }
        
        public string ProdId
        {
            get
            {
                return (string)this.Field(__k_ProdId_ID);
            }
            set
            {
                    this.FieldSet(value, __k_ProdId_ID);
            }
        }
        
        public long RefRecId
        {
            get
            {
                return (long)this.Field(__k_RefRecId_ID);
            }
            set
            {
                    this.FieldSet(value, __k_RefRecId_ID);
            }
        }
        
        public string ItemId
        {
            get
            {
                return (string)this.Field(__k_ItemId_ID);
            }
            set
            {
                    this.FieldSet(value, __k_ItemId_ID);
            }
        }
        
        public string ProductName
        {
            get
            {
                return (string)this.Field(__k_ProductName_ID);
            }
            set
            {
                    this.FieldSet(value, __k_ProductName_ID);
            }
        }
        
        public string InventDimId
        {
            get
            {
                return (string)this.Field(__k_InventDimId_ID);
            }
            set
            {
                    this.FieldSet(value, __k_InventDimId_ID);
            }
        }
        
        public string UnitId
        {
            get
            {
                return (string)this.Field(__k_UnitId_ID);
            }
            set
            {
                    this.FieldSet(value, __k_UnitId_ID);
            }
        }
        
        public decimal QtyGood
        {
            get
            {
                return (decimal)this.Field(__k_QtyGood_ID);
            }
            set
            {
                    this.FieldSet(value, __k_QtyGood_ID);
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.NoYes EndJob
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)this.Field(__k_EndJob_ID);
            }
            set
            {
                    this.FieldSet(value, __k_EndJob_ID);
            }
        }
        
        public decimal RemainingQty
        {
            get
            {
                return (decimal)this.Field(__k_RemainingQty_ID);
            }
            set
            {
                    this.FieldSet(value, __k_RemainingQty_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return __k_DLWWPEReportAsFinishedTrackingTmpId;
        }
        
        public DLWWPEReportAsFinishedTrackingTmp orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common xppReturns__ = base.orig();
            if ((object)xppReturns__.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return ((DLWWPEReportAsFinishedTrackingTmp)xppReturns__.GetMapTable());
            }
            else
            {
                DLWWPEReportAsFinishedTrackingTmp xppReturns__Load_ = new DLWWPEReportAsFinishedTrackingTmp();
                xppReturns__Load_.SetNullCursor();
                return xppReturns__Load_;
            }
        }
        
        public DLWWPEReportAsFinishedTrackingTmp data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common xppReturns__ = base.data();
            if ((object)xppReturns__.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return ((DLWWPEReportAsFinishedTrackingTmp)xppReturns__.GetMapTable());
            }
            else
            {
                DLWWPEReportAsFinishedTrackingTmp xppReturns__Load_ = new DLWWPEReportAsFinishedTrackingTmp();
                xppReturns__Load_.SetNullCursor();
                return xppReturns__Load_;
            }
        }
        
        public DLWWPEReportAsFinishedTrackingTmp data(Microsoft.Dynamics.Ax.Xpp.Common r)
        {
            Microsoft.Dynamics.Ax.Xpp.Common xppReturns__ = base.data(r);
            if ((object)xppReturns__.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return ((DLWWPEReportAsFinishedTrackingTmp)xppReturns__.GetMapTable());
            }
            else
            {
                DLWWPEReportAsFinishedTrackingTmp xppReturns__Load_ = new DLWWPEReportAsFinishedTrackingTmp();
                xppReturns__Load_.SetNullCursor();
                return xppReturns__Load_;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        public InventDim inventDim([System.Runtime.InteropServices.InAttribute()] bool _forUpdate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _optional)
        {
            if ((_optional == true))
            {
                _forUpdate = false;
            }
            if ((DLWWPEReportAsFinishedTrackingTmpCoCHelper.inventDimList.Count > 0))
            {
                System.Collections.Generic.Stack<int> callDepth = null;
                try
                {
                    callDepth = this.getCallDepth(@"inventDim");
                    callDepth.Push(0);
                    return DLWWPEReportAsFinishedTrackingTmpCoCHelper.inventDimNext(this, _forUpdate, _optional);
                }
                finally
                {
                    callDepth.Pop();
                    if ((callDepth.Count <= 0))
                    {
                        this.removeCallDepth(@"inventDim");
                    }
                }
            }
            else
            {
                return this.inventDimBase(_forUpdate, _optional);
            }
        }
        
        public InventDim inventDimBase([System.Runtime.InteropServices.InAttribute()] bool _forUpdate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _optional)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs pre_prepost_args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherCallExit = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxTable_DLWWPEReportAsFinishedTrackingTmp.xpp", @"Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp::inventDim", 7);
                publisherCallExit = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DLWWPEReportAsFinishedTrackingTmp.inventDim", 1, @"ixsalio");
                if ((((inventDimPreHandler != null) 
                            || (inventDimPostHandler != null)) 
                            == true))
                {
                    pre_prepost_args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((inventDimPreHandler != null))
                    {
                        pre_prepost_args.addArg(@"_forUpdate", _forUpdate);
                        inventDimPreHandler(pre_prepost_args);
                        _forUpdate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(pre_prepost_args.getArg(@"_forUpdate"));
                    }
                }
                InventDim xppReturns__ = InventDim.find(this.InventDimId, _forUpdate);
                if ((inventDimPostHandler != null))
                {
                    pre_prepost_args.setArg(@"_forUpdate", _forUpdate);
                    pre_prepost_args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    pre_prepost_args.setReturnValue(xppReturns__);
                    inventDimPostHandler(pre_prepost_args);
                    Microsoft.Dynamics.Ax.Xpp.Common returnedRecord = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(pre_prepost_args.getReturnValue()) as Microsoft.Dynamics.Ax.Xpp.Common;
                    if ((returnedRecord != null) && ((object)returnedRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                    {
                        xppReturns__ = ((InventDim)returnedRecord.GetMapTable());
                    }
                    else
                    {
                        xppReturns__ = new InventDim();
                        xppReturns__.SetNullCursor();
                    }
                }
                return xppReturns__;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxTable_DLWWPEReportAsFinishedTrackingTmp.xpp", @"Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp::inventDim", 7);
                if ((publisherCallExit == true))
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DLWWPEReportAsFinishedTrackingTmp.inventDim", 1, @"ixsalio");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public bool modifyInventDim([System.Runtime.InteropServices.InAttribute()] InventDim _inventDim, [System.Runtime.InteropServices.InAttribute()] int _dimFieldId)
        {
            if ((DLWWPEReportAsFinishedTrackingTmpCoCHelper.modifyInventDimList.Count > 0))
            {
                System.Collections.Generic.Stack<int> callDepth = null;
                try
                {
                    callDepth = this.getCallDepth(@"modifyInventDim");
                    callDepth.Push(0);
                    return DLWWPEReportAsFinishedTrackingTmpCoCHelper.modifyInventDimNext(this, _inventDim, _dimFieldId);
                }
                finally
                {
                    callDepth.Pop();
                    if ((callDepth.Count <= 0))
                    {
                        this.removeCallDepth(@"modifyInventDim");
                    }
                }
            }
            else
            {
                return this.modifyInventDimBase(_inventDim, _dimFieldId);
            }
        }
        
        public bool modifyInventDimBase([System.Runtime.InteropServices.InAttribute()] InventDim _inventDim, [System.Runtime.InteropServices.InAttribute()] int _dimFieldId)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs pre_prepost_args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherCallExit = false;
            bool _modifyInventDim_parameter = default(bool);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxTable_DLWWPEReportAsFinishedTrackingTmp.xpp", @"Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp::modifyInventDim", 19);
                publisherCallExit = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DLWWPEReportAsFinishedTrackingTmp.modifyInventDim", 1, @"ixsalio");
                if ((((modifyInventDimPreHandler != null) 
                            || (modifyInventDimPostHandler != null)) 
                            == true))
                {
                    pre_prepost_args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((modifyInventDimPreHandler != null))
                    {
                        pre_prepost_args.addArg(@"_inventDim", _inventDim);
                        pre_prepost_args.addArg(@"_dimFieldId", _dimFieldId);
                        modifyInventDimPreHandler(pre_prepost_args);
                        Microsoft.Dynamics.Ax.Xpp.Common returnedInventDim = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(pre_prepost_args.getArg(@"_inventDim")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if ((returnedInventDim != null) && ((object)returnedInventDim.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                        {
                            _inventDim = ((InventDim)returnedInventDim.GetMapTable());
                        }
                        else
                        {
                            _inventDim = new InventDim();
                            _inventDim.SetNullCursor();
                        }
                        _dimFieldId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(pre_prepost_args.getArg(@"_dimFieldId"));
                    }
                }
                Microsoft.Dynamics.Ax.Xpp.Set _dimFieldIdSet = new Microsoft.Dynamics.Ax.Xpp.Set(Microsoft.Dynamics.Ax.Xpp.Types.Integer);
                _dimFieldIdSet.add(_dimFieldId);
                _modifyInventDim_parameter = this.modifyInventDimSet(_inventDim, _dimFieldIdSet);
                if ((modifyInventDimPostHandler != null))
                {
                    pre_prepost_args.setArg(@"_inventDim", _inventDim);
                    pre_prepost_args.setArg(@"_dimFieldId", _dimFieldId);
                    pre_prepost_args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    pre_prepost_args.setReturnValue(_modifyInventDim_parameter);
                    modifyInventDimPostHandler(pre_prepost_args);
                    _modifyInventDim_parameter = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(pre_prepost_args.getReturnValue());
                }
                return _modifyInventDim_parameter;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxTable_DLWWPEReportAsFinishedTrackingTmp.xpp", @"Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp::modifyInventDim", 19);
                if ((publisherCallExit == true))
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DLWWPEReportAsFinishedTrackingTmp.modifyInventDim", 1, @"ixsalio");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        [SuppressBPWarning(@"BPLocalVariableNotUsed", @"ok")]
        public bool modifyInventDimSet([System.Runtime.InteropServices.InAttribute()] InventDim _inventDim, [System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Set _dimFieldIdSet)
        {
            if ((DLWWPEReportAsFinishedTrackingTmpCoCHelper.modifyInventDimSetList.Count > 0))
            {
                System.Collections.Generic.Stack<int> callDepth = null;
                try
                {
                    callDepth = this.getCallDepth(@"modifyInventDimSet");
                    callDepth.Push(0);
                    return DLWWPEReportAsFinishedTrackingTmpCoCHelper.modifyInventDimSetNext(this, _inventDim, _dimFieldIdSet);
                }
                finally
                {
                    callDepth.Pop();
                    if ((callDepth.Count <= 0))
                    {
                        this.removeCallDepth(@"modifyInventDimSet");
                    }
                }
            }
            else
            {
                return this.modifyInventDimSetBase(_inventDim, _dimFieldIdSet);
            }
        }
        
        public bool modifyInventDimSetBase([System.Runtime.InteropServices.InAttribute()] InventDim _inventDim, [System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Set _dimFieldIdSet)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs pre_prepost_args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherCallExit = false;
            bool _modifyInventDimSet_parameter = default(bool);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxTable_DLWWPEReportAsFinishedTrackingTmp.xpp", @"Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp::modifyInventDimSet", 46);
                publisherCallExit = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DLWWPEReportAsFinishedTrackingTmp.modifyInventDimSet", 1, @"ixsalio");
                if ((((modifyInventDimSetPreHandler != null) 
                            || (modifyInventDimSetPostHandler != null)) 
                            == true))
                {
                    pre_prepost_args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((modifyInventDimSetPreHandler != null))
                    {
                        pre_prepost_args.addArg(@"_inventDim", _inventDim);
                        pre_prepost_args.addArg(@"_dimFieldIdSet", _dimFieldIdSet);
                        modifyInventDimSetPreHandler(pre_prepost_args);
                        Microsoft.Dynamics.Ax.Xpp.Common returnedInventDim = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(pre_prepost_args.getArg(@"_inventDim")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if ((returnedInventDim != null) && ((object)returnedInventDim.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                        {
                            _inventDim = ((InventDim)returnedInventDim.GetMapTable());
                        }
                        else
                        {
                            _inventDim = new InventDim();
                            _inventDim.SetNullCursor();
                        }
                        _dimFieldIdSet = ((Microsoft.Dynamics.Ax.Xpp.Set)(pre_prepost_args.getArg(@"_dimFieldIdSet")));
                    }
                }
                InventDimGroupSetup invtDimGrpSetup = InventDimGroupSetup.newItemId(this.ItemId);
                InventDim tmpInventDim = InventDim.findOrCreate(_inventDim);
                if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.ItemId) == false))
                {
                    _modifyInventDimSet_parameter = false;
                }
                else if ((InventDistinctProductValidator.construct().isDistinctProductFullySpecified(this.ItemId, tmpInventDim) == false))
                {
                    _modifyInventDimSet_parameter = false;
                }
                else
                {
                    this.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(InventDim.findOrCreate(tmpInventDim).inventDimId, @"InventDimId");
                    _modifyInventDimSet_parameter = true;
                }
                if ((modifyInventDimSetPostHandler != null))
                {
                    pre_prepost_args.setArg(@"_inventDim", _inventDim);
                    pre_prepost_args.setArg(@"_dimFieldIdSet", _dimFieldIdSet);
                    pre_prepost_args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    pre_prepost_args.setReturnValue(_modifyInventDimSet_parameter);
                    modifyInventDimSetPostHandler(pre_prepost_args);
                    _modifyInventDimSet_parameter = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(pre_prepost_args.getReturnValue());
                }
                return _modifyInventDimSet_parameter;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxTable_DLWWPEReportAsFinishedTrackingTmp.xpp", @"Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp::modifyInventDimSet", 46);
                if ((publisherCallExit == true))
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DLWWPEReportAsFinishedTrackingTmp.modifyInventDimSet", 1, @"ixsalio");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public bool existNotReceivedSubContractedWork()
        {
            if ((DLWWPEReportAsFinishedTrackingTmpCoCHelper.existNotReceivedSubContractedWorkList.Count > 0))
            {
                System.Collections.Generic.Stack<int> callDepth = null;
                try
                {
                    callDepth = this.getCallDepth(@"existNotReceivedSubContractedWork");
                    callDepth.Push(0);
                    return DLWWPEReportAsFinishedTrackingTmpCoCHelper.existNotReceivedSubContractedWorkNext(this);
                }
                finally
                {
                    callDepth.Pop();
                    if ((callDepth.Count <= 0))
                    {
                        this.removeCallDepth(@"existNotReceivedSubContractedWork");
                    }
                }
            }
            else
            {
                return this.existNotReceivedSubContractedWorkBase();
            }
        }
        
        public bool existNotReceivedSubContractedWorkBase()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs pre_prepost_args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherCallExit = false;
            bool existNotReceivedSubContractedWork_parameter = default(bool);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxTable_DLWWPEReportAsFinishedTrackingTmp.xpp", @"Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp::existNotReceivedSubContractedWork", 78);
                publisherCallExit = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DLWWPEReportAsFinishedTrackingTmp.existNotReceivedSubContractedWork", 1, @"ixsalio");
                if ((((existNotReceivedSubContractedWorkPreHandler != null) 
                            || (existNotReceivedSubContractedWorkPostHandler != null)) 
                            == true))
                {
                    pre_prepost_args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((existNotReceivedSubContractedWorkPreHandler != null))
                    {
                        existNotReceivedSubContractedWorkPreHandler(pre_prepost_args);
                    }
                }
                ProdBOM tmpProdBOM = new ProdBOM();
                tmpProdBOM.Find(tmpProdBOM.__tablehandle());
                tmpProdBOM.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.binNode prodIdExpr = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tmpProdBOM, ProdBOM.__k_ProdId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(this.ProdId), 18);
                Microsoft.Dynamics.Ax.Xpp.binNode prodLineTypeExpr = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(prodIdExpr, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tmpProdBOM, ProdBOM.__k_ProdLineType_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(((int)(Dynamics.AX.Application.ExtensibleEnumValues.BOMType_Values.Vendor))), 18), 13);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(prodLineTypeExpr, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tmpProdBOM, ProdBOM.__k_InventRefType_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(((int)(Dynamics.AX.Application.ExtensibleEnumValues.InventRefType_Values.Purch))), 18), 13), tmpProdBOM);
                tmpProdBOM.EndFind();
                if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tmpProdBOM) == false))
                {
                    existNotReceivedSubContractedWork_parameter = false;
                }
                else
                {
                    tmpProdBOM.Search(tmpProdBOM.__tablehandle());
                    prodIdExpr = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tmpProdBOM, ProdBOM.__k_ProdId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(this.ProdId), 18);
                    prodLineTypeExpr = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(prodIdExpr, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tmpProdBOM, ProdBOM.__k_ProdLineType_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(((int)(Dynamics.AX.Application.ExtensibleEnumValues.BOMType_Values.Vendor))), 18), 13);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(prodLineTypeExpr, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tmpProdBOM, ProdBOM.__k_InventRefType_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(((int)(Dynamics.AX.Application.ExtensibleEnumValues.InventRefType_Values.Purch))), 18), 13), tmpProdBOM);
                    existNotReceivedSubContractedWork_parameter = false;
                    while (tmpProdBOM.NextRec())
                    {
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tmpProdBOM.purchLine().receivedInTotal(), 0))
                        {
                            existNotReceivedSubContractedWork_parameter = true;
                            break;
                        }
                    }
                }
                if ((existNotReceivedSubContractedWorkPostHandler != null))
                {
                    pre_prepost_args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    pre_prepost_args.setReturnValue(existNotReceivedSubContractedWork_parameter);
                    existNotReceivedSubContractedWorkPostHandler(pre_prepost_args);
                    existNotReceivedSubContractedWork_parameter = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(pre_prepost_args.getReturnValue());
                }
                return existNotReceivedSubContractedWork_parameter;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxTable_DLWWPEReportAsFinishedTrackingTmp.xpp", @"Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp::existNotReceivedSubContractedWork", 78);
                if ((publisherCallExit == true))
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DLWWPEReportAsFinishedTrackingTmp.existNotReceivedSubContractedWork", 1, @"ixsalio");
                }
            }
        }
        
        private System.Collections.Generic.Stack<int> getCallDepth(string methodname)
        {
            if ((this.callDepthByMethod == null))
            {
                this.callDepthByMethod = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> res;
            if (this.callDepthByMethod.TryGetValue(methodname, out res))
            {
                return res;
            }
            res = new System.Collections.Generic.Stack<int>();
            this.callDepthByMethod.Add(methodname, res);
            return res;
        }
        
        private void removeCallDepth(string methodname)
        {
            this.callDepthByMethod.Remove(methodname);
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWWPEReportAsFinishedTrackingTmp), this);
            }
        }

        public class DLWWPEReportAsFinishedTrackingTmpCoCHelper
        {
            public static System.Collections.Generic.List<DLWWPEReportAsFinishedTrackingTmp.InventDimDelegate> inventDimList = new System.Collections.Generic.List<DLWWPEReportAsFinishedTrackingTmp.InventDimDelegate>(4);

            public static System.Collections.Generic.List<System.Type> inventDimTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<DLWWPEReportAsFinishedTrackingTmp.ModifyInventDimDelegate> modifyInventDimList = new System.Collections.Generic.List<DLWWPEReportAsFinishedTrackingTmp.ModifyInventDimDelegate>(4);

            public static System.Collections.Generic.List<System.Type> modifyInventDimTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<DLWWPEReportAsFinishedTrackingTmp.ModifyInventDimSetDelegate> modifyInventDimSetList = new System.Collections.Generic.List<DLWWPEReportAsFinishedTrackingTmp.ModifyInventDimSetDelegate>(4);

            public static System.Collections.Generic.List<System.Type> modifyInventDimSetTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<DLWWPEReportAsFinishedTrackingTmp.ExistNotReceivedSubContractedWorkDelegate> existNotReceivedSubContractedWorkList = new System.Collections.Generic.List<DLWWPEReportAsFinishedTrackingTmp.ExistNotReceivedSubContractedWorkDelegate>(4);

            public static System.Collections.Generic.List<System.Type> existNotReceivedSubContractedWorkTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static Dynamics.AX.Application.InventDim inventDimNext(DLWWPEReportAsFinishedTrackingTmp instance, bool _forUpdate, bool _optional)
            {
                var callDepth = instance.getCallDepth(@"inventDim");
                var next = callDepth;
                if ((next != null) 
                            && (inventDimList != null) 
                            && (next.Count != 0))
                {
                    int idx;
                    if ((idx = next.Peek()) < inventDimList.Count)
                    {
                        while ((idx < inventDimTypeList.Count) 
                                    && (((instance.GetType() == inventDimTypeList[idx]) 
                                                || instance.GetType().IsSubclassOf(inventDimTypeList[idx])) == false))
                        {
                            idx++;
                        }

                        if ((idx < inventDimList.Count))
                        {
                            next.Pop();
                            next.Push(idx + 1);
                            return inventDimList[idx](instance, _forUpdate);
                        }

                        next.Pop();
                        next.Push(idx);
                    }
                }

                return instance.inventDimBase(_forUpdate, _optional);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static bool modifyInventDimNext(DLWWPEReportAsFinishedTrackingTmp instance, InventDim _inventDim, int _dimFieldId)
            {
                var callDepth = instance.getCallDepth(@"modifyInventDim");
                var next = callDepth;
                if ((next != null) 
                            && (modifyInventDimList != null) 
                            && (next.Count != 0))
                {
                    int idx;
                    if ((idx = next.Peek()) < modifyInventDimList.Count)
                    {
                        while ((idx < modifyInventDimTypeList.Count) 
                                    && (((instance.GetType() == modifyInventDimTypeList[idx]) 
                                                || instance.GetType().IsSubclassOf(modifyInventDimTypeList[idx])) == false))
                        {
                            idx++;
                        }

                        if ((idx < modifyInventDimList.Count))
                        {
                            next.Pop();
                            next.Push(idx + 1);
                            return modifyInventDimList[idx](instance, _inventDim, _dimFieldId);
                        }

                        next.Pop();
                        next.Push(idx);
                    }
                }

                return instance.modifyInventDimBase(_inventDim, _dimFieldId);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static bool modifyInventDimSetNext(DLWWPEReportAsFinishedTrackingTmp instance, InventDim _inventDim, Set _dimFieldIdSet)
            {
                var callDepth = instance.getCallDepth(@"modifyInventDimSet");
                var next = callDepth;
                if ((next != null) 
                            && (modifyInventDimSetList != null) 
                            && (next.Count != 0))
                {
                    int idx;
                    if ((idx = next.Peek()) < modifyInventDimSetList.Count)
                    {
                        while ((idx < modifyInventDimSetTypeList.Count) 
                                    && (((instance.GetType() == modifyInventDimSetTypeList[idx]) 
                                                || instance.GetType().IsSubclassOf(modifyInventDimSetTypeList[idx])) == false))
                        {
                            idx++;
                        }

                        if ((idx < modifyInventDimSetList.Count))
                        {
                            next.Pop();
                            next.Push(idx + 1);
                            return modifyInventDimSetList[idx](instance, _inventDim, _dimFieldIdSet);
                        }

                        next.Pop();
                        next.Push(idx);
                    }
                }

                return instance.modifyInventDimSetBase(_inventDim, _dimFieldIdSet);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static bool existNotReceivedSubContractedWorkNext(DLWWPEReportAsFinishedTrackingTmp instance)
            {
                var callDepth = instance.getCallDepth(@"existNotReceivedSubContractedWork");
                var next = callDepth;
                if ((next != null) 
                            && (existNotReceivedSubContractedWorkList != null) 
                            && (next.Count != 0))
                {
                    int idx;
                    if ((idx = next.Peek()) < existNotReceivedSubContractedWorkList.Count)
                    {
                        while ((idx < existNotReceivedSubContractedWorkTypeList.Count) 
                                    && (((instance.GetType() == existNotReceivedSubContractedWorkTypeList[idx]) 
                                                || instance.GetType().IsSubclassOf(existNotReceivedSubContractedWorkTypeList[idx])) == false))
                        {
                            idx++;
                        }

                        if ((idx < existNotReceivedSubContractedWorkList.Count))
                        {
                            next.Pop();
                            next.Push(idx + 1);
                            return existNotReceivedSubContractedWorkList[idx](instance);
                        }

                        next.Pop();
                        next.Push(idx);
                    }
                }

                return instance.existNotReceivedSubContractedWorkBase();
            }
        }

        public class DLWWPEReportAsFinishedTrackingTmpDebuggerProxy
        {
            private DLWWPEReportAsFinishedTrackingTmp debuggedObject;
            
            public DLWWPEReportAsFinishedTrackingTmpDebuggerProxy (DLWWPEReportAsFinishedTrackingTmp debuggedObject) 
            {
                this.debuggedObject = debuggedObject;
            }
            
            public string ProdId 
            {
                get
                {
                    return ((string)(this.debuggedObject.GetDebuggerDisplay(@"ProdId")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"ProdId", value);
                }
            }
            
            public object RefRecId 
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay(@"RefRecId");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue(@"RefRecId", value);
                }
            }
            
            public string ItemId 
            {
                get
                {
                    return ((string)(this.debuggedObject.GetDebuggerDisplay(@"ItemId")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"ItemId", value);
                }
            }
            
            public string ProductName 
            {
                get
                {
                    return ((string)(this.debuggedObject.GetDebuggerDisplay(@"ProductName")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"ProductName", value);
                }
            }
            
            public string InventDimId 
            {
                get
                {
                    return ((string)(this.debuggedObject.GetDebuggerDisplay(@"InventDimId")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"InventDimId", value);
                }
            }
            
            public string UnitId 
            {
                get
                {
                    return ((string)(this.debuggedObject.GetDebuggerDisplay(@"UnitId")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"UnitId", value);
                }
            }
            
            public System.Nullable<decimal> QtyGood 
            {
                get
                {
                    return ((System.Nullable<decimal>)(this.debuggedObject.GetDebuggerDisplay(@"QtyGood")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"QtyGood", value);
                }
            }
            
            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> EndJob 
            {
                get
                {
                    object xppReturns__ = this.debuggedObject.GetDebuggerDisplay(@"EndJob");
                    var __ifexpr = ((System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>)(((xppReturns__ == null) 
                                    ? ((System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>)(default(System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>))) : new System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>(((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)xppReturns__))))));
                    return __ifexpr;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"EndJob", value);
                }
            }
            
            public System.Nullable<decimal> RemainingQty 
            {
                get
                {
                    return ((System.Nullable<decimal>)(this.debuggedObject.GetDebuggerDisplay(@"RemainingQty")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"RemainingQty", value);
                }
            }
            
            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields systemFieldsInspector = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return systemFieldsInspector;
                }
            }
            
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields systemFieldsInspector = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return systemFieldsInspector;
                }
            }
        }
        
        public delegate bool ExistNotReceivedSubContractedWorkDelegate(Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp _record);
        
        public delegate Dynamics.AX.Application.InventDim InventDimDelegate(Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp _record, bool _forUpdate);
        
        public delegate bool ModifyInventDimDelegate(Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp _record, Dynamics.AX.Application.InventDim _inventDim, int _dimFieldId);
        
        public delegate bool ModifyInventDimSetDelegate(Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp _record, Dynamics.AX.Application.InventDim _inventDim, Microsoft.Dynamics.Ax.Xpp.Set _dimFieldIdSet);
    }
}
