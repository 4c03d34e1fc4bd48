/*
 * Shows a caller-supplied DataTable in a read-only grid, lets the user narrow it with a text
 * filter, and reports the picked row back through ChooseIndex. The caller sets ChooseItem, and
 * optionally ChooseTitle and HideColumns, before the form loads. Load binds the table and styles
 * the grid. Enter, a double-click or the Confirm label stores the current grid row index and
 * closes the form. Escape or the Cancel label stores -1 and closes it. Typing in the search box
 * rewrites the table's DefaultView.RowFilter, and the grid follows that filter.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DORLAVEX;

namespace DORLAVEX.BusinessForm
{
    public class FrmChooseItem : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnl_CancelESC;
        private System.Windows.Forms.Label lbl_CancelESC;
        private System.Windows.Forms.Panel pnl_ConfirmEnter;
        private System.Windows.Forms.Label lbl_ConfirmEnter;
        private System.Windows.Forms.Label lbl_FormName;
        private System.Windows.Forms.DataGridView grd_Detail;
        private System.Windows.Forms.Panel pnl_Background;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox txt_Like;
        private System.Windows.Forms.Label lbl_Like;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Owned by the caller and bound directly as the grid's DataSource, so filtering changes
        /// its DefaultView and that change stays on the caller's table after the form closes.
        /// </summary>
        private DataTable dtChooseItem;
        /// <summary>
        /// Starts at 0 and keeps any value the caller assigns until Confirm or Cancel overwrites
        /// it, so a close by any other route leaves that value in place.
        /// </summary>
        private int intChooseIndex = 0;
        private string strTitle = "";
        /// <summary>
        /// Handed unchanged to Common.DataGridView_ChangeStyle when the grid is set up.
        /// </summary>
        private string strHideColumns = "";

        protected override void Dispose(bool disposing)
        {
            if(disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChooseItem));
            this.pnl_CancelESC = new System.Windows.Forms.Panel();
            this.lbl_CancelESC = new System.Windows.Forms.Label();
            this.pnl_ConfirmEnter = new System.Windows.Forms.Panel();
            this.lbl_ConfirmEnter = new System.Windows.Forms.Label();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.grd_Detail = new System.Windows.Forms.DataGridView();
            this.pnl_Background = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl_Like = new System.Windows.Forms.Label();
            this.txt_Like = new System.Windows.Forms.TextBox();
            this.pnl_CancelESC.SuspendLayout();
            this.pnl_ConfirmEnter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).BeginInit();
            this.pnl_Background.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_CancelESC
            // 
            this.pnl_CancelESC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_CancelESC.BackgroundImage")));
            this.pnl_CancelESC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_CancelESC.Controls.Add(this.lbl_CancelESC);
            this.pnl_CancelESC.Location = new System.Drawing.Point(630, 509);
            this.pnl_CancelESC.Name = "pnl_CancelESC";
            this.pnl_CancelESC.Size = new System.Drawing.Size(110, 46);
            this.pnl_CancelESC.TabIndex = 28;
            // 
            // lbl_CancelESC
            // 
            this.lbl_CancelESC.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CancelESC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CancelESC.Location = new System.Drawing.Point(0, 0);
            this.lbl_CancelESC.Name = "lbl_CancelESC";
            this.lbl_CancelESC.Size = new System.Drawing.Size(110, 46);
            this.lbl_CancelESC.TabIndex = 0;
            this.lbl_CancelESC.Text = "Cancel";
            this.lbl_CancelESC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CancelESC.Click += new System.EventHandler(this.lbl_CancelESC_Click);
            // 
            // pnl_ConfirmEnter
            // 
            this.pnl_ConfirmEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_ConfirmEnter.BackgroundImage")));
            this.pnl_ConfirmEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_ConfirmEnter.Controls.Add(this.lbl_ConfirmEnter);
            this.pnl_ConfirmEnter.Location = new System.Drawing.Point(486, 509);
            this.pnl_ConfirmEnter.Name = "pnl_ConfirmEnter";
            this.pnl_ConfirmEnter.Size = new System.Drawing.Size(110, 46);
            this.pnl_ConfirmEnter.TabIndex = 27;
            // 
            // lbl_ConfirmEnter
            // 
            this.lbl_ConfirmEnter.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ConfirmEnter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ConfirmEnter.Location = new System.Drawing.Point(0, 0);
            this.lbl_ConfirmEnter.Name = "lbl_ConfirmEnter";
            this.lbl_ConfirmEnter.Size = new System.Drawing.Size(110, 46);
            this.lbl_ConfirmEnter.TabIndex = 0;
            this.lbl_ConfirmEnter.Text = "Confirm";
            this.lbl_ConfirmEnter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ConfirmEnter.Click += new System.EventHandler(this.lbl_ConfirmEnter_Click);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.AutoSize = true;
            this.lbl_FormName.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.Location = new System.Drawing.Point(22, 7);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(139, 27);
            this.lbl_FormName.TabIndex = 1;
            this.lbl_FormName.Text = "Choose Item";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grd_Detail
            // 
            this.grd_Detail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grd_Detail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.grd_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Detail.Location = new System.Drawing.Point(2, 88);
            this.grd_Detail.Name = "grd_Detail";
            this.grd_Detail.RowTemplate.Height = 23;
            this.grd_Detail.Size = new System.Drawing.Size(769, 415);
            this.grd_Detail.TabIndex = 0;
            this.grd_Detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_Detail_RowPostPaint);
            this.grd_Detail.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_Detail_CellMouseDoubleClick);
            // 
            // pnl_Background
            // 
            this.pnl_Background.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Background.Controls.Add(this.txt_Like);
            this.pnl_Background.Controls.Add(this.lbl_Like);
            this.pnl_Background.Controls.Add(this.progressBar1);
            this.pnl_Background.Controls.Add(this.lbl_FormName);
            this.pnl_Background.Controls.Add(this.pnl_CancelESC);
            this.pnl_Background.Controls.Add(this.grd_Detail);
            this.pnl_Background.Controls.Add(this.pnl_ConfirmEnter);
            this.pnl_Background.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Background.Location = new System.Drawing.Point(0, 0);
            this.pnl_Background.Name = "pnl_Background";
            this.pnl_Background.Size = new System.Drawing.Size(777, 568);
            this.pnl_Background.TabIndex = 29;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(3, 37);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(718, 4);
            this.progressBar1.TabIndex = 62;
            // 
            // lbl_Like
            // 
            this.lbl_Like.AutoSize = true;
            this.lbl_Like.Location = new System.Drawing.Point(108, 57);
            this.lbl_Like.Name = "lbl_Like";
            this.lbl_Like.Size = new System.Drawing.Size(65, 20);
            this.lbl_Like.TabIndex = 63;
            this.lbl_Like.Text = "模糊查找";
            // 
            // txt_Like
            // 
            this.txt_Like.Location = new System.Drawing.Point(203, 54);
            this.txt_Like.Name = "txt_Like";
            this.txt_Like.Size = new System.Drawing.Size(292, 26);
            this.txt_Like.TabIndex = 64;
            this.txt_Like.TextChanged += new System.EventHandler(this.txt_Like_TextChanged);
            // 
            // FrmChooseItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(164)))), ((int)(((byte)(196)))));
            this.ClientSize = new System.Drawing.Size(777, 568);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Background);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FrmChooseItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmChooseItem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmChooseItem_KeyDown);
            this.pnl_CancelESC.ResumeLayout(false);
            this.pnl_ConfirmEnter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).EndInit();
            this.pnl_Background.ResumeLayout(false);
            this.pnl_Background.PerformLayout();
            this.ResumeLayout(false);
        }

        //属性
        public DataTable ChooseItem
        {
            get { return dtChooseItem; }
            set { dtChooseItem = value; }
        }
        /// <summary>
        /// After a confirm this holds the grid row position, which follows the filtered
        /// DefaultView, so once a filter is active it can differ from the row's index in
        /// ChooseItem.Rows.
        /// </summary>
        public int ChooseIndex
        {
            get { return intChooseIndex; }
            set { intChooseIndex = value; }
        }
        public string ChooseTitle
        {
            get { return strTitle; }
            set { strTitle = value; }
        }
        public string HideColumns
        {
            get { return strHideColumns; }
            set { strHideColumns = value; }
        }
        
        public FrmChooseItem()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ChooseItem must be set before this runs, because the grid setup dereferences it.
        /// </summary>
        private void FrmChooseItem_Load(object sender, System.EventArgs e)
        {
            Common.FormControlSize(this);
            // Centres the form on the primary screen's working area after Common.FormControlSize
            // has resized it; for example, a working height of 1040 and a form height of 568 give
            // Top = 236.
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            // Re-centres the grid horizontally inside the background panel, since the resize step
            // may have changed either width.
            grd_Detail.Left = (pnl_Background.Width - grd_Detail.Width) / 2;
            lbl_FormName.Text = strTitle;
            lbl_ConfirmEnter.Text = Common.TextChange("ConfirmEnter", "确认(Enter)", "Confirm(Enter)");
            lbl_CancelESC.Text = Common.TextChange("CancelESC", "取消(ESC)", "Cancel(ESC)");
            lbl_SearchF5_Click();
            lbl_CancelESC.MouseLeave += new EventHandler(Button_MouseLeave);
            lbl_CancelESC.MouseHover += new EventHandler(Button_MouseHover);
            lbl_ConfirmEnter.MouseLeave += new EventHandler(Button_MouseLeave);
            lbl_ConfirmEnter.MouseHover += new EventHandler(Button_MouseHover);
        }
        private void Button_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Variables.gCurMouseHover;
        }
        private void Button_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Variables.gCurMouseLeave;
        }
        /// <summary>
        /// Binds the table and fixes the grid's behaviour: one full row selected at a time, no
        /// added or deleted rows, and cell editing only through F2.
        /// </summary>
        private void lbl_SearchF5_Click()
        {
            grd_Detail.RowTemplate.Height = Variables.gintRowDetailHeight;
            // Turning off editing on the DefaultView blocks changes through the binding even when
            // F2 puts a cell into edit mode.
            dtChooseItem.DefaultView.AllowEdit = false;
            // Columns are not generated from the table; the Common styling call that follows is
            // what builds them.
            grd_Detail.AutoGenerateColumns = false;
            grd_Detail.DataSource = dtChooseItem;
            grd_Detail.AllowUserToAddRows = false;
            grd_Detail.AllowUserToDeleteRows = false;
            grd_Detail.RowHeadersVisible = true;
            grd_Detail.AllowUserToResizeRows = false;
            grd_Detail.MultiSelect = false;
            grd_Detail.EditMode = DataGridViewEditMode.EditOnF2;
            grd_Detail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grd_Detail.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Common.DataGridView_ChangeStyle(grd_Detail, dtChooseItem, 30, true, strHideColumns);
            Common.DataGridView_ChangeHeaderText(grd_Detail, true);
            Common.SetDataGridViewWidth(grd_Detail, true);

        }
        /// <summary>
        /// Writes a 1-based row number in each row header, so RowIndex 0 is drawn as "1", placed 10
        /// px right of and 5 px below the row's top-left corner.
        /// </summary>
        private void grd_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(grd_Detail.RowHeadersDefaultCellStyle.ForeColor))
            {
                string strDispLine;
                int intDispLine = 0;
                strDispLine = e.RowIndex.ToString();
                intDispLine = Convert.ToInt32(strDispLine) + 1;
                strDispLine = intDispLine.ToString();
                e.Graphics.DrawString(strDispLine, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 5);
            }
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control sees them.
        /// </summary>
        private void FrmChooseItem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    lbl_ConfirmEnter_Click(null, null);
                    break;
                case Keys.Escape:
                    lbl_CancelESC_Click(null, null);
                    break;
                case Keys.Up:
                    // Outside the grid, Up and Down move focus backward or forward with Shift+Tab
                    // or Tab. Inside the grid they only pick the first or last row when no row is
                    // current; otherwise the grid moves normally.
                    if (this.ActiveControl.Name != grd_Detail.Name)
                    {
                        System.Windows.Forms.SendKeys.Send("+{TAB}");
                    }
                    else
                    {
                        if (grd_Detail.CurrentRow == null)
                        {
                            if (grd_Detail.RowCount > 0)
                            {
                                grd_Detail.CurrentCell = grd_Detail[0, 0];
                            }
                        }
                    }
                    break;
                case Keys.Down:
                    if (this.ActiveControl.Name != grd_Detail.Name)
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        if (grd_Detail.CurrentRow == null)
                        {
                            if (grd_Detail.RowCount > 0)
                            {
                                grd_Detail.CurrentCell = grd_Detail[0, grd_Detail.RowCount - 1];
                            }
                        }
                    }
                    break;
                case Keys.Home:
                    if (grd_Detail.RowCount > 0)
                    {
                        grd_Detail.CurrentCell = grd_Detail[0, 0];
                    }
                    break;
                case Keys.End:
                    if (grd_Detail.RowCount > 0)
                    {
                        grd_Detail.CurrentCell = grd_Detail[0, grd_Detail.RowCount - 1];
                    }
                    break;
                // Jumps ten rows only when that stays in range. From row 15 it goes to row 5, but
                // from row 10 it does not move, because the test is strictly greater than 10.
                case Keys.PageUp:
                    if (grd_Detail.CurrentRow == null)
                    {
                        if (grd_Detail.RowCount > 0)
                        {
                            grd_Detail.CurrentCell = grd_Detail[0, 0];
                        }
                    }
                    else
                    {
                        if (grd_Detail.CurrentRow.Index > 10)
                        {
                            grd_Detail.CurrentCell = grd_Detail[0, grd_Detail.CurrentRow.Index - 10];
                        }
                    }
                    break;
                case Keys.PageDown:
                    if (grd_Detail.CurrentRow == null)
                    {
                        if (grd_Detail.RowCount > 0)
                        {
                            grd_Detail.CurrentCell = grd_Detail[0, grd_Detail.RowCount - 1];
                        }
                    }
                    else
                    {
                        // With 25 rows, row 14 jumps to 24, while row 15 stays where it is because
                        // 15 is not less than 25 - 10.
                        if (grd_Detail.CurrentRow.Index < grd_Detail.RowCount - 10)
                        {
                            grd_Detail.CurrentCell = grd_Detail[0, grd_Detail.CurrentRow.Index + 10];
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A double-click on any cell, header cells included, confirms whichever row is current.
        /// </summary>
        private void grd_Detail_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            lbl_ConfirmEnter_Click(null, null);
        }

        /// <summary>
        /// Returns the current grid row index, or -1 after warning the user when the grid is empty
        /// or has no current row.
        /// </summary>
        private int ChooseInvoice()
        {
            int intRet = -1;
            if (grd_Detail.RowCount == 0)
            {
                MessageBox.Show(Common.TextChange("NoChooseItem", "没有选中项目", "No Choose Item"), "Check", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return intRet;
            }
            if (grd_Detail.CurrentRow == null)
            {
                MessageBox.Show(Common.TextChange("NoChooseItem", "没有选中商品", "No Choose Item"), "Check", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return intRet;
            }

            intRet = grd_Detail.CurrentRow.Index;

            return intRet;
        }
        /// <summary>
        /// A negative index keeps the form open, so the user can still pick a row or cancel.
        /// </summary>
        private void lbl_ConfirmEnter_Click(object sender, EventArgs e)
        {
            int intRow = ChooseInvoice();
            if (intRow < 0) return;

            intChooseIndex = intRow;
            this.Close();
        }
        /// <summary>
        /// Cancel is marked by -1, which callers can tell apart from any real row index.
        /// </summary>
        private void lbl_CancelESC_Click(object sender, EventArgs e)
        {
            intChooseIndex = -1;
            this.Close();
        }
        /// <summary>
        /// Refilters on every keystroke. Any exception raised while building or applying the filter
        /// is shown in a message box, and the previous filter stays in place.
        /// </summary>
        private void txt_Like_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The always-true "1=1" keeps the filter valid on its own, so empty or
                // whitespace-only search text shows every row.
                string strFilter = " 1=1 ";
                if (txt_Like.Text.Trim().Length > 0)
                {
                    // Only the search text is checked for length after trimming; the untrimmed
                    // text is what gets passed on to build the match clause.
                    strFilter += Common.GetDataTable_LikeString(dtChooseItem, "System.String", txt_Like.Text);
                }
                dtChooseItem.DefaultView.RowFilter = strFilter;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "");
            }
        }
    }
}
