/*
 * Shows a DataTable in a grid with a panel of total labels docked beneath it. Callers set the
 * public fields and DataSource, then call initDataDisplay, which rebinds and styles the grid, sets
 * header titles, freezes a column, rebuilds the total labels and restores the previous current
 * cell. The two paint handlers then draw row numbers, colour the listed columns and keep each
 * total label aligned under its column. lstLabel is the state they share: initDataDisplay fills
 * it, and CellPainting reads it on every cell paint.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    public partial class DisplayDataGridView : UserControl
    {
        bool fblnReadyOnly = false;
        DataTable fdtDataSource = new DataTable();
        IList<Label> lstLabel = new List<Label>();
        public int fintHeight = 40;
        public bool fblnColumnsSort = true;
        public string fstrColumnsHide = "";
        public string fstrColumnsSubTotal = "";
        public string fstrColumnsColor = "";
        public List<string> flstTitle = new List<string>();
        public string fstrFrozen = "";
        public DisplayDataGridView()
        {
            InitializeComponent();
        }

        //Data
        public DataTable DataSource
        {
            get { return fdtDataSource; }
            set { fdtDataSource = value; }
        }

        public bool ReadyOnly
        {
            get { return fblnReadyOnly; }
            set { fblnReadyOnly = value; }
        }


        /// <summary>
        /// Must be called after the control has a parent, because the first step reads
        /// Parent.BackColor. Calling it again rebinds the grid and rebuilds every total label from
        /// the current fields.
        /// </summary>
        public void initDataDisplay()
        {
            int intRow = -1 ;
            int intCol = -1;
            this.BackColor = this.Parent.BackColor;
            // The current cell is saved before rebinding, so it can be put back afterwards.
            if (grd_detail.CurrentCell != null)
            {
                intRow = grd_detail.CurrentCell.RowIndex;
                intCol = grd_detail.CurrentCell.ColumnIndex;
            }
            Common.DataGridView_Init(grd_detail, DataGridViewSelectionMode.CellSelect, true, fblnReadyOnly, fintHeight);
            grd_detail.RowHeadersVisible = true;
            grd_detail.DataSource = fdtDataSource;
            Common.DataGridView_ChangeStyle(grd_detail, fdtDataSource, 40, true, fstrColumnsHide, fblnColumnsSort);
            if (flstTitle.Count == 0)
            {
                Common.DataGridView_ChangeHeaderText(grd_detail, true);
            }
            else
            {
                // Each grid column takes the title at the same index, so flstTitle is read by
                // column position.
                for (int i = 0; i < grd_detail.Columns.Count; i++)
                {
                    grd_detail.Columns[i].HeaderText = flstTitle[i];
                }
                grd_detail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }

            // fstrFrozen holds a column name, used to index the Columns collection.
            if (fstrFrozen.Length > 0 )
                grd_detail.Columns[fstrFrozen].Frozen = true;
            // Old labels are removed from both the list and the panel before new ones are built,
            // so repeated calls do not stack labels.
            lstLabel.Clear();
            pnl_GridbottomTotal.Controls.Clear();
            lstLabel = Common.GetTotalLabelList(fstrColumnsSubTotal, pnl_GridbottomTotal, grd_detail);
            this.toolTip1.SetToolTip(this.pnl_GridbottomTotal, this.toolTip1.GetToolTip(this.grd_detail));
            
            if (intRow >= 0 && intCol >= 0)
            {
                // The saved position is restored only if that row still exists. A column index
                // past the new column count falls back to column 0.
                if (intRow < grd_detail.RowCount)
                {
                    // The grid repaints and pending messages are processed before the current cell
                    // is set.
                    grd_detail.Refresh();
                    Application.DoEvents();
                    if (intCol >= grd_detail.ColumnCount) intCol = 0;
                    grd_detail.CurrentCell = grd_detail[intCol, intRow];
                }
            }
            Common.GetTotalLabelTotal(lstLabel, fdtDataSource, true);
        }
        private void grd_detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (this.DesignMode) return;
            using (SolidBrush oSB = new SolidBrush(this.grd_detail.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The number is 1-based, so row index 0 draws "1". It is placed 10 pixels right of
                // and 5 pixels below the row's top-left corner.
                string strRowNumber = (e.RowIndex + 1).ToString();
                e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), oSB, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 5);
            }
        }
        private void grd_detail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (this.DesignMode) return;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                bool blnColor = false;
                // The match is a case-insensitive substring search for the column name within
                // fstrColumnsColor.
                if (fstrColumnsColor.ToUpper().IndexOf(grd_detail.Columns[e.ColumnIndex].Name.ToUpper()) >= 0)
                {
                    blnColor = true;
                }
                //Perform color.
                if( blnColor)
                {
                    grd_detail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Yellow;
                }
                else
                {
                    grd_detail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
                }
            }

            //过滤后 Total 位置不正确 重新计算位置
            for (int i = 1; i < lstLabel.Count; i++)
            {
                if (grd_detail.Columns.Contains(lstLabel[i].Tag.ToString()))
                {
                    lstLabel[i].Width = grd_detail.Columns[lstLabel[i].Tag.ToString()].Width;
                    int Location_X = grd_detail.GetCellDisplayRectangle(grd_detail.Columns[lstLabel[i].Tag.ToString()].Index, -1, true).Location.X;
                    // For a column that is not on screen, the clipped header rectangle gives X =
                    // 0, so that column's label is hidden. The row header is visible, so any
                    // displayed column has an X greater than 0.
                    if (Location_X <= 0)
                    {
                        lstLabel[i].Visible = false;
                        lstLabel[i].Location = new Point(Location_X, 0);
                    }
                    else
                    {
                        lstLabel[i].Visible = true;
                        lstLabel[i].Location = new Point(Location_X, 0);
                    }
                }
            }
        }

    }
}
