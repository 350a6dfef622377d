// Stand-in for the Dynamics 365 host: production journals (picking list, route card, report as finished) and their posting, custom label printing, quality orders, the inventory dimension controller of forms.
namespace Dynamics.AX.Application
{
    using System;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public enum ProdJournalType { Picklist = 0, RouteCard = 1, ReportFinished = 2 }
    public enum RouteAutoConsump { Never = 0, RouteDependent = 1 }
    public enum BOMAutoConsump { Never = 0, FlushingPrincip = 1 }
    public enum InventDimFormDesignUpdate { Init = 0, Active = 1, LinkActive = 2, LinkedJoin = 3 }
    public enum WHSLabelLayoutType { CustomLabel = 0 }

    /// <summary>The fields every journal header shares; the journal tables derive from it.</summary>
    public partial class JournalTableMap : Common
    {
        public static readonly int __k_JournalTableMapId = PredefinedFunctions.Tablename2id("JournalTableMap");
        public JournalTableMap() : base(__k_JournalTableMapId) { }
        protected JournalTableMap(int _tableId) : base(_tableId) { }
        public override Common makeRecord() => new JournalTableMap();

        public string JournalId { get => Get<string>(); set => Set(value); }
        public string JournalNameId { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public int NumOfLines { get => Get<int>(); set => Set(value); }
        public NoYes Posted { get => Get<NoYes>(); set => Set(value); }
    }

    public partial class ProdJournalTable : JournalTableMap
    {
        public static readonly int __k_ProdJournalTableId = PredefinedFunctions.Tablename2id("ProdJournalTable");
        public ProdJournalTable() : base(__k_ProdJournalTableId) { }
        public override Common makeRecord() => new ProdJournalTable();

        public string ProdId { get => Get<string>(); set => Set(value); }
        public ProdJournalType JournalType { get => Get<ProdJournalType>(); set => Set(value); }

        public static ProdJournalTable find(string _journalId, bool _forUpdate = false) => findBy<ProdJournalTable>(_forUpdate, "JournalId", _journalId);
    }

    /// <summary>A production journal name: the setup a new journal copies.</summary>
    public partial class ProdJournalName : Common
    {
        public static readonly int __k_ProdJournalNameId = PredefinedFunctions.Tablename2id("ProdJournalName");
        public ProdJournalName() : base(__k_ProdJournalNameId) { }
        public override Common makeRecord() => new ProdJournalName();

        public string JournalNameId { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }

        public static ProdJournalName find(string _journalNameId, bool _forUpdate = false) => findBy<ProdJournalName>(_forUpdate, "JournalNameId", _journalNameId);
    }

    public partial class ProdJournalBOM : Common
    {
        public static readonly int __k_ProdJournalBOMId = PredefinedFunctions.Tablename2id("ProdJournalBOM");
        public ProdJournalBOM() : base(__k_ProdJournalBOMId) { }
        public override Common makeRecord() => new ProdJournalBOM();

