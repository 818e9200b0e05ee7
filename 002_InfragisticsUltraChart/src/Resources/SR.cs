namespace Infragistics.UltraChart.Resources
{
	using System.ComponentModel;
	using System.Resources;

	/// <summary>
	/// Localized strings of the chart, from SR.resx.
	/// </summary>
	public static class SR
	{
		private static readonly ResourceManager resources = new ResourceManager( "Infragistics.UltraChart.Resources.SR", typeof(SR).Assembly );

		public static string GetString( string key )
		{
			return resources.GetString( key );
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
