/*
 * Handles edits and clicks on the controls of the production tracking form's report-as-finished
 * part by passing each event on to the form. Each nested control class overrides one event
 * handler, runs the base handler first and returns its result unchanged, then calls back into the
 * owning form. Inventory dimension fields pass their InventDim field id to a form method. The item
 * field refreshes the dimension design. The end-job check box rewrites the good quantity on the
 * temporary tracking record. The form and element properties of each class hold the same form
 * instance and are set only by the two-argument constructor, which the handlers need to have run.
 */
namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application;

    public partial class DLWWPEAppMobileProdTracking : FormRun
    {
        private partial class InventoryDimensions_inventSerialId : FormStringControl
        {
            /// <summary>
            /// After base processing, passes the serial-number field id to the form. This control
            /// uses modifyInventDimField, while the InventoryDimensions1 serial control further
            /// down uses modifyRafInventDimField.
            /// </summary>
            public override bool modified()
            {
                bool ret = false;
                // The base call runs first, so the form method sees the value as already modified;
                // its boolean is what the handler returns.
                ret = base.modified();
                element.modifyInventDimField(Dynamics.AX.Application.InventDim.__k_inventSerialId_ID);
                return ret;
            }
        }

        /// <summary>
        /// Function button that resets the form's isFromBOM flag before doing its normal click
        /// action.
        /// </summary>
        private class InventDimParmFixed : FormFunctionButtonControl
        {
            /// <summary>
            /// Cast from the form-run object passed to the two-argument constructor; element points
            /// to the same instance.
            /// </summary>
            private DLWWPEAppMobileProdTracking form { get; set; }

            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventDimParmFixed()
            {
            }

            /// <summary>
            /// Stores the owning form from _formRun; the cast throws if _formRun is not a
            /// DLWWPEAppMobileProdTracking.
            /// </summary>
            public InventDimParmFixed(System.IntPtr _formHandle, object _formRun) : base(_formHandle)
            {
                form = (DLWWPEAppMobileProdTracking)_formRun;
                element = form;
            }

            /// <summary>
            /// Leaves form and element unset, so clicked can only work on an instance built with
            /// the two-argument constructor.
            /// </summary>
            public InventDimParmFixed(System.IntPtr _formHandle) : base(_formHandle)
            {
            }

            public override void clicked()
            {
                // Cleared before base.clicked, so the base click handling, and anything it starts,
                // already sees isFromBOM as false.
                form.isFromBOM = false;
                base.clicked();
            }
        }

        /// <summary>
        /// Item field on the temporary report-as-finished record; a new item can change which
        /// dimensions apply.
        /// </summary>
        private class DLWWPEReportAsFinishedTrackingTmp_ItemId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }

            private DLWWPEAppMobileProdTracking element { get; set; }

            public DLWWPEReportAsFinishedTrackingTmp_ItemId()
            {
            }

            public DLWWPEReportAsFinishedTrackingTmp_ItemId(System.IntPtr _formHandle, object _formRun) : base(_formHandle)
            {
                form = (DLWWPEAppMobileProdTracking)_formRun;
                element = form;
            }

            public DLWWPEReportAsFinishedTrackingTmp_ItemId(System.IntPtr _formHandle) : base(_formHandle)
            {
            }

            public override bool modified()
            {
                bool ret = false;
                ret = base.modified();
                // Asks the form to redraw the dimension controls with the LinkActive update mode
                // once the new item value is in place.
                element.updateDesign(InventDimFormDesignUpdate.LinkActive);
                return ret;
            }
        }

        /// <summary>
        /// Site field of the InventoryDimensions1 group; this control and the ones that follow
        /// differ only in the field id they send to modifyRafInventDimField.
        /// </summary>
        private class InventoryDimensions1_InventSiteId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }

            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions1_InventSiteId()
            {
            }

            public InventoryDimensions1_InventSiteId(System.IntPtr _formHandle, object _formRun) : base(_formHandle)
            {
                form = (DLWWPEAppMobileProdTracking)_formRun;
                element = form;
            }

            public InventoryDimensions1_InventSiteId(System.IntPtr _formHandle) : base(_formHandle)
            {
            }

            public override bool modified()
            {
                bool ret = false;
                ret = base.modified();
                // The field id tells the form which dimension changed, here the site.
                element.modifyRafInventDimField(Dynamics.AX.Application.InventDim.__k_InventSiteId_ID);
                return ret;
            }
        }

        private class InventoryDimensions1_InventLocationId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }

            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions1_InventLocationId()
            {
            }

            public InventoryDimensions1_InventLocationId(System.IntPtr _formHandle, object _formRun) : base(_formHandle)
            {
                form = (DLWWPEAppMobileProdTracking)_formRun;
                element = form;
            }

            public InventoryDimensions1_InventLocationId(System.IntPtr _formHandle) : base(_formHandle)
            {
            }

            public override bool modified()
            {
                bool ret = false;
                ret = base.modified();
                // Same pattern for the warehouse field; the form method decides how the other
                // dimensions react.
                element.modifyRafInventDimField(Dynamics.AX.Application.InventDim.__k_InventLocationId_ID);
                return ret;
            }
        }

        private class InventoryDimensions1_wMSLocationId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }

            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions1_wMSLocationId()
            {
            }

            public InventoryDimensions1_wMSLocationId(System.IntPtr _formHandle, object _formRun) : base(_formHandle)
            {
                form = (DLWWPEAppMobileProdTracking)_formRun;
                element = form;
            }

            public InventoryDimensions1_wMSLocationId(System.IntPtr _formHandle) : base(_formHandle)
            {
            }

            public override bool modified()
            {
                bool ret = false;
                ret = base.modified();
                // Sends the location field id.
                element.modifyRafInventDimField(Dynamics.AX.Application.InventDim.__k_wMSLocationId_ID);
                return ret;
            }
        }

        private class InventoryDimensions1_InventStatusId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }

            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions1_InventStatusId()
            {
            }

            public InventoryDimensions1_InventStatusId(System.IntPtr _formHandle, object _formRun) : base(_formHandle)
            {
                form = (DLWWPEAppMobileProdTracking)_formRun;
                element = form;
            }

            public InventoryDimensions1_InventStatusId(System.IntPtr _formHandle) : base(_formHandle)
            {
            }

            public override bool modified()
            {
                bool ret = false;
                ret = base.modified();
                // Sends the inventory status field id.
                element.modifyRafInventDimField(Dynamics.AX.Application.InventDim.__k_InventStatusId_ID);
                return ret;
            }
        }

        private class InventoryDimensions1_LicensePlateId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }

            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions1_LicensePlateId()
            {
            }

            public InventoryDimensions1_LicensePlateId(System.IntPtr _formHandle, object _formRun) : base(_formHandle)
            {
                form = (DLWWPEAppMobileProdTracking)_formRun;
                element = form;
            }

            public InventoryDimensions1_LicensePlateId(System.IntPtr _formHandle) : base(_formHandle)
            {
            }

            public override bool modified()
            {
                bool ret = false;
                ret = base.modified();
                // Sends the license plate field id.
                element.modifyRafInventDimField(Dynamics.AX.Application.InventDim.__k_LicensePlateId_ID);
                return ret;
            }
        }

        private class InventoryDimensions1_inventBatchId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }

            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions1_inventBatchId()
            {
            }

            public InventoryDimensions1_inventBatchId(System.IntPtr _formHandle, object _formRun) : base(_formHandle)
            {
                form = (DLWWPEAppMobileProdTracking)_formRun;
                element = form;
            }

            public InventoryDimensions1_inventBatchId(System.IntPtr _formHandle) : base(_formHandle)
            {
            }

            public override bool modified()
            {
                bool ret = false;
                ret = base.modified();
                // Sends the batch field id.
                element.modifyRafInventDimField(Dynamics.AX.Application.InventDim.__k_inventBatchId_ID);
                return ret;
            }
        }

        private class InventoryDimensions1_inventSerialId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }

            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions1_inventSerialId()
            {
            }

            public InventoryDimensions1_inventSerialId(System.IntPtr _formHandle, object _formRun) : base(_formHandle)
            {
                form = (DLWWPEAppMobileProdTracking)_formRun;
                element = form;
            }

            public InventoryDimensions1_inventSerialId(System.IntPtr _formHandle) : base(_formHandle)
            {
            }

            public override bool modified()
            {
                bool ret = false;
                ret = base.modified();
                // Sends the serial field id through the report-as-finished path, not the one the
                // InventoryDimensions serial control uses.
                element.modifyRafInventDimField(Dynamics.AX.Application.InventDim.__k_inventSerialId_ID);
                return ret;
            }
        }

        /// <summary>
        /// Check box bound to EndJob on the temporary tracking record; ticking it fills in the good
        /// quantity.
        /// </summary>
        private class DLWWPEReportAsFinishedTrackingTmp_EndJob : FormCheckBoxControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }

            private DLWWPEAppMobileProdTracking element { get; set; }

            public DLWWPEReportAsFinishedTrackingTmp_EndJob()
            {
            }

            public DLWWPEReportAsFinishedTrackingTmp_EndJob(System.IntPtr _formHandle, object _formRun) : base(_formHandle)
            {
                form = (DLWWPEAppMobileProdTracking)_formRun;
                element = form;
            }

            public DLWWPEReportAsFinishedTrackingTmp_EndJob(System.IntPtr _formHandle) : base(_formHandle)
            {
            }

            public override bool modified()
            {
                bool ret = false;
                ret = base.modified();
                // Any value other than NoYes.No counts as ticked. For example, with RemainingQty
                // 40, ticking sets QtyGood to 40.
                if (form.DLWWPEReportAsFinishedTrackingTmp.EndJob != NoYes.No)
                {
                    // Copies the remaining quantity as it stands on the record when the box
                    // changes; later changes to RemainingQty do not update QtyGood.
                    form.DLWWPEReportAsFinishedTrackingTmp.QtyGood = form.DLWWPEReportAsFinishedTrackingTmp.RemainingQty;
                }
                else
                {
                    // Unticking resets QtyGood to zero, overwriting any quantity typed in before.
                    form.DLWWPEReportAsFinishedTrackingTmp.QtyGood = 0m;
                }
                return ret;
            }
        }

        private partial class Post : FormButtonControl
        {
            /// <summary>
            /// Post has no handler in this part of the class; its form and element are set the same
            /// way as in the other controls.
            /// </summary>
            private DLWWPEAppMobileProdTracking form { get; set; }

            private DLWWPEAppMobileProdTracking element { get; set; }

            public Post()
            {
            }

            /// <summary>
            /// Sets form and element from _formRun; the single-argument constructor below leaves
            /// them unset.
            /// </summary>
            public Post(System.IntPtr _formHandle, object _formRun) : base(_formHandle)
            {
                form = (DLWWPEAppMobileProdTracking)_formRun;
                element = form;
            }

            public Post(System.IntPtr _formHandle) : base(_formHandle)
            {
            }
        }
    }
}
