namespace Infragistics.UltraChart.Resources.Appearance
{
	using System.Drawing;

	/// <summary>
	/// Base of the appearance objects owned by a chart: keeps the owner and redraws it on changes
	/// unless updates are suspended with SetNoUpdate.
	/// </summary>
	public class ChartTypeAppearance
	{
		protected IChartComponent component;
		private bool noUpdate;

		protected ChartTypeAppearance( IChartComponent component )
		{
			this.component = component;
		}

		public IChartComponent ChartComponent { get { return this.component; } }

		/// <summary>
		/// Sets the object that owns this object.
		/// </summary>
		public virtual void SetComponent( IChartComponent component )
		{
			this.component = component;
		}

		/// <summary>
		/// True if any property differs from its default.
		/// </summary>
		public virtual bool ShouldSerialize()
		{
			return false;
		}

		public bool GetNoUpdate()
		{
			return this.noUpdate;
		}

		/// <summary>
		/// While true, changes do not redraw the owner.
		/// </summary>
		public void SetNoUpdate( bool noUpdate )
		{
			this.noUpdate = noUpdate;
		}

		/// <summary>
		/// Redraws the owner, if there is one and updates are not suspended.
		/// </summary>
		protected void UpdateAll( bool layoutChanged, bool redraw )
		{
			if ( redraw && !this.noUpdate && this.component != null )
			{
				this.component.Invalidate( layoutChanged );
			}
		}
	}

	/// <summary>
	/// The chart's default values.
	/// </summary>
	public static class DefaultConstants
	{
		/// <summary>
		/// Colour of the grid plane in 3-D charts.
		/// </summary>
		public static readonly Color D_Grid3DXYPlaneColor = Color.Cornsilk;
	}
}
