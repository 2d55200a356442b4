namespace TelneVik
{
    public static class StringExtension
    {
        /// <summary>
        /// Обрезает строку до указанного значения
        /// </summary>
        /// <param name="text">Исходная строка</param>
        /// <param name="maxLength">Максимальня длина</param>
        public static string Cut(this string text, int maxLength)
        {
            // Null, empty or whitespace-only input returns null, not an empty string.
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            // Text no longer than maxLength comes back as the same string.
            if (text.Length < maxLength)
            {
                return text;
            }
            return text.Substring(0, maxLength);
        }
    }
}
