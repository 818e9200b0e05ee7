namespace Infragistics.UltraChart.Data
{
	using System;

	/// <summary>
	/// Conversions for bound data.
	/// </summary>
	public class Util
	{
		/// <summary>
		/// Converts a cell value to a DateTime; an empty cell gives DateTime.MinValue, text is parsed
		/// in the current culture.
		/// </summary>
		public static DateTime DateTimeFromObject( object value )
		{
			if ( value == null || value is DBNull )
			{
				return DateTime.MinValue;
			}
			return Convert.ToDateTime( value );
		}
	}
}
