/*
 * One row of a free-recipe report, holding the buyer, document and recipe details with the
 * quantity and prices; DisplayName gives each property its display caption, and the two totals are
 * computed from price times quantity rather than stored.
 */
using System.ComponentModel;

namespace TelneVik.BackOffice.ReportViews.ReportFreeRecipes
{
	public class FreeRecipe
	{
		[DisplayName("№п/п")]
		public int Index { get; set; }

		[DisplayName("Ф.И.О")]
		public string Buyer { get; set; }

		[DisplayName("Адрес")]
		public string BuyerAddress { get; set; }

		[DisplayName("№ удост.")]
		public string IdNo { get; set; }

		[DisplayName("№ рец")]
		public string RecipeNo { get; set; }

		[DisplayName("Наимнование")]
		public string RecipeName { get; set; }

		[DisplayName("Группа")]
		public string RecipeGroup { get; set; }
		
		[DisplayName("Кол-во")]
		public decimal Quantity { get; set; }

		[DisplayName("Цена покупная ")]
		public decimal BuyPrice { get; set; }

		[DisplayName("Цена продажная")]
		public decimal Price { get; set; }

		/// <summary>
		/// Recomputed on every read, so it follows later changes to BuyPrice or Quantity: 2.5 units
		/// at 40 give 100.
		/// </summary>
		[DisplayName("Сумма покупная")]
		public decimal BuyAmount { get { return BuyPrice * Quantity; } }

		/// <summary>
		/// Same rule with the sale price; having no setter, it cannot be assigned.
		/// </summary>
		[DisplayName("Сумма продажная")]
		public decimal Amount { get { return Price * Quantity; } }
	}
}