        public string JournalId { get => Get<string>(); set => Set(value); }
        public Date TransDate { get => Get<Date>(); set => Set(value); }
        public string ProdId { get => Get<string>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string InventTransId { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public decimal BOMConsump { get => Get<decimal>(); set => Set(value); }
        public decimal BOMProposal { get => Get<decimal>(); set => Set(value); }
        public string BOMUnitId { get => Get<string>(); set => Set(value); }
        public decimal InventConsump { get => Get<decimal>(); set => Set(value); }
        public NoYes EndConsump { get => Get<NoYes>(); set => Set(value); }

        public void initFromProdBOM(ProdBOM _prodBOM)
        {
            ProdId = _prodBOM.ProdId;
            ItemId = _prodBOM.ItemId;
            InventTransId = _prodBOM.InventTransId;
            InventDimId = _prodBOM.InventDimId;
            BOMUnitId = _prodBOM.UnitId;
        }

        public void initFromInventTable(InventTable _inventTable)
        {
            ItemId = _inventTable.ItemId;
        }

        /// <summary>The item's inventory unit.</summary>
        public string inventUnit() => InventTableModule.find(ItemId, ModuleInventPurchSales.Invent).UnitId;

        public static int journalLineCount(string _journalId) => selectAll<ProdJournalBOM>("JournalId", _journalId).Count;
    }

    public partial class ProdJournalRoute : Common
    {
        public static readonly int __k_ProdJournalRouteId = PredefinedFunctions.Tablename2id("ProdJournalRoute");
        public ProdJournalRoute() : base(__k_ProdJournalRouteId) { }
        public override Common makeRecord() => new ProdJournalRoute();

        public string JournalId { get => Get<string>(); set => Set(value); }
        public Date TransDate { get => Get<Date>(); set => Set(value); }
        public string ProdId { get => Get<string>(); set => Set(value); }
        public int OprNum { get => Get<int>(); set => Set(value); }
        public string OprId { get => Get<string>(); set => Set(value); }
        public RouteJobType JobType { get => Get<RouteJobType>(); set => Set(value); }
        public string WrkCtrId { get => Get<string>(); set => Set(value); }
        public decimal Hours { get => Get<decimal>(); set => Set(value); }
        public decimal ExecutedPct { get => Get<decimal>(); set => Set(value); }
        public decimal QtyGood { get => Get<decimal>(); set => Set(value); }
        public decimal QtyError { get => Get<decimal>(); set => Set(value); }
        public NoYes OprFinished { get => Get<NoYes>(); set => Set(value); }
        public long DefaultDimension { get => Get<long>(); set => Set(value); }
        public string CategoryHoursId { get => Get<string>(); set => Set(value); }
        public string CategoryQtyId { get => Get<string>(); set => Set(value); }

        public void setCategoryHours(string _categoryId) => CategoryHoursId = _categoryId;
        public void setCategoryQty(string _categoryId) => CategoryQtyId = _categoryId;

        public static int journalLineCount(string _journalId) => selectAll<ProdJournalRoute>("JournalId", _journalId).Count;
    }

    public partial class ProdJournalProd : Common
    {
        public static readonly int __k_ProdJournalProdId = PredefinedFunctions.Tablename2id("ProdJournalProd");
        public ProdJournalProd() : base(__k_ProdJournalProdId) { }
        public override Common makeRecord() => new ProdJournalProd();

        public string JournalId { get => Get<string>(); set => Set(value); }
        public Date TransDate { get => Get<Date>(); set => Set(value); }
        public string ProdId { get => Get<string>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public decimal QtyGood { get => Get<decimal>(); set => Set(value); }
        public NoYes ProdFinished { get => Get<NoYes>(); set => Set(value); }

        public void initFromProdTable(ProdTable _prodTable)
        {
            ProdId = _prodTable.ProdId;
            ItemId = _prodTable.ItemId;
            InventDimId = _prodTable.InventDimId;
        }

        public void initFromProdJournalTable(ProdJournalTable _prodJournalTable)
        {
            JournalId = _prodJournalTable.JournalId;
        }

        public static int journalLineCount(string _journalId) => selectAll<ProdJournalProd>("JournalId", _journalId).Count;
    }

    /// <summary>The data of a journal header: its journal name and its next id.</summary>
    public partial class JournalTableData : XppObjectBase
    {
        protected JournalTableMap journalTableValue;

        public static JournalTableData newTable(JournalTableMap _journalTable)
        {
            JournalTableData data = _journalTable is ProdJournalTable ? new ProdJournalTableData() : new JournalTableData();
            data.journalTableValue = _journalTable;
            return data;
        }


        /// <summary>A new journal id from the journal's number sequence.</summary>
        public string nextJournalId() => NumberSeq.next(TableDict.TableName(journalTableValue.TableId).Replace("Table", ""));
    }

    public partial class ProdJournalTableData : JournalTableData
    {
        public ProdJournalStatic journalStatic() => new ProdJournalStatic();

        public void initFromJournalName(ProdJournalName _journalName)
        {
            journalTableValue.JournalNameId = _journalName.JournalNameId;
            journalTableValue.Description = _journalName.Description;
        }
    }

    public partial class ProdJournalStatic : XppObjectBase
    {
        public ProdJournalName findJournalName(string _journalNameId) => ProdJournalName.find(_journalNameId);
    }

    /// <summary>Posts a production journal: applies its lines, then marks it posted.</summary>
    public partial class ProdJournalCheckPost : Runbase
    {
        protected string journalId = "";
        protected bool post;

        public override void run()
        {
            PredefinedFunctions.ttsbegin();
            ProdJournalTable journal = ProdJournalTable.find(journalId, true);
            // With _post false this does nothing. In the application, that mode still checks the
            // journal. When posting, the stub validates nothing and creates no inventory or ledger
            // transactions; it only runs postLines and sets Posted.
            if (post && journal.RecId != 0 && journal.Posted == NoYes.No)
            {
                postLines();
                journal.Posted = NoYes.Yes;
                journal.update();
            }
            PredefinedFunctions.ttscommit();
        }

        /// <summary>
        /// Empty in this stub, so any journal type without an override is just marked posted.
        /// </summary>
        protected virtual void postLines() { }
    }

    /// <summary>Picking list: consumption lowers the BOM line's remaining quantity; end consumption leaves nothing remaining.</summary>
    public partial class ProdJournalCheckPostBOM : ProdJournalCheckPost
    {
        public static ProdJournalCheckPostBOM newPostJournal(string _journalId, bool _post) => new ProdJournalCheckPostBOM { journalId = _journalId, post = _post };

        protected override void postLines()
        {
            foreach (ProdJournalBOM line in Common.selectAll<ProdJournalBOM>("JournalId", journalId))
            {
                ProdBOM prodBOM = Common.findBy<ProdBOM>(true, "InventTransId", line.InventTransId);
                if (prodBOM.RecId == 0 || string.IsNullOrEmpty(line.InventTransId))
                {
                    continue;
                }
                // Only the BOM line's remaining quantities change. No inventory issue transactions
                // are made for the consumed material, as the application's picking list posting
                // would make.
                prodBOM.RemainInventPhysical = line.EndConsump == NoYes.Yes ? 0 : Math.Max(0, prodBOM.RemainInventPhysical - line.InventConsump);
                prodBOM.RemainBOMPhysical = line.EndConsump == NoYes.Yes ? 0 : Math.Max(0, prodBOM.RemainBOMPhysical - line.BOMConsump);
                prodBOM.update();
            }
        }
    }

    /// <summary>Route card: the hours and quantities are recorded on the posted journal.</summary>
    public partial class ProdJournalCheckPostRoute : ProdJournalCheckPost
    {
        /// <summary>
        /// There is no postLines override, so posting a route card only marks the journal posted.
        /// The application records route transactions for the hours and quantities and updates the
        /// order's operations.
        /// </summary>
        public static ProdJournalCheckPostRoute newPostJournal(string _journalId, bool _post) => new ProdJournalCheckPostRoute { journalId = _journalId, post = _post };
    }

    /// <summary>Report as finished: the good quantity lowers the order's remaining quantity; an ended job reports the order finished.</summary>
    public partial class ProdJournalCheckPostProd : ProdJournalCheckPost
    {
        public static ProdJournalCheckPostProd newPostJournal(string _journalId, bool _post) => new ProdJournalCheckPostProd { journalId = _journalId, post = _post };

        protected override void postLines()
        {
            foreach (ProdJournalProd line in Common.selectAll<ProdJournalProd>("JournalId", journalId))
            {
                ProdTable prodTable = ProdTable.find(line.ProdId, true);
                if (prodTable.RecId == 0)
                {
                    continue;
                }
                // Only the order's remaining quantity and status change. No inventory receipt is
                // made for the finished quantity, as the application's report as finished posting
                // would make.
                prodTable.RemainInventPhysical = Math.Max(0, prodTable.RemainInventPhysical - line.QtyGood);
                if (line.ProdFinished == NoYes.Yes)
                {
                    prodTable.RemainInventPhysical = 0;
                    prodTable.ProdStatus = ProdStatus.ReportedFinished;
                }
                prodTable.update();
            }
        }
    }

    public partial class WHSLabelLayout : Common
    {
        public static readonly int __k_WHSLabelLayoutId = PredefinedFunctions.Tablename2id("WHSLabelLayout");
        public WHSLabelLayout() : base(__k_WHSLabelLayoutId) { }
        public override Common makeRecord() => new WHSLabelLayout();

        public WHSLabelLayoutType LayoutType { get => Get<WHSLabelLayoutType>(); set => Set(value); }
        public string LabelLayoutId { get => Get<string>(); set => Set(value); }
        public string LabelLayoutDataSource { get => Get<string>(); set => Set(value); }

        public static WHSLabelLayout find(WHSLabelLayoutType _type, string _labelLayoutId, bool _forUpdate = false) => findBy<WHSLabelLayout>(_forUpdate, "LayoutType", _type, "LabelLayoutId", _labelLayoutId);
    }

    /// <summary>What a custom label print asks for: the layout, its data source, the printer and the records.</summary>
    public partial class WhsCustomLabelPrintContract : XppObjectBase
    {
        private string customLabelLayout = "";
        private string labelLayoutDataSourceId = "";
        private string printerName = "";
        private List rootDataSourceRecIds;

        public string parmCustomLabelLayout(string _value) => customLabelLayout = _value;
        public string parmCustomLabelLayout() => customLabelLayout;
        public string parmLabelLayoutDataSourceId(string _value) => labelLayoutDataSourceId = _value;
        public string parmLabelLayoutDataSourceId() => labelLayoutDataSourceId;
        public string parmPrinterName(string _value) => printerName = _value;
        public string parmPrinterName() => printerName;
        public List parmRootDataSourceRecIds(List _value) => rootDataSourceRecIds = _value;
        public List parmRootDataSourceRecIds() => rootDataSourceRecIds;
    }

    /// <summary>Prints custom labels: the stand-in records the print request in the session (no printer).</summary>
    public partial class WhsCustomLabelPrintService : XppObjectBase
    {
        public void printLabels(WhsCustomLabelPrintContract _contract)
        {
            Session.Current.Opened.Add(_contract);
        }
    }

    public partial class InventQualityOrderTable : Common
    {
        public static readonly int __k_InventQualityOrderTableId = PredefinedFunctions.Tablename2id("InventQualityOrderTable");
        public InventQualityOrderTable() : base(__k_InventQualityOrderTableId) { }
        public override Common makeRecord() => new InventQualityOrderTable();

        public string QualityOrderId { get => Get<string>(); set => Set(value); }
        public string ItemId { get => Get<string>(); set => Set(value); }
        public string InventDimId { get => Get<string>(); set => Set(value); }
        public decimal Qty { get => Get<decimal>(); set => Set(value); }

        public static InventQualityOrderTable find(string _qualityOrderId, bool _forUpdate = false) => findBy<InventQualityOrderTable>(_forUpdate, "QualityOrderId", _qualityOrderId);
    }

    public partial class InventQualityOrderLine : Common
    {
        public static readonly int __k_InventQualityOrderLineId = PredefinedFunctions.Tablename2id("InventQualityOrderLine");
        public InventQualityOrderLine() : base(__k_InventQualityOrderLineId) { }
        public override Common makeRecord() => new InventQualityOrderLine();

        public string QualityOrderId { get => Get<string>(); set => Set(value); }
        public int TestSequence { get => Get<int>(); set => Set(value); }
        public string TestId { get => Get<string>(); set => Set(value); }
    }

    public partial class InventQualityOrderLineResults : Common
    {
        public static readonly int __k_InventQualityOrderLineResultsId = PredefinedFunctions.Tablename2id("InventQualityOrderLineResults");
        public InventQualityOrderLineResults() : base(__k_InventQualityOrderLineResultsId) { }
        public override Common makeRecord() => new InventQualityOrderLineResults();

        public string QualityOrderId { get => Get<string>(); set => Set(value); }
        public int TestSequence { get => Get<int>(); set => Set(value); }
        public decimal TestResultQuantity { get => Get<decimal>(); set => Set(value); }
        public decimal TestResultValueReal { get => Get<decimal>(); set => Set(value); }
    }

    /// <summary>The inventory dimension controls of a form bound to one InventDim data source: shown for the dimensions active for the current item.</summary>
    public partial class InventDimCtrl_Frm_EditDimensions : XppObjectBase
    {
        private FormRun formRun;
        private FormDataSource inventDimDataSource;
        private InventDimGroupSetup groupSetup;

        public static InventDimCtrl_Frm_EditDimensions newFromForm(FormRun _formRun, FormDataSource _inventDimDataSource) =>
            new InventDimCtrl_Frm_EditDimensions { formRun = _formRun, inventDimDataSource = _inventDimDataSource };

        public void formActiveSetup(InventDimGroupSetup _groupSetup) => groupSetup = _groupSetup;

        public void formSetControls(bool _reset)
        {
            foreach (FormControl control in formRun.design().Controls.Where(c => c.dataSourceObject() != null && c.dataSourceObject() == inventDimDataSource))
            {
                control.visible(groupSetup != null && groupSetup.isDimensionActive(control.dataField()));
            }
        }
    }

    /// <summary>Tab pages of a form: the fast tab's expansion as set (1 expanded, 2 collapsed).</summary>
    public partial class FormTabPageControl
    {
        private int fastTabExpandedValue;

        public int fastTabExpanded(int _expanded) => fastTabExpandedValue = _expanded;
        public int fastTabExpanded() => fastTabExpandedValue;
    }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class ProdJournalType_Values
    {
        public static readonly ProdJournalType Picklist = ProdJournalType.Picklist, RouteCard = ProdJournalType.RouteCard, ReportFinished = ProdJournalType.ReportFinished;
    }

    public static class WHSLabelLayoutType_Values
    {
        public static readonly WHSLabelLayoutType CustomLabel = WHSLabelLayoutType.CustomLabel;
    }
}
