using System;
using System.IO;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace PosApp
{
    /// <summary>
    /// Starts a new local database and fills it with what replication would have brought: stores
    /// S1 and S2 with terminals T1 and T2, staff 101 (password 1234), the back-office stand-in's
    /// items with barcodes and prices, the tax setup, two hints of staff 101, store S1's PLU menu
    /// (Coffee and Bagel on page 1, Mug on page 2), one sale in the journal (receipt R0001) and
    /// one offline sale not yet posted (receipt R0002, its receipt to be e-mailed). With openSale, an
    /// unfinished sale is kept too.
    /// </summary>
    public static class LocalSeed
    {
        public const string StaffId = "101";
        public const string Password = "1234";

        public static void Run(string databasePath, bool openSale)
        {
            File.Delete(databasePath);
            SqliteHelper.DatabasePath = databasePath;
            var conn = SqliteHelper.DatabaseConnection();
            using (var command = new SqliteCommand(@"
INSERT OR REPLACE INTO CURRENCY VALUES ('ISK','Krona',0,0,0,0,'kr','','',0);
INSERT OR REPLACE INTO STORE VALUES ('S1','Main street','','','','','','','','ISK','is-IS','','DOMESTIC','',0,0,0,0);
INSERT OR REPLACE INTO STORE VALUES ('S2','Harbour','','','','','','','','ISK','is-IS','','DOMESTIC','',0,0,0,0);
INSERT OR REPLACE INTO TERMINAL VALUES ('T1','Till 1','S1',0,0,'','','','','','',0,'','',0,0);
INSERT OR REPLACE INTO TERMINAL VALUES ('T2','Till 2','S2',0,0,'','','','','','',0,'','',0,0);
INSERT OR REPLACE INTO STAFF VALUES ('101','Anna Jonsdottir','S1','1234',0,'Anna','Jonsdottir',0,'2020-01-01','Anna',0);
INSERT OR REPLACE INTO ITEM VALUES ('1001','Coffee','','','PCS','FOOD',0,0,0,0,0,0,'2020-01-01',0,'2020-01-01',0,3.5,0);
INSERT OR REPLACE INTO ITEM VALUES ('1002','Bagel','','','PCS','FOOD',0,0,0,0,0,0,'2020-01-01',0,'2020-01-01',0,4.2,0);
INSERT OR REPLACE INTO ITEM VALUES ('2001','Mug','','','PCS','STANDARD',0,0,0,0,0,0,'2020-01-01',0,'2020-01-01',0,12.4,0);
INSERT OR REPLACE INTO BARCODE VALUES ('5690001001','1001','','PCS',0,'Coffee',0);
INSERT OR REPLACE INTO BARCODE VALUES ('5690001002','1002','','PCS',0,'Bagel',0);
INSERT OR REPLACE INTO BARCODE VALUES ('5690002001','2001','','PCS',0,'Mug',0);
INSERT OR REPLACE INTO PRICE VALUES ('S1','1001','PCS','','','','ISK',3.5,0);
INSERT OR REPLACE INTO PRICE VALUES ('S1','1002','PCS','','','','ISK',4.2,0);
INSERT OR REPLACE INTO PRICE VALUES ('S1','2001','PCS','','','','ISK',12.4,0);
INSERT OR REPLACE INTO TAXSETUP VALUES ('DOMESTIC','FOOD',11,0), ('DOMESTIC','STANDARD',24,0);
INSERT OR REPLACE INTO HINTS VALUES ('101',1,3), ('101',2,1);
INSERT OR REPLACE INTO PLU VALUES ('S1',1,0,'1001','Coffee','',0), ('S1',1,1,'1002','Bagel','',0), ('S1',2,0,'2001','Mug','',0);", conn))
                command.ExecuteNonQuery();
            SqliteHelper.CloseDBConnection(conn);

            var repository = new TransactionRepository();
            var sale = Sale(repository, "R0001");
            sale.Posted = true;
            repository.SaveTransactionToJournal(sale);
            repository.PostOffLineTransaction(new OffLineTransaction(Sale(repository, "R0002"), false, false) { Email = "customer@example.com" });
            if (openSale)
                repository.SaveUnfinishedTransaction(Sale(repository, ""));
        }

        /// <summary>
        /// 2 x Coffee and 1 x Mug at store S1, priced and taxed from the local store.
        /// </summary>
        private static RetailTransaction Sale(TransactionRepository repository, string receiptNumber)
        {
            var sale = new RetailTransaction
            {
                ReceiptNumber = receiptNumber,
                Terminal = new Terminal { Id = "T1", Store = new Store { Id = "S1", Currency = new Currency { Id = "ISK" }, TaxGroup = "DOMESTIC" }, Staff = new Staff { Id = StaffId } }
            };
            sale.TransactionCalculator = new MelriVik.Omni.Domain.Services.Pos.Calculation.Calculation(repository, repository, repository);
            sale.SaleLines.Add(new SaleLine { LineNumber = 1, Quantity = 2, Item = new RetailItem { Id = "1001", Description = "Coffee", TaxItemGroupId = "FOOD", UnitOfMeasure = new UnitOfMeasure { Id = "PCS" } } });
            sale.SaleLines.Add(new SaleLine { LineNumber = 2, Quantity = 1, Item = new RetailItem { Id = "2001", Description = "Mug", TaxItemGroupId = "STANDARD", UnitOfMeasure = new UnitOfMeasure { Id = "PCS" } } });
            sale.Calculate(true);
            return sale;
        }
    }
}
