namespace TelneVik.BackOffice.ProductItemForms
{
    /// <summary>
    /// Edits a product with the new product's form (SingleProductAddForm); Save closes with Yes.
    /// </summary>
    public class SingleProductEditForm : SingleProductAddForm
    {
        public SingleProductEditForm(int productId, string name, int? groupId)
            : base(productId, name, groupId, null)
        {
        }
    }
}
