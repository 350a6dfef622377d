/*
 * These nested classes are the control and data-field handlers of a production tracking form, and
 * each reaches the form through the form and element references that its two-argument constructor
 * sets. Most of the overrides run the base behaviour first and then act on the form's state.
 * Entering a production ID loads that production order and re-filters the ProdTable data source.
 * Changing a BOM line's item fills in its name and unit and builds an inventory dimension from the
 * order's site and warehouse, with an optional default location. The dimension field controls pass
 * their InventDim field ID to one shared form method, and ending a job is blocked while
 * subcontracted work is still not received.
 */
namespace Dynamics.AX.Application.Forms
{
    using System;
    using Microsoft.Dynamics.Ax.Xpp;
    
    public partial class DLWWPEAppMobileProdTracking : FormRun
    {
        private partial class EndJob : FormDataObject
        {
            /// <summary>
            /// Validation runs the base checks first, and the subcontract check runs only when
            /// those passed. A base failure therefore returns false without a second message.
            /// </summary>
            public override bool validate()
            {
                bool ret;
            
                ret = base.validate();
                
                if (ret && form.DLWWPEReportAsFinishedTrackingTmp.existNotReceivedSubContractedWork())
                {
                    // checkFailed shows the labelled message and returns false, so the field is
                    // rejected.
                    ret = Global.checkFailed(LabelHelper.GetLabel("DLWWPE", "DLWWPE1041"));
                }
                return ret;
            }
        }
        
        /// <summary>
        /// This tab control adds no behaviour: it only stores the form reference, and initialize
        /// only calls the base.
        /// </summary>
        private class FormTabControl1 : FormTabControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }
            private DLWWPEAppMobileProdTracking element { get; set; }

            public FormTabControl1()
            {
            }

            /// <summary>
            /// The cast means formRun must be this form type, or an InvalidCastException is thrown.
            /// Both form and element end up pointing at the same instance.
            /// </summary>
            public FormTabControl1(IntPtr handle, object formRun) : base(handle)
            {
                form = (DLWWPEAppMobileProdTracking)formRun;
                element = form;
            }

            /// <summary>
            /// This constructor and the parameterless one leave form and element unset.
            /// </summary>
            public FormTabControl1(IntPtr handle) : base(handle)
            {
            }

