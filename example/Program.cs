// The start: what the Dynamics 365 host does with the model, on the stand-in host. It starts a session, loads the model
// (labels, metadata, ChainOfCommandInitializeClass.InitMethod), creates a small company through the standard tables'
// own methods as a user would, runs the model's jobs from the standard places, and prints the infolog and the records.
using System;
using System.Collections.Generic;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

namespace BRALERIXWholesaleProductionEnhancements.Example
{
    public static partial class Program
    {
        public static Session session;

        public static void Main()
        {
            session = Session.Start("dat", "Admin");
            Session.LoadModel("Dynamics.AX.BRALERIXWholesaleProductionEnhancements");
            Console.WriteLine("Model loaded.");
            Items();
            SalesOrders();
            Quotations();
            Purchase();
            Configurator();
            ProductionOrders();
            ProductionFromSalesLines();
            ProductionTaskHandler();
            ShopFloorTracking();
            QualityOrders();
        }

        // The jobs of each area, in their own files (example/*.cs).
        static partial void SalesOrders();
        static partial void Quotations();
        static partial void Purchase();
        static partial void Configurator();
        static partial void ProductionOrders();
        static partial void ProductionFromSalesLines();
        static partial void ProductionTaskHandler();
        static partial void ShopFloorTracking();
        static partial void QualityOrders();

        /// <summary>Saves a record as a form does: validateWrite, then insert; prints what the infolog got.</summary>
        public static bool Save(Common record, string what)
        {
            int before = session.Infolog.Count;
            bool ok = record.validateWrite();
            if (ok)
            {
                record.insert();
            }
            Console.WriteLine($"{what}: {(ok ? "saved" : "refused")}");
            PrintInfolog(before);
            return ok;
        }

        public static void PrintInfolog(int from)
        {
            for (int i = from; i < session.Infolog.Count; i++)
            {
                Console.WriteLine($"  [{session.Infolog[i].Key}] {session.Infolog[i].Value}");
            }
        }

        /// <summary>Released products with margin setup; the model refuses inconsistent ones.</summary>
        private static void Items()
        {
            Console.WriteLine("== Items and their margin setup");
            InventTable item = new InventTable { ItemId = "NEGATIVE", NameAlias = "Negative tolerance" };
            item.setFieldValue("DLWWPEBlockingType", DLWWPEBlockingType.Warning);
            item.setFieldValue("DLWWPEPctTolerance", -5m);
            Save(item, "Item NEGATIVE (tolerance -5 %)");

            item = new InventTable { ItemId = "NOTOL", NameAlias = "Blocking without tolerance" };
            item.setFieldValue("DLWWPEBlockingType", DLWWPEBlockingType.Error);
            Save(item, "Item NOTOL (blocking Error, tolerance 0)");

            item = new InventTable { ItemId = "NOBLOCK", NameAlias = "Tolerance without blocking" };
            item.setFieldValue("DLWWPEPctTolerance", 10m);
            Save(item, "Item NOBLOCK (blocking None, tolerance 10 %)");

            item = new InventTable { ItemId = "CHAIR", NameAlias = "Chair" };
            item.setFieldValue("DLWWPEBlockingType", DLWWPEBlockingType.Warning);
            item.setFieldValue("DLWWPEPctTolerance", 10m);
            Save(item, "Item CHAIR (blocking Warning, tolerance 10 %)");
        }
    }
}
