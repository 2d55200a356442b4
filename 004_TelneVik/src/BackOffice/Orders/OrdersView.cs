using System.Linq;
using TelneVik.BackOffice.ReportViews;

namespace TelneVik.BackOffice.Orders
{
    /// <summary>
    /// Журнал заказов: the orders collected on the phone (MobileBaskets, by basket name) that the
    /// cashier takes into a cheque.
    /// </summary>
    public class OrdersView : ReportViewBase
    {
        public OrdersView() : base("Журнал заказов", false)
        {
            AddColumns("Name", "Заказ", "Product", "Товар", "Quantity", "Кол-во", "Price", "Цена", "Sum", "Сумма", "Username", "Пользователь");
        }

        protected override object GetRows()
        {
            using (var db = Document.Program.GetDboDataContext())
            {
                return (from item in db.MobileBaskets
                        join product in db.Products on item.ProductId equals product.ID
                        orderby item.Name, product.Name
                        select new { item.Name, Product = product.Name, item.Quantity, item.Price, Sum = item.Quantity * item.Price, item.Username }).ToList();
            }
        }
    }
}
