/*
 * Pairs an integer percentage with a display title, and returns the title from ToString so
 * formatted output shows the title text.
 */
namespace TelneVik.Tradepoint.InstallmentPlans
{
    public class InitialPercentage
    {
        public InitialPercentage(int value, string title)
        {
            Value = value;
            Title = title ?? throw new System.ArgumentNullException(nameof(title));
        }

        public int Value { get; set; }

        public string Title { get; set; }

        public override string ToString() => Title;
    }
}
