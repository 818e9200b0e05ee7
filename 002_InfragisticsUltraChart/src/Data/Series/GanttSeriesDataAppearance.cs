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
	/// Holds the column names a Gantt series binds to: start and end times, an entry id, a linked
	/// id, percent complete and owner. Unlike the four dimensional appearance, these fields start
	/// as null and have no DefaultValue, ShouldSerialize or Reset members, so the designer's
	/// default handling applies to them.
	/// </summary>
	public class GanttSeriesDataAppearance : SeriesDataAppearance
	{
		#region private members

		/// <summary>
		/// Null until set; readers of these names must handle null as "not bound".
		/// </summary>
		private string _StartTimeColumn;
		private string _EndTimeColumn;
		private string _TimeEntryIDColumn;
		private string _LinkToIDColumn;
		private string _PercentCompleteColumn;
		private string _OwnerColumn;

		#endregion //private members
		
		#region Construction

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GanttSeriesDataAppearance() : this( null ) { }


		/// <summary>
		/// Added to support components whose properties should be updated when this class changes.
		/// </summary>
		/// <param name="chartComponent">Owner instance.</param>
		public GanttSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent ) { }

		#endregion Construction

		#region Properties

		#region StartTimeColumn

		/// <summary>
		///  The name of the column in the connected data source that is 
		/// bound to the StartTime (X axis) for this data appearance.
		/// </summary>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor))]
		public string StartTimeColumn
		{
			// Picked in the designer through a date/time column editor, so the list offered is
			// limited to that column kind.
			get
			{
				return _StartTimeColumn;
			}
			set
			{
				_StartTimeColumn = value;
			}
		}


		#endregion StartTimeColumn

		#region EndTimeColumn

		/// <summary>
		///  The name of the column in the connected data source that is 
		/// bound to the EndTime (Y axis) for this data appearance.
		/// </summary>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor))]
		public string EndTimeColumn
		{
			// Uses the same date/time column editor as StartTimeColumn.
			get
			{
				return _EndTimeColumn;
			}
			set
			{
				_EndTimeColumn = value;
			}
		}


		#endregion EndTimeColumn

		#region TimeEntryIDColumn

		/// <summary>
		///  The name of the column in the connected data source that is 
		/// bound to the Y axis (label) for this data appearance.
		/// </summary>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor))]
		public string TimeEntryIDColumn
		{
			// Picked through an Int32 column editor; LinkToIDColumn uses the same editor, so both
			// are expected to hold integer ids.
			get
			{
				return _TimeEntryIDColumn;
			}
			set
			{
				_TimeEntryIDColumn = value;
			}
		}


		#endregion TimeEntryIDColumn

		#region LinkToIDColumn

		/// <summary>
		///  The name of the column in the connected data source that is 
		/// bound to the Y axis (label) for this data appearance.
		/// </summary>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor))]
		public string LinkToIDColumn
		{
			// Picked through the Int32 column editor, like TimeEntryIDColumn.
			get
			{
				return _LinkToIDColumn;
			}
			set
			{
				_LinkToIDColumn = value;
			}
		}


		#endregion LinkToIDColumn

		#region PercentCompleteColumn

		/// <summary>
		///  The name of the column in the connected data source that is 
		/// bound to the PercentComplete for this data appearance.
		/// </summary>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor))]
		public string PercentCompleteColumn
		{
			// Picked through the numeric column editor rather than the Int32 one, so non-integer
			// percentages can be bound.
			get
			{
				return _PercentCompleteColumn;
			}
			set
			{
				_PercentCompleteColumn = value;
			}
		}


		#endregion PercentComplete

		#region OwnerColumn

		/// <summary>
		///  The name of the column in the connected data source that is 
		/// bound to the OwnerColumn for this data appearance.
		/// </summary>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesStringDataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor))]
		public string OwnerColumn
		{
			// Picked through the string column editor.
			get
			{
				return _OwnerColumn;
			}
			set
			{
				_OwnerColumn = value;
			}
		}


		#endregion OwnerColumn
		
		#endregion //Properties
	}
}
