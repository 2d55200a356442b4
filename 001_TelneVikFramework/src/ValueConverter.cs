/*
 * Parses decimals with a period as decimal separator whatever the current culture; bad input
 * throws to the caller.
 */
namespace TelneVik.Framework
{
	public static class ValueConverter
	{
		public static decimal ToDecimal(string strValue)
		{
			System.Globalization.NumberFormatInfo numberFormat = new System.Globalization.NumberFormatInfo();
			numberFormat.NumberDecimalSeparator = ".";
			
			try
			{
				return System.Convert.ToDecimal(strValue, numberFormat);
			}
			catch(System.Exception)
			{
				throw;               
			}
		}
	}
}
