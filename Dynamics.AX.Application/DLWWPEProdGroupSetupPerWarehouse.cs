namespace Dynamics.AX.Application
{
    [System.Serializable]
    [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(DLWWPEProdGroupSetupPerWarehouse.DLWWPEProdGroupSetupPerWarehouseDebuggerProxy))]
    public class DLWWPEProdGroupSetupPerWarehouse : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPEProdGroupSetupPerWarehouseId;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ProdGroupId_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WHSLabelLayout_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_PrinterName_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_InventLocationId_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultProductionInputLocation_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultProductionFinishGoodsLocation_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ProdGroupInventLocationIdx_Idx_ID;
        
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate PreHandler_exist;
        
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate PostHandler_exist;
        
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate PreHandler_find;
        
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate PostHandler_find;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> _CoCCacheLookupHistory;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DLWWPEProdGroupSetupPerWarehouse" /> class.
        /// </summary>
        public DLWWPEProdGroupSetupPerWarehouse()
        : 
                base(DLWWPEProdGroupSetupPerWarehouse.__k_DLWWPEProdGroupSetupPerWarehouseId)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWWPEProdGroupSetupPerWarehouse()
        {
            global::System.Exception _autogenWrappedException = default(global::System.Exception);
            try
            {
                DLWWPEProdGroupSetupPerWarehouse.__k_DLWWPEProdGroupSetupPerWarehouseId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"DLWWPEProdGroupSetupPerWarehouse");
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"DLWWPEProdGroupSetupPerWarehouse");
                DLWWPEProdGroupSetupPerWarehouse.__k_ProdGroupId_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DLWWPEProdGroupSetupPerWarehouse.__k_DLWWPEProdGroupSetupPerWarehouseId, @"ProdGroupId");
                DLWWPEProdGroupSetupPerWarehouse.__k_WHSLabelLayout_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DLWWPEProdGroupSetupPerWarehouse.__k_DLWWPEProdGroupSetupPerWarehouseId, @"WHSLabelLayout");
                DLWWPEProdGroupSetupPerWarehouse.__k_PrinterName_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DLWWPEProdGroupSetupPerWarehouse.__k_DLWWPEProdGroupSetupPerWarehouseId, @"PrinterName");
                DLWWPEProdGroupSetupPerWarehouse.__k_InventLocationId_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DLWWPEProdGroupSetupPerWarehouse.__k_DLWWPEProdGroupSetupPerWarehouseId, @"InventLocationId");
                DLWWPEProdGroupSetupPerWarehouse.__k_DefaultProductionInputLocation_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DLWWPEProdGroupSetupPerWarehouse.__k_DLWWPEProdGroupSetupPerWarehouseId, @"DefaultProductionInputLocation");
                DLWWPEProdGroupSetupPerWarehouse.__k_DefaultProductionFinishGoodsLocation_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DLWWPEProdGroupSetupPerWarehouse.__k_DLWWPEProdGroupSetupPerWarehouseId, @"DefaultProductionFinishGoodsLocation");
                DLWWPEProdGroupSetupPerWarehouse.__k_ProdGroupInventLocationIdx_Idx_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(DLWWPEProdGroupSetupPerWarehouse.__k_DLWWPEProdGroupSetupPerWarehouseId, @"ProdGroupInventLocationIdx");
            }
            catch (global::System.Exception _localWrappedException)
            {
                _autogenWrappedException = _localWrappedException;
            }
            if (_autogenWrappedException != default(global::System.Exception))
            {
                throw new global::System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", _autogenWrappedException);
            }
        }
        
        public DLWWPEProdGroupSetupPerWarehouse(int _tableId)
        :
                base(_tableId)
        {
        }

        public DLWWPEProdGroupSetupPerWarehouse(global::Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor)
            :
                base(cursor)
        {
        }

        /// <summary>
        /// Create a typed instance of <see cref="Microsoft.Dynamics.Ax.Xpp.Common" />.
        /// </summary>
        /// <returns>
        /// A new, empty <c>DLWWPEProdGroupSetupPerWarehouse</c> record.
        /// </returns>
        public override global::Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DLWWPEProdGroupSetupPerWarehouse();
        }

        public string ProdGroupId
        {
            get
            {
                return ((string)this.Field(__k_ProdGroupId_ID));
            }
            set
            {
                this.FieldSet(value, __k_ProdGroupId_ID);
            }
        }


        public string WHSLabelLayout
        {
            get
            {
                return ((string)this.Field(__k_WHSLabelLayout_ID));
            }
            set
            {
                this.FieldSet(value, __k_WHSLabelLayout_ID);
            }
        }


        public string PrinterName
        {
            get
            {
                return ((string)this.Field(__k_PrinterName_ID));
            }
            set
            {
                this.FieldSet(value, __k_PrinterName_ID);
            }
        }


        public string InventLocationId
        {
            get
            {
                return ((string)this.Field(__k_InventLocationId_ID));
            }
            set
            {
                this.FieldSet(value, __k_InventLocationId_ID);
            }
        }


        public string DefaultProductionInputLocation
        {
            get
            {
                return ((string)this.Field(__k_DefaultProductionInputLocation_ID));
            }
            set
            {
                this.FieldSet(value, __k_DefaultProductionInputLocation_ID);
            }
        }


        public string DefaultProductionFinishGoodsLocation
        {
            get
            {
                return ((string)this.Field(__k_DefaultProductionFinishGoodsLocation_ID));
            }
            set
            {
                this.FieldSet(value, __k_DefaultProductionFinishGoodsLocation_ID);
            }
        }

        /// <summary>
        /// Returns the tables id.
        /// </summary>
        /// <returns>
        /// ID of the table <c>DLWWPEProdGroupSetupPerWarehouse</c>.
        /// </returns>
        public override int __tablehandle()
        {
            return DLWWPEProdGroupSetupPerWarehouse.__k_DLWWPEProdGroupSetupPerWarehouseId;
        }

        /// <summary>
        /// Retrieve the original record, representing <c>DLWWPEProdGroupSetupPerWarehouse</c> as found in the persisted database.
        /// </summary>
        /// <returns>
        /// The typed original record; an empty record with a null cursor when the original is untyped.
        /// </returns>
        public DLWWPEProdGroupSetupPerWarehouse orig()
        {
            global::Microsoft.Dynamics.Ax.Xpp.Common origInstance = base.orig();
            DLWWPEProdGroupSetupPerWarehouse result;
            if (origInstance.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
            {
                result = (DLWWPEProdGroupSetupPerWarehouse)origInstance.GetMapTable();
            }
            else
            {
                result = new DLWWPEProdGroupSetupPerWarehouse();
                result.SetNullCursor();
            }
            return result;
        }
        
        /// <summary>
        /// Retrieve a copy of the data of <c>DLWWPEProdGroupSetupPerWarehouse</c>.
        /// </summary>
        /// <returns>
        /// The typed copy; an empty record with a null cursor when the copy is untyped.
        /// </returns>
        public DLWWPEProdGroupSetupPerWarehouse data()
        {
            global::Microsoft.Dynamics.Ax.Xpp.Common dataInstance = base.data();
            DLWWPEProdGroupSetupPerWarehouse result;
            if (dataInstance.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
            {
                result = (DLWWPEProdGroupSetupPerWarehouse)dataInstance.GetMapTable();
            }
            else
            {
                result = new DLWWPEProdGroupSetupPerWarehouse();
                result.SetNullCursor();
            }
            return result;
        }

        /// <summary>
        /// Copies the data of the given record into <c>this</c> and returns the result.
        /// </summary>
        /// <param name="_copy">
        /// The record whose data is copied.
        /// </param>
        /// <returns>
        /// The typed copy; an empty record with a null cursor when the copy is untyped.
        /// </returns>
        public DLWWPEProdGroupSetupPerWarehouse data(global::Microsoft.Dynamics.Ax.Xpp.Common _copy)
        {
            global::Microsoft.Dynamics.Ax.Xpp.Common dataInstance = base.data(_copy);
            DLWWPEProdGroupSetupPerWarehouse result;
            if (dataInstance.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
            {
                result = (DLWWPEProdGroupSetupPerWarehouse)dataInstance.GetMapTable();
            }
            else
            {
                result = new DLWWPEProdGroupSetupPerWarehouse();
                result.SetNullCursor();
            }
            return result;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static bool exist([global::System.Runtime.InteropServices.In()] string prodGroupId, [global::System.Runtime.InteropServices.In()] string inventLocationId)
        {
            if (DLWWPEProdGroupSetupPerWarehouse.DLWWPEProdGroupSetupPerWarehouseCoCHelper.existList.Count <= 0)
            {
                return DLWWPEProdGroupSetupPerWarehouse.XppCoCBase_exist(prodGroupId, inventLocationId);
            }
            try
            {
                if (DLWWPEProdGroupSetupPerWarehouse.ExistCoCHandlerLookupHistory == null)
                {
                    DLWWPEProdGroupSetupPerWarehouse.ExistCoCHandlerLookupHistory = new global::System.Collections.Generic.Stack<int>();
                }
                DLWWPEProdGroupSetupPerWarehouse.ExistCoCHandlerLookupHistory.Push(0);
                return DLWWPEProdGroupSetupPerWarehouse.DLWWPEProdGroupSetupPerWarehouseCoCHelper.xppCoCNext_exist(null, prodGroupId, inventLocationId);
            }
            finally
            {
                DLWWPEProdGroupSetupPerWarehouse.ExistCoCHandlerLookupHistory.Pop();
                if (DLWWPEProdGroupSetupPerWarehouse.ExistCoCHandlerLookupHistory.Count <= 0)
                {
                    DLWWPEProdGroupSetupPerWarehouse.ExistCoCHandlerLookupHistory = null;
                }
            }
        }

        public static bool XppCoCBase_exist([global::System.Runtime.InteropServices.In()] string prodGroupId, [global::System.Runtime.InteropServices.In()] string inventLocationId)
        {
            global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs cocArgs = null;
            bool publisherExecuting = false;
            bool result;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxTable_DLWWPEProdGroupSetupPerWarehouse.xpp", @"Dynamics.AX.Application.DLWWPEProdGroupSetupPerWarehouse::exist", 13U);
                publisherExecuting = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DLWWPEProdGroupSetupPerWarehouse.exist", 1, @"ixsalio");
                if (DLWWPEProdGroupSetupPerWarehouse.PreHandler_exist != null || DLWWPEProdGroupSetupPerWarehouse.PostHandler_exist != null)
                {
                    cocArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (DLWWPEProdGroupSetupPerWarehouse.PreHandler_exist != null)
                    {
                        cocArgs.addArg(@"prodGroupId", global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodGroupId, @"ProdGroupId"));
                        cocArgs.addArg(@"inventLocationId", global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(inventLocationId, @"InventLocationId"));
                        DLWWPEProdGroupSetupPerWarehouse.PreHandler_exist(cocArgs);
                        prodGroupId = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(cocArgs.getArg(@"prodGroupId"));
                        inventLocationId = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(cocArgs.getArg(@"inventLocationId"));
                    }
                }
                prodGroupId = global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodGroupId, @"ProdGroupId");
                inventLocationId = global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(inventLocationId, @"InventLocationId");
                if (string.IsNullOrEmpty(prodGroupId))
                {
                    result = false;
                }
                else
                {
                    DLWWPEProdGroupSetupPerWarehouse setup = new DLWWPEProdGroupSetupPerWarehouse();
                    setup.Dirs();
                    setup.Hint(DLWWPEProdGroupSetupPerWarehouse.__k_ProdGroupInventLocationIdx_Idx_ID);
                    setup.FirstOnly();
                    global::Microsoft.Dynamics.Ax.Xpp.binNode binNode = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(setup, DLWWPEProdGroupSetupPerWarehouse.__k_ProdGroupId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(prodGroupId), 18);
                    global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(binNode, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(setup, DLWWPEProdGroupSetupPerWarehouse.__k_InventLocationId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(inventLocationId), 18), 13), setup);
                    setup.DirFld(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(setup.__tablehandle(), @"RecId"));
                    result = !global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(setup.RecId, 0);
                }
                if (DLWWPEProdGroupSetupPerWarehouse.PostHandler_exist != null)
                {
                    cocArgs.setArg(@"prodGroupId", prodGroupId);
                    cocArgs.setArg(@"inventLocationId", inventLocationId);
                    cocArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    cocArgs.setReturnValue(result);
                    DLWWPEProdGroupSetupPerWarehouse.PostHandler_exist(cocArgs);
                    result = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(cocArgs.getReturnValue());
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxTable_DLWWPEProdGroupSetupPerWarehouse.xpp", @"Dynamics.AX.Application.DLWWPEProdGroupSetupPerWarehouse::exist", 13U);
                if (publisherExecuting)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DLWWPEProdGroupSetupPerWarehouse.exist", 1, @"ixsalio");
                }
            }
            return result;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [global::System.Diagnostics.DebuggerHidden()]
        public static DLWWPEProdGroupSetupPerWarehouse find([global::System.Runtime.InteropServices.In()] string prodGroupId, [global::System.Runtime.InteropServices.In()] string inventLocationId, [global::System.Runtime.InteropServices.In()] bool _forUpdate, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool _forUpdateIsDefault)
        {
            if (_forUpdateIsDefault)
            {
                _forUpdate = false;
            }
            if (DLWWPEProdGroupSetupPerWarehouse.DLWWPEProdGroupSetupPerWarehouseCoCHelper.findList.Count <= 0)
            {
                return DLWWPEProdGroupSetupPerWarehouse.XppCoCBase_find(prodGroupId, inventLocationId, _forUpdate, _forUpdateIsDefault);
            }
            try
            {
                if (DLWWPEProdGroupSetupPerWarehouse.FindCoCHandlerLookupHistory == null)
                {
                    DLWWPEProdGroupSetupPerWarehouse.FindCoCHandlerLookupHistory = new global::System.Collections.Generic.Stack<int>();
                }
                DLWWPEProdGroupSetupPerWarehouse.FindCoCHandlerLookupHistory.Push(0);
                return DLWWPEProdGroupSetupPerWarehouse.DLWWPEProdGroupSetupPerWarehouseCoCHelper.xppCoCNext_find(null, prodGroupId, inventLocationId, _forUpdate, _forUpdateIsDefault);
            }
            finally
            {
                DLWWPEProdGroupSetupPerWarehouse.FindCoCHandlerLookupHistory.Pop();
                if (DLWWPEProdGroupSetupPerWarehouse.FindCoCHandlerLookupHistory.Count <= 0)
                {
                    DLWWPEProdGroupSetupPerWarehouse.FindCoCHandlerLookupHistory = null;
                }
            }
        }

        [global::System.Diagnostics.DebuggerHidden()]
        public static DLWWPEProdGroupSetupPerWarehouse find([global::System.Runtime.InteropServices.In()] string prodGroupId, [global::System.Runtime.InteropServices.In()] string inventLocationId)
        {
            bool _forUpdate = default(bool);
            return find(prodGroupId, inventLocationId, _forUpdate, true);
        }

        [global::System.Diagnostics.DebuggerHidden()]
        public static DLWWPEProdGroupSetupPerWarehouse find([global::System.Runtime.InteropServices.In()] string prodGroupId, [global::System.Runtime.InteropServices.In()] string inventLocationId, [global::System.Runtime.InteropServices.In()] bool _forUpdate)
        {
            return find(prodGroupId, inventLocationId, _forUpdate, false);
        }

        public static DLWWPEProdGroupSetupPerWarehouse XppCoCBase_find([global::System.Runtime.InteropServices.In()] string prodGroupId, [global::System.Runtime.InteropServices.In()] string inventLocationId, [global::System.Runtime.InteropServices.In()] bool _forUpdate, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool _forUpdateIsDefault)
        {
            global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs cocArgs = null;
            bool publisherExecuting = false;
            DLWWPEProdGroupSetupPerWarehouse _result;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxTable_DLWWPEProdGroupSetupPerWarehouse.xpp", @"Dynamics.AX.Application.DLWWPEProdGroupSetupPerWarehouse::find", 30U);
                publisherExecuting = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DLWWPEProdGroupSetupPerWarehouse.find", 1, @"ixsalio");
                if (DLWWPEProdGroupSetupPerWarehouse.PreHandler_find != null || DLWWPEProdGroupSetupPerWarehouse.PostHandler_find != null)
                {
                    cocArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (DLWWPEProdGroupSetupPerWarehouse.PreHandler_find != null)
                    {
                        cocArgs.addArg(@"prodGroupId", global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodGroupId, @"ProdGroupId"));
                        cocArgs.addArg(@"inventLocationId", global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(inventLocationId, @"InventLocationId"));
                        cocArgs.addArg(@"_forUpdate", _forUpdate);
                        DLWWPEProdGroupSetupPerWarehouse.PreHandler_find(cocArgs);
                        prodGroupId = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(cocArgs.getArg(@"prodGroupId"));
                        inventLocationId = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(cocArgs.getArg(@"inventLocationId"));
                        _forUpdate = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(cocArgs.getArg(@"_forUpdate"));
                    }
                }
                DLWWPEProdGroupSetupPerWarehouse _tempBuffer = new DLWWPEProdGroupSetupPerWarehouse();
                prodGroupId = global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(prodGroupId, @"ProdGroupId");
                inventLocationId = global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(inventLocationId, @"InventLocationId");
                _tempBuffer.selectForUpdate(_forUpdate);
                if (!string.IsNullOrEmpty(prodGroupId) && !string.IsNullOrEmpty(inventLocationId))
                {
                    _tempBuffer.Find(_tempBuffer.__tablehandle());
                    _tempBuffer.Hint(DLWWPEProdGroupSetupPerWarehouse.__k_ProdGroupInventLocationIdx_Idx_ID);
                    _tempBuffer.FirstOnly();
                    global::Microsoft.Dynamics.Ax.Xpp.binNode binNode = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_tempBuffer, DLWWPEProdGroupSetupPerWarehouse.__k_ProdGroupId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(prodGroupId), 18);
                    global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(binNode, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_tempBuffer, DLWWPEProdGroupSetupPerWarehouse.__k_InventLocationId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(inventLocationId), 18), 13), _tempBuffer);
                    _tempBuffer.EndFind();
                }
                _result = _tempBuffer;
                if (DLWWPEProdGroupSetupPerWarehouse.PostHandler_find != null)
                {
                    cocArgs.setArg(@"prodGroupId", prodGroupId);
                    cocArgs.setArg(@"inventLocationId", inventLocationId);
                    cocArgs.setArg(@"_forUpdate", _forUpdate);
                    cocArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    cocArgs.setReturnValue(_result);
                    DLWWPEProdGroupSetupPerWarehouse.PostHandler_find(cocArgs);
                    object returnValue = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(cocArgs.getReturnValue());
                    global::Microsoft.Dynamics.Ax.Xpp.Common returnRecord = returnValue as global::Microsoft.Dynamics.Ax.Xpp.Common;
                    if (returnRecord != null && returnRecord.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _result = (DLWWPEProdGroupSetupPerWarehouse)returnRecord.GetMapTable();
                    }
                    else
                    {
                        _result = new DLWWPEProdGroupSetupPerWarehouse();
                        _result.SetNullCursor();
                    }
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxTable_DLWWPEProdGroupSetupPerWarehouse.xpp", @"Dynamics.AX.Application.DLWWPEProdGroupSetupPerWarehouse::find", 30U);
                if (publisherExecuting)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DLWWPEProdGroupSetupPerWarehouse.find", 1, @"ixsalio");
                }
            }
            return _result;
        }

        private global::System.Collections.Generic.Stack<int> GetCoCCacheLookupHistory(string key)
        {
            if (_CoCCacheLookupHistory == null)
            {
                _CoCCacheLookupHistory = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Stack<int>>();
            }
            global::System.Collections.Generic.Stack<int> history;
            if (_CoCCacheLookupHistory.TryGetValue(key, out history))
            {
                return history;
            }
            history = new global::System.Collections.Generic.Stack<int>();
            _CoCCacheLookupHistory.Add(key, history);
            return history;
        }

        private void RemoveCoCCacheLookupHistory(string key)
        {
            _CoCCacheLookupHistory.Remove(key);
        }

        public static global::System.Collections.Generic.Stack<int> ExistCoCHandlerLookupHistory
        {
            get
            {
                return (global::System.Collections.Generic.Stack<int>)global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DLWWPEProdGroupSetupPerWarehouse).TypeHandle.Value.ToInt64(), 1));
            }
            set
            {
                global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DLWWPEProdGroupSetupPerWarehouse).TypeHandle.Value.ToInt64(), 1), value);
            }
        }

        public static global::System.Collections.Generic.Stack<int> FindCoCHandlerLookupHistory
        {
            get
            {
                return (global::System.Collections.Generic.Stack<int>)global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DLWWPEProdGroupSetupPerWarehouse).TypeHandle.Value.ToInt64(), 2));
            }
            set
            {
                global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DLWWPEProdGroupSetupPerWarehouse).TypeHandle.Value.ToInt64(), 2), value);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return global::Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWWPEProdGroupSetupPerWarehouse), this);
            }
        }

        public class DLWWPEProdGroupSetupPerWarehouseCoCHelper
        {
            public static global::System.Collections.Generic.List<DLWWPEProdGroupSetupPerWarehouse.ExistDelegate> existList = new global::System.Collections.Generic.List<DLWWPEProdGroupSetupPerWarehouse.ExistDelegate>(4);
            public static global::System.Collections.Generic.List<DLWWPEProdGroupSetupPerWarehouse.FindDelegate> findList = new global::System.Collections.Generic.List<DLWWPEProdGroupSetupPerWarehouse.FindDelegate>(4);

            [global::System.Diagnostics.DebuggerHidden()]
            public static bool xppCoCNext_exist(DLWWPEProdGroupSetupPerWarehouse instance, string prodGroupId, string inventLocationId)
            {
                global::System.Collections.Generic.Stack<int> coCHandlerLookupHistoryCurrent = DLWWPEProdGroupSetupPerWarehouse.ExistCoCHandlerLookupHistory;
                if (coCHandlerLookupHistoryCurrent != null && existList != null && coCHandlerLookupHistoryCurrent.Count != 0)
                {
                    int index = coCHandlerLookupHistoryCurrent.Peek();
                    if (index < existList.Count)
                    {
                        DLWWPEProdGroupSetupPerWarehouse.ExistDelegate delegateInstance = existList[index];
                        coCHandlerLookupHistoryCurrent.Pop();
                        coCHandlerLookupHistoryCurrent.Push(index + 1);
                        return delegateInstance(prodGroupId, inventLocationId);
                    }
                }
                return DLWWPEProdGroupSetupPerWarehouse.XppCoCBase_exist(prodGroupId, inventLocationId);
            }

            [global::System.Diagnostics.DebuggerHidden()]
            public static DLWWPEProdGroupSetupPerWarehouse xppCoCNext_find(DLWWPEProdGroupSetupPerWarehouse instance, string prodGroupId, string inventLocationId, bool _forUpdate, bool _forUpdateIsDefault)
            {
                global::System.Collections.Generic.Stack<int> coCHandlerLookupHistoryCurrent = DLWWPEProdGroupSetupPerWarehouse.FindCoCHandlerLookupHistory;
                if (coCHandlerLookupHistoryCurrent != null && findList != null && coCHandlerLookupHistoryCurrent.Count != 0)
                {
                    int index = coCHandlerLookupHistoryCurrent.Peek();
                    if (index < findList.Count)
                    {
                        DLWWPEProdGroupSetupPerWarehouse.FindDelegate delegateInstance = findList[index];
                        coCHandlerLookupHistoryCurrent.Pop();
                        coCHandlerLookupHistoryCurrent.Push(index + 1);
                        return delegateInstance(prodGroupId, inventLocationId, _forUpdate);
                    }
                }
                return DLWWPEProdGroupSetupPerWarehouse.XppCoCBase_find(prodGroupId, inventLocationId, _forUpdate, _forUpdateIsDefault);
            }
        }

        public class DLWWPEProdGroupSetupPerWarehouseDebuggerProxy
        {
            private global::Dynamics.AX.Application.DLWWPEProdGroupSetupPerWarehouse debuggedObject;

            public DLWWPEProdGroupSetupPerWarehouseDebuggerProxy(global::Dynamics.AX.Application.DLWWPEProdGroupSetupPerWarehouse debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string ProdGroupId
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("ProdGroupId");
                set => this.debuggedObject.SetNullableFieldValue("ProdGroupId", value);
            }

            public string WHSLabelLayout
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("WHSLabelLayout");
                set => this.debuggedObject.SetNullableFieldValue("WHSLabelLayout", value);
            }

            public string PrinterName
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("PrinterName");
                set => this.debuggedObject.SetNullableFieldValue("PrinterName", value);
            }

            public string InventLocationId
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("InventLocationId");
                set => this.debuggedObject.SetNullableFieldValue("InventLocationId", value);
            }

            public string DefaultProductionInputLocation
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("DefaultProductionInputLocation");
                set => this.debuggedObject.SetNullableFieldValue("DefaultProductionInputLocation", value);
            }

            public string DefaultProductionFinishGoodsLocation
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("DefaultProductionFinishGoodsLocation");
                set => this.debuggedObject.SetNullableFieldValue("DefaultProductionFinishGoodsLocation", value);
            }

            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields result = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return result;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields result = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return result;
                }
            }
        }

        public delegate bool ExistDelegate(string prodGroupId, string inventLocationId);

        public delegate DLWWPEProdGroupSetupPerWarehouse FindDelegate(string prodGroupId, string inventLocationId, bool _forUpdate);
    }
}
