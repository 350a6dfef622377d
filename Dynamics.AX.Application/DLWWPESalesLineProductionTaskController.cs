namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    /// <summary>
    /// Oppretter produksjonsordrer på valgt(e) salgslinje(r)
    /// </summary>
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class DLWWPESalesLineProductionTaskController : SysOperationServiceController
    {
        private const string SourcePath = "xppSource://Source/BRALERIXWholesaleProductionEnhancements\\AxClass_DLWWPESalesLineProductionTaskController.xpp";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPESalesLineProductionTaskControllerId;

        #region Private Attributes Variables
        public bool prodParameterCompanyUsage;
        public bool useCompanyLevelSODateParameter;
        public bool useCompanyLevelSplitParameter;
        public bool siteLevelSODateParameter;
        public bool siteLevelSplitParameter;
        public string inventSiteId;
        public string inventLocationId;
        #endregion

        public static XppPrePostDelegate defaultCaptionPre;
        public static XppPrePostDelegate defaultCaptionPost;
        public static XppPrePostDelegate getContractPre;
        public static XppPrePostDelegate getContractPost;
        public static XppPrePostDelegate constructPre;
        public static XppPrePostDelegate constructPost;
        public static XppPrePostDelegate mainPre;
        public static XppPrePostDelegate mainPost;
        public static XppPrePostDelegate productionTypeForSalesLinePre;
        public static XppPrePostDelegate productionTypeForSalesLinePost;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> invocationStackByMethodName;

        [DebuggerHidden]
        protected DLWWPESalesLineProductionTaskController()
        {
            __InitFields();
            if (__shouldCallNew(typeof(DLWWPESalesLineProductionTaskController)))
            {
                @new();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWWPESalesLineProductionTaskController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWWPESalesLineProductionTaskController");
                __k_DLWWPESalesLineProductionTaskControllerId = PredefinedFunctions.ClassName2Id("DLWWPESalesLineProductionTaskController");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            inventSiteId = PredefinedFunctions.GetNullString();
            inventLocationId = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_DLWWPESalesLineProductionTaskControllerId;
        }

        [DebuggerStepThroughAttribute]
        protected override bool __shouldCallNew(System.Type _additionalType)
        {
            return _additionalType == typeof(DLWWPESalesLineProductionTaskController);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool isEntered_m = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::new", 18);
                isEntered_m = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskController.new", 1, "ixsalio");
                base.@new("DLWWPESalesLineProductionTaskService", "process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::new", 18);
                if (isEntered_m)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskController.new", 1, "ixsalio");
                }

            }

        }

        public delegate string defaultCaptionDelegate(DLWWPESalesLineProductionTaskController _instance);

        [DebuggerHidden]
        public override string defaultCaption()
        {
            if (DLWWPESalesLineProductionTaskControllerCoCHelper.defaultCaptionList.Count <= 0)
            {
                return defaultCaptionBody();
            }

            Stack<int> invocationStack = null;
            try
            {
                invocationStack = __pushInvocationStack("defaultCaption");
                invocationStack.Push(0);
                return DLWWPESalesLineProductionTaskControllerCoCHelper.defaultCaption(this);
            }
            finally
            {
                invocationStack.Pop();
                if (invocationStack.Count <= 0)
                {
                    __popInvocationStack("defaultCaption");
                }
            }
        }

        public string defaultCaptionBody()
        {
            XppPrePostArgs xppPrePostArguments_m = null;
            bool isEntered_m = false;
            string _defaultCaption;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::defaultCaption", 27);
                isEntered_m = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskController.defaultCaption", 1, "ixsalio");
                if (defaultCaptionPre != null || defaultCaptionPost != null)
                {
                    xppPrePostArguments_m = new XppPrePostArgs(this);
                    if (defaultCaptionPre != null)
                    {
                        defaultCaptionPre(xppPrePostArguments_m);
                    }

                }

                _defaultCaption = LabelHelper.GetLabel("DLWWPE", "DLWWPE1015");

                if (defaultCaptionPost != null)
                {
                    xppPrePostArguments_m.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArguments_m.setReturnValue(_defaultCaption);
                    defaultCaptionPost(xppPrePostArguments_m);
                    _defaultCaption = CastHelper.ObjectToString(xppPrePostArguments_m.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::defaultCaption", 27);
                if (isEntered_m)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskController.defaultCaption", 1, "ixsalio");
                }

            }

            return _defaultCaption;
        }

        public delegate DLWWPESalesLineProductionTaskContract getContractDelegate(DLWWPESalesLineProductionTaskController _instance);

        [DebuggerHidden]
        public virtual DLWWPESalesLineProductionTaskContract getContract()
        {
            if (DLWWPESalesLineProductionTaskControllerCoCHelper.getContractList.Count <= 0)
            {
                return getContractBody();
            }

            Stack<int> invocationStack = null;
            try
            {
                invocationStack = __pushInvocationStack("getContract");
                invocationStack.Push(0);
                return DLWWPESalesLineProductionTaskControllerCoCHelper.getContract(this);
            }
            finally
            {
                invocationStack.Pop();
                if (invocationStack.Count <= 0)
                {
                    __popInvocationStack("getContract");
                }
            }
        }

        public DLWWPESalesLineProductionTaskContract getContractBody()
        {
            XppPrePostArgs xppPrePostArguments_m = null;
            bool isEntered_m = false;
            DLWWPESalesLineProductionTaskContract _contract;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::getContract", 36);
                isEntered_m = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskController.getContract", 1, "ixsalio");
                if (getContractPre != null || getContractPost != null)
                {
                    xppPrePostArguments_m = new XppPrePostArgs(this);
                    if (getContractPre != null)
                    {
                        getContractPre(xppPrePostArguments_m);
                    }

                }

                _contract = this.getDataContractObject("_contract") as DLWWPESalesLineProductionTaskContract;

                if (getContractPost != null)
                {
                    xppPrePostArguments_m.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArguments_m.setReturnValue(_contract);
                    getContractPost(xppPrePostArguments_m);
                    _contract = (DLWWPESalesLineProductionTaskContract)xppPrePostArguments_m.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::getContract", 36);
                if (isEntered_m)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskController.getContract", 1, "ixsalio");
                }

            }

            return _contract;
        }

        public delegate DLWWPESalesLineProductionTaskController constructDelegate(SysOperationExecutionMode _executionMode);

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public static DLWWPESalesLineProductionTaskController construct(SysOperationExecutionMode _executionMode, bool useDefaultParameters = true)
        {
            if (useDefaultParameters)
            {
                _executionMode = SysOperationExecutionMode.Synchronous;
            }
            if (DLWWPESalesLineProductionTaskControllerCoCHelper.constructList.Count <= 0)
            {
                return DLWWPESalesLineProductionTaskController.constructBody(_executionMode, useDefaultParameters);
            }

            try
            {
                if (DLWWPESalesLineProductionTaskController.constructInvocationStack == null)
                {
                    DLWWPESalesLineProductionTaskController.constructInvocationStack = new Stack<int>();
                }

                DLWWPESalesLineProductionTaskController.constructInvocationStack.Push(0);
                return DLWWPESalesLineProductionTaskControllerCoCHelper.construct(null, _executionMode, useDefaultParameters);
            }
            finally
            {
                DLWWPESalesLineProductionTaskController.constructInvocationStack.Pop();
                if (DLWWPESalesLineProductionTaskController.constructInvocationStack.Count <= 0)
                {
                    DLWWPESalesLineProductionTaskController.constructInvocationStack = null;
                }
            }
        }

        [DebuggerHidden]
        public static DLWWPESalesLineProductionTaskController construct()
        {
            return construct(SysOperationExecutionMode.Synchronous, true);
        }

        [DebuggerHidden]
        public static DLWWPESalesLineProductionTaskController construct(SysOperationExecutionMode _executionMode)
        {
            return construct(_executionMode, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public static DLWWPESalesLineProductionTaskController constructBody(SysOperationExecutionMode _executionMode, bool useDefaultParameters = true)
        {
            XppPrePostArgs xppPrePostArguments_m = null;
            bool isEntered_m = false;
            DLWWPESalesLineProductionTaskController _DLWWPESalesLineProductionTaskController;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::construct", 50);
                isEntered_m = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskController.construct", 1, "ixsalio");
                if (constructPre != null || constructPost != null)
                {
                    xppPrePostArguments_m = new XppPrePostArgs(null);
                    if (constructPre != null)
                    {
                        xppPrePostArguments_m.addArg("_executionMode", _executionMode);
                        constructPre(xppPrePostArguments_m);
                        _executionMode = (SysOperationExecutionMode)CastHelper.ObjectToInt(xppPrePostArguments_m.getArg("_executionMode"));
                    }

                }

                _DLWWPESalesLineProductionTaskController = new DLWWPESalesLineProductionTaskController();
                _DLWWPESalesLineProductionTaskController.parmExecutionMode(_executionMode);

                if (constructPost != null)
                {
                    xppPrePostArguments_m.setArg("_executionMode", _executionMode);
                    xppPrePostArguments_m.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArguments_m.setReturnValue(_DLWWPESalesLineProductionTaskController);
                    constructPost(xppPrePostArguments_m);
                    _DLWWPESalesLineProductionTaskController = (DLWWPESalesLineProductionTaskController)xppPrePostArguments_m.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::construct", 50);
                if (isEntered_m)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskController.construct", 1, "ixsalio");
                }

            }

            return _DLWWPESalesLineProductionTaskController;
        }

        public delegate void mainDelegate(Args _args);

        [DebuggerHidden]
        public static void main(Args _args)
        {
            if (DLWWPESalesLineProductionTaskControllerCoCHelper.mainList.Count <= 0)
            {
                DLWWPESalesLineProductionTaskController.mainBody(_args);
                return;
            }

            try
            {
                if (DLWWPESalesLineProductionTaskController.mainInvocationStack == null)
                {
                    DLWWPESalesLineProductionTaskController.mainInvocationStack = new Stack<int>();
                }

                DLWWPESalesLineProductionTaskController.mainInvocationStack.Push(0);
                DLWWPESalesLineProductionTaskControllerCoCHelper.main(null, _args);
            }
            finally
            {
                DLWWPESalesLineProductionTaskController.mainInvocationStack.Pop();
                if (DLWWPESalesLineProductionTaskController.mainInvocationStack.Count <= 0)
                {
                    DLWWPESalesLineProductionTaskController.mainInvocationStack = null;
                }
            }
        }

        public static void mainBody(Args _args)
        {
            bool isEntered_m = false;
            XppPrePostArgs xppPrePostArguments_m = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::main", 147);
                isEntered_m = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskController.main", 1, "ixsalio");
                if (mainPre != null || mainPost != null)
                {
                    xppPrePostArguments_m = new XppPrePostArgs(null);
                    if (mainPre != null)
                    {
                        xppPrePostArguments_m.addArg("_args", _args);
                        mainPre(xppPrePostArguments_m);
                        _args = (Args)xppPrePostArguments_m.getArg("_args");
                    }

                }

                DLWWPESalesLineProductionTaskController controller = null;
                DLWWPESalesLineProductionTaskContract contract = null;
                MultiSelectionHelper multiselectionHelper = null;
                Set salesLineSet = null;
                SalesLine salesLine = new SalesLine();
                SalesLine tempSalesLine = new SalesLine();
                SysOperationStartResult startResult;

                controller = DLWWPESalesLineProductionTaskController.construct();
                controller.parmArgs(_args);
                controller.parmLoadFromSysLastValue(false);

                if (TrueFalseHelper.TrueFalse(_args) && _args.caller() is FormRun)
                {
                    salesLineSet = new Set(Types.Record);
                    multiselectionHelper = MultiSelectionHelper.createFromCaller((FormRun)_args.caller());
                    salesLine = salesLineFromRecord(multiselectionHelper.getFirst());
                    tempSalesLine = salesLineFromRecord(multiselectionHelper.getFirst());
                    while (TrueFalseHelper.TrueFalse(tempSalesLine))
                    {
                        InventTable inventTable = tempSalesLine.inventTable();
                        bool isConfigIdActive = EcoResProductDimensionGroupFldSetup.findByDimensionGroupFieldId(inventTable.productDimensionGroup(), InventDim.__k_configId_ID).IsActive == NoYes.Yes;
                        InventItemSetupSupplyType invItemSetupSupplyType = InventItemSetupSupplyType.find(tempSalesLine.ItemId, tempSalesLine.dataAreaId);

                        if (isConfigIdActive)
                        {
                            if (!EqualHelper.Equal(tempSalesLine.inventDim().configId, EcoResProductParameters.find().ConfigurationName))
                            {
                                salesLineSet.add(tempSalesLine);
                            }
                            else
                            {
                                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWWPE", "DLWWPE1016"), new object[] { inventTable.ItemId })));
                            }

                        }
                        else if (TrueFalseHelper.TrueFalse(invItemSetupSupplyType) && (invItemSetupSupplyType.DefaultOrderType == ExtensibleEnumValues.ReqPOType_Values.Production))
                        {
                            salesLineSet.add(tempSalesLine);
                        }
                        else
                        {
                            throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWWPE", "DLWWPE1017"), new object[] { inventTable.ItemId })));
                        }

                        tempSalesLine = salesLineFromRecord(multiselectionHelper.getNext());
                    }

                }

                contract = (DLWWPESalesLineProductionTaskContract)controller.getDataContractObject();
                if (contract is DLWWPESalesLineProductionTaskContract)
                {
                    contract.parmSalesLineCon(salesLineSet.pack());
                }

                if (controller.mustPrompt(contract, multiselectionHelper))
                {
                    startResult = controller.startOperation();

                    if (startResult == SysOperationStartResult.Success)
                    {
                        controller.updateStatusBatchOnSalesLine(salesLineSet.pack());
                    }

                }
                else
                {
                    controller.openProductionOrderForm(_args.caller(), salesLine);
                }

                // tvinger kaller til å gjøre en refresh
                FormRun callerForm = (FormRun)_args.caller();
                callerForm.dataSource().refresh();
                callerForm.dataSource().reread();
                callerForm.dataSource().research();

                if (mainPost != null)
                {
                    xppPrePostArguments_m.setArg("_args", _args);
                    xppPrePostArguments_m.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPost(xppPrePostArguments_m);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::main", 147);
                if (isEntered_m)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskController.main", 1, "ixsalio");
                }

            }

        }

        private static SalesLine salesLineFromRecord(Common _record)
        {
            if (_record != null && _record.GetType() != typeof(Common))
            {
                return (SalesLine)_record.GetMapTable();
            }

            SalesLine salesLine = new SalesLine();
            salesLine.SetNullCursor();
            return salesLine;
        }

        private static bool noYesFieldValue(Common _record, string _fieldName)
        {
            return CastHelper.ToBoolean((int)(NoYes)_record.getFieldValue(_fieldName));
        }

		/// <summary>
		/// Kjøre controlleren eller åpne grensesnitt rett i prod
		/// </summary>
		/// <param name="_contract">
		/// Kontrakt med informasjon fra dialog
		/// </param>
		/// <param name="_multiselectionHelper">
		/// Informasjon fra form om slags salgslinjer caller har på formen
		/// </param>
		/// <returns>
		/// Om dialogen må vises eller ikke
		/// </returns>
        [SuppressBPWarningAttribute("BPUnusedStrFmtArgument", "Needed")]
        private bool mustPrompt(DLWWPESalesLineProductionTaskContract _contract, MultiSelectionHelper _multiselectionHelper)
        {
            SalesLine earliestSalesLine = null;
            bool ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::mustPrompt", 285);
                SalesLine tempSalesLine = new SalesLine();
                bool mustPrompt = false;
                bool prodTableExists = false;
                bool split = false;
                int numberOfSalesLines = 0;

                this.prodParameterCompanyUsage = this.isProdParametersCompanyUsage();

                // initialiserer kontrakt-dato med max dato for å få laveste dato ut
                _contract.parmDlvDate(Global.dateMax());

                tempSalesLine = salesLineFromRecord(_multiselectionHelper.getFirst());

                while (TrueFalseHelper.TrueFalse(tempSalesLine))
                {
                    // sjekk hvis salgslinje har fått sales order 'Salgs' ordre type (dvs ikke returnert salgslinje)
                    if (tempSalesLine.SalesType != ExtensibleEnumValues.SalesType_Values.Sales)
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWWPE", "DLWWPE1018"), new object[] { tempSalesLine.ItemId })));
                    }

                    // sjekk at varen ikke er en tjeneste
                    if (tempSalesLine.inventTable().Product().ProductType == EcoResProductType.Service)
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWWPE", "DLWWPE1019"), new object[] { tempSalesLine.ItemId })));
                    }

                    Common inventItemOrderSetup = InventItemOrderSetupMap.find(tempSalesLine.ItemId, InventItemOrderSetupMap.module2SetupType(ExtensibleEnumValues.ModuleInventPurchSales_Values.Invent), tempSalesLine.InventDimId).GetMapTable();

                    if (!CastHelper.ToBoolean(inventItemOrderSetup.MakeReflectionCall("checkNotStopped", new object[0])))
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWWPE", "DLWWPE1020"), new object[] { tempSalesLine.ItemId })));
                    }

                    ProdTable existingProdTable = new ProdTable();
                    existingProdTable.Dirs();
                    existingProdTable.FirstOnly();
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(existingProdTable, PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "DLWWPESalesLineTransId")), new valueNode(tempSalesLine.InventTransId), 18), existingProdTable);
                    existingProdTable.DirFld(PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "RecId"));
                    prodTableExists = existingProdTable.RecId != 0;

                    if (!prodTableExists && tempSalesLine.RemainInventPhysical <= 0)
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWWPE", "DLWWPE1021"), new object[] { tempSalesLine.ItemId })));
                    }

                    // oppretter ny prodorder hvis ikke batch og det ikke finnes en prodorder for salgslinjen
                    if (!prodTableExists && (NoYes)tempSalesLine.getFieldValue("DLWWPEBatchProcessing") == NoYes.No)
                    {
                        // endrer mustPrompt til true hvis prod order skal lages(da noe kan endres før prodordre lages)
                        mustPrompt = true;

                        // split settes når en salgslinje ikke startes på task
                        if (productionTypeForSalesLine(tempSalesLine) != ExtensibleEnumValues.DLWWPEProductionType_Values.Task)
                        {
                            split = true;
                        }

                        // setter laveste dato(enten kontraktens dato eller bekreftet salg dlv dato)
                        _contract.parmDlvDate(CastHelper.ObjectToDate(PredefinedFunctions.Min(new object[] { _contract.parmDlvDate(), tempSalesLine.ConfirmedDlv })));
                    }

                    if (!this.prodParameterCompanyUsage)
                    {
                        InventDim salesLineDim = tempSalesLine.inventDim();
                        ProdParametersDim prodParamDim = this.getProdParametersDim(salesLineDim);

                        // hvis ingen prodParametersDim(site|warehouse)- finnes, benyttes selskap-prodparametre
                        if (!TrueFalseHelper.TrueFalse(prodParamDim) || EqualHelper.Equal(prodParamDim.InventDimId, InventDim.inventDimIdBlank()))
                        {
                            this.prodParameterCompanyUsage = true;
                            continue;
                        }

                        numberOfSalesLines++;

                        // første gang benyttes site prod parametere
                        if (numberOfSalesLines == 1)
                        {
                            this.siteLevelSODateParameter = noYesFieldValue(prodParamDim, "DLWWPEFollowSODate");
                            this.siteLevelSplitParameter = noYesFieldValue(prodParamDim, "DLWWPEDefaultSplit");
                        }
                        else
                        {
                            // det må bare være samme verdier for FollowSODate på alle valgte salgslinjer
                            if (this.siteLevelSODateParameter != noYesFieldValue(prodParamDim, "DLWWPEFollowSODate") && !this.useCompanyLevelSODateParameter)
                            {
                                Global.warning(LabelHelper.GetLabel("DLWWPE", "DLWWPE1023"));
                                this.useCompanyLevelSODateParameter = true;

                                // henter tidligste ønskede forsendelsesdato på salgsordren
                                earliestSalesLine = new SalesLine();
                                earliestSalesLine.Find(earliestSalesLine.__tablehandle());
                                FieldList fieldList = new FieldList();
                                fieldList.Add(SalesLine.__k_SalesId_ID, 0);
                                fieldList.Add(SalesLine.__k_ShippingDateRequested_ID, 0);
                                earliestSalesLine.AggregationList(fieldList);
                                earliestSalesLine.FirstOnly();
                                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(earliestSalesLine, SalesLine.__k_SalesId_ID), new valueNode(tempSalesLine.SalesId), 18), earliestSalesLine);
                                Dictionary<Common, FieldList> orderByFields = PredefinedFunctions.GetFieldQCollection();
                                PredefinedFunctions.AddFieldQ(orderByFields, earliestSalesLine, earliestSalesLine.__tablehandle(), SalesLine.__k_ShippingDateRequested_ID, 0, 0);
                                PredefinedFunctions.OrderQ(orderByFields);
                                earliestSalesLine.EndFind();

                                _contract.parmDlvDate(earliestSalesLine.ShippingDateRequested);
                            }
                            else
                            {
                                this.siteLevelSODateParameter = noYesFieldValue(prodParamDim, "DLWWPEFollowSODate");
                            }

                            if (this.siteLevelSplitParameter != noYesFieldValue(prodParamDim, "DLWWPEDefaultSplit"))
                            {
                                Global.warning(LabelHelper.GetLabel("DLWWPE", "DLWWPE1024"));
                                this.useCompanyLevelSplitParameter = true;
                            }
                            else
                            {
                                this.siteLevelSplitParameter = noYesFieldValue(prodParamDim, "DLWWPEDefaultSplit");
                            }
                        }

                    }

                    if (!string.IsNullOrEmpty(tempSalesLine.inventDim().InventSiteId))
                    {
                        this.inventSiteId = EdtHelper.GetEdtStringTruncated(tempSalesLine.inventDim().InventSiteId, "InventSiteId");
                    }

                    if (!string.IsNullOrEmpty(tempSalesLine.inventDim().InventLocationId))
                    {
                        this.inventLocationId = EdtHelper.GetEdtStringTruncated(tempSalesLine.inventDim().InventLocationId, "InventLocationId");
                    }

                    tempSalesLine = salesLineFromRecord(_multiselectionHelper.getNext());
                }

                // selskapsparametere benyttes ved avvik i split eller dato
                if (this.useCompanyLevelSplitParameter || this.useCompanyLevelSODateParameter)
                {
                    this.prodParameterCompanyUsage = true;
                }

                // setter verdiene på controllerens kontrakt
                _contract.parmSplit(split ? NoYes.Yes : NoYes.No);
                _contract.parmSplitBy(1);
                _contract.parmProdParameterCompanyUsage(this.prodParameterCompanyUsage);
                _contract.parmSiteLevelSODateParameter(this.siteLevelSODateParameter);
                _contract.parmSiteLevelSplitParameter(this.siteLevelSplitParameter);
                _contract.parmInventLocationId(this.inventLocationId);

                ret = mustPrompt;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::mustPrompt", 285);
                earliestSalesLine?.dispose();
            }

            return ret;
        }

        public delegate DLWWPEProductionType productionTypeForSalesLineDelegate(SalesLine _salesLine);

        [DebuggerHidden]
        public static DLWWPEProductionType productionTypeForSalesLine(SalesLine _salesLine)
        {
            if (DLWWPESalesLineProductionTaskControllerCoCHelper.productionTypeForSalesLineList.Count <= 0)
            {
                return DLWWPESalesLineProductionTaskController.productionTypeForSalesLineBody(_salesLine);
            }

            try
            {
                if (DLWWPESalesLineProductionTaskController.productionTypeForSalesLineInvocationStack == null)
                {
                    DLWWPESalesLineProductionTaskController.productionTypeForSalesLineInvocationStack = new Stack<int>();
                }

                DLWWPESalesLineProductionTaskController.productionTypeForSalesLineInvocationStack.Push(0);
                return DLWWPESalesLineProductionTaskControllerCoCHelper.productionTypeForSalesLine(null, _salesLine);
            }
            finally
            {
                DLWWPESalesLineProductionTaskController.productionTypeForSalesLineInvocationStack.Pop();
                if (DLWWPESalesLineProductionTaskController.productionTypeForSalesLineInvocationStack.Count <= 0)
                {
                    DLWWPESalesLineProductionTaskController.productionTypeForSalesLineInvocationStack = null;
                }
            }
        }

		/// <summary>
		/// Avgjører om salgslinje skal opprette production eller task
		/// </summary>
		/// <param name="_salesLine">
		/// Salgslinje som kontrolleren er i gang med
		/// </param>
		/// <returns>
		/// DLWWPEProductionType (task|prod)
		/// </returns>
        public static DLWWPEProductionType productionTypeForSalesLineBody(SalesLine _salesLine)
        {
            XppPrePostArgs xppPrePostArguments_m = null;
            bool isEntered_m = false;
            DLWWPEProductionType _productionType;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::productionTypeForSalesLine", 304);
                isEntered_m = ManagedSessionState.EnterPublisherScope("class:DLWWPESalesLineProductionTaskController.productionTypeForSalesLine", 1, "ixsalio");
                if (productionTypeForSalesLinePre != null || productionTypeForSalesLinePost != null)
                {
                    xppPrePostArguments_m = new XppPrePostArgs(null);
                    if (productionTypeForSalesLinePre != null)
                    {
                        xppPrePostArguments_m.addArg("_salesLine", _salesLine);
                        productionTypeForSalesLinePre(xppPrePostArguments_m);
                        _salesLine = salesLineFromRecord(CastHelper.ObjectToCommon(xppPrePostArguments_m.getArg("_salesLine")));
                    }

                }

                if (_salesLine.inventTable().inventItemSetupSupplyType().DefaultOrderType != ExtensibleEnumValues.ReqPOType_Values.Production)
                {
                    _productionType = ExtensibleEnumValues.DLWWPEProductionType_Values.Task;
                }
                else if (_salesLine.inventTable().inventItemSetupSupplyType().DefaultOrderType == ExtensibleEnumValues.ReqPOType_Values.Production && !string.IsNullOrEmpty(_salesLine.inventTable().ProdPoolId))
                {
                    _productionType = (DLWWPEProductionType)ProdPool.find(_salesLine.inventTable().ProdPoolId).getFieldValue("DLWWPEProductionType");
                }
                else
                {
                    _productionType = ExtensibleEnumValues.DLWWPEProductionType_Values.Task;
                }

                if (productionTypeForSalesLinePost != null)
                {
                    xppPrePostArguments_m.setArg("_salesLine", _salesLine);
                    xppPrePostArguments_m.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArguments_m.setReturnValue(_productionType);
                    productionTypeForSalesLinePost(xppPrePostArguments_m);
                    _productionType = (DLWWPEProductionType)CastHelper.ObjectToInt(xppPrePostArguments_m.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::productionTypeForSalesLine", 304);
                if (isEntered_m)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWWPESalesLineProductionTaskController.productionTypeForSalesLine", 1, "ixsalio");
                }

            }

            return _productionType;
        }

        /// <summary>
		/// Henter riktig ProdParameter dim element for hvilken salgslinje ble valgt
		/// </summary>
		/// <param name="_salesLineDim">
		/// Dimensjon for salgslinje som kontrolleren er i gang med
		/// </param>
        /// <returns>
        /// Prod parameter om situasjon er site (warehouse)
        /// </returns>
        /// <remarks>
        /// Kun site benyttes; lager, configId, serienummer og status må være blanke
        /// </remarks>
        private ProdParametersDim getProdParametersDim(InventDim _salesLineDim)
        {
            InventDim inventDim = null;
            ProdParametersDim prodParametersDim;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::getProdParametersDim", 328);
                inventDim = new InventDim();
                inventDim.Find(inventDim.__tablehandle());
                FieldList fieldList = new FieldList();
                fieldList.Add(InventDim.__k_inventDimId_ID, 0);
                fieldList.Add(InventDim.__k_InventLocationId_ID, 0);
                fieldList.Add(InventDim.__k_InventSiteId_ID, 0);
                fieldList.Add(InventDim.__k_configId_ID, 0);
                fieldList.Add(InventDim.__k_inventSerialId_ID, 0);
                fieldList.Add(InventDim.__k_InventStatusId_ID, 0);
                inventDim.AggregationList(fieldList);
                inventDim.FirstOnly();

                binNode siteCondition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(inventDim, InventDim.__k_InventSiteId_ID), new valueNode(_salesLineDim.InventSiteId), 18);
                binNode locationCondition = PredefinedFunctions.newBinNode(siteCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(inventDim, InventDim.__k_InventLocationId_ID), new valueNode(""), 18), 13);
                binNode configCondition = PredefinedFunctions.newBinNode(locationCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(inventDim, InventDim.__k_configId_ID), new valueNode(""), 18), 13);
                binNode serialCondition = PredefinedFunctions.newBinNode(configCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(inventDim, InventDim.__k_inventSerialId_ID), new valueNode(""), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(serialCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(inventDim, InventDim.__k_InventStatusId_ID), new valueNode(""), 18), 13), inventDim);
                inventDim.EndFind();

                prodParametersDim = ProdParametersDim.find(inventDim.inventDimId);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::getProdParametersDim", 328);
                inventDim?.dispose();
            }

            return prodParametersDim;
        }

		/// <summary>
		/// Sjekker om produksjonsparametere benyttes på selskapsnivå
		/// </summary>
		/// <returns>
		/// True hvis oppslag av prodparametere er på selskap
		/// </returns>
        private bool isProdParametersCompanyUsage()
        {
            bool ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::isProdParametersCompanyUsage", 337);
                ret = ProdParameters.find().ProdParamInventDimLookup == ExtensibleEnumValues.ProdParamInventDimLookup_Values.Company;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::isProdParametersCompanyUsage", 337);
            }

            return ret;
        }

		/// <summary>
		/// Åpner prod ordre form når dialogen ikke skal vises
		/// </summary>
		/// <param name="_element">
		/// Kaller
		/// </param>
		/// <param name="_salesLine">
		/// Salgslinje kontroleren er i gang med
		/// </param>
		/// <returns>
		/// Prod order form
		/// </returns>
        private FormRun openProductionOrderForm(XppObjectBase _element, SalesLine _salesLine)
        {
            FormRun ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::openProductionOrderForm", 358);

                Args               args;
                FormRun            formRun;

                args = new Args();
                args.name("ProdTableListPage");
                args.caller(_element);
                args.record(_salesLine);
                formRun = (FormRun)((ClassFactory)XppObjectBase.GetClassFactoryVar()).formRunClass(args);
                formRun.init();
                formRun.run();
                formRun.wait();

                ret = formRun;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::openProductionOrderForm", 358);
            }

            return ret;
        }


        #region Private Methods

        /// <summary>
        /// Kontrollerer at settet kun inneholder salgslinjer
        /// </summary>
        /// <remarks>
        /// Error lar prosesseringen fortsette for å hindre at serien blir ufullstendig
        /// </remarks>
        [SuppressBPWarningAttribute("BPUnusedStrFmtArgument", "Needed")]
        private void updateStatusBatchOnSalesLine(object[] _salesLineContainer)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::updateStatusBatchOnSalesLine", 401);

                Set salesLineSet = null;
                SetEnumerator salesLineEnumerator = null;

                if (PredefinedFunctions.qlen(_salesLineContainer) > 0)
                {
                    salesLineSet = Set.create(_salesLineContainer);
                    salesLineEnumerator = salesLineSet.getEnumerator();

                    while (salesLineEnumerator.Movenext())
                    {
                        Common current = CastHelper.ObjectToCommon(salesLineEnumerator.Current());
                        if (current == null)
                        {
                            current = new Common();
                            current.SetNullCursor();
                        }

                        if (current.TableId != SalesLine.__k_SalesLineId)
                        {
                            Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS22828"), new object[] { "DLWWPESalesLineProductionTaskController.updateStatusBatchOnSalesLine" }));
                        }

                    }

                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DLWWPESalesLineProductionTaskController::updateStatusBatchOnSalesLine", 401);
            }

        }

        #endregion

        private Stack<int> __pushInvocationStack(string _methodName)
        {
            if (this.invocationStackByMethodName == null)
            {
                this.invocationStackByMethodName = new Dictionary<string, Stack<int>>();
            }

            Stack<int> s;
            if (this.invocationStackByMethodName.TryGetValue(_methodName, out s))
            {
                return s;
            }

            s = new Stack<int>();
            this.invocationStackByMethodName.Add(_methodName, s);
            return s;
        }

        private void __popInvocationStack(string _methodName)
        {
            this.invocationStackByMethodName.Remove(_methodName);
        }

        public static Stack<int> constructInvocationStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskController).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskController).TypeHandle.Value, 1), value);
            }
        }

        public static Stack<int> mainInvocationStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskController).TypeHandle.Value, 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskController).TypeHandle.Value, 2), value);
            }
        }

        public static Stack<int> productionTypeForSalesLineInvocationStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskController).TypeHandle.Value, 3));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWWPESalesLineProductionTaskController).TypeHandle.Value, 3), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWWPESalesLineProductionTaskController), this);
            }
        }

        #region COC helpers
        public class DLWWPESalesLineProductionTaskControllerCoCHelper
        {
            #region CoC Singleton registries
            public static List<defaultCaptionDelegate> defaultCaptionList = new List<defaultCaptionDelegate>(4);
            public static List<Type> defaultCaptionTypeList = new List<Type>(4);
            public static List<getContractDelegate> getContractList = new List<getContractDelegate>(4);
            public static List<Type> getContractTypeList = new List<Type>(4);
            public static List<constructDelegate> constructList = new List<constructDelegate>(4);
            public static List<mainDelegate> mainList = new List<mainDelegate>(4);
            public static List<productionTypeForSalesLineDelegate> productionTypeForSalesLineList = new List<productionTypeForSalesLineDelegate>(4);
            #endregion

            #region CoC helper methods
            [DebuggerHidden]
            public static string defaultCaption(DLWWPESalesLineProductionTaskController instance)
            {
                Stack<int> s = instance.__pushInvocationStack("defaultCaption");

                if (s != null && defaultCaptionList != null && s.Count != 0)
                {
                    int i = s.Peek();
                    if (i < defaultCaptionList.Count)
                    {
                        for (; i < defaultCaptionTypeList.Count; ++i)
                        {
                            if (instance.GetType().Equals(defaultCaptionTypeList[i]) ||
                                instance.GetType().IsSubclassOf(defaultCaptionTypeList[i])) break;
                        }

                        if (i >= defaultCaptionList.Count)
                        {
                            s.Pop();
                            s.Push(i);
                            return instance.defaultCaptionBody();
                        }

                        s.Pop();
                        s.Push(i + 1);
                        return defaultCaptionList[i](instance);
                    }
                }

                return instance.defaultCaptionBody();
            }

            [DebuggerHidden]
            public static DLWWPESalesLineProductionTaskContract getContract(DLWWPESalesLineProductionTaskController instance)
            {
                Stack<int> s = instance.__pushInvocationStack("getContract");

                if (s != null && getContractList != null && s.Count != 0)
                {
                    int i = s.Peek();
                    if (i < getContractList.Count)
                    {
                        for (; i < getContractTypeList.Count; ++i)
                        {
                            if (instance.GetType().Equals(getContractTypeList[i]) ||
                                instance.GetType().IsSubclassOf(getContractTypeList[i])) break;
                        }

                        if (i >= getContractList.Count)
                        {
                            s.Pop();
                            s.Push(i);
                            return instance.getContractBody();
                        }

                        s.Pop();
                        s.Push(i + 1);
                        return getContractList[i](instance);
                    }
                }

                return instance.getContractBody();
            }
            #endregion

            #region Static CoC helper methods
            [DebuggerHidden]
            public static DLWWPESalesLineProductionTaskController construct(DLWWPESalesLineProductionTaskController instance, SysOperationExecutionMode arg0, bool useDefaultParameters)
            {
                Stack<int> s = DLWWPESalesLineProductionTaskController.constructInvocationStack;

                if (s != null && constructList != null && s.Count != 0)
                {
                    int i = s.Peek();
                    if (i < constructList.Count)
                    {
                        s.Pop();
                        s.Push(i + 1);
                        return constructList[i](arg0);
                    }
                }

                return DLWWPESalesLineProductionTaskController.constructBody(arg0, useDefaultParameters);
            }

            [DebuggerHidden]
            public static void main(DLWWPESalesLineProductionTaskController instance, Args arg0)
            {
                Stack<int> s = DLWWPESalesLineProductionTaskController.mainInvocationStack;

                if (s != null && mainList != null && s.Count != 0)
                {
                    int i = s.Peek();
                    if (i < mainList.Count)
                    {
                        s.Pop();
                        s.Push(i + 1);
                        mainList[i](arg0);
                        return;
                    }
                }

                DLWWPESalesLineProductionTaskController.mainBody(arg0);
            }

            [DebuggerHidden]
            public static DLWWPEProductionType productionTypeForSalesLine(DLWWPESalesLineProductionTaskController instance, SalesLine arg0)
            {
                Stack<int> s = DLWWPESalesLineProductionTaskController.productionTypeForSalesLineInvocationStack;

                if (s != null && productionTypeForSalesLineList != null && s.Count != 0)
                {
                    int i = s.Peek();
                    if (i < productionTypeForSalesLineList.Count)
                    {
                        s.Pop();
                        s.Push(i + 1);
                        return productionTypeForSalesLineList[i](arg0);
                    }
                }

                return DLWWPESalesLineProductionTaskController.productionTypeForSalesLineBody(arg0);
            }
            #endregion
        }
        #endregion
    }
}
