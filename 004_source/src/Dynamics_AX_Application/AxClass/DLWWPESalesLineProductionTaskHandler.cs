namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class DLWWPESalesLineProductionTaskHandler : Runbase
    {
        public bool ob([In] object[] packedClass)
        {
            XppPrePostArgs args1 = null;
            bool @bool = false;
            bool flag;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::unpack", 0xba);
                @bool = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.unpack", 1, @"ixsalio");
                if ((na != null) || (nb != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (na != null)
                    {
                        args1.addArg(@"packedClass", packedClass);
                        na(args1);
                        packedClass = CastHelper.ObjectToContainer(args1.getArg(@"packedClass"));
                    }
                }
                int num = getVersion(packedClass);
                int num2 = num;
                if (EqualHelper.Equal(num2, 1))
                {
                    num = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(packedClass, 1));
                    this.comment = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(packedClass, 2)), @"Description1000");
                    flag = true;
                }
                else
                {
                    flag = false;
                }
                if (nb != null)
                {
                    args1.setArg(@"packedClass", packedClass);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(flag);
                    nb(args1);
                    flag = CastHelper.ToBoolean(args1.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::unpack", 0xba);
                if (@bool)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.unpack", 1, @"ixsalio");
                }
            }
            return flag;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public override bool validate([In] XppObjectBase _calledFrom, [In, DefaultParameterValue(true)] bool chainCalls)
        {
            if (chainCalls)
            {
                _calledFrom = null;
            }
            if (DLWWPESalesLineProductionTaskHandlerCoCHelper.validateList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.ol(@"validate");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskHandlerCoCHelper.qm(this, _calledFrom, chainCalls);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.om(@"validate");
                    }
                }
            }
            return this.oc(_calledFrom, chainCalls);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public bool oc([In] XppObjectBase _calledFrom, [In, DefaultParameterValue(true)] bool chainCalls)
        {
            XppPrePostArgs args1 = null;
            bool flag = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::validate", 0xc3);
                flag = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.validate", 1, @"ixsalio");
                if ((nc != null) || (nd != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (nc != null)
                    {
                        args1.addArg(@"_calledFrom", _calledFrom);
                        nc(args1);
                        _calledFrom = (XppObjectBase) args1.getArg(@"_calledFrom");
                    }
                }
                if ((this.split != Microsoft.Dynamics.Ax.Xpp.NoYes.@No) && (this.splitBy <= 0))
                {
                    result = Global.checkFailed(LabelHelper.GetLabel(@"SYS", @"@SYS13895"));
                }
                else
                {
                    result = true;
                }
                if (nd != null)
                {
                    args1.setArg(@"_calledFrom", _calledFrom);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(result);
                    nd(args1);
                    result = CastHelper.ToBoolean(args1.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::validate", 0xc3);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.validate", 1, @"ixsalio");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public static DLWWPESalesLineProductionTaskHandler construct()
        {
            if (DLWWPESalesLineProductionTaskHandlerCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (oo() == null)
                    {
                        op(new Stack<int>());
                    }
                    oo().Push(0);
                    return DLWWPESalesLineProductionTaskHandlerCoCHelper.qn(null);
                }
                finally
                {
                    oo().Pop();
                    if (oo().Count <= 0)
                    {
                        op(null);
                    }
                }
            }
            return od();
        }

        public static DLWWPESalesLineProductionTaskHandler od()
        {
            XppPrePostArgs args1 = null;
            bool @bool = false;
            DLWWPESalesLineProductionTaskHandler handler;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::construct", 200);
                @bool = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.construct", 1, @"ixsalio");
                if ((ne != null) || (nf != null))
                {
                    args1 = new XppPrePostArgs(null);
                    if (ne != null)
                    {
                        ne(args1);
                    }
                }
                handler = new DLWWPESalesLineProductionTaskHandler();
                if (nf != null)
                {
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(handler);
                    nf(args1);
                    handler = (DLWWPESalesLineProductionTaskHandler) args1.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::construct", 200);
                if (@bool)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.construct", 1, @"ixsalio");
                }
            }
            return handler;
        }

        [DebuggerHidden]
        public static string description()
        {
            if (DLWWPESalesLineProductionTaskHandlerCoCHelper.descriptionList.Count > 0)
            {
                try
                {
                    if (oq() == null)
                    {
                        os(new Stack<int>());
                    }
                    oq().Push(0);
                    return DLWWPESalesLineProductionTaskHandlerCoCHelper.qo(null);
                }
                finally
                {
                    oq().Pop();
                    if (oq().Count <= 0)
                    {
                        os(null);
                    }
                }
            }
            return DLWWPESalesLineProductionTaskHandler.oe();
        }

        public static string oe()
        {
            XppPrePostArgs args1 = null;
            bool @bool = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::description", 0xcd);
                @bool = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.description", 1, @"ixsalio");
                if ((ng != null) || (nh != null))
                {
                    args1 = new XppPrePostArgs(null);
                    if (ng != null)
                    {
                        ng(args1);
                    }
                }
                str = LabelHelper.GetLabel(@"DLWWPE", @"DLWWPE1015");
                if (nh != null)
                {
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(str);
                    nh(args1);
                    str = CastHelper.ObjectToString(args1.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::description", 0xcd);
                if (@bool)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.description", 1, @"ixsalio");
                }
            }
            return str;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public virtual FormDataSource parmSalesLineDataSource([In] FormDataSource _salesLineDataSource, [In, DefaultParameterValue(true)] bool chainCalls)
        {
            if (chainCalls)
            {
                _salesLineDataSource = this.salesLineDataSource;
            }
            if (DLWWPESalesLineProductionTaskHandlerCoCHelper.parmSalesLineDataSourceList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.ol(@"parmSalesLineDataSource");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskHandlerCoCHelper.qp(this, _salesLineDataSource, chainCalls);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.om(@"parmSalesLineDataSource");
                    }
                }
            }
            return this.of(_salesLineDataSource, chainCalls);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public FormDataSource of([In] FormDataSource _salesLineDataSource, [In, DefaultParameterValue(true)] bool chainCalls)
        {
            XppPrePostArgs args1 = null;
            bool flag = false;
            FormDataSource result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::parmSalesLineDataSource", 0xd6);
                flag = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.parmSalesLineDataSource", 1, @"ixsalio");
                if ((ni != null) || (nj != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (ni != null)
                    {
                        args1.addArg(@"_salesLineDataSource", _salesLineDataSource);
                        ni(args1);
                        _salesLineDataSource = (FormDataSource) args1.getArg(@"_salesLineDataSource");
                    }
                }
                if (!chainCalls)
                {
                    this.salesLineDataSource = _salesLineDataSource;
                }
                result = this.salesLineDataSource;
                if (nj != null)
                {
                    args1.setArg(@"_salesLineDataSource", _salesLineDataSource);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(result);
                    nj(args1);
                    result = (FormDataSource) args1.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::parmSalesLineDataSource", 0xd6);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.parmSalesLineDataSource", 1, @"ixsalio");
                }
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public virtual SalesLine parmSalesLine([In] SalesLine _salesLine, [In, DefaultParameterValue(true)] bool chainCalls)
        {
            if (chainCalls)
            {
                _salesLine = this.salesLine;
            }
            if (DLWWPESalesLineProductionTaskHandlerCoCHelper.parmSalesLineList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.ol(@"parmSalesLine");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskHandlerCoCHelper.qq(this, _salesLine, chainCalls);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.om(@"parmSalesLine");
                    }
                }
            }
            return this.og(_salesLine, chainCalls);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public SalesLine og([In] SalesLine _salesLine, [In, DefaultParameterValue(true)] bool chainCalls)
        {
            XppPrePostArgs args1 = null;
            bool flag = false;
            SalesLine result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::parmSalesLine", 0xdf);
                flag = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.parmSalesLine", 1, @"ixsalio");
                if ((nk != null) || (nl != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (nk != null)
                    {
                        args1.addArg(@"_salesLine", _salesLine);
                        nk(args1);
                        Common argCommon = CastHelper.ObjectToCommon(args1.getArg(@"_salesLine"));
                        if (argCommon != null && argCommon.GetType() != typeof(Common))
                        {
                            _salesLine = (SalesLine) argCommon.GetMapTable();
                        }
                        else
                        {
                            _salesLine = new SalesLine();
                            ((Common) _salesLine).SetNullCursor();
                        }
                    }
                }
                if (!chainCalls)
                {
                    this.salesLine = _salesLine;
                }
                result = this.salesLine;
                if (nl != null)
                {
                    args1.setArg(@"_salesLine", _salesLine);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(result);
                    nl(args1);
                    Common returnCommon = CastHelper.ObjectToCommon(args1.getReturnValue());
                    if (returnCommon != null && returnCommon.GetType() != typeof(Common))
                    {
                        result = (SalesLine) returnCommon.GetMapTable();
                    }
                    else
                    {
                        result = new SalesLine();
                        ((Common) result).SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::parmSalesLine", 0xdf);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.parmSalesLine", 1, @"ixsalio");
                }
            }
            return result;
        }
    }
}
