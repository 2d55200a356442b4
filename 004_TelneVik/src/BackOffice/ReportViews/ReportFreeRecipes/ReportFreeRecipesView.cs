using System.Linq;

namespace TelneVik.BackOffice.ReportViews.ReportFreeRecipes
{
    /// <summary>
    /// Реестр отпущенных лекарств по бесплатным рецептам: the lines of the period's paid cheques
    /// made out to a customer with the prescription's number as the cheque's comment; the customer
    /// card gives the patient (name, address, card number as the certificate, category as the group).
    /// </summary>
    public class ReportFreeRecipesView : ReportViewBase
    {
        public ReportFreeRecipesView() : base("Реестр отпущенных лекарств по бесплатным рецептам")
        {
        }

        protected override object GetRows()
        {
            using (var db = Document.Program.GetDboDataContext())
            {
                var dateFrom = From;
                var dateTill = Till;
                var rows = (from basket in db.ChequeBaskets
                            join customer in db.Customers on basket.Cheque.CustomerId equals (int?)customer.ID
                            where basket.Cheque.IsPaid && basket.Cheque.CreatedDate >= dateFrom && basket.Cheque.CreatedDate < dateTill
                                  && basket.Cheque.Notes != null && basket.Cheque.Notes != ""
                            orderby basket.Cheque.CreatedDate
                            select new FreeRecipe
                            {
                                Buyer = customer.Name,
                                BuyerAddress = customer.Address,
                                IdNo = customer.DiscountCard,
                                RecipeNo = basket.Cheque.Notes,
                                RecipeName = basket.DocumentBatch.Product.Name,
                                RecipeGroup = customer.Category,
                                Quantity = basket.Quantity * 1m / basket.DocumentBatch.Product.PieceQuantity,
                                BuyPrice = basket.DocumentBatch.BasePrice * basket.DocumentBatch.Product.PieceQuantity,
                                Price = basket.SoldPrice * basket.DocumentBatch.Product.PieceQuantity
                            }).ToList();
                for (int i = 0; i < rows.Count; i++)
                    rows[i].Index = i + 1;
                return rows;
            }
        }
    }
}
