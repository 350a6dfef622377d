#pragma warning disable 1591

namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;
    using XppExecutionTraces = global::Microsoft.Dynamics.AX.XppExecutionTraces;

    [ExtensionOf("AxPurchLine")]
    public sealed class DLWWPEAxPurchLineClass_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPEAxPurchLineClass_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<AxPurchLine, DLWWPEAxPurchLineClass_Extension> __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<AxPurchLine, DLWWPEAxPurchLineClass_Extension>();

        public SalesLine DLWWPESalesLine;

        public static XppPrePostDelegate DLWWPEParmSalesLinePreHandler;

        public static XppPrePostDelegate DLWWPEParmSalesLinePostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        [System.Diagnostics.DebuggerHidden]
        public DLWWPEAxPurchLineClass_Extension()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWWPEAxPurchLineClass_Extension()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWWPEAxPurchLineClass_Extension");
                __k_DLWWPEAxPurchLineClass_ExtensionId = PredefinedFunctions.ClassName2Id("DLWWPEAxPurchLineClass_Extension");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            DLWWPESalesLine = new SalesLine();
        }

        public override int handle()
        {
            return __k_DLWWPEAxPurchLineClass_ExtensionId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(DLWWPEAxPurchLineClass_Extension);
        }

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden]
        public static DLWWPEAxPurchLineClass_Extension __GetExtensionFromHost__(AxPurchLine _inst)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_inst);
        }

        public static void setName([In] AxPurchLine _this)
        {
            bool _shouldLeavePublisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEAxPurchLineClass_Extension.xpp", "Dynamics.AX.Application.DLWWPEAxPurchLineClass_Extension::setName", 17U);
                _shouldLeavePublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPEAxPurchLineClass_Extension.setName", 1, "ixsalio");
                var salesLine = DLWWPEParmSalesLine(_this);
                AxPurchLine.AxPurchLineCoCHelper.setNameNext(_this);
                if (!EqualHelper.Equal(salesLine.Name, ""))
                {
                    _this.parmName(salesLine.Name);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEAxPurchLineClass_Extension.xpp", "Dynamics.AX.Application.DLWWPEAxPurchLineClass_Extension::setName", 17U);
                if (_shouldLeavePublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEAxPurchLineClass_Extension.setName", 1, "ixsalio");
                }
            }
        }

        [DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static SalesLine DLWWPEParmSalesLine([In] AxPurchLine _this, [In] SalesLine _DLWWPESalesLine, [In][DefaultParameterValue(true)] bool _call)
        {
            if (_call)
            {
                _DLWWPESalesLine = __GetExtensionFromHost__(_this).DLWWPESalesLine;
            }
            if (DLWWPEAxPurchLineClass_Extension.DLWWPEAxPurchLineClass_ExtensionCoCHelper.DLWWPEParmSalesLineList.Count <= 0)
            {
                return DLWWPEParmSalesLineInner(_this, _DLWWPESalesLine, _call);
            }
            Stack<int> chainStack = default;
            var extension = __GetExtensionFromHost__(_this);
            try
            {
                chainStack = extension.getChainStack("");
                chainStack.Push(0);
                return DLWWPEAxPurchLineClass_Extension.DLWWPEAxPurchLineClass_ExtensionCoCHelper.DLWWPEParmSalesLineNext(_this, _DLWWPESalesLine, _call);
            }
            finally
            {
                chainStack.Pop();
                if (chainStack.Count <= 0)
                {
                    extension.removeChainStack("");
                }
            }
        }

        [DebuggerStepThrough]
        public static SalesLine DLWWPEParmSalesLine([In] AxPurchLine _this)
        {
            SalesLine _DLWWPESalesLine = default;

            return DLWWPEParmSalesLine(_this, _DLWWPESalesLine, true);
        }

        [DebuggerStepThrough]
        public static SalesLine DLWWPEParmSalesLine([In] AxPurchLine _this, [In] SalesLine _DLWWPESalesLine)
        {
            return DLWWPEParmSalesLine(_this, _DLWWPESalesLine, false);
        }

        [DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static SalesLine DLWWPEParmSalesLineInner([In] AxPurchLine _this, [In] SalesLine _DLWWPESalesLine, [In][DefaultParameterValue(true)] bool _call)
        {
            XppPrePostArgs _xppPrePostDelegateParameters = default;
            bool _shouldLeavePublisherScope = false;
            SalesLine result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEAxPurchLineClass_Extension.xpp", "Dynamics.AX.Application.DLWWPEAxPurchLineClass_Extension::DLWWPEParmSalesLine", 23U);
                _shouldLeavePublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPEAxPurchLineClass_Extension.DLWWPEParmSalesLine", 1, "ixsalio");
                if (DLWWPEParmSalesLinePreHandler != null || DLWWPEParmSalesLinePostHandler != null)
                {
                    _xppPrePostDelegateParameters = new XppPrePostArgs(_this);
                }
                if (DLWWPEParmSalesLinePreHandler != null)
                {
                    _xppPrePostDelegateParameters.addArg("_DLWWPESalesLine", _DLWWPESalesLine);
                    DLWWPEParmSalesLinePreHandler(_xppPrePostDelegateParameters);
                    var preArg = CastHelper.ObjectToCommon(_xppPrePostDelegateParameters.getArg("_DLWWPESalesLine")) as Common;
                    if (preArg != null && preArg.GetType() != typeof(Common))
                    {
                        _DLWWPESalesLine = (SalesLine)preArg.GetMapTable();
                    }
                    else
                    {
                        _DLWWPESalesLine = new SalesLine();
                        _DLWWPESalesLine.SetNullCursor();
                    }
                }
                __GetExtensionFromHost__(_this).DLWWPESalesLine = _DLWWPESalesLine;
                result = __GetExtensionFromHost__(_this).DLWWPESalesLine;
                if (DLWWPEParmSalesLinePostHandler != null)
                {
                    _xppPrePostDelegateParameters.setArg("_DLWWPESalesLine", _DLWWPESalesLine);
                    _xppPrePostDelegateParameters.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _xppPrePostDelegateParameters.setReturnValue(result);
                    DLWWPEParmSalesLinePostHandler(_xppPrePostDelegateParameters);
                    var postValue = CastHelper.ObjectToCommon(_xppPrePostDelegateParameters.getReturnValue()) as Common;
                    if (postValue != null && postValue.GetType() != typeof(Common))
                    {
                        result = (SalesLine)postValue.GetMapTable();
                    }
                    else
                    {
                        result = new SalesLine();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPEAxPurchLineClass_Extension.xpp", "Dynamics.AX.Application.DLWWPEAxPurchLineClass_Extension::DLWWPEParmSalesLine", 23U);
                if (_shouldLeavePublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPEAxPurchLineClass_Extension.DLWWPEParmSalesLine", 1, "ixsalio");
                }
            }
            return result;
        }

        private Stack<int> getChainStack(string methodName)
        {
            if (chainStacks == null)
            {
                chainStacks = new Dictionary<string, Stack<int>>();
            }
            if (chainStacks.TryGetValue(methodName, out Stack<int> stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            chainStacks.Add(methodName, stack);
            return stack;
        }

        private void removeChainStack(string methodName)
        {
            chainStacks.Remove(methodName);
        }

        public delegate SalesLine DLWWPEParmSalesLineDelegate(AxPurchLine _this, SalesLine _DLWWPESalesLine);


        public class DLWWPEAxPurchLineClass_ExtensionCoCHelper
        {
            public static List<DLWWPEAxPurchLineClass_Extension.DLWWPEParmSalesLineDelegate> DLWWPEParmSalesLineList = new List<DLWWPEAxPurchLineClass_Extension.DLWWPEParmSalesLineDelegate>(4);

            public static List<Type> DLWWPEParmSalesLineTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static SalesLine DLWWPEParmSalesLineNext(AxPurchLine instance, SalesLine arg0, bool _call)

            {
                Stack<int> chainStack = DLWWPEAxPurchLineClass_Extension.__GetExtensionFromHost__(instance).getChainStack("");
                if (((chainStack != null) && (DLWWPEParmSalesLineList != null)) && (chainStack.Count != 0))
                {
                    int index;
                    if ((index = chainStack.Peek()) < DLWWPEParmSalesLineList.Count)
                    {
                        while (index < DLWWPEParmSalesLineTypeList.Count)
                        {
                            if (instance.GetType().Equals(DLWWPEParmSalesLineTypeList[index]) || instance.GetType().IsSubclassOf(DLWWPEParmSalesLineTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index >= DLWWPEParmSalesLineList.Count)
                        {
                            chainStack.Pop();
                            chainStack.Push(index);
                        }
                        else
                        {
                            var next = DLWWPEParmSalesLineList[index];
                            chainStack.Pop();
                            chainStack.Push(index + 1);
                            return next(instance, arg0);
                        }
                    }
                }
                return DLWWPEAxPurchLineClass_Extension.DLWWPEParmSalesLineInner(instance, arg0, _call);
            }
        }
    }
}
