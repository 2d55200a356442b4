/*
 * Seeds one catalog with the shop described below in a single data context, and keeps the IDs of
 * the products, their income lines, the supplier and the group for the report tests. Document and
 * Line build documents and lines as object graphs that are written only on the next SubmitChanges;
 * only an income document (type 1) gives its line a new batch. Sell creates cheques through the
 * cheque and basket managers, then backdates and pays them. The order of the steps matters: the
 * income is submitted before the sales so its lines have IDs, and the session before the cheques.
 */
using System;
using System.Linq;
using TelneVik.Data;
using TelneVik.Data.Managers;

namespace TelneVik.Tests.Reports
{
    using Document = TelneVik.Data.Document;

    // A small shop for the reports, over the last week: an income of aspirin (packs of 10 at 1.00 a piece, sold at
    // 1.50) and bandages (at 5.00, sold at 8.00); two paid cheques (3 packs of aspirin and 2 bandages to Иванов on a
    // free prescription; 5 bandages at 7.50 by card); 1 pack of aspirin written off, 1 brought back by Иванов,
    // 5 bandages returned to the supplier; paid to the supplier 40, for rent 15; 50 taken out of the till.
    // Stock left: aspirin 6 + 1 packs, bandages 8.
    internal class ReportData
    {
        /// <summary>
        /// Six days ago, so everything dated Day to Day + 5 falls before today, and a period
        /// running up to today sees all of it.
        /// </summary>
        public static readonly DateTime Day = DateTime.Today.AddDays(-6);
        /// <summary>
        /// Filled from the generated IDs once the income is submitted.
        /// </summary>
        public int Aspirin, Bandage, AspirinBatch, BandageBatch, Supplier, Group;

