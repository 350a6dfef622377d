/*
 * Checks the quality order results form opened by its display menu item for one order. The header
 * shows only that order and its batch, the lines data source shows only its lines, and the results
 * follow the current line. qualityOrder builds an order with a batch dimension, one line per array
 * passed (test sequences 1, 2, ...), and one result per value. shown renders each record as
 * "order/sequence" and appends the real value for result records, for example "QO1/1 1.5".
 */
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BRALERIXWholesaleProductionEnhancements.Tests
{
    /// <summary>The form DLWWPEInventQualityOrderLineResults, opened by its display menu item for a quality order: the order, its lines and the current line's results.</summary>
    public class QualityOrderFormTests : ModelTest
    {
        private static InventQualityOrderTable qualityOrder(string _id, string _batchId, params decimal[][] _resultsPerLine)
        {
            // findOrCreate returns the dimension record holding the batch, which the form shows
            // through the InventDim_inventBatchId control.
            InventQualityOrderTable order = new InventQualityOrderTable { QualityOrderId = _id, ItemId = "ITEM", InventDimId = InventDim.findOrCreate(new InventDim { inventBatchId = _batchId }).inventDimId };
            order.insert();
            for (int line = 0; line < _resultsPerLine.Length; line++)
            {
                // Lines are numbered from 1 with TestIds "T1", "T2". Results join to their line on
                // QualityOrderId plus TestSequence.
                new InventQualityOrderLine { QualityOrderId = _id, TestSequence = line + 1, TestId = "T" + (line + 1) }.insert();
                foreach (decimal value in _resultsPerLine[line])
                {
                    new InventQualityOrderLineResults { QualityOrderId = _id, TestSequence = line + 1, TestResultValueReal = value }.insert();
                }
            }
            return order;
        }

        private static string[] shown(FormRun _form, string _dataSource) =>
            _form.dataSource(_dataSource).Records.Select(r => $"{r.getFieldValue("QualityOrderId")}/{r.getFieldValue("TestSequence")}" + (r is InventQualityOrderLineResults result ? $" {result.TestResultValueReal}" : "")).ToArray();

        [Fact]
        public void OpenedForAQualityOrder_ShowsItsLinesAndTheResultsOfTheCurrentLine()
        {
            InventQualityOrderTable first = qualityOrder("QO1", "B1", new[] { 1.5m, 1.6m }, new[] { 7m });
            // The second order reuses sequences 1 and 2 with other values, so any leak of its
            // records would show in the expected arrays.
            qualityOrder("QO2", "B2", new[] { 9m }, new[] { 8m, 8.5m });
            Args args = new Args();
            args.record(first);
            FormRun form = (FormRun)new MenuFunction("DLWWPEInventQualityOrderLineResults", MenuItemType.Display).run(args);

            Assert.Equal("QO1", ((InventQualityOrderTable)form.dataSource("InventQualityOrderTable").Records.Single()).QualityOrderId);
            Assert.Equal("B1", form.design().controlName("InventDim_inventBatchId").text());
            Assert.Equal(new[] { "QO1/1", "QO1/2" }, shown(form, "InventQualityOrderLine"));
            // On opening, the current line is sequence 1, so only its two results are shown.
            Assert.Equal(new[] { "QO1/1 1.5", "QO1/1 1.6" }, shown(form, "InventQualityOrderLineResults"));

            FormDataSource lines = form.dataSource("InventQualityOrderLine");
            // Making the last line current re-filters the results to sequence 2, which holds only
            // the value 7.
            lines.findRecord(lines.Records.Last());
            Assert.Equal(new[] { "QO1/2 7" }, shown(form, "InventQualityOrderLineResults"));
        }
    }
}
