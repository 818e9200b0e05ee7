/*
 * Draws two ZedGraph charts when the form loads, both built from the items in
 * itemList.ItemObjectList and skipping any item whose SpaceCheckActive is not 1. CreateGraphSumBar
 * asks each item for its current total and free space and shows a horizontal bar per item, split
 * into used and free shares of 100%. CreateGraphSumLine reads each item's logged rows through
 * dbq.GetItemListFromLogStorage and plots free space against time, one coloured curve per item
 * that also has SpaceCheckShowStat set to 1. The Load handler runs the bar chart first, then the
 * line chart, and the Close button disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Resources;
using ZedGraph;

namespace Moses
{
    public partial class FrmStatistics : FrmBase
    {
        /// <summary>
        /// Set once in the constructor from ItemList_.GetInstance(); both graph methods iterate its
        /// ItemObjectList.
        /// </summary>
        private ItemList_ itemList;
        public FrmStatistics()
        {
            InitializeComponent();
            itemList = ItemList_.GetInstance();
        }

        private void CreateGraphSumBar(ZedGraph.ZedGraphControl zgs)
        {
            GraphPane myPane = zgs.GraphPane;
            
            // Hide the title
            myPane.Title.IsVisible = false;
            // Passed by ref to GetStorage for each item; an item is charted only when total comes
            // back above 0, so the three lists always grow together and stay index-aligned.
            double total = 0;
            double free = 0;
            List<string> lItemNames = new List<string>();
            List<double> lItemUsed = new List<double>();
            List<double> lItemTotal = new List<double>();
            foreach (Item_ item in itemList.ItemObjectList)
            {
                // Logging of the storages might have been switched off for that item
                if (item.SpaceCheckActive == 1)
                {
                    item.GetStorage(ref total, ref free);
                    if (total > 0)
                    {
                        lItemNames.Add(item.ItemName);
                        // The first series holds used space and the second holds free space, so
                        // with PercentStack each bar sums to the item's total; e.g. total 500 and
                        // free 125 gives 375 used, drawn as 75% blue and 25% gray.
                        lItemUsed.Add(total - free);
                        lItemTotal.Add(free);
                    }
                }
            }

            string[] label2 = lItemNames.ToArray(); 
            double[] y = lItemUsed.ToArray();
            double[] y2 = lItemTotal.ToArray();

            myPane.YAxis.Title.FontSpec.IsBold = false;
            myPane.YAxis.Title.FontSpec.IsAntiAlias = true;
            myPane.YAxis.Scale.FontSpec.Size = 11.0f;
            myPane.YAxis.Title.IsVisible = false;
            // A text axis puts one label from label2 on each bar position, matching the same index
            // in y and y2.
            myPane.YAxis.Type = AxisType.Text;
            myPane.YAxis.MajorTic.IsBetweenLabels = true;
            myPane.YAxis.Scale.TextLabels = label2;

            myPane.XAxis.Title.FontSpec.IsBold = false;
            myPane.XAxis.Title.FontSpec.IsAntiAlias = true;
            myPane.XAxis.Scale.FontSpec.Size = 14.0f;
            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.MajorTic.IsBetweenLabels = true;
            // PercentStack scales every stack to 100, so the axis ends at 100 and the format
            // appends a literal percent sign.
            myPane.XAxis.Scale.Max = 100;
            myPane.XAxis.Scale.Format = "0'%'";
                
            myPane.Legend.IsHStack = false;
            myPane.Legend.Position = LegendPos.InsideBotRight;
            myPane.Legend.FontSpec.Size = 14.0f;
            myPane.Legend.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 250), 90F);
            // Add a bar to the graph

            BarItem curve = myPane.AddBar("Used storage", y, null, Color.RoyalBlue);
            curve.Bar.Fill = new Fill(Color.RoyalBlue, Color.White, Color.RoyalBlue, 90F);

            curve = myPane.AddBar("Free storage", y2, null, Color.LightGray);
            curve.Bar.Fill = new Fill(Color.LightGray, Color.White, Color.LightGray, 90F);

            // Basing bars on Y makes them horizontal, extending along the percentage X axis beside
            // the text labels.
            myPane.BarSettings.Base = BarBase.Y;
            myPane.BarSettings.Type = ZedGraph.BarType.PercentStack;

            zgs.AxisChange();
        }

        private void CreateGraphSumLine(ZedGraph.ZedGraphControl zgs)
        {
            GraphPane myPane = zgs.GraphPane;
            // After the row loop, total holds the last row's value and decides whether a curve is
            // added; resetting it to 0 after each added curve means an item with no rows cannot
            // inherit a positive value from an earlier item.
            double total = 0;
            double free = 0;
            // Overwritten by each row's Name column, so the curve label comes from the item's last
            // logged row.
            String itemName = "";

            DateTime dateTime = new DateTime();
            DataTable dTable = new DataTable();
            Color[] Colors = new[]{
                Color.Blue,
                Color.Brown,
                Color.Cyan,
                Color.BlueViolet,
                Color.Black,
                Color.Red,
                Color.Chartreuse,
                Color.Green,
                Color.Orange,
                Color.Magenta,
                Color.Plum,
                Color.Indigo,
                Color.Aqua,
                Color.DimGray,
                Color.DeepPink,
                Color.Peru,
                Color.RoyalBlue,
                Color.Firebrick,
                Color.DarkViolet,
                Color.DarkOliveGreen,
                Color.Fuchsia,
                Color.DarkSlateGray,
                Color.Goldenrod,
                Color.GreenYellow,
                Color.MediumPurple,
                Color.NavajoWhite,
                Color.Navy,
                Color.PaleGreen,
                Color.PeachPuff,
                Color.Salmon,
                Color.SteelBlue,
                Color.Teal,
                Color.Violet,
                Color.YellowGreen };

            // Remove all existing curves
            myPane.CurveList.Clear();
            myPane.IsFontsScaled = false;
            // Set the title, but make it invisible since each chart has its own axis title
            myPane.Title.IsVisible = false;
            // Hide the frame
            myPane.Border.IsVisible = false;
            // Set up the graph type
            myPane.LineType = LineType.Normal;
            myPane.YAxis.Title.Text = "Free Storage";
            myPane.YAxis.Title.FontSpec.Size = 13.0f;
            myPane.YAxis.Scale.FontSpec.Size = 13.0f;
            // Set the XAxis labels as a date
            myPane.XAxis.Title.Text = "Timeline";
            myPane.XAxis.Title.FontSpec.Size = 13.0f;
            myPane.XAxis.Scale.FontSpec.Size = 13.0f;
            // Points are added as XDate values, which this date axis reads as timestamps.
            myPane.XAxis.Type = AxisType.Date;
            int pos = 0;

            /* 
             * Get the logged disk storage space of the item from table LogStorage
             */
            foreach (Item_ item in itemList.ItemObjectList)
            {
                // Logging of the storages might have been switched off for that item, so check also
                if (item.SpaceCheckActive == 1)
                {
                    // Only the line chart checks this second flag, so an item can appear in the
                    // bar chart but not in the history.
                    if (item.SpaceCheckShowStat == 1)
                    {
                        PointPairList list = new PointPairList();

                        dTable = dbq.GetItemListFromLogStorage(item.ItemName);

                        foreach (DataRow row in dTable.Rows)  
                        {
                            total = Convert.ToDouble(row["SpaceTotalAvailable"]);
                            free = Convert.ToDouble(row["SpaceFreeAvailable"]);
                            dateTime = Convert.ToDateTime(row["DateTime"]);
                            itemName = row["Name"].ToString();
                            // Rows with a total of 0 or less add no point, but they still update
                            // total, itemName and the other variables.
                            if (total > 0)
                                list.Add(new XDate(dateTime), free);
                        }

                        if (total > 0)
                        {
                            LineItem myCurve1 = new LineItem(itemName);

                            // The palette has 34 colours, so the 35th curve wraps back to
                            // Colors[0] and colours repeat.
                            if (pos >= Colors.Length)
                                pos = 0;
                            myCurve1 = myPane.AddCurve(itemName, list, Colors[pos], SymbolType.Triangle);
                            myCurve1.Label.Text = itemName;
                            myCurve1.Line.IsAntiAlias = true;
                            myCurve1.Line.Width = 2.0F;
                            // A symbol size of 0 hides the triangle markers, leaving only the
                            // 2-pixel line.
                            myCurve1.Symbol.Size = 0F;
                            myCurve1.Symbol.Fill = new Fill(Color.White);
                            total = 0;
                            pos++;
                        }
                    }
                }
            }
            myPane.Legend.IsVisible = true;
            myPane.Legend.IsHStack = true;
            myPane.Legend.Position = LegendPos.InsideBotRight;
            myPane.Legend.FontSpec.Size = 13.0f;
            // Tell ZedGraph to refigure the axes since the data have changed
            zgs.AxisChange();
            // AxisChange recomputes the scales from the new curves, and Refresh then repaints the
            // control with them.
            zgs.Refresh();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The designer also sets this button as CancelButton, so pressing Escape runs this
            // handler too.
            this.Dispose();
        }

        private void FrmStatistics_Load(object sender, EventArgs e)
        {
            CreateGraphSumBar(this.zedGraphBar);
            CreateGraphSumLine(this.zedGraphLine);
        }
    }
}