        public ReportData(string connectionString)
        {
            using (var db = new dboDataContext(connectionString))
            {
                var seller = new User { Name = "Кассир", Login = "seller", IsActive = true };
                var pack = new Unit { Name = "уп", IsActive = true };
                var group = new ProductGroup { Name = "Лекарства", IsActive = true };
                var supplier = new Supplier { Name = "Фарм", IsActive = true };
                var rent = new Supplier { Name = "Аренда", IsActive = true };
                var aspirin = new Product { Name = "Аспирин", PieceQuantity = 10, ProductGroup = group, SingleUnit = pack, IsActive = true };
                var bandage = new Product { Name = "Бинт", PieceQuantity = 1, ProductGroup = group, SingleUnit = pack, IsActive = true };
                var customer = new Customer { Name = "Иванов", Address = "ул. Навои, 1", DiscountCard = "AA123", Category = "Инвалиды", IsActive = true };
                db.Users.InsertOnSubmit(seller);
                // The supplier named Аренда is inserted explicitly, because it is referenced only
                // through a payment's ContractorID and not through the object graph. The other
                // supplier goes in through the income document.
                db.Suppliers.InsertOnSubmit(rent);
                db.Customers.InsertOnSubmit(customer);
                var income = Document(db, 1, supplier, Day);
                // Quantities are in pieces: 100 pieces of aspirin are 10 packs of 10. The
                // bandage's PieceQuantity is 1, so its 20 pieces are 20 packs.
                var aspirinLine = Line(income, aspirin, supplier, 100, 1.00m, 1.50m, null);
                var bandageLine = Line(income, bandage, supplier, 20, 5.00m, 8.00m, null);
                db.SubmitChanges();
                Aspirin = aspirin.ID; Bandage = bandage.ID; AspirinBatch = aspirinLine.ID; BandageBatch = bandageLine.ID; Supplier = supplier.ID; Group = group.ID;

                var session = new Session { CashierID = 1, UserID = seller.ID, CreatedDate = Day.AddDays(1) };
                db.Sessions.InsertOnSubmit(session);
                db.SubmitChanges();
                // 30 pieces of aspirin (3 packs) at 1.50 plus 2 bandages at 8.00 come to 45 + 16 =
                // 61, the amount paid with type 1.
                Sell(db, seller, session, customer.ID, "Р-15", Day.AddDays(1), 61m, 1, (aspirinLine, 30, 1.50m), (bandageLine, 2, 8.00m));
                // 5 bandages at 7.50 come to 37.5, paid with type 2, with no customer and no note.
                Sell(db, seller, session, null, null, Day.AddDays(3), 37.5m, 2, (bandageLine, 5, 7.50m));

                // The 10-piece line hangs under the aspirin income line as its parent. Line never
                // touches the parent batch, so its CurrentQuantity is lowered by hand to keep the
                // stock consistent.
                Line(Document(db, 2, null, Day.AddDays(2)), aspirin, supplier, 10, 1.00m, 1.50m, aspirinLine);
                aspirinLine.Batch.CurrentQuantity -= 10;
                // Five bandages of type 8, again taken off the income batch by hand: 20 − 2 − 5 −
                // 5 leaves 8.
                Line(Document(db, 8, supplier, Day.AddDays(4)), bandage, supplier, 5, 5.00m, 8.00m, bandageLine);
                bandageLine.Batch.CurrentQuantity -= 5;
                var returned = Line(Document(db, 5, null, Day.AddDays(4)), aspirin, supplier, 10, 1.50m, 1.50m, aspirinLine);
                // This line gets a batch of its own after Line returns, because Line only creates
                // batches for type 1. That gives the extra pack of aspirin in stock.
                returned.Batch = new Batch { Product = aspirin, StartQuantity = 10, CurrentQuantity = 10, ActivationDate = Day.AddDays(4), IsActive = true };

                // Both payments are dated Day + 5 and differ in contractor, amount and Class.
                db.Payments.InsertOnSubmit(new Payment { ContractorID = supplier.ID, DateTime = Day.AddDays(5), Amount = 40, AmountInDefaultCurrency = 40, CurrencyRate = 1, Class = 0, IsActive = true, ModifiedDate = Day.AddDays(5) });
                db.Payments.InsertOnSubmit(new Payment { ContractorID = rent.ID, DateTime = Day.AddDays(5), Amount = 15, AmountInDefaultCurrency = 15, CurrencyRate = 1, Class = 1, IsActive = true, ModifiedDate = Day.AddDays(5) });
                // The encashment is tied to the sales session.
                db.Encashments.InsertOnSubmit(new Encashment { SessionID = session.ID, Date = Day.AddDays(5), Summ = 50 });
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// The number is the type and the day of the month, so type 2 on the 14th gives "2-14". The
        /// document is only queued for insert.
        /// </summary>
        internal static Document Document(dboDataContext db, int type, Supplier supplier, DateTime date)
        {
            var document = new Document { TypeID = type, Number = type + "-" + date.Day, Supplier = supplier, Date = date, CreatedDate = date, ActivationDate = date, CurrencyRate = 1, IsActive = true };
            db.Documents.InsertOnSubmit(document);
            return document;
        }

        /// <summary>
        /// Quantity and prices are per piece. A parent links the line to the line it draws from.
        /// </summary>
        internal static DocumentBatch Line(Document document, Product product, Supplier supplier, int quantity, decimal basePrice, decimal sellPrice, DocumentBatch parent)
        {
            var line = new DocumentBatch
            {
                Product = product, Supplier = supplier, Quantity = quantity, BasePrice = basePrice, SellPrice = sellPrice, CurrencyRate = 1,
                ActivationDate = document.ActivationDate, ParentDocumentBatch = parent, IsActive = true
            };
            // Only a type 1 document starts a new batch. ActivationDate.Value relies on Document
            // having set the date.
            if (document.TypeID == 1)
                line.Batch = new Batch { Product = product, StartQuantity = quantity, CurrentQuantity = quantity, ActivationDate = document.ActivationDate.Value, IsActive = true };
            // Adding the line to the document's collection attaches it, so it is inserted together
            // with the document.
            document.DocumentBatches.Add(line);
            return line;
        }

        // A cheque as the cashier makes it (ChequeManager, ChequeBasketManager), paid on the day given.
        private static void Sell(dboDataContext db, User seller, Session session, int? customer, string notes, DateTime date, decimal paid, int paymentType, params (DocumentBatch line, int quantity, decimal price)[] lines)
        {
            // Creates the cheque in the given session, for the customer if one is given.
            var cheque = ChequeManager.AddNewCheque(seller.ID, session.ID, db, 0, customer, null);
            foreach (var line in lines)
                ChequeBasketManager.AddBasket(cheque.ID, line.line.ID, out var rest, db, false, line.quantity, line.price, null);
            // The dates are overwritten after the lines are added, so reports filter the cheque by
            // the day given rather than by the time of the run.
            cheque.CreatedDate = cheque.ModifiedDate = date;
            cheque.ModifiedUserID = seller.ID;
            cheque.Notes = notes;
            cheque.IsPaid = true;
            // A single payment record carries the whole amount paid, with the payment type and
            // date of the cheque.
            db.ChequePayments.InsertOnSubmit(new ChequePayment { ChequeID = cheque.ID, SessionID = session.ID, TypeID = paymentType, Price = paid, Date = date, CurrencyRate = 1 });
            db.SubmitChanges();
        }
    }
}
