namespace Infragistics.UltraChart.Data.Series
{
	using System;
	using System.Drawing.Design;
	using System.ComponentModel;

	// imports
	using Infragistics.UltraChart.Shared.Events;
	using Infragistics.UltraChart.Core.Layout;
	using Infragistics.UltraChart.Core.Primitives;
	using Infragistics.UltraChart.Resources.Appearance;
	using Infragistics.UltraChart.Resources;
	using Infragistics.UltraChart.Core.Util;
	using Infragistics.UltraChart.Data.Calculations;
	using System.Windows.Forms;


	/// <summary>
	/// 
	///  Represents the series data appearance values
	/// that are specific to a four dimensional series, like a
	/// bubble chart.  In addition to supporting an x and y value,
	/// this type also supports an additional width and size or magnitude
	/// of the bubble.
	/// 
	/// </summary>
	public class FourDimensionalNumericSeriesDataAppearance : SeriesDataAppearance
	{

		/// <summary>
		/// All four column names start as empty strings rather than null, which matches the
		/// DefaultValue of "" on each property so the designer treats a fresh instance as
		/// unchanged.
		/// </summary>
		private string _ValueWColumn = "";
		private string _ValueXColumn = "";
		private string _ValueYColumn = "";
		private string _ValueZColumn = "";


		#region Construction

		/// <summary>
		/// Default constructor.
		/// </summary>
		public FourDimensionalNumericSeriesDataAppearance( ) : this( null ) { }


		/// <summary>
		/// Added to support components whose properties should be updated when this class changes.
		/// </summary>
		/// <param name="chartComponent">Owner instance.</param>
		public FourDimensionalNumericSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent ) { }

		#endregion Construction

		#region ValueWColumn

		/// <summary>
		///  The name of the column in the connected data source that is 
		/// bound to the W axis (last or 4th value) for this data appearance.
		/// </summary>
		[DefaultValue( "" )]
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor))]
		public string ValueWColumn
		{
			// Returns whatever was last assigned, including null; nothing here normalizes a null
			// back to "".
			get
			{
				return _ValueWColumn;
			}
			// No validation that the name exists in the bound data source; a wrong name is only
			// noticed when the data is read.
			set
			{
				_ValueWColumn = value;
			}
		}


		/// <summary>
		/// Indicates whether to serialize this property.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual bool ShouldSerializeValueWColumn( )
		{
			// Since the default value is specified using DefaultValueAttribute, we need
			// to serialize the property only if it is not equal to the default value.
			//
			return ValueWColumn != null && ValueWColumn.Length > 0;
		}


		/// <summary>
		/// Resets the ValueWColumn property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void ResetValueWColumn( )
		{
			// Resetting assigns "" through the property rather than null, so
			// ShouldSerializeValueWColumn returns false afterwards and the property is not written
			// out.
			ValueWColumn = "";
		}


		#endregion ValueWColumn

		#region ValueXColumn

		/// <summary>
		///  The name of the column in the connected data source that is 
		/// bound to the X axis (second value) for this data appearance.
		/// </summary>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor))]
		[DefaultValue( "" )]
		public string ValueXColumn
		{
			get
			{
				return _ValueXColumn;
			}
			set
			{
				_ValueXColumn = value;
			}
		}


		/// <summary>
		/// Indicates whether to serialize this property.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual bool ShouldSerializeValueXColumn( )
		{
			// Since the default value is specified using DefaultValueAttribute, we need
			// to serialize the property only if it is not equal to the default value.
			//
			return ValueXColumn != null && ValueXColumn.Length > 0;
		}


		/// <summary>
		/// Resets the ValueXColumn property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void ResetValueXColumn( )
		{
			// Restores the "" default, which ShouldSerializeValueXColumn treats as not worth
			// serializing.
			ValueXColumn = "";
		}


		#endregion ValueXColumn

		#region ValueYColumn

		/// <summary>
		///  The name of the column in the connected data source that is 
		/// bound to the Y axis (first value) for this data appearance.
		/// </summary>
		[DefaultValue( "" )]
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor))]
		public string ValueYColumn
		{
			get
			{
				return _ValueYColumn;
			}
			set
			{
				_ValueYColumn = value;
			}
		}


		/// <summary>
		/// Indicates whether to serialize this property.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual bool ShouldSerializeValueYColumn( )
		{
			// Since the default value is specified using DefaultValueAttribute, we need
			// to serialize the property only if it is not equal to the default value.
			//
			return ValueYColumn != null && ValueYColumn.Length > 0;
		}


		/// <summary>
		/// Resets the ValueYColumn property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void ResetValueYColumn( )
		{
			// Restores the "" default, keeping the property out of serialized output.
			ValueYColumn = "";
		}



		#endregion ValueYColumn

		#region ValueZColumn

		/// <summary>
		///  The name of the column in the connected data source that is 
		/// bound to the Z axis (third value) for this data appearance.
		/// </summary>
		[DefaultValue( "" )]
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor))]
		public string ValueZColumn
		{
			get
			{
				return _ValueZColumn;
			}
			set
			{
				_ValueZColumn = value;
			}
		}


		/// <summary>
		/// Indicates whether to serialize this property.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual bool ShouldSerializeValueZColumn( )
		{
			// Since the default value is specified using DefaultValueAttribute, we need
			// to serialize the property only if it is not equal to the default value.
			//
			return ValueZColumn != null && ValueZColumn.Length > 0;
		}


		/// <summary>
		/// Resets the ValueZColumn property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void ResetValueZColumn( )
		{
			// Restores the "" default; both null and "" are treated as unset by
			// ShouldSerializeValueZColumn.
			ValueZColumn = "";
		}



		#endregion ValueZColumn

	}
}
