using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BRALERIXWholesaleProductionEnhancements.Tests
{
    /// <summary>The production order list page and form as the model changes them, and the production orders opened from a sales line.</summary>
    public class ProductionOrderTests : ProductionTest
    {
        /// <summary>A production order made for a sales line (standard creation), with the model's sales order reference.</summary>
        private static ProdTable Prod(SalesLine _line, ProdStatus _status = ProdStatus.Created)
        {
            ProdTable prod = new ProdTable();
            prod.initValue();
            prod.initFromCaller(_line);
            prod.setFieldValue("DLWWPESalesId", _line.SalesId);
            // The status is set before insert, so the order is stored directly in that status.
            prod.ProdStatus = _status;
            prod.insert();
            return prod;
        }

        private static FormRun Open(string _menuItem, Common _record = null)
        {
            Args args = new Args();
            if (_record != null)
            {
                args.record(_record);
            }
            return (FormRun)new MenuFunction(_menuItem, MenuItemType.Display).run(args);
        }

        /// <summary>
        /// Ids of the records the list page's ProdTable data source holds after its query ran.
        /// </summary>
        private static string[] Shown(FormRun _listPage) => _listPage.dataSource("ProdTable").Records.Cast<ProdTable>().Select(p => p.ProdId).ToArray();

        /// <summary>The mobile tracking button of a form: visible, enabled.</summary>
        private static (bool, bool) Button(FormRun _form)
        {
            FormControl button = _form.design().controlName("DLWWPEAppMobileProdTracking");
            return (button.visible(), button.enabled());
        }

        [Fact]
        public void ListPage_OpenedFromSalesOrder_ShowsOnlyItsOrders()
        {
            SalesTable order = Order();
            ProdTable mine = Prod(Line(order, "CHAIR", 1));
            Prod(Line(Order(), "CHAIR", 1));

            // Opened through the menu item with a sales order as caller, the list shows only that
            // order's production orders.
            Assert.Equal(new[] { mine.ProdId }, Shown(Open("ProdTableListPage", order)));
        }

        [Fact]
        public void ListPage_OpenedOtherwise_ShowsAllOrders()
        {
            SalesTable order = Order();
            SalesLine line = Line(order, "CHAIR", 1);
            Prod(line);
            Prod(Line(Order(), "CHAIR", 1));

            Assert.Equal(2, Shown(Open("ProdTableListPage")).Length);
            // A sales line as caller does not filter the list.
            Assert.Equal(2, Shown(Open("ProdTableListPage", line)).Length);
            // Created through FormRun instead of the menu item, with the same order record, the
            // list is not filtered.
            Args args = new Args("ProdTableListPage");
            args.record(order);
            FormRun listPage = FormRun.create(args);
            listPage.init();
            listPage.run();
            Assert.Equal(2, Shown(listPage).Length);
        }

        [Fact]
        public void MobileTrackingButton_OnListPage_VisibleByParameter_EnabledForReleasedOrders()
        {
            Parameter("DLWWPEAppMobilePointageProd", NoYes.Yes);
            SalesTable order = Order();
            ProdTable created = Prod(Line(order, "CHAIR", 1));
            ProdTable released = Prod(Line(order, "CHAIR", 1), ProdStatus.Released);
            FormRun listPage = Open("ProdTableListPage", order);
            FormDataSource orders = listPage.dataSource("ProdTable");

            // Enabled state follows the selected record: disabled for Created, enabled for
            // Released.
            orders.findRecord(created);
            Assert.Equal((true, false), Button(listPage));
            orders.findRecord(released);
            Assert.Equal((true, true), Button(listPage));
        }

        [Fact]
        public void MobileTrackingButton_InProductionOrderForm_FollowsParameterAndStatus()
        {
            SalesTable order = Order();
            (bool, bool) inForm(ProdStatus _status) => Button(Open("ProdTable", Prod(Line(order, "CHAIR", 1), _status)));

            // Without the parameter the button is hidden, but it is still enabled for a released
            // order in the form. On the list page it is hidden as well.
            Assert.Equal((false, true), inForm(ProdStatus.Released));
            Assert.False(Button(Open("ProdTableListPage", Prod(Line(order, "CHAIR", 1), ProdStatus.Released))).Item1);
            Parameter("DLWWPEAppMobilePointageProd", NoYes.Yes);
            // With the parameter on, the button is enabled only from Released through
            // ReportedFinished. Created, Scheduled and Completed disable it.
            Assert.Equal((true, false), inForm(ProdStatus.Created));
            Assert.Equal((true, false), inForm(ProdStatus.Scheduled));
            Assert.Equal((true, true), inForm(ProdStatus.Released));
            Assert.Equal((true, true), inForm(ProdStatus.StartedUp));
            Assert.Equal((true, true), inForm(ProdStatus.ReportedFinished));
            Assert.Equal((true, false), inForm(ProdStatus.Completed));
        }

        [Fact]
        public void WarehouseChange_ReappliesTheItemsDefaultsForTheNewWarehouse()
        {
            // Only W3 has a default receipt location for CHAIR.
            new InventItemLocation { ItemId = "CHAIR", InventLocationId = "W3", WMSLocationIdDefaultReceipt = "W3-IN" }.insert();
            ProdTable prod = Prod(Line(Order(), "CHAIR", 1));
            FormRun form = Open("ProdTable", prod);

            // Picking W3 also brings along its site S2 and the item's default receipt location for
            // W3. The InventDim data source and the location control then show the new dimension.
            Assert.True(form.design().controlName("InventDim_InventLocationId").userInput("W3"));

            InventDim dim = ((ProdTable)form.dataSource("ProdTable").cursor()).inventDim();
            Assert.Equal(("S2", "W3", "W3-IN"), (dim.InventSiteId, dim.InventLocationId, dim.wMSLocationId));
            InventDim shown = (InventDim)form.dataSource("InventDim").cursor();
            Assert.Equal(dim.inventDimId, shown.inventDimId);
            Assert.Equal("W3-IN", form.design().controlName("InventDim_wMSLocationId").text());
        }

        [Fact]
        public void OtherDimensionChange_KeepsWhatTheUserEntered()
        {
            new InventItemLocation { ItemId = "CHAIR", InventLocationId = "W1", WMSLocationIdDefaultReceipt = "W1-IN" }.insert();
            FormRun form = Open("ProdTable", Prod(Line(Order(), "CHAIR", 1)));

            // A location is entered by hand before the site changes. Only a warehouse change
            // reapplies defaults, so the location and warehouse W1 stay.
            form.design().controlName("InventDim_wMSLocationId").userInput("SHELF");
            form.design().controlName("InventDim_InventSiteId").userInput("S2");

            InventDim dim = ((ProdTable)form.dataSource("ProdTable").cursor()).inventDim();
            Assert.Equal(("S2", "W1", "SHELF"), (dim.InventSiteId, dim.InventLocationId, dim.wMSLocationId));
        }

        [Fact]
        public void ProductionOrdersOfSalesLine_OpenTheListPage()
        {
            SalesTable order = Order();
            Prod(Line(order, "CHAIR", 1));
            FormRun salesForm = Open("SalesTable", order);

            // The sales form's production button opens the list page, not the production order
            // form.
            salesForm.design().controlName("ButtonLineProduction").clicked();

            Assert.Equal("ProdTableListPage", session.Opened.OfType<FormRun>().Last().name());
            Assert.DoesNotContain("ProdTable", session.Opened.OfType<FormRun>().Select(f => f.name()));
        }
    }
}
