/*
 * Collects a delivery date, a comment, split settings and a batch-scheduling choice in a RunBase
 * dialog for sales-line production orders, then hands off to createProductionOrTask when run. Both
 * dialog and getFromDialog branch on prodParameterCompanyUsage and the site-level flags, so those
 * flags must be set before the dialog is built and must not change before it is read back. When
 * company usage is on, the ProdParameters record decides which fields appear; otherwise
 * siteLevelSODateParameter and siteLevelSplitParameter do.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>DLWWPESalesLineProductionTaskHandler</c> class is the run base class that collects the delivery date, comment and split settings for the production orders of sales lines.
    /// </summary>
    public partial class DLWWPESalesLineProductionTaskHandler : Runbase
    {
        public Date dlvDate = PredefinedFunctions.GetNullDate();
        public string comment = PredefinedFunctions.GetNullString();
        public NoYes split;
        public int splitBy;
        public NoYes processSchedulingInBatch;
        public DialogField dlgDlvDate;
        public DialogField dlgComment;
        public DialogField dlgSplit;
        public DialogField dlgSplitBy;
        public DialogField dlgProcessSchedulingInBatch;
        public FormDataSource salesLineDataSource;
        public SalesLine salesLine = new SalesLine();
        public object[] prodIdsToSchedule = ContainerHelper.connull;
        public bool prodParameterCompanyUsage;
        public bool useCompanyLevelSODateParameter;
        public bool useCompanyLevelSplitParameter;
        public bool siteLevelSODateParameter;
        public bool siteLevelSplitParameter;

        protected DLWWPESalesLineProductionTaskHandler()
        {
        }

        /// <summary>
        /// Returning false keeps this class out of batch journals.
        /// </summary>
        public virtual bool canGoBatchJournal()
        {
            return false;
        }

        public override XppObjectBase dialog()
        {
            DialogRunbase dialogRunbase = (DialogRunbase)base.dialog();
            dialogRunbase.addInfoImage();

            if (prodParameterCompanyUsage)
            {
                // The date field is added only when DLWWPEFollowSODate is No; otherwise dlgDlvDate
                // stays null and dlvDate keeps its value.
                if ((NoYes)ProdParameters.find().getFieldValue("DLWWPEFollowSODate") == NoYes.No)
                {
                    dlgDlvDate = dialogRunbase.addFieldValue("SchedDate", dlvDate);
                }
                dlgComment = dialogRunbase.addFieldValue("Description1000", "");

                // A DLWWPEDefaultSplit of Yes seeds split with No, and a value of No seeds it with
                // Yes.
                if ((NoYes)ProdParameters.find().getFieldValue("DLWWPEDefaultSplit") != NoYes.No)
                {
                    split = NoYes.No;
                }
                else
                {
                    split = NoYes.Yes;
                }
            }
            else
            {
                if (!siteLevelSODateParameter)
                {
                    dlgDlvDate = dialogRunbase.addFieldValue("SchedDate", dlvDate);
                }
                dlgComment = dialogRunbase.addFieldValue("Description1000", "");

                if (siteLevelSplitParameter)
                {
                    split = NoYes.No;
                }
                else
                {
                    split = NoYes.Yes;
                }
            }

            dlgSplit = dialogRunbase.addFieldValue("DLWWPESplit", split);
            // Split-by always starts at 1, whatever splitBy currently holds.
            dlgSplitBy = dialogRunbase.addFieldValue("DLWWPESplitBy", 1);
            // The label argument gives the generic NoYesId field its own caption.
            dlgProcessSchedulingInBatch = dialogRunbase.addFieldValue("NoYesId", processSchedulingInBatch, LabelHelper.GetLabel("DLWWPE", "DLWWPE5010"));

            return dialogRunbase;
        }

        public override void dialogPostRun(DialogRunbase dialog)
        {
            base.dialogPostRun(dialog);
        }

        public override bool getFromDialog()
        {
            if (prodParameterCompanyUsage)
            {
                // This check must mirror the one in dialog, because dlgDlvDate exists only when
                // the date field was added there.
                if ((NoYes)ProdParameters.find().getFieldValue("DLWWPEFollowSODate") == NoYes.No)
                {
                    dlvDate = CastHelper.ObjectToDate(dlgDlvDate.value());
                }
            }
            else if (!siteLevelSODateParameter)
            {
                dlvDate = CastHelper.ObjectToDate(dlgDlvDate.value());
            }

            // The entered text is cut to the Description1000 length before it is stored.
            comment = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(dlgComment.value()), "Description1000");
            split = (NoYes)CastHelper.ObjectToInt(dlgSplit.value());
            splitBy = CastHelper.ObjectToInt(dlgSplitBy.value());
            processSchedulingInBatch = (NoYes)CastHelper.ObjectToInt(dlgProcessSchedulingInBatch.value());

            // The base result is returned after all fields are stored.
            return base.getFromDialog();
        }

        public override bool init()
        {
            return true;
        }

        public override object[] pack()
        {
            // The container holds version 1 and the packed comment only, so date and split values
            // are not among the packed values.
            return new object[] { 1, PredefinedFunctions.ContainerPack(comment) };
        }

        public override void run()
        {
            // Uses the values stored by getFromDialog.
            this.createProductionOrTask();
        }

        public virtual bool runsImpersonated()
        {
            return true;
        }
    }
}
