namespace Infragistics.Win.UltraWinChart
{
	using System;

	/// <summary>
	/// How a property is written out: as an attribute of its owner or as an inner element.
	/// </summary>
	public enum PersistenceMode
	{
		Attribute,
		InnerProperty
	}

	/// <summary>
	/// Marks a property with its PersistenceMode.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class PersistenceModeAttribute : Attribute
	{
		public PersistenceModeAttribute( PersistenceMode mode )
		{
			this.Mode = mode;
		}

		public PersistenceMode Mode { get; }
	}
}
