/*
 * Runs the members of a batch-style task class behind two extension layers: static pre/post
 * delegates around each method body, and chain-of-command lists in a nested helper that are walked
 * before the body itself runs. Each public entry method checks its chain list; when the list has
 * entries, it pushes a counter frame (one stack per instance and method name, or a static stack
 * for static methods) and hands control to the helper's Next method. Next either calls the next
 * matching extension or falls through to the Implementation method. Each Implementation writes
 * enter and exit trace events and opens a publisher scope. It lets a pre handler rewrite the
 * arguments, computes the result from the fields comment, split, splitBy, salesLine and
 * salesLineDataSource, and then lets a post handler replace that result.
 */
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
        /// <summary>
        /// Static, so one delegate per slot is shared by every instance; a null slot means that pre
        /// or post step is skipped entirely.
        /// </summary>
        public static XppPrePostDelegate unpackPreHandler;
        public static XppPrePostDelegate unpackPostHandler;
        public static XppPrePostDelegate validatePreHandler;
        public static XppPrePostDelegate validatePostHandler;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate descriptionPreHandler;
        public static XppPrePostDelegate descriptionPostHandler;
        public static XppPrePostDelegate parmSalesLineDataSourcePreHandler;
        public static XppPrePostDelegate parmSalesLineDataSourcePostHandler;
        public static XppPrePostDelegate parmSalesLinePreHandler;
        public static XppPrePostDelegate parmSalesLinePostHandler;
        public static XppPrePostDelegate MarkInventTransOKPreHandler;
        public static XppPrePostDelegate MarkInventTransOKPostHandler;
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        public static XppPrePostDelegate productionTypeForSalesLinePreHandler;
        public static XppPrePostDelegate productionTypeForSalesLinePostHandler;

        /// <summary>
        /// Goes straight to unpackImplementation with no chain-of-command check, unlike validate
        /// and the parm methods.
        /// </summary>
        [DebuggerHidden]
        public override bool unpack([In] object[] packedClass)
        {
            return this.unpackImplementation(packedClass);
        }

        public bool unpackImplementation([In] object[] packedClass)
        {
            XppPrePostArgs args1 = null;
            bool xppEnterSession = false;
            bool result;
            try
            {
                // The matching exit event is written in the finally block, so every enter is
                // paired with an exit even when a handler throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::unpack", 0xba);
                // EnterPublisherScope reports whether a scope was actually entered, and the
                // finally block leaves it only in that case, so enter and leave stay balanced.
                xppEnterSession = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.unpack", 1, @"ixsalio");
                // args1 is built only when at least one handler is set; because this test also
                // covers the post handler, args1 is non-null wherever the post block later uses
                // it.
                if ((unpackPreHandler != null) || (unpackPostHandler != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (unpackPreHandler != null)
                    {
                        args1.addArg(@"packedClass", packedClass);
                        unpackPreHandler(args1);
                        // The pre handler may swap in another container, and the version check
                        // below reads the swapped one, not the caller's.
                        packedClass = CastHelper.ObjectToContainer(args1.getArg(@"packedClass"));
                    }
                }
                // Only version 1 is accepted. Any other version returns false and leaves comment
                // untouched, so the object keeps whatever state it had before.
                int version = getVersion(packedClass);
                if (EqualHelper.Equal(version, 1))
                {
                    // Position 1 holds the version and position 2 the comment. For example, a
                    // container of [1, "abc"] sets version to 1 and comment to "abc".
                    version = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(packedClass, 1));
                    // The comment is cut to the length of the Description1000 extended data type,
                    // so a longer packed string is shortened rather than rejected.
                    this.comment = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(packedClass, 2)), @"Description1000");
                    result = true;
                }
                else
                {
                    result = false;
                }
                // The post handler sees the computed result and can overturn it, for example
                // reporting success for a container whose version did not match.
                if (unpackPostHandler != null)
                {
                    args1.setArg(@"packedClass", packedClass);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(result);
                    unpackPostHandler(args1);
                    result = CastHelper.ToBoolean(args1.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::unpack", 0xba);
                if (xppEnterSession)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.unpack", 1, @"ixsalio");
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for validation. When chainCalls is true, the caller's _calledFrom is
        /// replaced with null before anything else, so only the chainCalls=false path forwards a
        /// real caller object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public override bool validate([In] XppObjectBase _calledFrom, [In, DefaultParameterValue(true)] bool chainCalls)
        {
            if (chainCalls)
            {
                _calledFrom = null;
            }
            // An empty extension list skips the counter bookkeeping and runs the implementation
            // directly.
            if (DLWWPESalesLineProductionTaskHandlerCoCHelper.validateList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    // The counter stack is per instance and keyed by method name. Pushing 0 starts
                    // the walk at the first registered extension, and a re-entrant call pushes its
                    // own frame so it starts from the beginning too.
                    stack = this.getCoCCounter(@"validate");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskHandlerCoCHelper.validateNext(this, _calledFrom, chainCalls);
                }
                finally
                {
                    // Popping in finally keeps the stack balanced even if an extension throws;
                    // once the last frame is gone the counter is removed, so the next outer call
                    // starts with a fresh stack.
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCCounter(@"validate");
                    }
                }
            }
            // With no extensions registered, this is the whole chain.
            return this.validateImplementation(_calledFrom, chainCalls);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public bool validateImplementation([In] XppObjectBase _calledFrom, [In, DefaultParameterValue(true)] bool chainCalls)
        {
            XppPrePostArgs args1 = null;
            bool xppEnterSession = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::validate", 0xc3);
                xppEnterSession = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.validate", 1, @"ixsalio");
                // Same pattern as unpack: args1 exists only if a pre or post handler is present,
                // and the pre handler may replace _calledFrom.
                if ((validatePreHandler != null) || (validatePostHandler != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (validatePreHandler != null)
                    {
                        args1.addArg(@"_calledFrom", _calledFrom);
                        validatePreHandler(args1);
                        _calledFrom = (XppObjectBase) args1.getArg(@"_calledFrom");
                    }
                }
                // Fails only when splitting is switched on and splitBy is zero or negative. For
                // example, split = Yes with splitBy = 0 takes this branch, while split = No passes
                // whatever splitBy holds.
                if ((this.split != Microsoft.Dynamics.Ax.Xpp.NoYes.@No) && (this.splitBy <= 0))
                {
                    // checkFailed posts the label text to the infolog and returns false, so result
                    // becomes false and the message is shown to the user.
                    result = Global.checkFailed(LabelHelper.GetLabel(@"SYS", @"@SYS13895"));
                }
                else
                {
                    result = true;
                }
                // A post handler can still turn a failed validation into success or the reverse,
                // and its return value is what the caller gets.
                if (validatePostHandler != null)
                {
                    args1.setArg(@"_calledFrom", _calledFrom);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(result);
                    validatePostHandler(args1);
                    result = CastHelper.ToBoolean(args1.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::validate", 0xc3);
                if (xppEnterSession)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.validate", 1, @"ixsalio");
                }
            }
            return result;
        }

        /// <summary>
        /// Static entry point. The counter stack is created lazily on first use and reset to null
        /// when its last frame pops, so separate top-level calls never share a stale index.
        /// </summary>
        [DebuggerHidden]
        public static DLWWPESalesLineProductionTaskHandler construct()
        {
            if (DLWWPESalesLineProductionTaskHandlerCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (getConstructCoCStack() == null)
                    {
                        setConstructCoCStack(new Stack<int>());
                    }
                    getConstructCoCStack().Push(0);
                    // Passes null because a static chain has no instance; the helper walks the
                    // list purely by position.
                    return DLWWPESalesLineProductionTaskHandlerCoCHelper.constructNext(null);
                }
                finally
                {
                    getConstructCoCStack().Pop();
                    if (getConstructCoCStack().Count <= 0)
                    {
                        setConstructCoCStack(null);
                    }
                }
            }
            return constructImplementation();
        }

        public static DLWWPESalesLineProductionTaskHandler constructImplementation()
        {
            XppPrePostArgs args1 = null;
            bool xppEnterSession = false;
            DLWWPESalesLineProductionTaskHandler handler;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::construct", 200);
                xppEnterSession = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.construct", 1, @"ixsalio");
                if ((constructPreHandler != null) || (constructPostHandler != null))
                {
                    // Static method, so the handler arguments carry no owning object.
                    args1 = new XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        constructPreHandler(args1);
                    }
                }
                // A plain new instance is the default result; a post handler may substitute
                // another object.
                handler = new DLWWPESalesLineProductionTaskHandler();
                if (constructPostHandler != null)
                {
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(handler);
                    constructPostHandler(args1);
                    // The cast throws InvalidCastException if the post handler sets a return value
                    // that is not this class or a subclass; a null return passes through as null.
                    handler = (DLWWPESalesLineProductionTaskHandler) args1.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::construct", 200);
                if (xppEnterSession)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.construct", 1, @"ixsalio");
                }
            }
            return handler;
        }

        /// <summary>
        /// Same static chain pattern as construct, but with its own stack, so a nested construct
        /// call does not disturb this walk.
        /// </summary>
        [DebuggerHidden]
        public static string description()
        {
            if (DLWWPESalesLineProductionTaskHandlerCoCHelper.descriptionList.Count > 0)
            {
                try
                {
                    if (getDescriptionCoCStack() == null)
                    {
                        setDescriptionCoCStack(new Stack<int>());
                    }
                    getDescriptionCoCStack().Push(0);
                    return DLWWPESalesLineProductionTaskHandlerCoCHelper.descriptionNext(null);
                }
                finally
                {
                    getDescriptionCoCStack().Pop();
                    if (getDescriptionCoCStack().Count <= 0)
                    {
                        setDescriptionCoCStack(null);
                    }
                }
            }
            return DLWWPESalesLineProductionTaskHandler.descriptionImplementation();
        }

        public static string descriptionImplementation()
        {
            XppPrePostArgs args1 = null;
            bool xppEnterSession = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::description", 0xcd);
                xppEnterSession = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.description", 1, @"ixsalio");
                if ((descriptionPreHandler != null) || (descriptionPostHandler != null))
                {
                    args1 = new XppPrePostArgs(null);
                    if (descriptionPreHandler != null)
                    {
                        descriptionPreHandler(args1);
                    }
                }
                // The description comes from a label lookup, so the displayed text follows the
                // label file and the user's language.
                str = LabelHelper.GetLabel(@"DLWWPE", @"DLWWPE1015");
                if (descriptionPostHandler != null)
                {
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(str);
                    descriptionPostHandler(args1);
                    // A post handler can replace the description; its return value is converted
                    // back to a string.
                    str = CastHelper.ObjectToString(args1.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::description", 0xcd);
                if (xppEnterSession)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.description", 1, @"ixsalio");
                }
            }
            return str;
        }

        /// <summary>
        /// Getter form: passes chainCalls = true, which means read only.
        /// </summary>
        [DebuggerHidden]
        public FormDataSource parmSalesLineDataSource()
        {
            return this.parmSalesLineDataSource(this.salesLineDataSource, true);
        }

        /// <summary>
        /// Setter form: passes chainCalls = false, which lets the implementation store the
        /// argument.
        /// </summary>
        [DebuggerHidden]
        public FormDataSource parmSalesLineDataSource([In] FormDataSource _salesLineDataSource)
        {
            return this.parmSalesLineDataSource(_salesLineDataSource, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public virtual FormDataSource parmSalesLineDataSource([In] FormDataSource _salesLineDataSource, [In, DefaultParameterValue(true)] bool chainCalls)
        {
            // In read mode the argument is overwritten with the current field value, so extensions
            // and handlers see what is stored, not a stray argument.
            if (chainCalls)
            {
                _salesLineDataSource = this.salesLineDataSource;
            }
            if (DLWWPESalesLineProductionTaskHandlerCoCHelper.parmSalesLineDataSourceList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    // Same per-instance counter and finally cleanup as validate, keyed by this
                    // method's name.
                    stack = this.getCoCCounter(@"parmSalesLineDataSource");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskHandlerCoCHelper.parmSalesLineDataSourceNext(this, _salesLineDataSource, chainCalls);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCCounter(@"parmSalesLineDataSource");
                    }
                }
            }
            return this.parmSalesLineDataSourceImplementation(_salesLineDataSource, chainCalls);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public FormDataSource parmSalesLineDataSourceImplementation([In] FormDataSource _salesLineDataSource, [In, DefaultParameterValue(true)] bool chainCalls)
        {
            XppPrePostArgs args1 = null;
            bool xppEnterSession = false;
            FormDataSource result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::parmSalesLineDataSource", 0xd6);
                xppEnterSession = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.parmSalesLineDataSource", 1, @"ixsalio");
                if ((parmSalesLineDataSourcePreHandler != null) || (parmSalesLineDataSourcePostHandler != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (parmSalesLineDataSourcePreHandler != null)
                    {
                        // The pre handler can change the data source before it is stored, so a
                        // handler can redirect what a setter call saves.
                        args1.addArg(@"_salesLineDataSource", _salesLineDataSource);
                        parmSalesLineDataSourcePreHandler(args1);
                        _salesLineDataSource = (FormDataSource) args1.getArg(@"_salesLineDataSource");
                    }
                }
                // Only the setter path writes the field. For example, parmSalesLineDataSource(ds)
                // stores ds and returns ds, while parmSalesLineDataSource() returns the stored
                // value unchanged.
                if (!chainCalls)
                {
                    this.salesLineDataSource = _salesLineDataSource;
                }
                // The result is read from the field after any write, so the setter returns the
                // value actually stored, including a pre-handler substitution.
                result = this.salesLineDataSource;
                if (parmSalesLineDataSourcePostHandler != null)
                {
                    args1.setArg(@"_salesLineDataSource", _salesLineDataSource);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(result);
                    parmSalesLineDataSourcePostHandler(args1);
                    result = (FormDataSource) args1.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::parmSalesLineDataSource", 0xd6);
                if (xppEnterSession)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.parmSalesLineDataSource", 1, @"ixsalio");
                }
            }
            return result;
        }

        /// <summary>
        /// Getter and setter overloads follow the same chainCalls convention as
        /// parmSalesLineDataSource.
        /// </summary>
        [DebuggerHidden]
        public SalesLine parmSalesLine()
        {
            return this.parmSalesLine(this.salesLine, true);
        }

        [DebuggerHidden]
        public SalesLine parmSalesLine([In] SalesLine _salesLine)
        {
            return this.parmSalesLine(_salesLine, false);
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
                    stack = this.getCoCCounter(@"parmSalesLine");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskHandlerCoCHelper.parmSalesLineNext(this, _salesLine, chainCalls);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCCounter(@"parmSalesLine");
                    }
                }
            }
            return this.parmSalesLineImplementation(_salesLine, chainCalls);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public SalesLine parmSalesLineImplementation([In] SalesLine _salesLine, [In, DefaultParameterValue(true)] bool chainCalls)
        {
            XppPrePostArgs args1 = null;
            bool xppEnterSession = false;
            SalesLine result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::parmSalesLine", 0xdf);
                xppEnterSession = ManagedSessionState.EnterPublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.parmSalesLine", 1, @"ixsalio");
                if ((parmSalesLinePreHandler != null) || (parmSalesLinePostHandler != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (parmSalesLinePreHandler != null)
                    {
                        args1.addArg(@"_salesLine", _salesLine);
                        parmSalesLinePreHandler(args1);
                        // Handler arguments come back as untyped objects. A concrete table buffer
                        // is unwrapped to SalesLine, while null or a bare Common becomes an empty
                        // SalesLine with a null cursor, so _salesLine is never null after this
                        // step.
                        Common argCommon = CastHelper.ObjectToCommon(args1.getArg(@"_salesLine"));
                        if (argCommon != null && argCommon.GetType() != typeof(Common))
                        {
                            _salesLine = (SalesLine) argCommon.GetMapTable();
                        }
                        else
                        {
                            _salesLine = new SalesLine();
                            _salesLine.SetNullCursor();
                        }
                    }
                }
                // As with the data source, only the setter path assigns the field; a getter call
                // leaves salesLine unchanged.
                if (!chainCalls)
                {
                    this.salesLine = _salesLine;
                }
                result = this.salesLine;
                if (parmSalesLinePostHandler != null)
                {
                    args1.setArg(@"_salesLine", _salesLine);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(result);
                    parmSalesLinePostHandler(args1);
                    // Same unwrapping as the pre step. A post handler that returns null yields an
                    // empty null-cursor SalesLine, not a null reference, so callers can test the
                    // buffer instead of checking for null.
                    Common returnCommon = CastHelper.ObjectToCommon(args1.getReturnValue());
                    if (returnCommon != null && returnCommon.GetType() != typeof(Common))
                    {
                        result = (SalesLine) returnCommon.GetMapTable();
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
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxClass_DLWWPESalesLineProductionTaskHandler.xpp", @"Dynamics.AX.Application.DLWWPESalesLineProductionTaskHandler::parmSalesLine", 0xdf);
                if (xppEnterSession)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWWPESalesLineProductionTaskHandler.parmSalesLine", 1, @"ixsalio");
                }
            }
            return result;
        }
        /// <summary>
        /// Holds the registered extensions. Each delegate list is paired with a type list read
        /// index for index, where the type entry names the class whose extension sits at that
        /// position. Both are static, so registrations apply to every instance.
        /// </summary>
        public class DLWWPESalesLineProductionTaskHandlerCoCHelper
        {
            public static List<Func<DLWWPESalesLineProductionTaskHandler, XppObjectBase, bool>> validateList = new List<Func<DLWWPESalesLineProductionTaskHandler, XppObjectBase, bool>>(4);
            public static List<Type> validateTypeList = new List<Type>(4);
            public static List<Func<DLWWPESalesLineProductionTaskHandler>> constructList = new List<Func<DLWWPESalesLineProductionTaskHandler>>(4);
            public static List<Type> constructTypeList = new List<Type>(4);
            public static List<Func<string>> descriptionList = new List<Func<string>>(4);
            public static List<Type> descriptionTypeList = new List<Type>(4);
            public static List<Func<DLWWPESalesLineProductionTaskHandler, FormDataSource, FormDataSource>> parmSalesLineDataSourceList = new List<Func<DLWWPESalesLineProductionTaskHandler, FormDataSource, FormDataSource>>(4);
            public static List<Type> parmSalesLineDataSourceTypeList = new List<Type>(4);
            public static List<Func<DLWWPESalesLineProductionTaskHandler, SalesLine, SalesLine>> parmSalesLineList = new List<Func<DLWWPESalesLineProductionTaskHandler, SalesLine, SalesLine>>(4);
            public static List<Type> parmSalesLineTypeList = new List<Type>(4);
            public static List<Action<DLWWPESalesLineProductionTaskHandler, string, object[]>> MarkInventTransOKList = new List<Action<DLWWPESalesLineProductionTaskHandler, string, object[]>>(4);
            public static List<Type> MarkInventTransOKTypeList = new List<Type>(4);
            public static List<Action<Args>> mainList = new List<Action<Args>>(4);
            public static List<Type> mainTypeList = new List<Type>(4);
            public static List<Func<DLWWPESalesLineProductionTaskHandler, bool>> canRunInNewSessionList = new List<Func<DLWWPESalesLineProductionTaskHandler, bool>>(4);
            public static List<Type> canRunInNewSessionTypeList = new List<Type>(4);
            public static List<Func<SalesLine, DLWWPEProductionType>> productionTypeForSalesLineList = new List<Func<SalesLine, DLWWPEProductionType>>(4);
            public static List<Type> productionTypeForSalesLineTypeList = new List<Type>(4);

            /// <summary>
            /// Returns the index of the next extension to run, or count to signal that the
            /// implementation should run. It pops the current position and skips entries whose
            /// registered type is neither the instance's type nor a base of it. It then pushes the
            /// following position so the next call resumes after this one.
            /// </summary>
            private static int nextIndex(DLWWPESalesLineProductionTaskHandler instance, Stack<int> s, int count, List<Type> typeList)
            {
                // Without a frame there is no walk in progress, so the implementation is chosen
                // directly.
                if (s == null || s.Count == 0)
                {
                    return count;
                }
                int i = s.Pop();
                // Example with types [A, B] and an instance of A unrelated to B, starting at 0: i
                // = 0 matches, 1 is pushed and 0 returned. On the next call 1 is popped, B does
                // not match, i reaches 2 = count, 2 is pushed and the implementation runs.
                while (i < count && i < typeList.Count && !instance.GetType().Equals(typeList[i]) && !instance.GetType().IsSubclassOf(typeList[i]))
                {
                    i++;
                }
                // Once the end is reached the frame stays at count, so any further Next call on
                // this frame also lands on the implementation.
                s.Push(i < count ? i + 1 : i);
                return i;
            }

            /// <summary>
            /// Static chains have no instance to filter by, so every registered extension runs in
            /// list order, followed by the implementation.
            /// </summary>
            private static int nextStaticIndex(Stack<int> s, int count)
            {
                if (s == null || s.Count == 0)
                {
                    return count;
                }
                int i = s.Pop();
                s.Push(i < count ? i + 1 : i);
                return i;
            }

            [DebuggerHidden]
            public static bool validateNext(DLWWPESalesLineProductionTaskHandler instance, XppObjectBase _calledFrom, bool chainCalls)
            {
                int i = nextIndex(instance, instance.getCoCCounter(@"validate"), validateList.Count, validateTypeList);
                // Extensions receive only the instance and _calledFrom; chainCalls is forwarded
                // only to validateImplementation at the end of the chain.
                return i < validateList.Count ? validateList[i](instance, _calledFrom) : instance.validateImplementation(_calledFrom, chainCalls);
            }

            [DebuggerHidden]
            public static DLWWPESalesLineProductionTaskHandler constructNext(DLWWPESalesLineProductionTaskHandler instance)
            {
                // Reads the static construct stack set up by construct(), so it must run inside
                // that method's push and pop window.
                int i = nextStaticIndex(getConstructCoCStack(), constructList.Count);
                return i < constructList.Count ? constructList[i]() : DLWWPESalesLineProductionTaskHandler.constructImplementation();
            }

            [DebuggerHidden]
            public static string descriptionNext(DLWWPESalesLineProductionTaskHandler instance)
            {
                // Uses the description stack, which is separate from the construct stack, so the
                // two chains advance independently.
                int i = nextStaticIndex(getDescriptionCoCStack(), descriptionList.Count);
                return i < descriptionList.Count ? descriptionList[i]() : DLWWPESalesLineProductionTaskHandler.descriptionImplementation();
            }

            [DebuggerHidden]
            public static FormDataSource parmSalesLineDataSourceNext(DLWWPESalesLineProductionTaskHandler instance, FormDataSource _salesLineDataSource, bool chainCalls)
            {
                int i = nextIndex(instance, instance.getCoCCounter(@"parmSalesLineDataSource"), parmSalesLineDataSourceList.Count, parmSalesLineDataSourceTypeList);
                // The extension receives the argument after read-mode substitution, so in getter
                // calls it sees the stored data source.
                return i < parmSalesLineDataSourceList.Count ? parmSalesLineDataSourceList[i](instance, _salesLineDataSource) : instance.parmSalesLineDataSourceImplementation(_salesLineDataSource, chainCalls);
            }

            [DebuggerHidden]
            public static SalesLine parmSalesLineNext(DLWWPESalesLineProductionTaskHandler instance, SalesLine _salesLine, bool chainCalls)
            {
                int i = nextIndex(instance, instance.getCoCCounter(@"parmSalesLine"), parmSalesLineList.Count, parmSalesLineTypeList);
                // Same instance-filtered walk as parmSalesLineDataSource, using the counter keyed
                // "parmSalesLine".
                return i < parmSalesLineList.Count ? parmSalesLineList[i](instance, _salesLine) : instance.parmSalesLineImplementation(_salesLine, chainCalls);
            }

            [DebuggerHidden]
            public static void MarkInventTransOKNext(DLWWPESalesLineProductionTaskHandler instance, string _inventMarkingIssueTransId, object[] _container)
            {
                // Uses the per-instance counter keyed "MarkInventTransOK". Because the method
                // returns nothing, a matching extension's call ends this step and the
                // implementation is reached only through further Next calls.
                int i = nextIndex(instance, instance.getCoCCounter(@"MarkInventTransOK"), MarkInventTransOKList.Count, MarkInventTransOKTypeList);
                if (i < MarkInventTransOKList.Count)
                {
                    MarkInventTransOKList[i](instance, _inventMarkingIssueTransId, _container);
                    return;
                }
                instance.MarkInventTransOKImplementation(_inventMarkingIssueTransId, _container);
            }

            [DebuggerHidden]
            public static void mainNext(DLWWPESalesLineProductionTaskHandler instance, Args args)
            {
                // main is static, so its walk uses the static main stack and ignores the instance
                // argument; each extension receives only args.
                int i = nextStaticIndex(getMainCoCStack(), mainList.Count);
                if (i < mainList.Count)
                {
                    mainList[i](args);
                    return;
                }
                DLWWPESalesLineProductionTaskHandler.mainImplementation(args);
            }

            [DebuggerHidden]
            public static bool canRunInNewSessionNext(DLWWPESalesLineProductionTaskHandler instance)
            {
                // Instance-filtered like validate, so an extension registered for an unrelated
                // subclass is skipped for this object.
                int i = nextIndex(instance, instance.getCoCCounter(@"canRunInNewSession"), canRunInNewSessionList.Count, canRunInNewSessionTypeList);
                return i < canRunInNewSessionList.Count ? canRunInNewSessionList[i](instance) : instance.canRunInNewSessionImplementation();
            }

            [DebuggerHidden]
            public static DLWWPEProductionType productionTypeForSalesLineNext(DLWWPESalesLineProductionTaskHandler instance, SalesLine _salesLine)
            {
                // Although an instance is passed in, the walk uses the static stack without type
                // filtering, and each extension receives only _salesLine.
                int i = nextStaticIndex(getProductionTypeForSalesLineCoCStack(), productionTypeForSalesLineList.Count);
                return i < productionTypeForSalesLineList.Count ? productionTypeForSalesLineList[i](_salesLine) : DLWWPESalesLineProductionTaskHandler.productionTypeForSalesLineImplementation(_salesLine);
            }
        }
    }
}