            protected override void initialize()
            {
                base.initialize();
            }
        }
        
        private class ProdTable_ProdId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }
            private DLWWPEAppMobileProdTracking element { get; set; }

            public ProdTable_ProdId()
            {
            }

            public ProdTable_ProdId(IntPtr handle, object formRun) : base(handle)
            {
                form = (DLWWPEAppMobileProdTracking)formRun;
                element = form;
            }

            public ProdTable_ProdId(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// The typed text is cut to the ProdId EDT length before the lookup. An empty entry
            /// leaves the current production order and the query filter unchanged, but the base
            /// result is still returned.
            /// </summary>
            public override bool modified()
            {
                bool ret;
            
                ret = base.modified();
                
                string prodId = EdtHelper.GetEdtStringTruncated(this.text(), "ProdId");
                if (!string.IsNullOrEmpty(prodId))
                {
                    // The buffer found by ID replaces the form's current ProdTable record.
                    form.ProdTable = Dynamics.AX.Application.ProdTable.find(prodId);
                    // findOrCreateRange reuses an existing ProdId range on the ProdTable data
                    // source, so repeated edits overwrite the filter value instead of stacking
                    // ranges. executeQuery then reloads the grid with the new filter.
                    SysQuery.findOrCreateRange(form.ProdTable_ds.query().dataSourceTable(Dynamics.AX.Application.ProdTable.__k_ProdTableId), Dynamics.AX.Application.ProdTable.__k_ProdId_ID).value(prodId);
                    form.ProdTable_ds.executeQuery();
                }
                
                return ret;
            }
        }
        
        private class InventDimParmFixedCopy1 : FormFunctionButtonControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }
            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventDimParmFixedCopy1()
            {
            }

            public InventDimParmFixedCopy1(IntPtr handle, object formRun) : base(handle)
            {
                form = (DLWWPEAppMobileProdTracking)formRun;
                element = form;
            }

            public InventDimParmFixedCopy1(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// The flag is set before base.clicked, so it is already true while the button's own
            /// action runs. Nothing here resets it afterwards.
            /// </summary>
            public override void clicked()
            {
                this.form.isFromBOM = true;
                base.clicked();
            }
        }
        
        private class DLWWPEProdBOMTrackingTmp_ItemId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }
            private DLWWPEAppMobileProdTracking element { get; set; }

            public DLWWPEProdBOMTrackingTmp_ItemId()
            {
            }

            public DLWWPEProdBOMTrackingTmp_ItemId(IntPtr handle, object formRun) : base(handle)
            {
                form = (DLWWPEAppMobileProdTracking)formRun;
                element = form;
            }

            public DLWWPEProdBOMTrackingTmp_ItemId(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// The item is read from the DLWWPEProdBOMTrackingTmp buffer rather than from the
            /// control text, so it relies on base.modified having stored the value first.
            /// </summary>
            public override bool modified()
            {
                bool ret;
                InventDim           inventDim = new InventDim();
                DLWWPEProdGroupSetupPerWarehouse prodGroupSetupPerWarehouse = new DLWWPEProdGroupSetupPerWarehouse();
            
                ret = base.modified();
                
                InventTable inventTable = InventTable.find(form.DLWWPEProdBOMTrackingTmp.ItemId);
                // When no item is found, the product name, unit and dimension stay as they were,
                // but the design update and the dimension refresh below still run.
                if (TrueFalseHelper.TrueFalse(inventTable))
                {
                    // The product name is taken in the user's language, and the BOM unit is used
                    // rather than the inventory unit. Both are truncated to their EDT lengths.
                    form.DLWWPEProdBOMTrackingTmp.ProductName = EdtHelper.GetEdtStringTruncated(inventTable.productNameInUserLanguage(), "EcoResProductName");
                    form.DLWWPEProdBOMTrackingTmp.UnitId = EdtHelper.GetEdtStringTruncated(inventTable.BOMUnitId, "UnitOfMeasureSymbol");
            
                    // Clearing the local buffer leaves only the site and warehouse copied from the
                    // production order. Every other dimension of the BOM line starts blank.
                    inventDim.Clear();
                    inventDim.InventSiteId = EdtHelper.GetEdtStringTruncated(form.ProdTable.inventDim().InventSiteId, "InventSiteId");
                    inventDim.InventLocationId = EdtHelper.GetEdtStringTruncated(form.ProdTable.inventDim().InventLocationId, "InventLocationId");
                    // A default location is applied only when all four conditions hold: the item's
                    // storage dimension group has warehouse location active, the location is still
                    // blank, the order has a production group, and a setup row exists for that
                    // group and warehouse. The location is always blank at this point, because the
                    // buffer was just cleared.
                    if (EcoResStorageDimensionGroupFldSetup.findByDimensionGroupFieldId(inventTable.storageDimensionGroup(), Dynamics.AX.Application.InventDim.__k_wMSLocationId_ID).IsActive != NoYes.No && !TrueFalseHelper.TrueFalse(inventDim.wMSLocationId) && !string.IsNullOrEmpty(form.ProdTable.ProdGroupId) && DLWWPEProdGroupSetupPerWarehouse.exist(form.ProdTable.ProdGroupId, inventDim.InventLocationId))
                    {
                        prodGroupSetupPerWarehouse = DLWWPEProdGroupSetupPerWarehouse.find(form.ProdTable.ProdGroupId, inventDim.InventLocationId);
                        // For example, with group G, warehouse W and a setup whose
                        // DefaultProductionInputLocation is L, the dimension gets location L. An
                        // empty default leaves the location blank.
                        if (!string.IsNullOrEmpty(prodGroupSetupPerWarehouse.DefaultProductionInputLocation))
                        {
                            inventDim.wMSLocationId = EdtHelper.GetEdtStringTruncated(prodGroupSetupPerWarehouse.DefaultProductionInputLocation, "WMSLocationId");
                        }
                    }
                    // findOrCreate returns the ID of a matching dimension combination, inserting
                    // one if none exists. That ID is stored on the BOM line, so identical site,
                    // warehouse and location values share one InventDimId.
                    form.DLWWPEProdBOMTrackingTmp.InventDimId = EdtHelper.GetEdtStringTruncated(Dynamics.AX.Application.InventDim.findOrCreate(inventDim).inventDimId, "InventDimId");
                }
                // The design is updated as a linked join and the dimension data source is
                // refreshed so that the dimension columns show the new InventDimId. Both steps run
                // whether or not the item was found.
                element.updateDesign(InventDimFormDesignUpdate.LinkedJoin);
                element.refreshInventDimDatasource();
                
                return ret;
            }
        }
        
        private class InventoryDimensions_InventSiteId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }
            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions_InventSiteId()
            {
            }

            public InventoryDimensions_InventSiteId(IntPtr handle, object formRun) : base(handle)
            {
                form = (DLWWPEAppMobileProdTracking)formRun;
                element = form;
            }

            public InventoryDimensions_InventSiteId(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// Each dimension control passes the InventDim field ID it edits, so a single form
            /// method handles every dimension change. The base result is returned unchanged.
            /// </summary>
            public override bool modified()
            {
                bool ret;
            
                ret = base.modified();
                element.modifyInventDimField(Dynamics.AX.Application.InventDim.__k_InventSiteId_ID);
                return ret;
            }
        }
        
        private class InventoryDimensions_InventLocationId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }
            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions_InventLocationId()
            {
            }

            public InventoryDimensions_InventLocationId(IntPtr handle, object formRun) : base(handle)
            {
                form = (DLWWPEAppMobileProdTracking)formRun;
                element = form;
            }

            public InventoryDimensions_InventLocationId(IntPtr handle) : base(handle)
            {
            }

            public override bool modified()
            {
                bool ret;
            
                ret = base.modified();
                // This follows the site handler's pattern, keyed to the warehouse field.
                element.modifyInventDimField(Dynamics.AX.Application.InventDim.__k_InventLocationId_ID);
                return ret;
            }
        }
        
        private class InventoryDimensions_wMSLocationId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }
            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions_wMSLocationId()
            {
            }

            public InventoryDimensions_wMSLocationId(IntPtr handle, object formRun) : base(handle)
            {
                form = (DLWWPEAppMobileProdTracking)formRun;
                element = form;
            }

            public InventoryDimensions_wMSLocationId(IntPtr handle) : base(handle)
            {
            }

            public override bool modified()
            {
                bool ret;
            
                ret = base.modified();
                // This uses the same shared handler for the warehouse location field.
                element.modifyInventDimField(Dynamics.AX.Application.InventDim.__k_wMSLocationId_ID);
                return ret;
            }
        }
        
        private class InventoryDimensions_InventStatusId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }
            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions_InventStatusId()
            {
            }

            public InventoryDimensions_InventStatusId(IntPtr handle, object formRun) : base(handle)
            {
                form = (DLWWPEAppMobileProdTracking)formRun;
                element = form;
            }

            public InventoryDimensions_InventStatusId(IntPtr handle) : base(handle)
            {
            }

            public override bool modified()
            {
                bool ret;
            
                ret = base.modified();
                // This uses the same shared handler for the inventory status field.
                element.modifyInventDimField(Dynamics.AX.Application.InventDim.__k_InventStatusId_ID);
                return ret;
            }
        }
        
        private class InventoryDimensions_LicensePlateId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }
            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions_LicensePlateId()
            {
            }

            public InventoryDimensions_LicensePlateId(IntPtr handle, object formRun) : base(handle)
            {
                form = (DLWWPEAppMobileProdTracking)formRun;
                element = form;
            }

            public InventoryDimensions_LicensePlateId(IntPtr handle) : base(handle)
            {
            }

            public override bool modified()
            {
                bool ret;
            
                ret = base.modified();
                // This uses the same shared handler for the license plate field.
                element.modifyInventDimField(Dynamics.AX.Application.InventDim.__k_LicensePlateId_ID);
                return ret;
            }
        }
        
        private class InventoryDimensions_inventBatchId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }
            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions_inventBatchId()
            {
            }

            public InventoryDimensions_inventBatchId(IntPtr handle, object formRun) : base(handle)
            {
                form = (DLWWPEAppMobileProdTracking)formRun;
                element = form;
            }

            public InventoryDimensions_inventBatchId(IntPtr handle) : base(handle)
            {
            }

            public override bool modified()
            {
                bool ret;
            
                ret = base.modified();
                // This uses the same shared handler for the batch number field.
                element.modifyInventDimField(Dynamics.AX.Application.InventDim.__k_inventBatchId_ID);
                return ret;
            }
        }
        
        private partial class InventoryDimensions_inventSerialId : FormStringControl
        {
            private DLWWPEAppMobileProdTracking form { get; set; }
            private DLWWPEAppMobileProdTracking element { get; set; }

            public InventoryDimensions_inventSerialId()
            {
            }

            /// <summary>
            /// This constructor sets the form reference the same way as the other dimension
            /// controls do.
            /// </summary>
            public InventoryDimensions_inventSerialId(IntPtr handle, object formRun) : base(handle)
            {
                form = (DLWWPEAppMobileProdTracking)formRun;
                element = form;
            }

            public InventoryDimensions_inventSerialId(IntPtr handle) : base(handle)
            {
            }
        }
    }
}
