/*
 * Turns a sales line that has no inventory reference into a transfer order line, and then into a
 * production or task order that supplies that line. createTransferOrder takes the receiving and
 * shipping warehouses from the item's coverage setup. It reuses a Created transfer order for the
 * same sales order and warehouse pair found by findTransferOrder, or inserts a new header. It then
 * adds a line for the sales line's remaining physical quantity and passes the line's receipt
 * origin to MarkInventTransOK. Depending on productionTypeForSalesLine it continues with
 * createTaskOrderFromTransferLine or createProductionOrderFromTransferLine, which skips sales
 * lines already linked to a production order.
 */
using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application;

using Microsoft.Dynamics.Ax.Xpp;

public partial class DLWWPESalesLineProductionTaskHandler : Runbase
{
    /// <summary>
    /// Operator codes passed to newBinNode: equalOperator compares a field with a value, and
    /// andOperator joins two conditions.
    /// </summary>
    private const int equalOperator = 18;
    private const int andOperator   = 13;

    /// <summary>
    /// Returns the TransferId of the first transfer order whose DLWWPESalesId, from warehouse and
    /// to warehouse equal the arguments and whose status is Created. The arguments are truncated to
    /// their field lengths first, so they compare in the same form as stored values. When nothing
    /// matches, the unfilled buffer's TransferId comes back, and createTransferOrder reads that as
    /// false.
    /// </summary>
    [SuppressBPWarning("BPCheckInsertMethodInLoop","Needed")]
    [SuppressBPWarning("BPUnusedStrFmtArgument","Needed")]
    private string findTransferOrder(string _salesId, string _fromWarehouse, string _toWarehouse)
    {
        InventTransferTable inventTransferTable;

        inventTransferTable = new InventTransferTable();
        _salesId = EdtHelper.GetEdtStringTruncated(_salesId, "SalesId");
        _fromWarehouse = EdtHelper.GetEdtStringTruncated(_fromWarehouse, "InventLocationId");
        _toWarehouse = EdtHelper.GetEdtStringTruncated(_toWarehouse, "InventLocationId");

        // Find opens the select on the buffer, FirstOnly limits it to one row, and Where attaches
        // the condition. EndFind then runs it and fills the buffer, so the condition must be
        // attached before EndFind.
        inventTransferTable.Find(inventTransferTable.__tablehandle());

        inventTransferTable.FirstOnly();

        binNode salesIdMatches = PredefinedFunctions.newBinNode(
            PredefinedFunctions.newFieldExpr(inventTransferTable, PredefinedFunctions.Fieldname2id(inventTransferTable.__tablehandle(), "DLWWPESalesId")),
            new valueNode(_salesId),
            equalOperator);
        binNode fromWarehouseMatches = PredefinedFunctions.newBinNode(
            PredefinedFunctions.newFieldExpr(inventTransferTable, InventTransferTable.__k_InventLocationIdFrom_ID),
            new valueNode(_fromWarehouse),
            equalOperator);
        binNode toWarehouseMatches = PredefinedFunctions.newBinNode(
            PredefinedFunctions.newFieldExpr(inventTransferTable, InventTransferTable.__k_InventLocationIdTo_ID),
            new valueNode(_toWarehouse),
            equalOperator);
        binNode statusMatches = PredefinedFunctions.newBinNode(
            PredefinedFunctions.newFieldExpr(inventTransferTable, InventTransferTable.__k_TransferStatus_ID),
            new valueNode((int)ExtensibleEnumValues.InventTransferStatus_Values.Created),
            equalOperator);

        // The conditions nest to the left as ((sales and from) and to) and status, so a row must
        // meet all four.
        binNode condition = PredefinedFunctions.newBinNode(salesIdMatches, fromWarehouseMatches, andOperator);
        condition = PredefinedFunctions.newBinNode(condition, toWarehouseMatches, andOperator);
        condition = PredefinedFunctions.newBinNode(condition, statusMatches, andOperator);

        PredefinedFunctions.Where(condition, inventTransferTable);
        inventTransferTable.EndFind();

        return inventTransferTable.TransferId;
    }

