using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// A DataGridView that merges rows in the columns named in MergeColumnNames: a cell that holds the same value
    /// as the cell above it is drawn as part of that cell (no border between them, the value shown once). The
    /// headers of those columns are drawn in MergeColumnHeaderBackColor.
    /// </summary>
    public class DataGridViewRowMerge : DataGridView
    {
        public List<string> MergeColumnNames { get; set; } = new List<string>();
        public Color MergeColumnHeaderBackColor { get; set; } = SystemColors.Control;

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.ColumnIndex < 0 || !MergeColumnNames.Contains(Columns[e.ColumnIndex].Name)) return;
            if (e.RowIndex < 0)
            {
                using (Brush backBrush = new SolidBrush(MergeColumnHeaderBackColor)) e.Graphics.FillRectangle(backBrush, e.CellBounds);
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Background);
                e.Handled = true;
                return;
            }
            if (e.RowIndex + 1 < Rows.Count && Equals(Rows[e.RowIndex + 1].Cells[e.ColumnIndex].Value, e.Value))
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex > 0 && Equals(Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value, e.Value))
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
        }
    }
}
