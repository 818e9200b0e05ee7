namespace Infragistics.UltraChart.Resources
{
	using System.ComponentModel;

	/// <summary>
	/// Localized strings of the chart. Their texts are not part of this library: a key is given back as it is.
	/// </summary>
	public static class SR
	{
		public static string GetString( string key )
		{
			return key;
		}
	}

	/// <summary>
	/// A Description looked up by its SR key.
	/// </summary>
	public class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		public LocalizedDescriptionAttribute( string key ) : base( key ) { }

		public override string Description
		{
			get
			{
				return SR.GetString( this.DescriptionValue );
			}
		}
	}
}
