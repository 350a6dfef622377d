namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Security;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerTypeAttribute(default(CompilerElementType)), System.Runtime.Serialization.DataContractAttribute, Dynamics.AX.Application.Attributes.DataContractAttribute, SysOperationContractProcessingAttribute("DLWWPESalesLineProductionTaskUIBuilder")]
    public partial class DLWWPESalesLineProductionTaskContract : XppObjectBase, SysOperationValidatable
    {
        private Microsoft.Dynamics.Ax.Xpp.AxShared.Date dlvDate;
        private string comment;
        private NoYes split;
        private int splitBy;
        private string inventLocationId;
        private object[] salesLineCon;
        private bool prodParameterCompanyUsage;
        private bool siteLevelSODateParameter;
        private bool siteLevelSplitParameter;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPESalesLineProductionTaskContractId;
        public static XppPrePostDelegate parmDlvDatePre;
        public static XppPrePostDelegate parmDlvDatePost;
        public static XppPrePostDelegate parmCommentPre;
        public static XppPrePostDelegate parmCommentPost;
        public static XppPrePostDelegate parmSplitPre;
        public static XppPrePostDelegate parmSplitPost;
        public static XppPrePostDelegate parmSplitByPre;
        public static XppPrePostDelegate parmSplitByPost;
        public static XppPrePostDelegate parmInventLocationIdPre;
        public static XppPrePostDelegate parmInventLocationIdPost;
        public static XppPrePostDelegate validatePre;
        public static XppPrePostDelegate validatePost;
        public static XppPrePostDelegate parmSalesLineConPre;
        public static XppPrePostDelegate parmSalesLineConPost;
        public static XppPrePostDelegate parmProdParameterCompanyUsagePre;
        public static XppPrePostDelegate parmProdParameterCompanyUsagePost;
        public static XppPrePostDelegate parmSiteLevelSODateParameterPre;
        public static XppPrePostDelegate parmSiteLevelSODateParameterPost;
        public static XppPrePostDelegate parmSiteLevelSplitParameterPre;
        public static XppPrePostDelegate parmSiteLevelSplitParameterPost;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        public DLWWPESalesLineProductionTaskContract()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWWPESalesLineProductionTaskContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWWPESalesLineProductionTaskContract");
                __k_DLWWPESalesLineProductionTaskContractId = PredefinedFunctions.ClassName2Id("DLWWPESalesLineProductionTaskContract");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            this.dlvDate = PredefinedFunctions.GetNullDate();
            this.comment = PredefinedFunctions.GetNullString();
            this.split = NoYes.No;
            this.inventLocationId = PredefinedFunctions.GetNullString();
            this.salesLineCon = ContainerHelper.connull;
        }

        public override int handle()
        {
            return __k_DLWWPESalesLineProductionTaskContractId;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public Microsoft.Dynamics.Ax.Xpp.AxShared.Date parmDlvDateCore(Microsoft.Dynamics.Ax.Xpp.AxShared.Date _dlvDate, [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmDlvDate", 0x1b);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskContract.parmDlvDate", 1, "fabrikam");
                if ((parmDlvDatePre != null) || (parmDlvDatePost != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (parmDlvDatePre != null)
                    {
                        eventArgs.addArg("_dlvDate", _dlvDate);
                        parmDlvDatePre(eventArgs);
                        _dlvDate = CastHelper.ObjectToDate(eventArgs.getArg("_dlvDate"));
                    }
                }
                this.dlvDate = _dlvDate;
                result = this.dlvDate;
                if (parmDlvDatePost != null)
                {
                    eventArgs.setArg("_dlvDate", _dlvDate);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    parmDlvDatePost(eventArgs);
                    result = CastHelper.ObjectToDate(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmDlvDate", 0x1b);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskContract.parmDlvDate", 1, "fabrikam");
                }
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmCommentCore(string _comment, [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            string result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmComment", 0x27);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskContract.parmComment", 1, "fabrikam");
                if ((parmCommentPre != null) || (parmCommentPost != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (parmCommentPre != null)
                    {
                        eventArgs.addArg("_comment", EdtHelper.GetEdtStringTruncated(_comment, "Description"));
                        parmCommentPre(eventArgs);
                        _comment = CastHelper.ObjectToString(eventArgs.getArg("_comment"));
                    }
                }
                _comment = EdtHelper.GetEdtStringTruncated(_comment, "Description");
                this.comment = EdtHelper.GetEdtStringTruncated(_comment, "Description");
                result = this.comment;
                if (parmCommentPost != null)
                {
                    eventArgs.setArg("_comment", _comment);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    parmCommentPost(eventArgs);
                    result = CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmComment", 0x27);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskContract.parmComment", 1, "fabrikam");
                }
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public NoYes parmSplitCore(NoYes _split, [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            NoYes result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmSplit", 0x33);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskContract.parmSplit", 1, "fabrikam");
                if ((parmSplitPre != null) || (parmSplitPost != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (parmSplitPre != null)
                    {
                        eventArgs.addArg("_split", _split);
                        parmSplitPre(eventArgs);
                        _split = (NoYes) CastHelper.ObjectToInt(eventArgs.getArg("_split"));
                    }
                }
                this.split = _split;
                result = this.split;
                if (parmSplitPost != null)
                {
                    eventArgs.setArg("_split", _split);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    parmSplitPost(eventArgs);
                    result = (NoYes) CastHelper.ObjectToInt(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmSplit", 0x33);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskContract.parmSplit", 1, "fabrikam");
                }
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public int parmSplitByCore(int _splitBy, [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            int result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmSplitBy", 0x3f);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskContract.parmSplitBy", 1, "fabrikam");
                if ((parmSplitByPre != null) || (parmSplitByPost != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (parmSplitByPre != null)
                    {
                        eventArgs.addArg("_splitBy", _splitBy);
                        parmSplitByPre(eventArgs);
                        _splitBy = CastHelper.ObjectToInt(eventArgs.getArg("_splitBy"));
                    }
                }
                this.splitBy = _splitBy;
                result = this.splitBy;
                if (parmSplitByPost != null)
                {
                    eventArgs.setArg("_splitBy", _splitBy);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    parmSplitByPost(eventArgs);
                    result = CastHelper.ObjectToInt(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmSplitBy", 0x3f);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskContract.parmSplitBy", 1, "fabrikam");
                }
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmInventLocationIdCore(string _inventLocationId, [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            string result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmInventLocationId", 0x46);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskContract.parmInventLocationId", 1, "fabrikam");
                if ((parmInventLocationIdPre != null) || (parmInventLocationIdPost != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (parmInventLocationIdPre != null)
                    {
                        eventArgs.addArg("_inventLocationId", EdtHelper.GetEdtStringTruncated(_inventLocationId, "InventLocationId"));
                        parmInventLocationIdPre(eventArgs);
                        _inventLocationId = CastHelper.ObjectToString(eventArgs.getArg("_inventLocationId"));
                    }
                }
                _inventLocationId = EdtHelper.GetEdtStringTruncated(_inventLocationId, "InventLocationId");
                this.inventLocationId = EdtHelper.GetEdtStringTruncated(_inventLocationId, "InventLocationId");
                result = this.inventLocationId;
                if (parmInventLocationIdPost != null)
                {
                    eventArgs.setArg("_inventLocationId", _inventLocationId);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    parmInventLocationIdPost(eventArgs);
                    result = CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmInventLocationId", 0x46);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskContract.parmInventLocationId", 1, "fabrikam");
                }
            }
            return result;
        }

        public bool validateCore()
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            bool result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::validate", 0x56);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskContract.validate", 1, "fabrikam");
                if ((validatePre != null) || (validatePost != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (validatePre != null)
                    {
                        validatePre(eventArgs);
                    }
                }
                result = ((this.split != NoYes.No) && (this.splitBy <= 0)) ? Global.checkFailed(LabelHelper.GetLabel("SYS", "@SYS13895")) : true;
                if (validatePost != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    validatePost(eventArgs);
                    result = CastHelper.ToBoolean(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::validate", 0x56);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskContract.validate", 1, "fabrikam");
                }
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public object[] parmSalesLineConCore(object[] _salesLineCon, [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            object[] result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmSalesLineCon", 0x62);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskContract.parmSalesLineCon", 1, "fabrikam");
                if ((parmSalesLineConPre != null) || (parmSalesLineConPost != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (parmSalesLineConPre != null)
                    {
                        eventArgs.addArg("_salesLineCon", _salesLineCon);
                        parmSalesLineConPre(eventArgs);
                        _salesLineCon = CastHelper.ObjectToContainer(eventArgs.getArg("_salesLineCon"));
                    }
                }
                this.salesLineCon = _salesLineCon;
                result = this.salesLineCon;
                if (parmSalesLineConPost != null)
                {
                    eventArgs.setArg("_salesLineCon", _salesLineCon);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    parmSalesLineConPost(eventArgs);
                    result = CastHelper.ObjectToContainer(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmSalesLineCon", 0x62);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskContract.parmSalesLineCon", 1, "fabrikam");
                }
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public bool parmProdParameterCompanyUsageCore(bool _prodParameterCompanyUsage, [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            bool result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmProdParameterCompanyUsage", 110);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskContract.parmProdParameterCompanyUsage", 1, "fabrikam");
                if ((parmProdParameterCompanyUsagePre != null) || (parmProdParameterCompanyUsagePost != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (parmProdParameterCompanyUsagePre != null)
                    {
                        eventArgs.addArg("_prodParameterCompanyUsage", _prodParameterCompanyUsage);
                        parmProdParameterCompanyUsagePre(eventArgs);
                        _prodParameterCompanyUsage = CastHelper.ToBoolean(eventArgs.getArg("_prodParameterCompanyUsage"));
                    }
                }
                this.prodParameterCompanyUsage = _prodParameterCompanyUsage;
                result = this.prodParameterCompanyUsage;
                if (parmProdParameterCompanyUsagePost != null)
                {
                    eventArgs.setArg("_prodParameterCompanyUsage", _prodParameterCompanyUsage);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    parmProdParameterCompanyUsagePost(eventArgs);
                    result = CastHelper.ToBoolean(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmProdParameterCompanyUsage", 110);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskContract.parmProdParameterCompanyUsage", 1, "fabrikam");
                }
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public bool parmSiteLevelSODateParameterCore(bool _siteLevelSODateParameter, [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            bool result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmSiteLevelSODateParameter", 0x7a);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskContract.parmSiteLevelSODateParameter", 1, "fabrikam");
                if ((parmSiteLevelSODateParameterPre != null) || (parmSiteLevelSODateParameterPost != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (parmSiteLevelSODateParameterPre != null)
                    {
                        eventArgs.addArg("_siteLevelSODateParameter", _siteLevelSODateParameter);
                        parmSiteLevelSODateParameterPre(eventArgs);
                        _siteLevelSODateParameter = CastHelper.ToBoolean(eventArgs.getArg("_siteLevelSODateParameter"));
                    }
                }
                this.siteLevelSODateParameter = _siteLevelSODateParameter;
                result = this.siteLevelSODateParameter;
                if (parmSiteLevelSODateParameterPost != null)
                {
                    eventArgs.setArg("_siteLevelSODateParameter", _siteLevelSODateParameter);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    parmSiteLevelSODateParameterPost(eventArgs);
                    result = CastHelper.ToBoolean(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmSiteLevelSODateParameter", 0x7a);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskContract.parmSiteLevelSODateParameter", 1, "fabrikam");
                }
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public bool parmSiteLevelSplitParameterCore(bool _siteLevelSplitParameter, [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            bool result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmSiteLevelSplitParameter", 0x86);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskContract.parmSiteLevelSplitParameter", 1, "fabrikam");
                if ((parmSiteLevelSplitParameterPre != null) || (parmSiteLevelSplitParameterPost != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (parmSiteLevelSplitParameterPre != null)
                    {
                        eventArgs.addArg("_siteLevelSplitParameter", _siteLevelSplitParameter);
                        parmSiteLevelSplitParameterPre(eventArgs);
                        _siteLevelSplitParameter = CastHelper.ToBoolean(eventArgs.getArg("_siteLevelSplitParameter"));
                    }
                }
                this.siteLevelSplitParameter = _siteLevelSplitParameter;
                result = this.siteLevelSplitParameter;
                if (parmSiteLevelSplitParameterPost != null)
                {
                    eventArgs.setArg("_siteLevelSplitParameter", _siteLevelSplitParameter);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    parmSiteLevelSplitParameterPost(eventArgs);
                    result = CastHelper.ToBoolean(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskContract.xpp", "Dynamics.AX.Application.DLWWPESalesLineProductionTaskContract::parmSiteLevelSplitParameter", 0x86);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskContract.parmSiteLevelSplitParameter", 1, "fabrikam");
                }
            }
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden, Dynamics.AX.Application.Attributes.DataMemberAttribute, SysOperationLabel("@SYS16056"), SysOperationDisplayOrder("1")]
        public virtual Microsoft.Dynamics.Ax.Xpp.AxShared.Date parmDlvDate(Microsoft.Dynamics.Ax.Xpp.AxShared.Date _dlvDate, [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _dlvDate = this.dlvDate;
            }
            if (DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.parmDlvDateList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("parmDlvDate");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.nextParmDlvDate(this, _dlvDate, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.releaseCallStack("parmDlvDate");
                    }
                }
            }
            return this.parmDlvDateCore(_dlvDate, useDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden, Dynamics.AX.Application.Attributes.DataMemberAttribute, SysOperationLabel("@SYS7576"), SysOperationDisplayOrder("2")]
        public virtual string parmComment(string _comment, [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _comment = this.comment;
            }
            if (DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.parmCommentList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("parmComment");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.nextParmComment(this, _comment, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.releaseCallStack("parmComment");
                    }
                }
            }
            return this.parmCommentCore(_comment, useDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden, Dynamics.AX.Application.Attributes.DataMemberAttribute, SysOperationControlVisibility(false)]
        public virtual NoYes parmSplit(NoYes _split, [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _split = this.split;
            }
            if (DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.parmSplitList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("parmSplit");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.nextParmSplit(this, _split, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.releaseCallStack("parmSplit");
                    }
                }
            }
            return this.parmSplitCore(_split, useDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden, Dynamics.AX.Application.Attributes.DataMemberAttribute, SysOperationControlVisibility(false)]
        public virtual int parmSplitBy(int _splitBy, [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _splitBy = this.splitBy;
            }
            if (DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.parmSplitByList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("parmSplitBy");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.nextParmSplitBy(this, _splitBy, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.releaseCallStack("parmSplitBy");
                    }
                }
            }
            return this.parmSplitByCore(_splitBy, useDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden, Dynamics.AX.Application.Attributes.DataMemberAttribute, SysOperationLabel("@DLWWPE:DLWWPE1014"), SysOperationDisplayOrder("3")]
        public virtual string parmInventLocationId(string _inventLocationId, [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _inventLocationId = this.inventLocationId;
            }
            if (DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.parmInventLocationIdList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("parmInventLocationId");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.nextParmInventLocationId(this, _inventLocationId, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.releaseCallStack("parmInventLocationId");
                    }
                }
            }
            return this.parmInventLocationIdCore(_inventLocationId, useDefault);
        }

        [DebuggerHidden]
        public virtual bool validate()
        {
            if (DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.validateList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("validate");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.nextValidate(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.releaseCallStack("validate");
                    }
                }
            }
            return this.validateCore();
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden, Dynamics.AX.Application.Attributes.DataMemberAttribute, SysOperationControlVisibility(false)]
        public virtual object[] parmSalesLineCon(object[] _salesLineCon, [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _salesLineCon = this.salesLineCon;
            }
            if (DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.parmSalesLineConList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("parmSalesLineCon");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.nextParmSalesLineCon(this, _salesLineCon, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.releaseCallStack("parmSalesLineCon");
                    }
                }
            }
            return this.parmSalesLineConCore(_salesLineCon, useDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden, Dynamics.AX.Application.Attributes.DataMemberAttribute, SysOperationControlVisibility(false)]
        public virtual bool parmProdParameterCompanyUsage(bool _prodParameterCompanyUsage, [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _prodParameterCompanyUsage = this.prodParameterCompanyUsage;
            }
            if (DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.parmProdParameterCompanyUsageList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("parmProdParameterCompanyUsage");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.nextParmProdParameterCompanyUsage(this, _prodParameterCompanyUsage, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.releaseCallStack("parmProdParameterCompanyUsage");
                    }
                }
            }
            return this.parmProdParameterCompanyUsageCore(_prodParameterCompanyUsage, useDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden, Dynamics.AX.Application.Attributes.DataMemberAttribute, SysOperationControlVisibility(false)]
        public virtual bool parmSiteLevelSODateParameter(bool _siteLevelSODateParameter, [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _siteLevelSODateParameter = this.siteLevelSODateParameter;
            }
            if (DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.parmSiteLevelSODateParameterList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("parmSiteLevelSODateParameter");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.nextParmSiteLevelSODateParameter(this, _siteLevelSODateParameter, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.releaseCallStack("parmSiteLevelSODateParameter");
                    }
                }
            }
            return this.parmSiteLevelSODateParameterCore(_siteLevelSODateParameter, useDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden, Dynamics.AX.Application.Attributes.DataMemberAttribute, SysOperationControlVisibility(false)]
        public virtual bool parmSiteLevelSplitParameter(bool _siteLevelSplitParameter, [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _siteLevelSplitParameter = this.siteLevelSplitParameter;
            }
            if (DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.parmSiteLevelSplitParameterList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("parmSiteLevelSplitParameter");
                    stack.Push(0);
                    return DLWWPESalesLineProductionTaskContract.DLWWPESalesLineProductionTaskContractCoCHelper.nextParmSiteLevelSplitParameter(this, _siteLevelSplitParameter, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.releaseCallStack("parmSiteLevelSplitParameter");
                    }
                }
            }
            return this.parmSiteLevelSplitParameterCore(_siteLevelSplitParameter, useDefault);
        }

        [DebuggerHidden]
        public Microsoft.Dynamics.Ax.Xpp.AxShared.Date parmDlvDate()
        {
            return this.parmDlvDate(this.dlvDate, true);
        }

        [DebuggerHidden]
        public Microsoft.Dynamics.Ax.Xpp.AxShared.Date parmDlvDate(Microsoft.Dynamics.Ax.Xpp.AxShared.Date _dlvDate)
        {
            return this.parmDlvDate(_dlvDate, false);
        }

        [DebuggerHidden]
        public string parmComment()
        {
            return this.parmComment(this.comment, true);
        }

        [DebuggerHidden]
        public string parmComment(string _comment)
        {
            return this.parmComment(_comment, false);
        }

        [DebuggerHidden]
        public NoYes parmSplit()
        {
            return this.parmSplit(this.split, true);
        }

        [DebuggerHidden]
        public NoYes parmSplit(NoYes _split)
        {
            return this.parmSplit(_split, false);
        }

        [DebuggerHidden]
        public int parmSplitBy()
        {
            return this.parmSplitBy(this.splitBy, true);
        }

        [DebuggerHidden]
        public int parmSplitBy(int _splitBy)
        {
            return this.parmSplitBy(_splitBy, false);
        }

        [DebuggerHidden]
        public string parmInventLocationId()
        {
            return this.parmInventLocationId(this.inventLocationId, true);
        }

        [DebuggerHidden]
        public string parmInventLocationId(string _inventLocationId)
        {
            return this.parmInventLocationId(_inventLocationId, false);
        }

        [DebuggerHidden]
        public object[] parmSalesLineCon()
        {
            return this.parmSalesLineCon(this.salesLineCon, true);
        }

        [DebuggerHidden]
        public object[] parmSalesLineCon(object[] _salesLineCon)
        {
            return this.parmSalesLineCon(_salesLineCon, false);
        }

        [DebuggerHidden]
        public bool parmProdParameterCompanyUsage()
        {
            return this.parmProdParameterCompanyUsage(this.prodParameterCompanyUsage, true);
        }

        [DebuggerHidden]
        public bool parmProdParameterCompanyUsage(bool _prodParameterCompanyUsage)
        {
            return this.parmProdParameterCompanyUsage(_prodParameterCompanyUsage, false);
        }

        [DebuggerHidden]
        public bool parmSiteLevelSODateParameter()
        {
            return this.parmSiteLevelSODateParameter(this.siteLevelSODateParameter, true);
        }

        [DebuggerHidden]
        public bool parmSiteLevelSODateParameter(bool _siteLevelSODateParameter)
        {
            return this.parmSiteLevelSODateParameter(_siteLevelSODateParameter, false);
        }

        [DebuggerHidden]
        public bool parmSiteLevelSplitParameter()
        {
            return this.parmSiteLevelSplitParameter(this.siteLevelSplitParameter, true);
        }

        [DebuggerHidden]
        public bool parmSiteLevelSplitParameter(bool _siteLevelSplitParameter)
        {
            return this.parmSiteLevelSplitParameter(_siteLevelSplitParameter, false);
        }

        public class DLWWPESalesLineProductionTaskContractCoCHelper
        {
            public static List<DLWWPESalesLineProductionTaskContract.ParmDlvDateHandler> parmDlvDateList = new List<DLWWPESalesLineProductionTaskContract.ParmDlvDateHandler>(4);
            public static List<Type> parmDlvDateTypeList = new List<Type>(4);
            public static List<DLWWPESalesLineProductionTaskContract.ParmCommentHandler> parmCommentList = new List<DLWWPESalesLineProductionTaskContract.ParmCommentHandler>(4);
            public static List<Type> parmCommentTypeList = new List<Type>(4);
            public static List<DLWWPESalesLineProductionTaskContract.ParmSplitHandler> parmSplitList = new List<DLWWPESalesLineProductionTaskContract.ParmSplitHandler>(4);
            public static List<Type> parmSplitTypeList = new List<Type>(4);
            public static List<DLWWPESalesLineProductionTaskContract.ParmSplitByHandler> parmSplitByList = new List<DLWWPESalesLineProductionTaskContract.ParmSplitByHandler>(4);
            public static List<Type> parmSplitByTypeList = new List<Type>(4);
            public static List<DLWWPESalesLineProductionTaskContract.ParmInventLocationIdHandler> parmInventLocationIdList = new List<DLWWPESalesLineProductionTaskContract.ParmInventLocationIdHandler>(4);
            public static List<Type> parmInventLocationIdTypeList = new List<Type>(4);
            public static List<DLWWPESalesLineProductionTaskContract.ValidateHandler> validateList = new List<DLWWPESalesLineProductionTaskContract.ValidateHandler>(4);
            public static List<Type> validateTypeList = new List<Type>(4);
            public static List<DLWWPESalesLineProductionTaskContract.ParmSalesLineConHandler> parmSalesLineConList = new List<DLWWPESalesLineProductionTaskContract.ParmSalesLineConHandler>(4);
            public static List<Type> parmSalesLineConTypeList = new List<Type>(4);
            public static List<DLWWPESalesLineProductionTaskContract.ParmProdParameterCompanyUsageHandler> parmProdParameterCompanyUsageList = new List<DLWWPESalesLineProductionTaskContract.ParmProdParameterCompanyUsageHandler>(4);
            public static List<Type> parmProdParameterCompanyUsageTypeList = new List<Type>(4);
            public static List<DLWWPESalesLineProductionTaskContract.ParmSiteLevelSODateParameterHandler> parmSiteLevelSODateParameterList = new List<DLWWPESalesLineProductionTaskContract.ParmSiteLevelSODateParameterHandler>(4);
            public static List<Type> parmSiteLevelSODateParameterTypeList = new List<Type>(4);
            public static List<DLWWPESalesLineProductionTaskContract.ParmSiteLevelSplitParameterHandler> parmSiteLevelSplitParameterList = new List<DLWWPESalesLineProductionTaskContract.ParmSiteLevelSplitParameterHandler>(4);
            public static List<Type> parmSiteLevelSplitParameterTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.AxShared.Date nextParmDlvDate(DLWWPESalesLineProductionTaskContract instance, Microsoft.Dynamics.Ax.Xpp.AxShared.Date arg0, bool useDefault)
            {
                Stack<int> stack = instance.getCallStack("parmDlvDate");
                if (stack != null && parmDlvDateList != null && stack.Count != 0)
                {
                    int idx = stack.Peek();
                    if (idx < parmDlvDateList.Count)
                    {
                        while (idx < parmDlvDateTypeList.Count && !instance.GetType().Equals(parmDlvDateTypeList[idx]) && !instance.GetType().IsSubclassOf(parmDlvDateTypeList[idx]))
                        {
                            idx++;
                        }
                        stack.Pop();
                        if (idx < parmDlvDateList.Count)
                        {
                            stack.Push(idx + 1);
                            return parmDlvDateList[idx](instance, arg0);
                        }
                        stack.Push(idx);
                    }
                }
                return instance.parmDlvDateCore(arg0, useDefault);
            }

            [DebuggerHidden]
            public static string nextParmComment(DLWWPESalesLineProductionTaskContract instance, string arg0, bool useDefault)
            {
                Stack<int> stack = instance.getCallStack("parmComment");
                if (stack != null && parmCommentList != null && stack.Count != 0)
                {
                    int idx = stack.Peek();
                    if (idx < parmCommentList.Count)
                    {
                        while (idx < parmCommentTypeList.Count && !instance.GetType().Equals(parmCommentTypeList[idx]) && !instance.GetType().IsSubclassOf(parmCommentTypeList[idx]))
                        {
                            idx++;
                        }
                        stack.Pop();
                        if (idx < parmCommentList.Count)
                        {
                            stack.Push(idx + 1);
                            return parmCommentList[idx](instance, arg0);
                        }
                        stack.Push(idx);
                    }
                }
                return instance.parmCommentCore(arg0, useDefault);
            }

            [DebuggerHidden]
            public static NoYes nextParmSplit(DLWWPESalesLineProductionTaskContract instance, NoYes arg0, bool useDefault)
            {
                Stack<int> stack = instance.getCallStack("parmSplit");
                if (stack != null && parmSplitList != null && stack.Count != 0)
                {
                    int idx = stack.Peek();
                    if (idx < parmSplitList.Count)
                    {
                        while (idx < parmSplitTypeList.Count && !instance.GetType().Equals(parmSplitTypeList[idx]) && !instance.GetType().IsSubclassOf(parmSplitTypeList[idx]))
                        {
                            idx++;
                        }
                        stack.Pop();
                        if (idx < parmSplitList.Count)
                        {
                            stack.Push(idx + 1);
                            return parmSplitList[idx](instance, arg0);
                        }
                        stack.Push(idx);
                    }
                }
                return instance.parmSplitCore(arg0, useDefault);
            }

            [DebuggerHidden]
            public static int nextParmSplitBy(DLWWPESalesLineProductionTaskContract instance, int arg0, bool useDefault)
            {
                Stack<int> stack = instance.getCallStack("parmSplitBy");
                if (stack != null && parmSplitByList != null && stack.Count != 0)
                {
                    int idx = stack.Peek();
                    if (idx < parmSplitByList.Count)
                    {
                        while (idx < parmSplitByTypeList.Count && !instance.GetType().Equals(parmSplitByTypeList[idx]) && !instance.GetType().IsSubclassOf(parmSplitByTypeList[idx]))
                        {
                            idx++;
                        }
                        stack.Pop();
                        if (idx < parmSplitByList.Count)
                        {
                            stack.Push(idx + 1);
                            return parmSplitByList[idx](instance, arg0);
                        }
                        stack.Push(idx);
                    }
                }
                return instance.parmSplitByCore(arg0, useDefault);
            }

            [DebuggerHidden]
            public static string nextParmInventLocationId(DLWWPESalesLineProductionTaskContract instance, string arg0, bool useDefault)
            {
                Stack<int> stack = instance.getCallStack("parmInventLocationId");
                if (stack != null && parmInventLocationIdList != null && stack.Count != 0)
                {
                    int idx = stack.Peek();
                    if (idx < parmInventLocationIdList.Count)
                    {
                        while (idx < parmInventLocationIdTypeList.Count && !instance.GetType().Equals(parmInventLocationIdTypeList[idx]) && !instance.GetType().IsSubclassOf(parmInventLocationIdTypeList[idx]))
                        {
                            idx++;
                        }
                        stack.Pop();
                        if (idx < parmInventLocationIdList.Count)
                        {
                            stack.Push(idx + 1);
                            return parmInventLocationIdList[idx](instance, arg0);
                        }
                        stack.Push(idx);
                    }
                }
                return instance.parmInventLocationIdCore(arg0, useDefault);
            }

            [DebuggerHidden]
            public static bool nextValidate(DLWWPESalesLineProductionTaskContract instance)
            {
                Stack<int> stack = instance.getCallStack("validate");
                if (stack != null && validateList != null && stack.Count != 0)
                {
                    int idx = stack.Peek();
                    if (idx < validateList.Count)
                    {
                        while (idx < validateTypeList.Count && !instance.GetType().Equals(validateTypeList[idx]) && !instance.GetType().IsSubclassOf(validateTypeList[idx]))
                        {
                            idx++;
                        }
                        stack.Pop();
                        if (idx < validateList.Count)
                        {
                            stack.Push(idx + 1);
                            return validateList[idx](instance);
                        }
                        stack.Push(idx);
                    }
                }
                return instance.validateCore();
            }

            [DebuggerHidden]
            public static object[] nextParmSalesLineCon(DLWWPESalesLineProductionTaskContract instance, object[] arg0, bool useDefault)
            {
                Stack<int> stack = instance.getCallStack("parmSalesLineCon");
                if (stack != null && parmSalesLineConList != null && stack.Count != 0)
                {
                    int idx = stack.Peek();
                    if (idx < parmSalesLineConList.Count)
                    {
                        while (idx < parmSalesLineConTypeList.Count && !instance.GetType().Equals(parmSalesLineConTypeList[idx]) && !instance.GetType().IsSubclassOf(parmSalesLineConTypeList[idx]))
                        {
                            idx++;
                        }
                        stack.Pop();
                        if (idx < parmSalesLineConList.Count)
                        {
                            stack.Push(idx + 1);
                            return parmSalesLineConList[idx](instance, arg0);
                        }
                        stack.Push(idx);
                    }
                }
                return instance.parmSalesLineConCore(arg0, useDefault);
            }

            [DebuggerHidden]
            public static bool nextParmProdParameterCompanyUsage(DLWWPESalesLineProductionTaskContract instance, bool arg0, bool useDefault)
            {
                Stack<int> stack = instance.getCallStack("parmProdParameterCompanyUsage");
                if (stack != null && parmProdParameterCompanyUsageList != null && stack.Count != 0)
                {
                    int idx = stack.Peek();
                    if (idx < parmProdParameterCompanyUsageList.Count)
                    {
                        while (idx < parmProdParameterCompanyUsageTypeList.Count && !instance.GetType().Equals(parmProdParameterCompanyUsageTypeList[idx]) && !instance.GetType().IsSubclassOf(parmProdParameterCompanyUsageTypeList[idx]))
                        {
                            idx++;
                        }
                        stack.Pop();
                        if (idx < parmProdParameterCompanyUsageList.Count)
                        {
                            stack.Push(idx + 1);
                            return parmProdParameterCompanyUsageList[idx](instance, arg0);
                        }
                        stack.Push(idx);
                    }
                }
                return instance.parmProdParameterCompanyUsageCore(arg0, useDefault);
            }

            [DebuggerHidden]
            public static bool nextParmSiteLevelSODateParameter(DLWWPESalesLineProductionTaskContract instance, bool arg0, bool useDefault)
            {
                Stack<int> stack = instance.getCallStack("parmSiteLevelSODateParameter");
                if (stack != null && parmSiteLevelSODateParameterList != null && stack.Count != 0)
                {
                    int idx = stack.Peek();
                    if (idx < parmSiteLevelSODateParameterList.Count)
                    {
                        while (idx < parmSiteLevelSODateParameterTypeList.Count && !instance.GetType().Equals(parmSiteLevelSODateParameterTypeList[idx]) && !instance.GetType().IsSubclassOf(parmSiteLevelSODateParameterTypeList[idx]))
                        {
                            idx++;
                        }
                        stack.Pop();
                        if (idx < parmSiteLevelSODateParameterList.Count)
                        {
                            stack.Push(idx + 1);
                            return parmSiteLevelSODateParameterList[idx](instance, arg0);
                        }
                        stack.Push(idx);
                    }
                }
                return instance.parmSiteLevelSODateParameterCore(arg0, useDefault);
            }

            [DebuggerHidden]
            public static bool nextParmSiteLevelSplitParameter(DLWWPESalesLineProductionTaskContract instance, bool arg0, bool useDefault)
            {
                Stack<int> stack = instance.getCallStack("parmSiteLevelSplitParameter");
                if (stack != null && parmSiteLevelSplitParameterList != null && stack.Count != 0)
                {
                    int idx = stack.Peek();
                    if (idx < parmSiteLevelSplitParameterList.Count)
                    {
                        while (idx < parmSiteLevelSplitParameterTypeList.Count && !instance.GetType().Equals(parmSiteLevelSplitParameterTypeList[idx]) && !instance.GetType().IsSubclassOf(parmSiteLevelSplitParameterTypeList[idx]))
                        {
                            idx++;
                        }
                        stack.Pop();
                        if (idx < parmSiteLevelSplitParameterList.Count)
                        {
                            stack.Push(idx + 1);
                            return parmSiteLevelSplitParameterList[idx](instance, arg0);
                        }
                        stack.Push(idx);
                    }
                }
                return instance.parmSiteLevelSplitParameterCore(arg0, useDefault);
            }
        }

        private Stack<int> getCallStack(string methodName)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.callStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.callStacks.Add(methodName, stack);
            return stack;
        }

        private void releaseCallStack(string methodName)
        {
            this.callStacks.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWWPESalesLineProductionTaskContract), this);
            }
        }

        [OnDeserializing]
        private void onDeserializing(StreamingContext _)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMember(Name="parmDlvDate"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual System.DateTime __k_parmDlvDate
        {
            get
            {
                return this.parmDlvDate().DateValue;
            }
            set
            {
                this.parmDlvDate(new Microsoft.Dynamics.Ax.Xpp.AxShared.Date { DateValue = value });
            }
        }

        [System.Runtime.Serialization.DataMember(Name="parmComment"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmComment
        {
            get
            {
                return this.parmComment();
            }
            set
            {
                this.parmComment(value);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="parmSplit"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual NoYes __k_parmSplit
        {
            get
            {
                return this.parmSplit();
            }
            set
            {
                this.parmSplit(value);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="parmSplitBy"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_parmSplitBy
        {
            get
            {
                return this.parmSplitBy();
            }
            set
            {
                this.parmSplitBy(value);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="parmInventLocationId"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmInventLocationId
        {
            get
            {
                return this.parmInventLocationId();
            }
            set
            {
                this.parmInventLocationId(value);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="parmSalesLineCon"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual object[] __k_parmSalesLineCon
        {
            get
            {
                return this.parmSalesLineCon();
            }
            set
            {
                this.parmSalesLineCon(value);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="parmProdParameterCompanyUsage"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual bool __k_parmProdParameterCompanyUsage
        {
            get
            {
                return this.parmProdParameterCompanyUsage();
            }
            set
            {
                this.parmProdParameterCompanyUsage(value);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="parmSiteLevelSODateParameter"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual bool __k_parmSiteLevelSODateParameter
        {
            get
            {
                return this.parmSiteLevelSODateParameter();
            }
            set
            {
                this.parmSiteLevelSODateParameter(value);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="parmSiteLevelSplitParameter"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual bool __k_parmSiteLevelSplitParameter
        {
            get
            {
                return this.parmSiteLevelSplitParameter();
            }
            set
            {
                this.parmSiteLevelSplitParameter(value);
            }
        }

        public delegate Microsoft.Dynamics.Ax.Xpp.AxShared.Date ParmDlvDateHandler(DLWWPESalesLineProductionTaskContract _instance, Microsoft.Dynamics.Ax.Xpp.AxShared.Date _dlvDate);

        public delegate string ParmCommentHandler(DLWWPESalesLineProductionTaskContract _instance, string _comment);

        public delegate NoYes ParmSplitHandler(DLWWPESalesLineProductionTaskContract _instance, NoYes _split);

        public delegate int ParmSplitByHandler(DLWWPESalesLineProductionTaskContract _instance, int _splitBy);

        public delegate string ParmInventLocationIdHandler(DLWWPESalesLineProductionTaskContract _instance, string _inventLocationId);

        public delegate bool ValidateHandler(DLWWPESalesLineProductionTaskContract _instance);

        public delegate object[] ParmSalesLineConHandler(DLWWPESalesLineProductionTaskContract _instance, object[] _salesLineCon);

        public delegate bool ParmProdParameterCompanyUsageHandler(DLWWPESalesLineProductionTaskContract _instance, bool _prodParameterCompanyUsage);

        public delegate bool ParmSiteLevelSODateParameterHandler(DLWWPESalesLineProductionTaskContract _instance, bool _siteLevelSODateParameter);

        public delegate bool ParmSiteLevelSplitParameterHandler(DLWWPESalesLineProductionTaskContract _instance, bool _siteLevelSplitParameter);
    }
}
