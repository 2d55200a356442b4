/*
 * Holds one shared, writable composite format string that renders a value as currency.
 */
namespace TelneVik.Framework
{
    public static class Formats
    {
        public static string MoneyFormat = "{0:c}";
    }
}
