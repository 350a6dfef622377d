namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    public partial class DLWWPEAppMobileProdTracking : FormRun
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool xppPublisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::__InitDataMethods", 0);
                xppPublisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWWPEAppMobileProdTracking.__InitDataMethods", 1, "ixsalio");
                addDisplayMethod("amountUnderconsumed",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("Amount")),0,"ProdTable", true);
                addDisplayMethod("calcDelay",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("DaysAsString")),0,"ProdTable", true);
                addDisplayMethod("cwReportedFinishedError",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("ProdReportedErrorReportedFinished")),0,"ProdTable", true);
                addDisplayMethod("cwRouteReportedError",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("PdsCWInventQty")),0,"ProdTable", true);
                addDisplayMethod("historicalCostQtyError",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("ProdReportedErrorHistoricalCost")),0,"ProdTable", true);
                addDisplayMethod("historicalCostQtyGood",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("ProdReportedGood")),0,"ProdTable", true);
                addDisplayMethod("inventUnitId",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("UnitOfMeasureSymbol")),0,"ProdTable", true);
                addDisplayMethod("itemName",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("ItemNameDisplay")),0,"ProdTable", true);
                addDisplayMethod("productNumber",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("EcoResProductDisplayProductNumber")),0,"ProdTable", true);
                addDisplayMethod("overDelivery",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("ProdQtyOverDelivery")),0,"ProdTable", true);
                addDisplayMethod("PdsCatchWeightEnabled",1,4,0,0,"ProdTable", true);
                addDisplayMethod("pdsCWHistoricalCostQtyError",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("PdsCWBatchErr")),0,"ProdTable", true);
                addDisplayMethod("pdsCWHistoricalCostQtyGood",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("PdsCWBatchGood")),0,"ProdTable", true);
                addDisplayMethod("pdsCWRegisteredQty",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("PdsCWInventQty")),0,"ProdTable", true);
                addDisplayMethod("pdsCWRemainInventFinancial",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("PdsCWInventQty")),0,"ProdTable", true);
                addDisplayMethod("pdsCWReportedFinishedErr",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("PdsCWBatchErr")),0,"ProdTable", true);
                addDisplayMethod("pdsCWReportedFinishedGood",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("PdsCWBatchGood")),0,"ProdTable", true);
                addDisplayMethod("pdsCWUnitId",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("PdsCWUnitId")),0,"ProdTable", true);
                addDisplayMethod("pmfYieldPercentage",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("PmfYieldPct")),0,"ProdTable", true);
                addDisplayMethod("psAeditActivityPurpose",2,16,/*Typename2id*/(PredefinedFunctions.Typename2id("smmActivityPurpose")),0,"ProdTable", true);
                addDisplayMethod("qtyError",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("ProdReportedErrorReportedFinished")),0,"ProdTable", true);
                addDisplayMethod("qtyUnderconsumed",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("InventQty")),0,"ProdTable", true);
                addDisplayMethod("qualityOrderStatusDisplay",1,4,0,0,"ProdTable", true);
                addDisplayMethod("referenceName",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("ProdNameReference")),0,"ProdTable", true);
                addDisplayMethod("registeredQty",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("InventQtyRegistered")),0,"ProdTable", true);
                addDisplayMethod("remainInventFinancial",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("InventQty")),0,"ProdTable", true);
                addDisplayMethod("reportedFinishedError",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("ProdReportedErrorReportedFinished")),0,"ProdTable", true);
                addDisplayMethod("reportedFinishedGood",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("ProdReportedGood")),0,"ProdTable", true);
                addDisplayMethod("routeReportedError",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("ProdRouteReportedError")),0,"ProdTable", true);
                addDisplayMethod("routeReportedGood",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("ProdRouteReportedGood")),0,"ProdTable", true);
                addDisplayMethod("displayIsDSAUpdated_IN",3,4,0, global::Dynamics.AX.Application.ProdTable.__k_ProdTableId,"ProdTable", true);
                addDisplayMethod("DeliveryDateTime",3,22,/*Typename2id*/(PredefinedFunctions.Typename2id("DlvDateTime")), global::Dynamics.AX.Application.ProdTable.__k_ProdTableId,"ProdTable", true);
                addDisplayMethod("ScheduledFromDateTime",3,22,/*Typename2id*/(PredefinedFunctions.Typename2id("SchedDateTime")), global::Dynamics.AX.Application.ProdTable.__k_ProdTableId,"ProdTable", true);
                addDisplayMethod("ScheduledToDateTime",3,22,/*Typename2id*/(PredefinedFunctions.Typename2id("SchedDateTime")), global::Dynamics.AX.Application.ProdTable.__k_ProdTableId,"ProdTable", true);
                addDisplayMethod("displayScheduledFromDateTimeWithUserTimezone",3,0,0, global::Dynamics.AX.Application.ProdTable.__k_ProdTableId,"ProdTable", true);
                addDisplayMethod("displayScheduledToDateTimeWithUserTimezone",3,0,0, global::Dynamics.AX.Application.ProdTable.__k_ProdTableId,"ProdTable", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF",1,0,0,0,"ProdTable", true);
                addDisplayMethod("inventLocationDlvAddress",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("LogisticsAddressing")),0,"InventDimProdTable", true);
                addDisplayMethod("inventLocationName",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("InventLocationName")),0,"InventDimProdTable", true);
                addDisplayMethod("whsDisplayParentLP",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("WHSLicensePlateParent")),0,"InventDimProdTable", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF",1,0,0,0,"InventDimProdTable", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF",1,0,0,0,"DLWWPEProdBOMTrackingTmp", true);
                addDisplayMethod("RemainingQty",3,18,/*Typename2id*/(PredefinedFunctions.Typename2id("Qty")), global::Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp.__k_DLWWPEProdBOMTrackingTmpId,"DLWWPEProdBOMTrackingTmp", false);
                addDisplayMethod("inventLocationDlvAddress",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("LogisticsAddressing")),0,"InventDim", true);
                addDisplayMethod("inventLocationName",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("InventLocationName")),0,"InventDim", true);
                addDisplayMethod("whsDisplayParentLP",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("WHSLicensePlateParent")),0,"InventDim", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF",1,0,0,0,"InventDim", true);
                addDisplayMethod("availPhysical",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("InventQtyAvailPhysicalDim")),0,"ProdBom", true);
                addDisplayMethod("configId",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("EcoResItemConfigurationName")),0,"ProdBom", true);
                addDisplayMethod("imageOutputOrderError",1,17,/*Typename2id*/(PredefinedFunctions.Typename2id("JmgLabelOutputOrderError")),0,"ProdBom", true);
                addDisplayMethod("inventReleased",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("InventQty")),0,"ProdBom", true);
                addDisplayMethod("inventUnit",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("UnitOfMeasureSymbol")),0,"ProdBom", true);
                addDisplayMethod("itemName",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("ItemNameDisplay")),0,"ProdBom", true);
                addDisplayMethod("itemNameGrid",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("ItemNameDisplayGrid")),0,"ProdBom", true);
                addDisplayMethod("productNumber",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("EcoResProductDisplayProductNumber")),0,"ProdBom", true);
                addDisplayMethod("itemType",1,4,0,0,"ProdBom", true);
                addDisplayMethod("pdsCWAvailPhysical",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("PdsCWAvailPhysical")),0,"ProdBom", true);
                addDisplayMethod("pdsCWRemainInventFinancial",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("PdsCWRemainQty")),0,"ProdBom", true);
                addDisplayMethod("pdsCWUnitId",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("PdsCWUnitId")),0,"ProdBom", true);
                addDisplayMethod("pdsFillTarget",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("PDSFillTarget")),0,"ProdBom", true);
                addDisplayMethod("prodRouteStatusImage",1,7,0,0,"ProdBom", true);
                addDisplayMethod("purchLineStatusImage",1,17,/*Typename2id*/(PredefinedFunctions.Typename2id("ImageRes")),0,"ProdBom", true);
                addDisplayMethod("remainInventFinancial",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("InventQty")),0,"ProdBom", true);
                addDisplayMethod("displayItemTypeIcon",1,7,0,0,"ProdBom", true);
                addDisplayMethod("displayInputWMSLocationId",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("WMSLocationId")),0,"ProdBom", true);
                addDisplayMethod("displayRemainingToReleaseQty",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("InventQty")),0,"ProdBom", true);
                addDisplayMethod("displayReleasedQty",1,18,/*Typename2id*/(PredefinedFunctions.Typename2id("WHSReleasedInventQty")),0,"ProdBom", true);
                addDisplayMethod("displayInventUnitId",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("InventUnitId")),0,"ProdBom", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF",1,0,0,0,"ProdBom", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF",1,0,0,0,"DLWWPEProdRouteTrackingTmp", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF",1,0,0,0,"DLWWPEReportAsFinishedTrackingTmp", true);
                addDisplayMethod("inventLocationDlvAddress",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("LogisticsAddressing")),0,"InventDimReportAsFinished", true);
                addDisplayMethod("inventLocationName",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("InventLocationName")),0,"InventDimReportAsFinished", true);
                addDisplayMethod("whsDisplayParentLP",1,16,/*Typename2id*/(PredefinedFunctions.Typename2id("WHSLicensePlateParent")),0,"InventDimReportAsFinished", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF",1,0,0,0,"InventDimReportAsFinished", true);
                // Call post-extension methods
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = 
                                FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DLWWPEAppMobileProdTracking");

                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxForm_DLWWPEAppMobileProdTracking.xpp", "Dynamics.AX.Application.Forms.DLWWPEAppMobileProdTracking::__InitDataMethods", 0);
                if(xppPublisherScopeEntered)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWWPEAppMobileProdTracking.__InitDataMethods", 1, "ixsalio");
            }
        }

        System.Collections.Generic.Stack<int> __EnterCallStackGuard(string _methodName)
        {
            if (callStackGuards == null)
                callStackGuards = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            System.Collections.Generic.Stack<int> stack;
            if (callStackGuards.TryGetValue(_methodName, out stack) == false)
            {
                stack = new System.Collections.Generic.Stack<int>();
                callStackGuards.Add(_methodName, stack);
            }
            return stack;
        }
        void __ExitCallStackGuard(string _methodName)
        {
            callStackGuards.Remove(_methodName);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWWPEAppMobileProdTracking), this);
            }
        }
        private global::Dynamics.AX.Application.ProdTable ProdTable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._ProdTable == null)
                {
                    var fds = this.dataSource(@"ProdTable");
                    if ((object)fds == null)
                    {
                        return new global::Dynamics.AX.Application.ProdTable();
                    }
                    this._ProdTable = fds.cursor() as global::Dynamics.AX.Application.ProdTable;
                }
                return this._ProdTable;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._ProdTable = value;
            }
        }
        private Query ProdTable_q
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._ProdTable_q == null)
                {
                    var fds = this.dataSource(@"ProdTable");
                    this._ProdTable_q = fds.query();
                }
                return this._ProdTable_q;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._ProdTable_q = value;
            }
        }
        private QueryRun ProdTable_qr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._ProdTable_qr == null)
                {
                    var fds = this.dataSource(@"ProdTable");
                    this._ProdTable_qr = fds.queryRun();
                }
                return this._ProdTable_qr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._ProdTable_qr = value;
            }
        }
        private global::Dynamics.AX.Application.InventDim InventDimProdTable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._InventDimProdTable == null)
                {
                    var fds = this.dataSource(@"InventDimProdTable");
                    if ((object)fds == null)
                    {
                        return new global::Dynamics.AX.Application.InventDim();
                    }
                    this._InventDimProdTable = fds.cursor() as global::Dynamics.AX.Application.InventDim;
                }
                return this._InventDimProdTable;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._InventDimProdTable = value;
            }
        }
        private Query InventDimProdTable_q
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._InventDimProdTable_q == null)
                {
                    var fds = this.dataSource(@"InventDimProdTable");
                    this._InventDimProdTable_q = fds.query();
                }
                return this._InventDimProdTable_q;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._InventDimProdTable_q = value;
            }
        }
        private QueryRun InventDimProdTable_qr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._InventDimProdTable_qr == null)
                {
                    var fds = this.dataSource(@"InventDimProdTable");
                    this._InventDimProdTable_qr = fds.queryRun();
                }
                return this._InventDimProdTable_qr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._InventDimProdTable_qr = value;
            }
        }
        private global::Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp DLWWPEProdBOMTrackingTmp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._DLWWPEProdBOMTrackingTmp == null)
                {
                    var fds = this.dataSource(@"DLWWPEProdBOMTrackingTmp");
                    if ((object)fds == null)
                    {
                        return new global::Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp();
                    }
                    this._DLWWPEProdBOMTrackingTmp = fds.cursor() as global::Dynamics.AX.Application.DLWWPEProdBOMTrackingTmp;
                }
                return this._DLWWPEProdBOMTrackingTmp;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._DLWWPEProdBOMTrackingTmp = value;
            }
        }
        private Query DLWWPEProdBOMTrackingTmp_q
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._DLWWPEProdBOMTrackingTmp_q == null)
                {
                    var fds = this.dataSource(@"DLWWPEProdBOMTrackingTmp");
                    this._DLWWPEProdBOMTrackingTmp_q = fds.query();
                }
                return this._DLWWPEProdBOMTrackingTmp_q;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._DLWWPEProdBOMTrackingTmp_q = value;
            }
        }
        private QueryRun DLWWPEProdBOMTrackingTmp_qr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._DLWWPEProdBOMTrackingTmp_qr == null)
                {
                    var fds = this.dataSource(@"DLWWPEProdBOMTrackingTmp");
                    this._DLWWPEProdBOMTrackingTmp_qr = fds.queryRun();
                }
                return this._DLWWPEProdBOMTrackingTmp_qr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._DLWWPEProdBOMTrackingTmp_qr = value;
            }
        }
        private global::Dynamics.AX.Application.InventDim InventDim
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._InventDim == null)
                {
                    var fds = this.dataSource(@"InventDim");
                    if ((object)fds == null)
                    {
                        return new global::Dynamics.AX.Application.InventDim();
                    }
                    this._InventDim = fds.cursor() as global::Dynamics.AX.Application.InventDim;
                }
                return this._InventDim;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._InventDim = value;
            }
        }
        private Query InventDim_q
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._InventDim_q == null)
                {
                    var fds = this.dataSource(@"InventDim");
                    this._InventDim_q = fds.query();
                }
                return this._InventDim_q;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._InventDim_q = value;
            }
        }
        private QueryRun InventDim_qr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._InventDim_qr == null)
                {
                    var fds = this.dataSource(@"InventDim");
                    this._InventDim_qr = fds.queryRun();
                }
                return this._InventDim_qr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._InventDim_qr = value;
            }
        }
        private global::Dynamics.AX.Application.ProdBOM ProdBom
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._ProdBom == null)
                {
                    var fds = this.dataSource(@"ProdBom");
                    if ((object)fds == null)
                    {
                        return new global::Dynamics.AX.Application.ProdBOM();
                    }
                    this._ProdBom = fds.cursor() as global::Dynamics.AX.Application.ProdBOM;
                }
                return this._ProdBom;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._ProdBom = value;
            }
        }
        private Query ProdBom_q
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._ProdBom_q == null)
                {
                    var fds = this.dataSource(@"ProdBom");
                    this._ProdBom_q = fds.query();
                }
                return this._ProdBom_q;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._ProdBom_q = value;
            }
        }
        private QueryRun ProdBom_qr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._ProdBom_qr == null)
                {
                    var fds = this.dataSource(@"ProdBom");
                    this._ProdBom_qr = fds.queryRun();
                }
                return this._ProdBom_qr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._ProdBom_qr = value;
            }
        }
        private global::Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp DLWWPEProdRouteTrackingTmp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._DLWWPEProdRouteTrackingTmp == null)
                {
                    var fds = this.dataSource(@"DLWWPEProdRouteTrackingTmp");
                    if ((object)fds == null)
                    {
                        return new global::Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp();
                    }
                    this._DLWWPEProdRouteTrackingTmp = fds.cursor() as global::Dynamics.AX.Application.DLWWPEProdRouteTrackingTmp;
                }
                return this._DLWWPEProdRouteTrackingTmp;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._DLWWPEProdRouteTrackingTmp = value;
            }
        }
        private Query DLWWPEProdRouteTrackingTmp_q
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._DLWWPEProdRouteTrackingTmp_q == null)
                {
                    var fds = this.dataSource(@"DLWWPEProdRouteTrackingTmp");
                    this._DLWWPEProdRouteTrackingTmp_q = fds.query();
                }
                return this._DLWWPEProdRouteTrackingTmp_q;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._DLWWPEProdRouteTrackingTmp_q = value;
            }
        }
        private QueryRun DLWWPEProdRouteTrackingTmp_qr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._DLWWPEProdRouteTrackingTmp_qr == null)
                {
                    var fds = this.dataSource(@"DLWWPEProdRouteTrackingTmp");
                    this._DLWWPEProdRouteTrackingTmp_qr = fds.queryRun();
                }
                return this._DLWWPEProdRouteTrackingTmp_qr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._DLWWPEProdRouteTrackingTmp_qr = value;
            }
        }
        private global::Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp DLWWPEReportAsFinishedTrackingTmp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._DLWWPEReportAsFinishedTrackingTmp == null)
                {
                    var fds = this.dataSource(@"DLWWPEReportAsFinishedTrackingTmp");
                    if ((object)fds == null)
                    {
                        return new global::Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp();
                    }
                    this._DLWWPEReportAsFinishedTrackingTmp = fds.cursor() as global::Dynamics.AX.Application.DLWWPEReportAsFinishedTrackingTmp;
                }
                return this._DLWWPEReportAsFinishedTrackingTmp;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._DLWWPEReportAsFinishedTrackingTmp = value;
            }
        }
        private Query DLWWPEReportAsFinishedTrackingTmp_q
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._DLWWPEReportAsFinishedTrackingTmp_q == null)
                {
                    var fds = this.dataSource(@"DLWWPEReportAsFinishedTrackingTmp");
                    this._DLWWPEReportAsFinishedTrackingTmp_q = fds.query();
                }
                return this._DLWWPEReportAsFinishedTrackingTmp_q;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._DLWWPEReportAsFinishedTrackingTmp_q = value;
            }
        }
        private QueryRun DLWWPEReportAsFinishedTrackingTmp_qr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._DLWWPEReportAsFinishedTrackingTmp_qr == null)
                {
                    var fds = this.dataSource(@"DLWWPEReportAsFinishedTrackingTmp");
                    this._DLWWPEReportAsFinishedTrackingTmp_qr = fds.queryRun();
                }
                return this._DLWWPEReportAsFinishedTrackingTmp_qr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._DLWWPEReportAsFinishedTrackingTmp_qr = value;
            }
        }
        private global::Dynamics.AX.Application.InventDim InventDimReportAsFinished
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._InventDimReportAsFinished == null)
                {
                    var fds = this.dataSource(@"InventDimReportAsFinished");
                    if ((object)fds == null)
                    {
                        return new global::Dynamics.AX.Application.InventDim();
                    }
                    this._InventDimReportAsFinished = fds.cursor() as global::Dynamics.AX.Application.InventDim;
                }
                return this._InventDimReportAsFinished;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._InventDimReportAsFinished = value;
            }
        }
        private Query InventDimReportAsFinished_q
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._InventDimReportAsFinished_q == null)
                {
                    var fds = this.dataSource(@"InventDimReportAsFinished");
                    this._InventDimReportAsFinished_q = fds.query();
                }
                return this._InventDimReportAsFinished_q;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._InventDimReportAsFinished_q = value;
            }
        }
        private QueryRun InventDimReportAsFinished_qr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                if ((object)this._InventDimReportAsFinished_qr == null)
                {
                    var fds = this.dataSource(@"InventDimReportAsFinished");
                    this._InventDimReportAsFinished_qr = fds.queryRun();
                }
                return this._InventDimReportAsFinished_qr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                this._InventDimReportAsFinished_qr = value;
            }
        }

        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
                this.xArgs.name(@"DLWWPEAppMobileProdTracking");
            element = this;
            base.@new(this.xArgs);
            form = base.form();
            base.RegisterXppILImplementation("Forms.DLWWPEAppMobileProdTracking");
        }
        
        public DLWWPEAppMobileProdTracking(xArgs _args)
        {
            this.__InitFields();
            this.__SetupArgs(_args);
        }
    }
}
