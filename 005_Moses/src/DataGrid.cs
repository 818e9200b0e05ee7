/*
 * Displays binary columns as hex text. When a byte[] column is added, DBDataGridView puts a
 * string-typed VirtualDataGridViewColumn in its place and removes the original. The new column
 * keeps the original's name, header, position and data property. During cell formatting, a cell in
 * a virtual column takes its value from the bound DataRowView under the column's name. Any byte[]
 * value is then turned into a "0x" hex string, and exceptions raised there are logged rather than
 * rethrown.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Moses
{
    public class DBDataGridView : DataGridView
    {
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);

            if (e.Column.ValueType == typeof(byte[]))
            {
                // Create new virtual column to display the original column.
                // The column added will be of the original type from the grids datasource e.g. byte[]
                VirtualDataGridViewColumn virtualColumn = new VirtualDataGridViewColumn(e.Column);
                virtualColumn.ValueType = typeof(string);
                virtualColumn.Name = e.Column.Name;
                virtualColumn.DisplayIndex = e.Column.DisplayIndex;
                virtualColumn.CellTemplate = new DataGridViewTextBoxCell();
                virtualColumn.DataPropertyName = e.Column.DataPropertyName;
                virtualColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                // Adding re-enters OnColumnAdded for the new column, but its ValueType is now
                // string, so this branch does not run for it again.
                e.Column.DataGridView.Columns.Add(virtualColumn);

                // Remove the original column as we are just displaying this 
                e.Column.DataGridView.Columns.Remove(e.Column);
                e.Column.Visible = false;
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            try
            {
                if (Columns[e.ColumnIndex] is VirtualDataGridViewColumn)
                {
                    VirtualDataGridViewColumn column = Columns[e.ColumnIndex] as VirtualDataGridViewColumn;
                    // Row is null unless the bound item is a DataRowView, in which case e.Value is
                    // left as the grid supplied it.
                    DataRowView row = Rows[e.RowIndex].DataBoundItem as DataRowView;

                    if (row != null && column != null)
                        e.Value = row[column.Name];
                }

                if (e.Value is byte[])
                {
                    // BitConverter gives uppercase pairs joined by dashes, so bytes {0x0A, 0xFF}
                    // become "0A-FF" and then "0x0AFF".
                    e.Value = "0x" + BitConverter.ToString(e.Value as byte[]).Replace("-", "");
                    e.FormattingApplied = true;
                }
            }
            catch (Exception)
            {
                SystemLog_ l = SystemLog_.GetInstance();
                l.WriteSysLog("DataGrid Exception", this, MethodBase.GetCurrentMethod().Name.ToString());                
            }
            
        }


    }

    class VirtualDataGridViewColumn : DataGridViewTextBoxColumn
    {
        private DataGridViewColumn originalColumn;

        public VirtualDataGridViewColumn()
        {
        }

        public VirtualDataGridViewColumn(DataGridViewColumn originalColumn)
        {
            this.originalColumn = originalColumn;
            this.HeaderText = originalColumn.HeaderText;
        }

        public DataGridViewColumn OriginalColumn
        {
            get { return originalColumn; }
        }
    }
}