    /// <summary>
    /// Acts only when the sales line's InventRefType is None; a line that already carries a
    /// reference type is left untouched.
    /// </summary>
    [SuppressBPWarning("BPCheckInsertMethodInLoop","Needed")]
    [SuppressBPWarning("BPUnusedStrFmtArgument","Needed")]
    private void createTransferOrder(SalesLine _salesLine)
    {
        InventTransferTable         inventTransferTable;
        InventTransferLine          inventTransferLine;
        ReqSetupDim                 reqSetupDim;
        string                      inventLocationIdFrom;
        string                      inventLocationIdTo;
        string                      inventTransferId;
        InventDim                   inventDim;

        inventTransferTable = new InventTransferTable();
        inventTransferLine  = new InventTransferLine();
        inventDim           = new InventDim();

        if (_salesLine.InventRefType == ExtensibleEnumValues.InventRefType_Values.None)
        {
            // The receiving warehouse comes from the coverage dimension's InventLocationId, and
            // the shipping warehouse from the coverage setup's main warehouse.
            reqSetupDim = ReqSetupDim.newInventTable(_salesLine.inventTable(), _salesLine.InventDimId);
            inventLocationIdTo           = EdtHelper.GetEdtStringTruncated(reqSetupDim.inventDim().InventLocationId, "InventLocationId");
            inventLocationIdFrom         = EdtHelper.GetEdtStringTruncated(reqSetupDim.mainInventLocationId(), "InventLocationId");

            inventTransferId = EdtHelper.GetEdtStringTruncated(this.findTransferOrder(_salesLine.SalesId
                                                                                      ,inventLocationIdFrom
                                                                                      ,inventLocationIdTo),"InventTransferId");

            // A non-empty id means a matching Created order exists, so lines of one sales order
            // moving between the same two warehouses share one header.
            if (TrueFalseHelper.TrueFalse(inventTransferId))
            {
                inventTransferTable = InventTransferTable.find(inventTransferId);
            }
            else
            {
                inventTransferTable.Clear();
                inventTransferTable.initValue();
                // A new header gets the next number from the transfer order number sequence.
                // modifiedField runs the table's field-change logic for the from warehouse before
                // the transit warehouse is read from that warehouse's record and the from address
                // is filled.
                inventTransferTable.TransferId = EdtHelper.GetEdtStringTruncated(InventTransferTable.numberSeq().num(),"InventTransferId");
                inventTransferTable.InventLocationIdFrom = EdtHelper.GetEdtStringTruncated(inventLocationIdFrom,"InventLocationIdFrom");
                inventTransferTable.modifiedField(InventTransferTable.__k_InventLocationIdFrom_ID);
                inventTransferTable.InventLocationIdTransit  = EdtHelper.GetEdtStringTruncated(InventLocation.find(inventTransferTable.InventLocationIdFrom).InventLocationIdTransit,"InventLocationIdTransit");
                inventTransferTable.initFromAddress();

                inventTransferTable.InventLocationIdTo = EdtHelper.GetEdtStringTruncated(inventLocationIdTo,"InventLocationIdTo");
                inventTransferTable.modifiedField(InventTransferTable.__k_InventLocationIdTo_ID);
                inventTransferTable.initToAddress();
                inventTransferTable.initDeliveryMode();
                // If initDeliveryMode left no delivery mode, the sales line's mode is used
                // instead.
                if (!TrueFalseHelper.TrueFalse(inventTransferTable.DlvModeId))
                {
                    inventTransferTable.DlvModeId = EdtHelper.GetEdtStringTruncated(_salesLine.DlvMode,"InventTransferDlvModeId");
                }
                // Uses the sales order's confirmed shipping date when set, otherwise its requested
                // date; e.g. with no confirmed date, the requested date becomes ReceiveDate.
                inventTransferTable.ReceiveDate = !TrueFalseHelper.TrueFalse(_salesLine.salesTable().ShippingDateConfirmed)
                                                             ? _salesLine.salesTable().ShippingDateRequested
                                                             : _salesLine.salesTable().ShippingDateConfirmed;
                inventTransferTable.modifiedField(InventTransferTable.__k_ReceiveDate_ID);
                // BP Deviation Documented
                inventTransferTable.setFieldValue("DLWWPESalesId", EdtHelper.GetEdtStringTruncated(_salesLine.SalesId,"SalesId"));

                // The header must pass validateWrite before insert; on failure an error is thrown
                // and no line is created.
                if(inventTransferTable.validateWrite())
                {
                    inventTransferTable.insert();
                    // BP Deviation Documented
                    Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("RET", "@RET1352"), new object[] { inventTransferTable.TransferId }));
                }
                else
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("SYS", "@SYS18447")));
                }
            }
            inventTransferLine.Clear();

            // The line takes the header's warehouses and dates first, then the item's defaults.
            inventTransferLine.initFromInventTransferTable(inventTransferTable, true);
            inventTransferLine.initFromInventTable(_salesLine.inventTable());

            inventTransferLine.ReceiveDate = _salesLine.ConfirmedDlv;
            inventTransferLine.LineNum     = InventTransferLine.lastLineNum(inventTransferLine.TransferId)+1;

            // BP Deviation Documented
            inventTransferLine.setFieldValue("DLWWPEOriginSalesId", EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId"));
            inventTransferLine.setFieldValue("DLWWPEOriginSalesLineNum", _salesLine.LineNum);

            // Starts from the sales line's dimensions, swaps in the shipping warehouse, clears the
            // WMS location and takes the site from that warehouse. findOrCreate then yields a
            // dimension id that fits the shipping side.
            inventDim                    = _salesLine.inventDim();
            inventDim.InventLocationId   = EdtHelper.GetEdtStringTruncated(inventTransferTable.InventLocationIdFrom,"InventLocationId");
            inventDim.wMSLocationId      = EdtHelper.GetEdtStringTruncated("","WMSLocationId");
            inventDim.InventSiteId       = EdtHelper.GetEdtStringTruncated(InventLocation.find(inventDim.InventLocationId).InventSiteId,"InventSiteId");

            inventTransferLine.InventDimId     = EdtHelper.GetEdtStringTruncated(InventDim.findOrCreate(inventDim).inventDimId,"InventDimId");
            inventTransferLine.ItemId          = EdtHelper.GetEdtStringTruncated(_salesLine.ItemId,"ItemIdInventoried");

            // The transfer covers the sales line's remaining physical quantity.
            inventTransferLine.QtyTransfer     = _salesLine.RemainInventPhysical;

            // Remaining quantities are set for both the plain movement and the transit-from
            // movement of the line before it is validated and inserted.
            InventMovement.bufferSetRemainQty(inventTransferLine, ExtensibleEnumValues.InventMovSubType_Values.None);
            InventMovement.bufferSetRemainQty(inventTransferLine, ExtensibleEnumValues.InventMovSubType_Values.TransferOrderTransitFrom);

            // When the header's stock transfer cost price flag is not No, the line's extension
            // values are recalculated from the line and its dimension, and then packed back onto
            // the line.
            if ((NoYes)inventTransferTable.getFieldValue("StockTransferCostPriceHandlingImprovement_IN") != NoYes.No)
            {
                InventTransferLine_IN       inventTransferLine_IN;
                inventTransferLine_IN       = inventTransferLine.inventTransferLine_IN();

                inventTransferLine_IN.recalculateStockTransferValue(inventTransferLine, inventTransferLine.inventDim());
                inventTransferLine.packInventTransferLine_IN(inventTransferLine_IN);
            }

            // An invalid line throws an error naming the transfer id and item, so nothing after
            // this point runs.
            if(inventTransferLine.validateWrite())
            {
                inventTransferLine.insert();
                Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWWPE", "DLWWPE1029"), new object[] { inventTransferLine.TransferId, inventTransferLine.ItemId }));
            }
            else
            {
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWWPE", "DLWWPE1030"), new object[] { inventTransferLine.TransferId, inventTransferLine.ItemId })));
            }

            // Builds a one-element container holding the RecId of the transfer line's receipt
            // origin and passes it with the sales line's InventTransId to MarkInventTransOK.
            object[] receiptOriginRecIds = new object[1];
            PredefinedFunctions.AddToContainer(InventTransOrigin.findByInventTransId(inventTransferLine.InventTransIdReceive).RecId, 0, receiptOriginRecIds);
            this.MarkInventTransOK(_salesLine.InventTransId, receiptOriginRecIds);

            // The sales line's production type decides whether a task or a production order
            // supplies the transfer line.
            if (productionTypeForSalesLine(_salesLine) == ExtensibleEnumValues.DLWWPEProductionType_Values.Task)
            {
                //create task
                this.createTaskOrderFromTransferLine(inventTransferLine, _salesLine);
            }
            else
            {
                //create production
                this.createProductionOrderFromTransferLine(inventTransferLine, _salesLine);
            }
        }
    }

    /// <summary>
    /// Creates a production order that supplies the transfer line, unless one already carries this
    /// sales line's InventTransId in DLWWPESalesLineTransId. Each new order's id is added to
    /// prodIdsToSchedule.
    /// </summary>
    [SuppressBPWarning("BPUnusedStrFmtArgument","needed")]
    private void createProductionOrderFromTransferLine(InventTransferLine _inventTransferLine, SalesLine _salesLine)
    {
        ProdTable prodTable = new ProdTable();
        InventDim inventDim = new InventDim();
        InventDimParm inventDimParm = new InventDimParm();
        bool isExistingProductionOrder = false;
        ProdTable existingProdTable = new ProdTable();

        // Selects at most one production order whose DLWWPESalesLineTransId equals the sales
        // line's InventTransId, fetching RecId. A nonzero RecId means such an order exists.
        existingProdTable.Dirs();
        existingProdTable.FirstOnly();
        PredefinedFunctions.Where(
            PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(existingProdTable, PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "DLWWPESalesLineTransId")),
                new valueNode(_salesLine.InventTransId),
                equalOperator),
            existingProdTable);
        existingProdTable.DirFld(PredefinedFunctions.Fieldname2id(existingProdTable.__tablehandle(), "RecId"));

        isExistingProductionOrder = existingProdTable.RecId != 0;

        // Warns with the sales line number and item and returns, so repeated runs do not create a
        // second order for the same sales line.
        if (isExistingProductionOrder)
        {
            Global.warning(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWWPE", "DLWWPE1028")
                                                                                , new object[] { _salesLine.LineNum
                                                                                , _salesLine.ItemId }));
            return;
        }

        prodTable.Clear();
        prodTable.initValue();

        // The id comes from the production number sequence; item defaults are then applied using
        // the transfer line's dimension.
        prodTable.ProdId = EdtHelper.GetEdtStringTruncated(NumberSeq.newGetNum(ProdParameters.numRefProdId()).num(),"ProdId");
        prodTable.initFromInventTable(InventTable.find(_inventTransferLine.ItemId), _inventTransferLine.inventDim());
        prodTable.ItemId = EdtHelper.GetEdtStringTruncated(_inventTransferLine.ItemId,"ItemIdProduction");

        // inventDim starts from the transfer line's stored dimension when the line has a dimension
        // id, otherwise from the empty buffer.
        if (!string.IsNullOrEmpty(_inventTransferLine.InventDimId))
        {
            inventDim = InventDim.find(_inventTransferLine.InventDimId);
        }

        EcoResProductDimGroupSetup.copyProductDimensionsForItem(_inventTransferLine.ItemId, // toitemid
                                                                 _inventTransferLine.inventDim(),//todim
                                                                 inventDim);//fromdim

        // The parameters that are set on the transfer line's dimension choose which fields
        // copyDimParmDim copies into inventDim under the item's dimension group setup.
        // findOrCreate then gives the dimension id applied further down.
        inventDimParm.initFromInventDim(_inventTransferLine.inventDim());
        inventDim.copyDimParmDim(InventDimGroupSetup.newItemId(_inventTransferLine.ItemId),
                                            _inventTransferLine.inventDim(), inventDimParm);
        inventDim = InventDim.findOrCreate(inventDim);

        // Catch-weight items that allow formulas also schedule the catch-weight quantity; in both
        // branches QtySched is the transfer line's remaining ship quantity.
        if (PdsGlobal.pdsIsCWItem(_inventTransferLine.ItemId) && InventTable.find(_inventTransferLine.ItemId).isFormulaAllowed())
        {
            prodTable.PdsCWBatchSched = _inventTransferLine.PdsCWQtyRemainShip;
            prodTable.QtySched        = _inventTransferLine.QtyRemainShip;
        }
        else
        {
            prodTable.QtySched        = _inventTransferLine.QtyRemainShip;
        }

        // Remaining physical quantity equals the scheduled quantity, and the delivery, BOM and
        // schedule dates all follow the transfer line's ship date.
        prodTable.RemainInventPhysical    = prodTable.QtySched;
        prodTable.DlvDate                 = _inventTransferLine.ShipDate;
        prodTable.BOMId                   = EdtHelper.GetEdtStringTruncated(_salesLine.ItemBOMId,"BOMId");
        prodTable.RouteId                 = EdtHelper.GetEdtStringTruncated(_salesLine.ItemRouteId,"RouteId");
        prodTable.BOMDate                 = _inventTransferLine.ShipDate;

        // The reference fields tie the production order to this transfer order line as the demand
        // it supplies.
        prodTable.InventRefType           = ExtensibleEnumValues.InventRefType_Values.InventTransfer;
        prodTable.InventRefId             = EdtHelper.GetEdtStringTruncated(_inventTransferLine.TransferId,"InventRefId");
        prodTable.InventRefTransId        = EdtHelper.GetEdtStringTruncated(_inventTransferLine.InventTransId,"InventRefTransId");

        // The sales line's default financial dimensions are merged into those the production order
        // already holds.
        prodTable.DefaultDimension        = prodTable.mergeDimension(_salesLine.DefaultDimension);

        // Route and BOM versions are set up after the dimension id, BOM id and route id have been
        // assigned.
        prodTable.setInventDimIdFromInventDim(inventDim);
        prodTable.initRouteVersion();
        prodTable.initBOMVersion();

        prodTable.SchedDate               = _inventTransferLine.ShipDate;

        // BP Deviation Documented
        prodTable.setFieldValue("DLWWPESplit"                   ,NoYes.No);
        // BP Deviation Documented
        prodTable.setFieldValue("DLWWPESplitBy"                 ,0);
        // BP Deviation Documented
        prodTable.setFieldValue("DLWWPEComment"                 ,EdtHelper.GetEdtStringTruncated(comment,"Description"));
        // BP Deviation Documented
        prodTable.setFieldValue("DLWWPESalesId"                 ,EdtHelper.GetEdtStringTruncated(_salesLine.SalesId,"SalesId"));
        // BP Deviation Documented
        prodTable.setFieldValue("DLWWPESalesLineTransId"        ,EdtHelper.GetEdtStringTruncated(_salesLine.InventTransId,"InventTransId"));
        // BP Deviation Documented
        prodTable.setFieldValue("DLWWPEProductionType"          ,ExtensibleEnumValues.DLWWPEProductionType_Values.Production);

        // DLWWPESalesLineTransId, set above, is the field the existence check searches, and the
        // new order's id is combined into prodIdsToSchedule with PlusHelper.Plus.
        prodTable.insert();
        prodIdsToSchedule = PlusHelper.Plus(prodIdsToSchedule, prodTable.ProdId);
    }

}
