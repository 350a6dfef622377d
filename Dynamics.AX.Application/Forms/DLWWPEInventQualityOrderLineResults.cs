namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    /// <summary>
    /// <para>
    ///  The <c>DLWWPEInventQualityOrderLineResults</c> form inherits from this class.
    /// </para>
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute( CompilerElementType.Class )]
    public  class DLWWPEInventQualityOrderLineResults : FormRun
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly System.Int32 formRunClassId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private InventQualityOrderTable _InventQualityOrderTable;
        public FormDataSource InventQualityOrderTable_ds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _InventQualityOrderTable_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _InventQualityOrderTable_qr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private InventQualityOrderLine _InventQualityOrderLine;
        public FormDataSource InventQualityOrderLine_ds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _InventQualityOrderLine_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _InventQualityOrderLine_qr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private InventQualityOrderLineResults _InventQualityOrderLineResults;
        public FormDataSource InventQualityOrderLineResults_ds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _InventQualityOrderLineResults_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _InventQualityOrderLineResults_qr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private InventDim _InventDim;
        public FormDataSource InventDim_ds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _InventDim_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _InventDim_qr;
        public Form form;
        public DLWWPEInventQualityOrderLineResults element;
        private xArgs xArgs;
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public DLWWPEInventQualityOrderLineResults()
        {
            __InitFields();
            xArgs tmpxArgs = new Args();
            tmpxArgs.name("DLWWPEInventQualityOrderLineResults");
            __SetupArgs(tmpxArgs);
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return formRunClassId;
        }

        public override int kernelhandle()
        {
            return formRunClassId;
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWWPEInventQualityOrderLineResults()
        {
            try
            {
                formRunClassId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DLWWPEInventQualityOrderLineResults");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxForm_DLWWPEInventQualityOrderLineResults.xpp", "Dynamics.AX.Application.Forms.DLWWPEInventQualityOrderLineResults::__InitMember", 0U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:DLWWPEInventQualityOrderLineResults.__InitMember", 1, "ixsalio");
                InventQualityOrderTable_ds = dataSource(@"InventQualityOrderTable");
                InventQualityOrderLine_ds = dataSource(@"InventQualityOrderLine");
                InventQualityOrderLineResults_ds = dataSource(@"InventQualityOrderLineResults");
                InventDim_ds = dataSource(@"InventDim");
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxForm_DLWWPEInventQualityOrderLineResults.xpp", "Dynamics.AX.Application.Forms.DLWWPEInventQualityOrderLineResults::__InitMember", 0U);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWWPEInventQualityOrderLineResults.__InitMember", 1, "ixsalio");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxForm_DLWWPEInventQualityOrderLineResults.xpp", "Dynamics.AX.Application.Forms.DLWWPEInventQualityOrderLineResults::__InitDataMethods", 0U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:DLWWPEInventQualityOrderLineResults.__InitDataMethods", 1, "ixsalio");
                addDisplayMethod(@"batchDispositionCode", 1, 16, PredefinedFunctions.Typename2id("PdsDispositionCode"), 0, "InventQualityOrderTable", true);
                addDisplayMethod(@"inventNonConformanceID", 1, 16, PredefinedFunctions.Typename2id("InventNonConformanceID"), 0, "InventQualityOrderTable", true);
                addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "InventQualityOrderTable", true);
                addDisplayMethod("displayResultImage", 1, 7, 0, 0, "InventQualityOrderLine", true);
                addDisplayMethod(@"inventTestOrderLineResultsEntered", 1, 20, PredefinedFunctions.Typename2id("InventTestOrderLineResultsEntered"), 0, "InventQualityOrderLine", true);
                addDisplayMethod(@"mcrTestDescription", 1, 16, PredefinedFunctions.Typename2id("Description"), 0, "InventQualityOrderLine", true);
                addDisplayMethod(@"pdsBatchAttribValue", 2, 16, PredefinedFunctions.Typename2id("PdsBatchAttribValue"), 0, "InventQualityOrderLine", true);
                addDisplayMethod(@"pdsSetOrderLineResult", 2, 16, PredefinedFunctions.Typename2id("PdsOrderLineResult"), 0, "InventQualityOrderLine", true);
                addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "InventQualityOrderLine", true);
                addDisplayMethod(@"testDescription", 3, 16, PredefinedFunctions.Typename2id("Description"), Dynamics.AX.Application.InventQualityOrderLineResults.__k_InventQualityOrderLineResultsId, "InventQualityOrderLineResults", true);
                addDisplayMethod(@"upperLimit", 3, 18, PredefinedFunctions.Typename2id("InventTestUpperLimit"), Dynamics.AX.Application.InventQualityOrderLineResults.__k_InventQualityOrderLineResultsId, "InventQualityOrderLineResults", true);
                addDisplayMethod(@"lowerLimit", 3, 18, PredefinedFunctions.Typename2id("InventTestLowerLimit"), Dynamics.AX.Application.InventQualityOrderLineResults.__k_InventQualityOrderLineResultsId, "InventQualityOrderLineResults", true);
                addDisplayMethod(@"standardValue", 3, 18, PredefinedFunctions.Typename2id("InventTestStandardValue"), Dynamics.AX.Application.InventQualityOrderLineResults.__k_InventQualityOrderLineResultsId, "InventQualityOrderLineResults", true);
                addDisplayMethod(@"testUnitId", 3, 16, PredefinedFunctions.Typename2id("UnitOfMeasureSymbol"), Dynamics.AX.Application.InventQualityOrderLineResults.__k_InventQualityOrderLineResultsId, "InventQualityOrderLineResults", true);
                addDisplayMethod(@"testResultImage", 3, 7, 0, Dynamics.AX.Application.InventQualityOrderLineResults.__k_InventQualityOrderLineResultsId, "InventQualityOrderLineResults", true);
                addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "InventQualityOrderLineResults", true);
                addDisplayMethod(@"inventLocationDlvAddress", 1, 16, PredefinedFunctions.Typename2id("LogisticsAddressing"), 0, "InventDim", true);
                addDisplayMethod(@"inventLocationName", 1, 16, PredefinedFunctions.Typename2id("InventLocationName"), 0, "InventDim", true);
                addDisplayMethod(@"whsDisplayParentLP", 1, 16, PredefinedFunctions.Typename2id("WHSLicensePlateParent"), 0, "InventDim", true);
                addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "InventDim", true);
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DLWWPEInventQualityOrderLineResults");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxForm_DLWWPEInventQualityOrderLineResults.xpp", "Dynamics.AX.Application.Forms.DLWWPEInventQualityOrderLineResults::__InitDataMethods", 0U);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWWPEInventQualityOrderLineResults.__InitDataMethods", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// <para>
        ///  Initializes a newly created <c>Form</c> instance.
        /// </para>
        /// </summary>
        public override void init()
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxForm_DLWWPEInventQualityOrderLineResults.xpp", "Dynamics.AX.Application.Forms.DLWWPEInventQualityOrderLineResults::init", 0U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:DLWWPEInventQualityOrderLineResults.init", 1, "ixsalio");
                ReflectionCallHelper.TrackFormInitializationMethodStarted(@"init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    base.init();
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded(@"init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxForm_DLWWPEInventQualityOrderLineResults.xpp", "Dynamics.AX.Application.Forms.DLWWPEInventQualityOrderLineResults::init", 0U);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWWPEInventQualityOrderLineResults.init", 1, "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.RootHidden )]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof( DLWWPEInventQualityOrderLineResults ), this);
            }
        }

        private InventQualityOrderTable InventQualityOrderTable
        {
            get
            {
                if (this._InventQualityOrderTable == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("InventQualityOrderTable");
                    if (formObjectSet == null)
                    {
                        return new InventQualityOrderTable();
                    }
                    this._InventQualityOrderTable = formObjectSet.cursor() as InventQualityOrderTable;
                }
                return this._InventQualityOrderTable;
            }
            set
            {
                this._InventQualityOrderTable = value;
            }
        }

        private Query InventQualityOrderTable_q
        {
            get
            {
                if (this._InventQualityOrderTable_q == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("InventQualityOrderTable");
                    this._InventQualityOrderTable_q = ((FormDataSource)formObjectSet).query();
                }
                return this._InventQualityOrderTable_q;
            }
            set
            {
                this._InventQualityOrderTable_q = value;
            }
        }

        private QueryRun InventQualityOrderTable_qr
        {
            get
            {
                if (this._InventQualityOrderTable_qr == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("InventQualityOrderTable");
                    this._InventQualityOrderTable_qr = ((FormDataSource)formObjectSet).queryRun();
                }
                return this._InventQualityOrderTable_qr;
            }
            set
            {
                this._InventQualityOrderTable_qr = value;
            }
        }

        private InventQualityOrderLine InventQualityOrderLine
        {
            get
            {
                if (this._InventQualityOrderLine == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("InventQualityOrderLine");
                    if (formObjectSet == null)
                    {
                        return new InventQualityOrderLine();
                    }
                    this._InventQualityOrderLine = formObjectSet.cursor() as InventQualityOrderLine;
                }
                return this._InventQualityOrderLine;
            }
            set
            {
                this._InventQualityOrderLine = value;
            }
        }

        private Query InventQualityOrderLine_q
        {
            get
            {
                if (this._InventQualityOrderLine_q == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("InventQualityOrderLine");
                    this._InventQualityOrderLine_q = ((FormDataSource)formObjectSet).query();
                }
                return this._InventQualityOrderLine_q;
            }
            set
            {
                this._InventQualityOrderLine_q = value;
            }
        }

        private QueryRun InventQualityOrderLine_qr
        {
            get
            {
                if (this._InventQualityOrderLine_qr == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("InventQualityOrderLine");
                    this._InventQualityOrderLine_qr = ((FormDataSource)formObjectSet).queryRun();
                }
                return this._InventQualityOrderLine_qr;
            }
            set
            {
                this._InventQualityOrderLine_qr = value;
            }
        }

        private InventQualityOrderLineResults InventQualityOrderLineResults
        {
            get
            {
                if (this._InventQualityOrderLineResults == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("InventQualityOrderLineResults");
                    if (formObjectSet == null)
                    {
                        return new InventQualityOrderLineResults();
                    }
                    this._InventQualityOrderLineResults = formObjectSet.cursor() as InventQualityOrderLineResults;
                }
                return this._InventQualityOrderLineResults;
            }
            set
            {
                this._InventQualityOrderLineResults = value;
            }
        }

        private Query InventQualityOrderLineResults_q
        {
            get
            {
                if (this._InventQualityOrderLineResults_q == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("InventQualityOrderLineResults");
                    this._InventQualityOrderLineResults_q = ((FormDataSource)formObjectSet).query();
                }
                return this._InventQualityOrderLineResults_q;
            }
            set
            {
                this._InventQualityOrderLineResults_q = value;
            }
        }

        private QueryRun InventQualityOrderLineResults_qr
        {
            get
            {
                if (this._InventQualityOrderLineResults_qr == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("InventQualityOrderLineResults");
                    this._InventQualityOrderLineResults_qr = ((FormDataSource)formObjectSet).queryRun();
                }
                return this._InventQualityOrderLineResults_qr;
            }
            set
            {
                this._InventQualityOrderLineResults_qr = value;
            }
        }

        private InventDim InventDim
        {
            get
            {
                if (this._InventDim == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("InventDim");
                    if (formObjectSet == null)
                    {
                        return new InventDim();
                    }
                    this._InventDim = formObjectSet.cursor() as InventDim;
                }
                return this._InventDim;
            }
            set
            {
                this._InventDim = value;
            }
        }

        private Query InventDim_q
        {
            get
            {
                if (this._InventDim_q == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("InventDim");
                    this._InventDim_q = ((FormDataSource)formObjectSet).query();
                }
                return this._InventDim_q;
            }
            set
            {
                this._InventDim_q = value;
            }
        }

        private QueryRun InventDim_qr
        {
            get
            {
                if (this._InventDim_qr == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("InventDim");
                    this._InventDim_qr = ((FormDataSource)formObjectSet).queryRun();
                }
                return this._InventDim_qr;
            }
            set
            {
                this._InventDim_qr = value;
            }
        }

        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DLWWPEInventQualityOrderLineResults");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation("Forms.DLWWPEInventQualityOrderLineResults");
        }

        public DLWWPEInventQualityOrderLineResults( xArgs _args )
        {
            __InitFields();
            __SetupArgs(_args);
        }

        /// <summary>
        /// <para>
        /// Do not edit or call this method manually as it's automatically generated.
        /// </para>
        /// </summary>
        internal static Form __InitializeExtDesign( [System.Runtime.InteropServices.In] FormRun formRun)
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxForm_DLWWPEInventQualityOrderLineResults.xpp", "Dynamics.AX.Application.Forms.DLWWPEInventQualityOrderLineResults::__InitializeExtDesign", 57U);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWWPEInventQualityOrderLineResults.__InitializeExtDesign", 1, "ixsalio");
                Form runForm = formRun.form();
                FormBuildDesign design = null;
                FormBuildDataSource orderTableDataSource = null;
                FormBuildDataSource orderLineDataSource = null;
                FormBuildDataSource orderLineResultsDataSource = null;
                FormBuildDataSource inventDimDataSource = null;
                design = runForm.design();
                orderTableDataSource = runForm.dataSource("InventQualityOrderTable");
                orderLineDataSource = runForm.dataSource("InventQualityOrderLine");
                orderLineResultsDataSource = runForm.dataSource("InventQualityOrderLineResults");
                inventDimDataSource = runForm.dataSource("InventDim");
                return runForm;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXWholesaleProductionEnhancements\AxForm_DLWWPEInventQualityOrderLineResults.xpp", "Dynamics.AX.Application.Forms.DLWWPEInventQualityOrderLineResults::__InitializeExtDesign", 57U);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWWPEInventQualityOrderLineResults.__InitializeExtDesign", 1, "ixsalio");
                }
            }
        }

        public class DLWWPEInventQualityOrderLineResultsCoCHelper
        {
            static DLWWPEInventQualityOrderLineResultsCoCHelper()
            {
            }
        }
    }
}
