namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Defines the ui elements for the sales line production task dialog.
    /// </summary>
    /// <remarks>
    /// Extends the functionality of <c>SysOperationAutomaticUIBuilder</c>. This class fills
    /// the delivery date and comment controls of the dialog box.
    /// </remarks>
    public class DLWWPESalesLineProductionTaskUIBuilder : SysOperationAutomaticUIBuilder
    {
        public DialogField dlgDlvDate;
        public DialogField dlgComment;

        public DLWWPESalesLineProductionTaskContract contract;

        public override void postBuild()
        {
            base.postBuild();
            // The contract supplies both the initial values and the flags that decide which of
            // them apply.
            contract = (DLWWPESalesLineProductionTaskContract)this.dataContractObject();
            dlgDlvDate = this.bindInfo().getDialogField(contract, nameof(DLWWPESalesLineProductionTaskContract.parmDlvDate));
            dlgComment = this.bindInfo().getDialogField(contract, nameof(DLWWPESalesLineProductionTaskContract.parmComment));
            // With company-level usage, the ProdParameters follow-sales-order-date flag decides.
            // Otherwise the contract's site-level flag decides. In both cases the delivery date is
            // prefilled only when that flag is off, and the comment always starts empty.
            if ( contract.parmProdParameterCompanyUsage() )
            {
                 if((NoYes)ProdParameters.find().getFieldValue("DLWWPEFollowSODate") == NoYes.No)
                 {
                     dlgDlvDate.value(contract.parmDlvDate());
                 }
                 dlgComment.value("");
            }
            else
            {
                if ( !contract.parmSiteLevelSODateParameter() )
                {
                    dlgDlvDate.value(contract.parmDlvDate());
                }
                dlgComment.value("");
            }
        }

        public override void postRun()
        {
            base.postRun();
        }
    }
}
