/*
 * Provides a data-check window that sends SQL from its text boxes straight to the database. The
 * upper box is run as a query, and the result is written to an Excel file, which is then opened.
 * The lower box is shared by two buttons: Execute runs it as a command and shows the number
 * returned, and Browse runs it as a query and binds the result to the grid. A separate button runs
 * nineteen fixed DELETE statements. These remove rows from ITEMROUTERMASTER, ORDERDETAIL and
 * ORDERDETAILROUTERS whose lookup IDs do not appear in the matching master tables. Each database
 * handler catches its own exceptions and shows them in a message box titled with its button
 * caption.
 */
#region 引用

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DORLAVEX.Model;
using DORLAVEX.IBusiness;

#endregion

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 数据校验
    /// </summary>
    public partial class FrmSystemCheck : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSystemCheck()
        {
            // Creates the controls and wires the Click and Load handlers, so no handler can fire
            // before this runs.
            InitializeComponent();
        }

        #region 方法

        /// <summary>
        /// 窗体Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSystemCheck_Load(object sender, EventArgs e)
        {
            // Moves the window to the top-left corner of the screen when it loads.
            this.Location = new Point(0, 0);

            // Copies the window caption into the red header label, so the header follows whatever
            // Text the form has at load time.
            this.lbl_FormName.Text = this.Text;
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 生成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Create_Click(object sender, EventArgs e)
        {
            // The save dialog, the query and the file creation all sit in one try block, so a
            // failure in any step ends in the same error box and no file is opened.
            try
            {
                //取得导出的文件路径
                string strPathAndFileName = CommonProject.GetExportToExcelFile(this.Text);
                // An empty path means no target file was chosen, and the handler returns before
                // querying. A null path would throw on Length and be reported by the catch block
                // instead.
                if (strPathAndFileName.Length == 0) return;
                //取得sql语句查询到的table
                DataTable dt = CommonProject.GetTableByConnectString(this.txt_SQL.Text);
                // The table is given the same fixed name whatever query produced it.
                dt.TableName = "TableNameTMP";
                //设置返回值
                ICommon da = Business.Factory.DataAccess.CreateCommon();
                // ExcelCreate reports failure through ReturnInfo rather than by throwing, so the
                // flag must be checked. Only on success is the file passed to
                // Common.OpenFodlerFileBrowse to be opened.
                ReturnInfo objReturnInfo = da.ExcelCreate(strPathAndFileName, dt);
                if (objReturnInfo.RtnExecuteSuccess == false)
                {
                    MessageBox.Show(objReturnInfo.RtnLastOperateInfo, btn_Create.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    //打开生成的文件
                    Common.OpenFodlerFileBrowse(strPathAndFileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, btn_Create.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Execute_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is sent unchanged as one command over the connection string from
                // DAL.Common. The integer the helper returns is shown with ToString.
                MessageBox.Show(DORLAVEX.DAL.DBHelper.RunSQLCommandByConnectString(DORLAVEX.DAL.Common.GetConnectionString(),
                    this.txt_SQLExecute.Text).ToString(), btn_Execute.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Errors are shown with the Information icon, the same icon used for a successful
                // result.
                MessageBox.Show(ex.Message, this.btn_Execute.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 删除主表中不合法的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteError_Click(object sender, EventArgs e)
        {
            try
            {
                string strSqlCommand = "";
                // Both variables are reused by every statement below. Each assignment to
                // intSqlResult replaces the previous count.
                int intSqlResult = 0;
                //↓↓↓↓↓删除PARTNERID不合法的ITEMROUTERMASTER
                strSqlCommand = " Delete From ITEMROUTERMASTER Where PARTNERID Not In ";
                // Under standard SQL, NOT IN keeps a row whose own column is NULL. If the subquery
                // returns any NULL, the condition matches nothing and this statement deletes no
                // rows.
                strSqlCommand += "(  Select PARTNERID From PARTNERMASTER )";
                // Every statement fetches the connection string again and runs as a separate call.
                // A failure stops the sequence, but statements already run are not undone here.
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除PARTNERID不合法的数据

                //↓↓↓↓↓删除COUNTRYID不合法的ITEMROUTERMASTER
                strSqlCommand = " Delete From ITEMROUTERMASTER Where COUNTRYID Not In ";
                strSqlCommand += "(  Select COUNTRYID From COUNTRYMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除COUNTRYID不合法的数据

                //↓↓↓↓↓删除ITEMACDRANGEID不合法的ITEMROUTERMASTER
                strSqlCommand = " Delete From ITEMROUTERMASTER";
                // This extra condition spares rows whose column equals the value FormatString
                // builds from its argument, even if that value is absent from the master table.
                // The PARTNERID and COUNTRYID checks have no such exemption.
                strSqlCommand += " Where ITEMACDRANGEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMACDRANGEID Not In ";
                strSqlCommand += "(  Select ITEMACDRANGEID From ITEMCOLUMNACDRANGEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMACDRANGEID不合法的数据

                //↓↓↓↓↓删除ITEMASRRANGEID不合法的ITEMROUTERMASTER
                strSqlCommand = " Delete From ITEMROUTERMASTER";
                strSqlCommand += " Where ITEMASRRANGEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMASRRANGEID Not In ";
                strSqlCommand += "(  Select ITEMASRRANGEID From ITEMCOLUMNASRRANGEMASTER )";
                // The same two-part pattern repeats for the five lookup columns: the ACD range,
                // ASR range, clear type, leased type and price type IDs, each checked against its
                // own ITEMCOLUMN…MASTER table.
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMASRRANGEID不合法的数据

                //↓↓↓↓↓删除ITEMCLEARTYPEID不合法的ITEMROUTERMASTER
                strSqlCommand = " Delete From ITEMROUTERMASTER";
                strSqlCommand += " Where ITEMCLEARTYPEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMCLEARTYPEID Not In ";
                strSqlCommand += "(  Select ITEMCLEARTYPEID From ITEMCOLUMNCLEARTYPEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMCLEARTYPEID不合法的数据

                //↓↓↓↓↓删除ITEMLEASEDTYPEID不合法的ITEMROUTERMASTER
                strSqlCommand = " Delete From ITEMROUTERMASTER";
                strSqlCommand += " Where ITEMLEASEDTYPEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMLEASEDTYPEID Not In ";
                strSqlCommand += "(  Select ITEMLEASEDTYPEID From ITEMCOLUMNLEASEDTYPEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMLEASEDTYPEID不合法的数据

                //↓↓↓↓↓删除ITEMPRICETYPEID不合法的ITEMROUTERMASTER
                strSqlCommand = " Delete From ITEMROUTERMASTER";
                strSqlCommand += " Where ITEMPRICETYPEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMPRICETYPEID Not In ";
                strSqlCommand += "(  Select ITEMPRICETYPEID From ITEMCOLUMNPRICETYPEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMPRICETYPEID不合法的数据

                //↓↓↓↓↓删除COUNTRYID不合法的ORDERDETAIL
                strSqlCommand = " Delete From ORDERDETAIL Where COUNTRYID Not In ";
                strSqlCommand += "(  Select COUNTRYID From COUNTRYMASTER )";
                // ORDERDETAIL gets the COUNTRYID check and the five exempt lookup checks, but no
                // PARTNERID check. Only master tables appear in the subqueries, and none of them
                // is modified, so the order of the deletes does not change which rows go.
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除COUNTRYID不合法的数据

                //↓↓↓↓↓删除ITEMACDRANGEID不合法的ORDERDETAIL
                strSqlCommand = " Delete From ORDERDETAIL";
                strSqlCommand += " Where ITEMACDRANGEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMACDRANGEID Not In ";
                strSqlCommand += "(  Select ITEMACDRANGEID From ITEMCOLUMNACDRANGEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMACDRANGEID不合法的数据

                //↓↓↓↓↓删除ITEMASRRANGEID不合法的ORDERDETAIL
                strSqlCommand = " Delete From ORDERDETAIL";
                strSqlCommand += " Where ITEMASRRANGEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMASRRANGEID Not In ";
                strSqlCommand += "(  Select ITEMASRRANGEID From ITEMCOLUMNASRRANGEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMASRRANGEID不合法的数据

                //↓↓↓↓↓删除ITEMCLEARTYPEID不合法的ORDERDETAIL
                strSqlCommand = " Delete From ORDERDETAIL";
                strSqlCommand += " Where ITEMCLEARTYPEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMCLEARTYPEID Not In ";
                strSqlCommand += "(  Select ITEMCLEARTYPEID From ITEMCOLUMNCLEARTYPEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMCLEARTYPEID不合法的数据

                //↓↓↓↓↓删除ITEMLEASEDTYPEID不合法的ORDERDETAIL
                strSqlCommand = " Delete From ORDERDETAIL";
                strSqlCommand += " Where ITEMLEASEDTYPEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMLEASEDTYPEID Not In ";
                strSqlCommand += "(  Select ITEMLEASEDTYPEID From ITEMCOLUMNLEASEDTYPEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMLEASEDTYPEID不合法的数据

                //↓↓↓↓↓删除ITEMPRICETYPEID不合法的ORDERDETAIL
                strSqlCommand = " Delete From ORDERDETAIL";
                strSqlCommand += " Where ITEMPRICETYPEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMPRICETYPEID Not In ";
                strSqlCommand += "(  Select ITEMPRICETYPEID From ITEMCOLUMNPRICETYPEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMPRICETYPEID不合法的数据

                //↓↓↓↓↓删除COUNTRYID不合法的ORDERDETAILROUTERS
                strSqlCommand = " Delete From ORDERDETAILROUTERS Where COUNTRYID Not In ";
                strSqlCommand += "(  Select COUNTRYID From COUNTRYMASTER )";
                // ORDERDETAILROUTERS is cleaned with the same six checks as ORDERDETAIL.
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除COUNTRYID不合法的数据

                //↓↓↓↓↓删除ITEMACDRANGEID不合法的ORDERDETAILROUTERS
                strSqlCommand = " Delete From ORDERDETAILROUTERS";
                strSqlCommand += " Where ITEMACDRANGEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMACDRANGEID Not In ";
                strSqlCommand += "(  Select ITEMACDRANGEID From ITEMCOLUMNACDRANGEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMACDRANGEID不合法的数据

                //↓↓↓↓↓删除ITEMASRRANGEID不合法的ORDERDETAILROUTERS
                strSqlCommand = " Delete From ORDERDETAILROUTERS";
                strSqlCommand += " Where ITEMASRRANGEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMASRRANGEID Not In ";
                strSqlCommand += "(  Select ITEMASRRANGEID From ITEMCOLUMNASRRANGEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMASRRANGEID不合法的数据

                //↓↓↓↓↓删除ITEMCLEARTYPEID不合法的ORDERDETAILROUTERS
                strSqlCommand = " Delete From ORDERDETAILROUTERS";
                strSqlCommand += " Where ITEMCLEARTYPEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMCLEARTYPEID Not In ";
                strSqlCommand += "(  Select ITEMCLEARTYPEID From ITEMCOLUMNCLEARTYPEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMCLEARTYPEID不合法的数据

                //↓↓↓↓↓删除ITEMLEASEDTYPEID不合法的ORDERDETAILROUTERS
                strSqlCommand = " Delete From ORDERDETAILROUTERS";
                strSqlCommand += " Where ITEMLEASEDTYPEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMLEASEDTYPEID Not In ";
                strSqlCommand += "(  Select ITEMLEASEDTYPEID From ITEMCOLUMNLEASEDTYPEMASTER )";
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMLEASEDTYPEID不合法的数据

                //↓↓↓↓↓删除ITEMPRICETYPEID不合法的ORDERDETAILROUTERS
                strSqlCommand = " Delete From ORDERDETAILROUTERS";
                strSqlCommand += " Where ITEMPRICETYPEID <> " + DAL.DBHelper.FormatString("");
                strSqlCommand += " And ITEMPRICETYPEID Not In ";
                strSqlCommand += "(  Select ITEMPRICETYPEID From ITEMCOLUMNPRICETYPEMASTER )";
                // The message box that follows shows only the count returned by this last
                // statement, not a total across all nineteen. Its title comes from btn_Execute
                // rather than from this button.
                intSqlResult = DAL.DBHelper.RunSQLCommandByConnectString(DAL.Common.GetConnectionString(), strSqlCommand);
                //↑↑↑↑↑删除ITEMPRICETYPEID不合法的数据

                MessageBox.Show(intSqlResult.ToString(), btn_Execute.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Reached as soon as any statement throws. The remaining statements are then
                // skipped and no count is shown.
                MessageBox.Show(ex.Message, this.btn_DeleteError.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 浏览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Browse_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh data-access object is made for this one query and its reference is
                // dropped right after use.
                ICommon daCom = Business.Factory.DataAccess.CreateCommon();
                DataTable dtFind = daCom.GetTableByConnectString(this.txt_SQLExecute.Text,false);
                daCom = null;
                //绑定数据到grid
                grd_Detail.Font = new Font(this.Font.FontFamily, 9);
                // Clearing the columns first removes those left by an earlier Browse, so the grid
                // does not mix column sets from two queries.
                grd_Detail.Columns.Clear();
                grd_Detail.MultiSelect = false;
                // This must be set before DataSource. Otherwise binding would generate a column
                // for every field before the styling calls run.
                grd_Detail.AutoGenerateColumns = false;
                grd_Detail.DataSource = dtFind;

                // 禁止用户改变行数
                grd_Detail.AllowUserToAddRows = false;
                // Together with the previous line, this keeps the grid's row count equal to the
                // query result.
                grd_Detail.AllowUserToDeleteRows = false;

                grd_Detail.RowHeadersVisible = true;
                grd_Detail.AllowUserToResizeRows = true;
                // After this, the row height comes from Variables.gintRowDetailHeight. Common then
                // restyles the grid and renames the headers. Columns are auto-sized last, so the
                // widths fit the final header text as well as the cell contents.
                grd_Detail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // 行高
                grd_Detail.RowTemplate.Height = Variables.gintRowDetailHeight;
                // 格式化GRID
                Common.DataGridView_ChangeStyle(grd_Detail, dtFind, 30, true, "");
                // 按SYSTEMCOLUMNNAME改变列标题
                Common.DataGridView_ChangeHeaderText(grd_Detail, true);
                // 根据文本内容，自适应列宽。以免显示不全
                this.grd_Detail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            }
            catch (Exception ex)
            {
                // A failed query leaves the grid as it stood after any steps that completed before
                // the exception.
                MessageBox.Show(ex.Message, this.btn_Browse.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
    }
}
