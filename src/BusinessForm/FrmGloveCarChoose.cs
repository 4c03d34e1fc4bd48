/*
 * Lets the operator pick a glove car name for their own GLOVECARORDER rows, or type a new one, and
 * returns it through IOGloveCarName once the form closes. On Load, LoadData groups the current
 * user's rows by GLOVECARNAME, with a row count and the latest UPDATEDDATE, and binds the result
 * to the grid. Choosing a row or using a new name stores that name and closes the form, while the
 * Close button clears it. The delete button column removes that operator's rows for a name and
 * then reloads. Callers set IOAllowNewCar before showing the form, because Load reads it only
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DORLAVEX.BusinessForm;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// ClassName:FrmGloveCarChoose
    /// Description:置物车管理
    /// </summary>
    public partial class FrmGloveCarChoose : Form
    {
        #region 属性
        /// <summary>
        /// Defaults to true. Load copies it to Pnl_New.Visible, so a change made after the form has
        /// loaded does not show or hide the new-name panel.
        /// </summary>
        public bool IOAllowNewCar
        {
            set { blnAllowNewCar = value; }
            get { return blnAllowNewCar; }
        }
        /// <summary>
        /// Read this after the form closes. It holds the chosen or typed name, or an empty string
        /// when the Close button was used.
        /// </summary>
        public string IOGloveCarName
        {
            set { strGloveCarName = value; }
            get { return strGloveCarName; }
        }
        #endregion

        #region 变量
        string strGloveCarName = "";
        DataTable dtDetail = new DataTable();
        BindingSource dtDetailBS = new BindingSource();
        string strSystemMessage = "";
        /// <summary>
        /// Starts true before each delete and is combined with the delete's result using &amp;=, so
        /// any failure leaves it false.
        /// </summary>
        bool blnExcuteSuccess = false;
        string strDeleteColumn = "DeleteColumn";
        /// <summary>
        /// When true, LoadData puts the delete button at column index 0, and
        /// grd_Detail_CellMouseClick treats clicks on column 0 as deletes.
        /// </summary>
        bool blnDelete = true;
        bool blnAllowNewCar = true;
        #endregion

        #region 构造函数
        public FrmGloveCarChoose()
        {
            InitializeComponent();
        }

        #endregion
        #region 加载数据

        private void FrmGloveCarChoose_Load(object sender, EventArgs e)
        {
            Common.FormControlSetText(this);

            lbl_FormName.Text = this.Text;

            Pnl_New.Visible = blnAllowNewCar;

            // Suggests a default name made of the label text followed by the current date and time
            // in the current culture's format. A second load within the same second would suggest
            // the same name again.
            txt_GloveCarAddName.Text = lbl_GloveCarAddName.Text + DateTime.Now.ToString();

            LoadData();

        }
        public void LoadData()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Remove(0, strSql.Length);
            strSql.Append(" Select ");
            strSql.Append("GLOVECARORDER.GLOVECARNAME , ");
            strSql.Append(" Max(GLOVECARORDER.UPDATEDDATE) UPDATEDDATE , ");
            strSql.Append(" Count(*) RecordCount ");
            strSql.Append(" From GLOVECARORDER");
            // Only the logged-in user's rows are listed. The user id goes through
            // DBHelper.FormatString before it is placed in the SQL text.
            strSql.Append(" Where GLOVECARORDER.OPERATORBY= " + DORLAVEX.DAL.DBHelper.FormatString(Variables.gstrUserID));
            strSql.Append(" Group By GLOVECARORDER.GLOVECARNAME");
            strSql.Append(" Order By GLOVECARORDER.GLOVECARNAME");

            // Each call replaces dtDetail with a new table, and the grid is rebound to it further
            // down, so its DefaultView rows line up with the grid rows.
            dtDetail = CommonProject.GetTableByConnectString(strSql.ToString());

            Common.SetDataTableNullValue(dtDetail);
            Common.DataTable_ChangeColumn_CanWrite(dtDetail);
            Common.DataTable_AddColumn_RowStatus(dtDetail, false);
            Common.SetDataTableDefaultValue(dtDetail, false);


            #region 显示记录

            Common.DataGridView_Init(grd_Detail, DataGridViewSelectionMode.FullRowSelect, false, true);
            grd_Detail.AllowUserToAddRows = false;
            grd_Detail.AllowUserToDeleteRows = false;
            grd_Detail.DataSource = dtDetail;

            #region 定义栏位

            // Removes the columns generated by the binding and adds explicit ones in a fixed
            // order. The delete button comes first so that it sits at index 0.
            grd_Detail.Columns.Clear();
            if (blnDelete)
            {
                grd_Detail.Columns.Add(Common.DataGridView_ButtonColumn(strDeleteColumn, Common.TextChange("Delete", "删除", "")));
            }

            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("GLOVECARNAME", dtDetail.Columns["GLOVECARNAME"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("RecordCount", 25, DataGridViewContentAlignment.MiddleRight, Variables.gstrUnitPriceFormat, true, 40, true, Color.White, true));
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("UPDATEDDATE", 10, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateTimeFormat, true, 80, true, Color.White, true));

           

            #endregion

            #region 转换HeaderText

            Common.DataGridView_ChangeHeaderText(grd_Detail, true);

            #endregion
            grd_Detail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grd_Detail.Focus();
            #endregion
        }
        #endregion
        #region grd_Detail 双击
        /// <summary>
        /// Behaves like the choose button: it takes the name from the current row and closes the
        /// form.
        /// </summary>
        private void grd_Detail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_GloveCarChooseCur_Click(null, null);
        }
        #endregion
        #region  grd_Detail_ RowPostPaint
        private void grd_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws a 1-based row number in the row header, so row index 0 shows "1". The text is
            // placed 10 px right of and 5 px below the row's top-left corner.
            using (SolidBrush b = new SolidBrush(grd_Detail.RowHeadersDefaultCellStyle.ForeColor))
            {
                string strRowNumber = (e.RowIndex + 1).ToString();

                e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 5);
            }
        }

        #endregion
        #region 删除记录
        private void grd_Detail_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!blnDelete) return;

            // Clicks on headers (negative indexes) and on empty cells are ignored.
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;
            if (grd_Detail[e.ColumnIndex, e.RowIndex].Value == null) return;

            if (e.ColumnIndex == 0)
            {
                // The name is read through DefaultView at the current cell's row, which matches
                // the grid row the user is on.
                string strGloveCarName = dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["GLOVECARNAME"].ToString();

                #region 执行保存

                strSystemMessage = "";
                blnExcuteSuccess = true;

                DORLAVEX.IBusiness.IGloveCarOrder iGloveCarOrder = DORLAVEX.Business.Factory.DataAccess.CreateGloveCarOrder();

                // The delete filters by GLOVECARNAME and operator, so it removes only this operator's
                // GLOVECARORDER rows with that name.
                DORLAVEX.Model.ReturnInfo retInfo = iGloveCarOrder.DeleteByWhere("GLOVECARNAME=" + DORLAVEX.DAL.DBHelper.FormatString(strGloveCarName) + " And OPERATORBY=" + DORLAVEX.DAL.DBHelper.FormatString(Variables.gstrUserID));
                strSystemMessage = retInfo.RtnLastOperateInfo;
                blnExcuteSuccess &= retInfo.RtnExecuteSuccess;

                iGloveCarOrder = null;


                #endregion

                if (blnExcuteSuccess)
                {
                    // Once Mono is done with the click: it reads the clicked cell again after this handler.
                    BeginInvoke(new MethodInvoker(LoadData));
                }
                else
                {
                    // A failed delete that returns no message shows nothing to the user.
                    if (strSystemMessage.Length > 0)
                    {
                        MessageBox.Show(strSystemMessage, "Delete", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
        }
        #endregion
        #region 使用新置物车
        private void btn_GloveCarUseAdd_Click(object sender, EventArgs e)
        {
            // The text is trimmed first, so a whitespace-only entry counts as empty and is
            // rejected without closing the form.
            strGloveCarName = txt_GloveCarAddName.Text.Trim();
            if (strGloveCarName.Length == 0)
            {
                MessageBox.Show(lbl_GloveCarAddName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Close();
        }
        #endregion
        #region 选中当前行
        private void btn_GloveCarChooseCur_Click(object sender, EventArgs e)
        {
            // With no rows, nothing happens: the form stays open and the stored name is unchanged.
            if (grd_Detail.RowCount == 0) return;
            strGloveCarName = dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["GLOVECARNAME"].ToString();
            Close();
        }
        #endregion
        #region 查看当前行
        private void btn_GloveCarViewCur_Click(object sender, EventArgs e)
        {
            if (grd_Detail.RowCount == 0) return;

            string strViewName = dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["GLOVECARNAME"].ToString();

            // Opens the view modally for the current row's name. This form stays open, and the
            // stored name is not changed.
            FrmGloveCarView frm = new FrmGloveCarView();
            frm.IOGloveCarName = strViewName;
            frm.ShowDialog();

        }
        #endregion
        #region 关闭窗口
        private void btn_Return_Click(object sender, EventArgs e)
        {
            // The empty name tells the caller that no glove car was chosen.
            strGloveCarName = "";
            Close();
        }
        #endregion
    }
}
