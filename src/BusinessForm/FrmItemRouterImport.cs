/*
 * Imports route price rows for one partner from an Excel sheet in three steps, one per tab: choose
 * the file and map its columns, check the data, then save. Picking a file reads the row-1 headers
 * into three parallel lists, and every mapping combo box is refilled from them and pre-selected
 * from stored column names. Loading reads the sheet into dtExcel, a string-only table behind
 * grd_Excel, either cell by cell through Excel2003 or in one call through ExcelADO, and then runs
 * the check at once. The check resolves text to master IDs, marks bad cells with ErrorText and
 * builds dtDetail with a Replace or Add mark per row. dtDetail keeps its rows only when no cell is
 * bad, and the save passes it to SaveItemRouterImport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


using DORLAVEX.Model;
using DORLAVEX.IBusiness;
using DORLAVEX.Business;
using DORLAVEX.DAL;

namespace DORLAVEX.BusinessForm
{
    public partial class FrmItemRouterImport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Display entries for the mapping combo boxes, one per non-empty row-1 header, written as
        /// column letter, "-&gt;" and header text, for example "C-&gt;Price". ReadExcelHeader
        /// rebuilds the list each time a file is chosen.
        /// </summary>
        private IList<string> lstColumns = new List<string>();
        /// <summary>
        /// Header texts alone, in the same order as lstColumns. The OLEDB reader uses them as
        /// column names when it looks up cells in the table that ExcelADO returns.
        /// </summary>
        private IList<string> lstColumnsName = new List<string>();
        /// <summary>
        /// Column letters alone, in the same order. The cell-by-cell reader joins one with a row
        /// number to form an address such as "C2". The three lists stay parallel, so one index
        /// picks the same sheet column in each.
        /// </summary>
        private IList<string> lstColumnsIndex = new List<string>();

        /// <summary>
        /// Raw sheet rows as trimmed strings, bound to grd_Excel. Each reader replaces this object
        /// on every load, which is why both rebind dtExcelBS afterwards.
        /// </summary>
        private System.Data.DataTable dtExcel = new System.Data.DataTable();
        /// <summary>
        /// Checked rows with resolved IDs, shaped like ITEMROUTERMASTER plus strExistColumn.
        /// ReadExcelCheck replaces it and empties it when any cell is bad, so the save button never
        /// receives a partly valid set.
        /// </summary>
        private System.Data.DataTable dtDetail = new System.Data.DataTable();

        /// <summary>
        /// Each binding source sits between its table and its grid. The grid delete handlers
        /// suspend and resume these sources around a delete.
        /// </summary>
        private BindingSource dtDetailBS = new BindingSource();
        private BindingSource dtExcelBS = new BindingSource();

        /// <summary>
        /// Name of the button column that both grids get at index 0. Both click handlers treat
        /// column 0 as delete.
        /// </summary>
        private string strDeleteColumn = "DeleteColumn";
        /// <summary>
        /// Extra column added to dtDetail. It holds strItemStatusReplace or strItemStatusAdd for
        /// each checked row.
        /// </summary>
        private string strExistColumn = "ExistColumn";
        /// <summary>
        /// Localized labels for the Replace and Add marks. They stay empty until Load fills them,
        /// so rows checked before Load would carry empty marks.
        /// </summary>
        private string strItemStatusReplace = "";
        private string strItemStatusAdd = "";

        public FrmItemRouterImport()
        {
            // InitializeComponent only builds the controls. Lookups and defaults are set up in the
            // Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// Sets up everything that does not depend on the chosen file: the operator list, the
        /// price-type list, the form heading and the default cut-off date for removing old routes.
        /// </summary>
        private void FrmItemRouterImport_Load(object sender, System.EventArgs e)
        {
            this.Location = new System.Drawing.Point(0, 0);

            // The heading copies this.Text after the shared setup calls, so it shows the form text
            // as those calls leave it.
            Common.FormControlSetText(this);
            Common.FormControlSize(this);

            lbl_FormName.Text = this.Text;

            // The load, check and save code call Tag.ToString() on this box. Starting at "" keeps
            // those calls from failing, and it makes an unselected partner read as empty.
            txt_PartnerShortName.Tag = "";

            // TextChange is given a key with Chinese and English text. The results are used as the
            // Replace and Add marks that ReadExcelCheck writes into strExistColumn.
            strItemStatusReplace = Common.TextChange("ItemStatusReplace", "替换", "Replace");
            strItemStatusAdd = Common.TextChange("ItemStatusAdd", "新增", "Add");

            // Fills the operator combo from the employee list. Its value becomes OPERATORBY on
            // every checked row.
            CommonProject.ComboBoxEmployeeMaster(cmb_OperatorBy, false, false);

            IItemColumnPriceTypeMaster objItemPriceTypeMaster = Factory.DataAccess.CreateItemColumnPriceTypeMaster();
            // The second field joins the English and Chinese names with a comma for display. Rows
            // are ordered by the English name.
            System.Data.DataTable dt = objItemPriceTypeMaster.GetDataTableByWhere("ITEMPRICETYPEID,ITEMPRICETYPEENNAME+','+ITEMPRICETYPECHNAME", "", "ITEMPRICETYPEENNAME");
            // A copy of the table is passed, so the combo box gets its own table rather than dt
            // itself.
            Common.FormComboBoxFill(cmb_ItemPriceTypeID, dt.Copy());
            // The first price type; a new database has none yet.
            if (cmb_ItemPriceTypeID.Items.Count > 0) cmb_ItemPriceTypeID.SelectedIndex = 0;


            dat_BeforeDate.Format = DateTimePickerFormat.Custom;
            dat_BeforeDate.CustomFormat = Variables.gstrDateFormat;
            dat_BeforeDate.Checked = true;
            // The cut-off date for deleting old routes defaults to seven days before today, at
            // midnight. btn_ReadExcelCheckToDB_Click passes only its date part.
            dat_BeforeDate.Value = DateTime.Now.Date.AddDays(-7 * 1);
        }

        /// <summary>
        /// Reads the headers of the chosen file. It then sets the two operator-based options from
        /// the column mapping that ReadExcelHeader pre-selected.
        /// </summary>
        private void btn_FileExcel_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Excel(*.xls;*.xlsx)|*.xls;*.xlsx";
            openFileDialog1.Multiselect = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only FileName is used, which holds the first chosen file. One sheet is imported
                // per run.
                txt_File.Text = openFileDialog1.FileName;

                ReadExcelHeader(txt_File.Text.Trim());
            }


            // This step also runs when the dialog is cancelled. If an operator column is mapped
            // but no country column is, both the operator-master search and smart split are ticked
            // so the country can come from the operator text. In every other case both boxes are
            // cleared, and the user can still change them by hand.
            if (this.cmb_CountryID.Text.Length == 0 && this.cmb_NetOperatorID.Text.Length > 0)
            {
                chk_AISplit.Checked = true;
                chk_NetOperatorIDMaster.Checked = true;
            }
            else
            {
                chk_AISplit.Checked = false;
                chk_NetOperatorIDMaster.Checked = false;
            }
        }

        /// <summary>
        /// Reads row 1 of the first sheet, columns A to Z only, and rebuilds the three column lists
        /// and every mapping combo box. On failure it shows the message. The lists are then left as
        /// far as the loop got, and the combo boxes keep their old entries.
        /// </summary>
        private void ReadExcelHeader(string strExcelFile)
        {
            try
            {
                Excel2003 oExcel = new Excel2003();
                string strValue = "";

                oExcel.OpenExcel(strExcelFile, this.Text, 1, false);

                lstColumns = new List<string>();
                lstColumnsIndex = new List<string>();
                lstColumnsName = new List<string>();

                // Example: headers "Country" in A, nothing in B and "Price" in C give
                // lstColumnsName ["Country","Price"], lstColumns ["A->Country","C->Price"] and
                // lstColumnsIndex ["A","C"]. Empty headers are skipped, so a list position need
                // not match a letter. Each letter is the character code of "A" plus i, which is
                // why the scan stops at Z.
                for (int i = 0; i < 26; i++)
                {
                    strValue = oExcel.RangeValue(Common.Chr(Common.Asc("A") + i) + "1");
                    if (strValue.Length > 0)
                    {
                        lstColumnsName.Add(strValue);
                        lstColumns.Add(Common.Chr(Common.Asc("A") + i) + "->" + strValue);
                        lstColumnsIndex.Add(Common.Chr(Common.Asc("A") + i));
                    }
                }
                // The workbook is released here. Both readers open the file again when data is
                // loaded.
                oExcel.CloseExcel();
                oExcel = null;

                // Refilling each combo drops any earlier choice and runs the stored-name match
                // again for the new headers.
                ComboxFill(cmb_ItemACDRangeID);
                ComboxFill(cmb_ItemASRRangeID);
                ComboxFill(cmb_CountryID);
                ComboxFill(cmb_ItemClearTypeID);
                ComboxFill(cmb_NetOperatorID);
                ComboxFill(cmb_ItemLeasedTypeID);
                ComboxFill(cmb_ItemRouterRemark);
                ComboxFill(cmb_LineCount);
                ComboxFill(cmb_Price);
                ComboxFill(cmb_TeleCode);

                ComboxFill(cmb_LastUpdatedDate);

                // Rows from a previous file are cleared from both tables. This way they cannot be
                // checked or saved against the new mapping.
                dtExcel.Clear();
                dtDetail.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, btn_FileExcel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Fills one mapping combo box with a blank first entry followed by lstColumns, then
        /// pre-selects the first header found in the stored names for that field. Callers turn
        /// SelectedIndex back into a list index by subtracting 1, so index 0, the blank entry,
        /// means "not mapped" and becomes -1.
        /// </summary>
        private void ComboxFill(ComboBox objFields)
        {
            objFields.Items.Clear();
            objFields.Items.Add("");

            for (int i = 0; i < lstColumns.Count; i++)
            {
                objFields.Items.Add(lstColumns[i]);
            }

            // DropDownList limits the box to listed entries. Its Text is therefore "" or one of
            // the "letter->header" strings, which is what the load checks test for length.
            objFields.DropDownStyle = ComboBoxStyle.DropDownList;


            IItemExcelColumnMaster objItemExcelColumnMaster = Factory.DataAccess.CreateItemExcelColumnMaster();
            // Substring(4) drops the "cmb_" prefix, so cmb_Price looks up the key "Price" and
            // cmb_ItemASRRangeID looks up "ItemASRRangeID". These are the same keys the ".."
            // buttons pass to FrmExcelColumnMaster as IOItemColumnID.
            ItemExcelColumnMaster oItemExcelColumnMaster = objItemExcelColumnMaster.View(objFields.Name.Substring(4));
            for (int i = 0; i < lstColumns.Count; i++)
            {
                // Substring(3) drops the letter and "->", so "C->Price" is tested as "Price". This
                // works because every letter is one character from A to Z. The first header with a
                // result of 0 or more wins, and SelectedIndex is i + 1 to step over the blank
                // entry.
                if (CommonProject.SeekSubString(oItemExcelColumnMaster.ExcelColumnName, lstColumns[i].Substring(3)) >= 0)
                {
                    objFields.SelectedIndex = i + 1;
                    break;
                }
            }
        }

        /// <summary>
        /// Checks that a partner and the required mappings are set, reads the sheet in the chosen
        /// way, then runs the check right away. With no bad cells the user ends on the submit tab;
        /// otherwise the user stays on the check tab.
        /// </summary>
        private void btn_LoadExcel_Click(object sender, System.EventArgs e)
        {
            // A partner that was never looked up leaves the Tag at "". Loading then stops with a
            // warning titled by lbl_PartnerName.
            if (this.txt_PartnerShortName.Tag.ToString().Length == 0)
            {
                MessageBox.Show(Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), this.lbl_PartnerName.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_PartnerShortName.Focus();
                return;
            }

            // A country column is needed unless at least one of the two operator-based options is
            // ticked, because either one can supply the country.
            if (this.cmb_CountryID.Text.ToString().Length == 0 && chk_NetOperatorIDMaster.Checked == false && chk_AISplit.Checked == false)
            {
                MessageBox.Show(Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), this.lbl_CountryID.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cmb_CountryID.Focus();
                return;
            }
            // An operator column is needed unless both options are ticked. Example: operator
            // blank, master search ticked, split not ticked: the bracket is true and loading stops
            // here.
            if (this.cmb_NetOperatorID.Text.ToString().Length == 0 && (chk_NetOperatorIDMaster.Checked == false || chk_AISplit.Checked == false))
            {
                MessageBox.Show(Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), chk_NetOperatorIDMaster.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cmb_NetOperatorID.Focus();
                return;
            }
            // Price must always be mapped. Besides the partner, country and operator checks, it is
            // the only mapping that blocks loading.
            if (this.cmb_Price.Text.ToString().Length == 0)
            {
                MessageBox.Show(Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), this.lbl_Price.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cmb_Price.Focus();
                return;
            }

            // The button stays disabled through the read and the check. Both pump messages with
            // DoEvents, and this keeps a second click from starting another load midway.
            this.btn_LoadExcel.Enabled = false;

            // Tab index 1 is the check page. DoEvents lets it paint before the long read starts.
            this.tabs_HD.SelectedIndex = 1;
            Application.DoEvents();

            // The normal option reads cell by cell through Excel2003. The large-file option reads
            // the whole first sheet into a table through ExcelADO in one call.
            if (rdo_ReadTypeNormal.Checked)
            {
                ReadExcelDetail(txt_File.Text.Trim());
            }
            else
            {
                ReadExcelDetail_OLEDB(txt_File.Text.Trim());
            }



            // ReadExcelCheck writes its progress as "n/total" into this button's caption, so the
            // caption is saved in Tag first and restored afterwards. The reader's return value is
            // not tested, so the check runs over whatever rows were read, including after a read
            // error.
            btn_ReadExcelCheck.Enabled = false;
            btn_ReadExcelCheck.Tag = btn_ReadExcelCheck.Text;
            ReadExcelCheck();
            btn_ReadExcelCheck.Text = btn_ReadExcelCheck.Tag.ToString();
            btn_ReadExcelCheck.Enabled = true;

            this.btn_LoadExcel.Enabled = true;
        }

        /// <summary>
        /// 读excel数据至Datagrid，Excel最大允许65535行
        /// </summary>
        /// <returns></returns>
        private bool ReadExcelDetail(string strExcelFile)
        {
            // rw is the row number the error message reports. It is 0 before setup, 1 while Excel
            // opens and the columns are made, then the sheet row being read, starting at 2 under
            // the header.
            int rw = 0;
            bool blnSumbit = false;

            try
            {
                DataRow dw;
                string strValue = "";

                // Each mapping becomes a list index by subtracting 1 for the blank entry. -1 means
                // the field is unmapped and stays "". Example: choosing "C->Price", the third
                // entry, gives iPrice 1, lstColumnsIndex[1] is "C", and the first data row reads
                // cell "C2".
                int iItemCountryID = this.cmb_CountryID.SelectedIndex - 1;
                int iItemNetOperatorID = this.cmb_NetOperatorID.SelectedIndex - 1;
                int iItemTeleCode = this.cmb_TeleCode.SelectedIndex - 1;
                int iPrice = this.cmb_Price.SelectedIndex - 1;

                int iItemACDRangeID = this.cmb_ItemACDRangeID.SelectedIndex - 1;
                int iItemASRRangeID = this.cmb_ItemASRRangeID.SelectedIndex - 1;
                int iItemClearTypeID = this.cmb_ItemClearTypeID.SelectedIndex - 1;
                int iItemLeasedTypeID = this.cmb_ItemLeasedTypeID.SelectedIndex - 1;
                int iItemPriceTypeID = this.cmb_ItemPriceTypeID.SelectedIndex - 1;
                int iLineCount = this.cmb_LineCount.SelectedIndex - 1;
                int iItemRouterRemark = this.cmb_ItemRouterRemark.SelectedIndex - 1;
                int iLastUpdatedDate = this.cmb_LastUpdatedDate.SelectedIndex - 1;
                DateTime dtNow = DateTime.Now;

                // A fresh table replaces the old one on each load. Every column is a string so any
                // cell text fits; ReadExcelCheck does the typing and lookups.
                dtExcel = new System.Data.DataTable();
                dtExcel.TableName = "ITEMROUTERMASTER";

                rw = 1;
                Excel2003 oExcel = new Excel2003();

                oExcel.OpenExcel(strExcelFile, this.Text, 1, false);


                dtExcel.Columns.Add(new DataColumn("COUNTRYID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("NETOPERATORID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("TELECODE", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("PRICE", typeof(string)));

                dtExcel.Columns.Add(new DataColumn("ITEMASRRANGEID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("ITEMACDRANGEID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("LINECOUNT", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("ITEMCLEARTYPEID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("ITEMROUTERREMARK", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("ITEMPRICETYPEID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("ITEMLEASEDTYPEID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("LASTUPDATEDDATE", typeof(string)));

                rw = 2;
                // The loop ends only at the end-row test below or by an exception. There is no row
                // limit in this code.
                while (true)
                {
                    dw = dtExcel.NewRow();

                    strValue = "";
                    if (iItemCountryID >= 0)
                    {
                        strValue = oExcel.RangeValue(lstColumnsIndex[iItemCountryID] + rw.ToString());
                    }

                    // An empty or unmapped country cell takes the country of the previous kept
                    // row, so a country written once above a block of codes fills down. Example:
                    // row 2 has "Peru" and rows 3 and 4 are empty, so all three rows get "Peru".
                    // The first row has nothing above it and stays empty.
                    if (strValue.Length == 0)
                    {
                        if (dtExcel.Rows.Count > 0)
                        {
                            strValue = dtExcel.Rows[dtExcel.Rows.Count - 1]["COUNTRYID"].ToString();
                        }
                    }
                    dw["COUNTRYID"] = strValue.Trim();

                    strValue = "";
                    if (iItemNetOperatorID >= 0) strValue = oExcel.RangeValue(lstColumnsIndex[iItemNetOperatorID] + rw.ToString());
                    dw["NETOPERATORID"] = strValue.Trim();

                    strValue = "";
                    if (iItemTeleCode >= 0) strValue = oExcel.RangeValue(lstColumnsIndex[iItemTeleCode] + rw.ToString());
                    dw["TELECODE"] = strValue.Trim();

                    strValue = "";
                    if (iPrice >= 0) strValue = oExcel.RangeValue(lstColumnsIndex[iPrice] + rw.ToString());
                    dw["PRICE"] = strValue.Trim();


                    strValue = "";
                    if (iItemASRRangeID >= 0) strValue = oExcel.RangeValue(lstColumnsIndex[iItemASRRangeID] + rw.ToString());
                    dw["ITEMASRRANGEID"] = strValue.Trim();

                    strValue = "";
                    if (iItemACDRangeID >= 0) strValue = oExcel.RangeValue(lstColumnsIndex[iItemACDRangeID] + rw.ToString());
                    dw["ITEMACDRANGEID"] = strValue.Trim();

                    strValue = "";
                    if (iLineCount >= 0) strValue = oExcel.RangeValue(lstColumnsIndex[iLineCount] + rw.ToString());
                    dw["LINECOUNT"] = strValue.Trim();

                    strValue = "";
                    if (iItemClearTypeID >= 0) strValue = oExcel.RangeValue(lstColumnsIndex[iItemClearTypeID] + rw.ToString());
                    dw["ITEMCLEARTYPEID"] = strValue.Trim();

                    // The price type is not read from the sheet. Every row gets the value selected
                    // on the first page, and ReadExcelCheck copies it without a lookup.
                    dw["ITEMPRICETYPEID"] = cmb_ItemPriceTypeID.SelectedValue;

                    strValue = "";
                    if (iItemLeasedTypeID >= 0) strValue = oExcel.RangeValue(lstColumnsIndex[iItemLeasedTypeID] + rw.ToString());
                    dw["ITEMLEASEDTYPEID"] = strValue.Trim();

                    strValue = "";
                    if (iLastUpdatedDate >= 0) strValue = oExcel.RangeValue(lstColumnsIndex[iLastUpdatedDate] + rw.ToString());
                    dw["LASTUPDATEDDATE"] = strValue.Trim();

                    strValue = "";
                    if (iItemRouterRemark >= 0) strValue = oExcel.RangeValue(lstColumnsIndex[iItemRouterRemark] + rw.ToString());
                    dw["ITEMROUTERREMARK"] = strValue.Trim();
                    // The stored remark is the trimmed remark text box followed by the cell text.
                    // ReadExcelCheck later cuts it to 50 characters.
                    dw["ITEMROUTERREMARK"] = txt_ItemRouterRemark.Text.Trim() + strValue;


                    //检查表的结束行
                    if (dw["TELECODE"].ToString() + dw["PRICE"].ToString() + dw["ITEMCLEARTYPEID"].ToString() == "") break;

                    // Only rows that passed the end test are kept. A row whose code, price and
                    // clear type are all empty ends the read, so a blank line inside the data
                    // stops the import there. This is why the first page asks for blank rows to be
                    // removed.
                    dtExcel.Rows.Add(dw);

                    // The label shows the sheet row just kept. DoEvents repaints the label and
                    // keeps the window responsive during long reads.
                    lbl_RecordsTotal.Text = Common.TextChange("ReadExcelRow", "读取到Excel行", "Read Excel Row") + ":" + rw.ToString();
                    rw = rw + 1;
                    System.Windows.Forms.Application.DoEvents();
                }

                oExcel.CloseExcel();
                oExcel = null;


                blnSumbit = true;
            }
            catch (Exception ex)
            {
                // The message names the sheet row in rw, which is where the failing read stopped.
                MessageBox.Show(Common.TextChange("CheckExcelRow", "请查Excel数据行", "Check Excel Row") + ":" + rw.ToString() + "\n\r" + ex.Message, "ReadExcelDetail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                blnSumbit = false;
            }

            // The binding code below runs after success and failure alike, so rows read before an
            // error still appear in grd_Excel.
            Common.SetDataTableNullValue(dtExcel);
            Common.DataGridView_Init(grd_Excel, DataGridViewSelectionMode.CellSelect, false, true);
            grd_Excel.AutoGenerateColumns = false;

            // DataSource is set to null first so the binding source lets go of the previous table
            // object before the new one is attached.
            dtExcelBS.DataSource = null;
            dtExcelBS.DataSource = dtExcel;
            grd_Excel.DataSource = dtExcelBS;
            // AllowNew false keeps the grid from adding a blank new-row line, so grid row i
            // matches view row i. ReadExcelCheck depends on this when it writes ErrorText by row
            // index. Rows are removed only through the delete column.
            dtExcel.DefaultView.AllowNew = false;
            dtExcel.DefaultView.AllowDelete = true;
            dtExcel.DefaultView.AllowEdit = true;


            // Columns are rebuilt on every load, with AutoGenerateColumns off. The order is fixed
            // and starts with the delete button at index 0.
            grd_Excel.Columns.Clear();
            grd_Excel.Columns.Add(Common.DataGridView_ButtonColumn(strDeleteColumn, Common.TextChange("Delete", "删除", "")));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("COUNTRYID", dtExcel.Columns["COUNTRYID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 140, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("NETOPERATORID", dtExcel.Columns["NETOPERATORID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("TELECODE", dtExcel.Columns["TELECODE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("PRICE", dtExcel.Columns["PRICE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMASRRANGEID", dtExcel.Columns["ITEMASRRANGEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMACDRANGEID", dtExcel.Columns["ITEMACDRANGEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("LINECOUNT", dtExcel.Columns["LINECOUNT"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMCLEARTYPEID", dtExcel.Columns["ITEMCLEARTYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMROUTERREMARK", dtExcel.Columns["ITEMROUTERREMARK"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMPRICETYPEID", dtExcel.Columns["ITEMPRICETYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMLEASEDTYPEID", dtExcel.Columns["ITEMLEASEDTYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("LASTUPDATEDDATE", 10, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateFormat, true, 80, false, Color.White, true));

            Common.DataGridView_ChangeHeaderText(grd_Excel, false);
            // Cell error icons are switched on so the ErrorText that ReadExcelCheck sets can be
            // seen.
            grd_Excel.ShowCellErrors = true;
            Common.DataGridView_ChangeHeaderText(grd_Excel, true);
            return blnSumbit;
        }

        /// <summary>
        /// 读excel数据至Datagrid，Excel最大允许65535行
        /// </summary>
        /// <returns></returns>
        private bool ReadExcelDetail_OLEDB(string strExcelFile)
        {
            // Here rw is a zero-based index into dtRead, not a sheet row. Progress shows rw + 1,
            // while the error message shows rw.
            int rw = 0;
            bool blnSumbit = false;

            try
            {
                DataRow dw;
                string strValue = "";

                // The mapping works as in ReadExcelDetail, but each index selects a header name
                // from lstColumnsName instead of a column letter.
                int iItemCountryID = this.cmb_CountryID.SelectedIndex - 1;
                int iItemNetOperatorID = this.cmb_NetOperatorID.SelectedIndex - 1;
                int iItemTeleCode = this.cmb_TeleCode.SelectedIndex - 1;
                int iPrice = this.cmb_Price.SelectedIndex - 1;

                int iItemACDRangeID = this.cmb_ItemACDRangeID.SelectedIndex - 1;
                int iItemASRRangeID = this.cmb_ItemASRRangeID.SelectedIndex - 1;
                int iItemClearTypeID = this.cmb_ItemClearTypeID.SelectedIndex - 1;
                int iItemLeasedTypeID = this.cmb_ItemLeasedTypeID.SelectedIndex - 1;
                int iItemPriceTypeID = this.cmb_ItemPriceTypeID.SelectedIndex - 1;
                int iLineCount = this.cmb_LineCount.SelectedIndex - 1;
                int iItemRouterRemark = this.cmb_ItemRouterRemark.SelectedIndex - 1;
                DateTime dtNow = DateTime.Now;

                System.Data.DataTable dtRead = new System.Data.DataTable();

                dtExcel = new System.Data.DataTable();
                dtExcel.TableName = "ITEMROUTERMASTER";

                rw = 1;
                ExcelADO tExcelADO = new ExcelADO();
                // The whole first sheet is read in one call. Cells are later looked up by header
                // text, so dtRead's column names have to equal the row-1 headers that
                // ReadExcelHeader collected.
                dtRead = tExcelADO.ExcelBySheet(strExcelFile, 0);


                dtExcel.Columns.Add(new DataColumn("COUNTRYID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("NETOPERATORID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("TELECODE", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("PRICE", typeof(string)));

                dtExcel.Columns.Add(new DataColumn("ITEMASRRANGEID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("ITEMACDRANGEID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("LINECOUNT", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("ITEMCLEARTYPEID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("ITEMROUTERREMARK", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("ITEMPRICETYPEID", typeof(string)));
                dtExcel.Columns.Add(new DataColumn("ITEMLEASEDTYPEID", typeof(string)));

                // rw restarts at 0 for the first row of dtRead. If dtRead is empty, Rows[0] throws
                // and the read ends in the catch.
                rw = 0;

                while (true)
                {
                    dw = dtExcel.NewRow();

                    strValue = "";
                    if (iItemCountryID >= 0)
                    {
                        strValue = dtRead.Rows[rw][lstColumnsName[iItemCountryID]].ToString();
                    }
                    // The country fills down from the previous kept row here too, as in
                    // ReadExcelDetail.
                    if (strValue.Length == 0)
                    {
                        if (dtExcel.Rows.Count > 0)
                        {
                            strValue = dtExcel.Rows[dtExcel.Rows.Count - 1]["COUNTRYID"].ToString();
                        }
                    }
                    dw["COUNTRYID"] = strValue.Trim();


                    strValue = "";
                    if (iItemNetOperatorID >= 0) strValue = dtRead.Rows[rw][lstColumnsName[iItemNetOperatorID]].ToString();
                    dw["NETOPERATORID"] = strValue.Trim();

                    strValue = "";
                    if (iItemTeleCode >= 0) strValue = dtRead.Rows[rw][lstColumnsName[iItemTeleCode]].ToString();
                    dw["TELECODE"] = strValue.Trim();

                    strValue = "";
                    if (iPrice >= 0) strValue = dtRead.Rows[rw][lstColumnsName[iPrice]].ToString();
                    dw["PRICE"] = strValue.Trim();


                    strValue = "";
                    if (iItemASRRangeID >= 0) strValue = dtRead.Rows[rw][lstColumnsName[iItemASRRangeID]].ToString();
                    dw["ITEMASRRANGEID"] = strValue.Trim();

                    strValue = "";
                    if (iItemACDRangeID >= 0) strValue = dtRead.Rows[rw][lstColumnsName[iItemACDRangeID]].ToString();
                    dw["ITEMACDRANGEID"] = strValue.Trim();

                    strValue = "";
                    if (iLineCount >= 0) strValue = dtRead.Rows[rw][lstColumnsName[iLineCount]].ToString();
                    dw["LINECOUNT"] = strValue.Trim();

                    strValue = "";
                    if (iItemClearTypeID >= 0) strValue = dtRead.Rows[rw][lstColumnsName[iItemClearTypeID]].ToString();
                    dw["ITEMCLEARTYPEID"] = strValue.Trim();

                    dw["ITEMPRICETYPEID"] = cmb_ItemPriceTypeID.SelectedValue;

                    strValue = "";
                    if (iItemLeasedTypeID >= 0) strValue = dtRead.Rows[rw][lstColumnsName[iItemLeasedTypeID]].ToString();
                    dw["ITEMLEASEDTYPEID"] = strValue.Trim();

                    strValue = "";
                    if (iItemRouterRemark >= 0) strValue = dtRead.Rows[rw][lstColumnsName[iItemRouterRemark]].ToString();
                    dw["ITEMROUTERREMARK"] = strValue.Trim();
                    dw["ITEMROUTERREMARK"] = txt_ItemRouterRemark.Text.Trim() + strValue;


                    //检查表的结束行
                    if (dw["TELECODE"].ToString() + dw["PRICE"].ToString() + dw["ITEMCLEARTYPEID"].ToString() == "") break;

                    dtExcel.Rows.Add(dw);

                    // The sheet row number shown is rw + 1, so the first data row counts as 1
                    // here, while the cell-by-cell reader counts it as 2.
                    lbl_RecordsTotal.Text = Common.TextChange("ReadExcelRow", "读取到Excel行", "Read Excel Row") + ":" + (rw + 1).ToString();
                    rw = rw + 1;
                    System.Windows.Forms.Application.DoEvents();

                    // This loop also stops after the last row of dtRead. The test comes after the
                    // row is kept, so the final row is included.
                    if (rw >= dtRead.Rows.Count)
                    {
                        break;
                    }
                }

                blnSumbit = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Common.TextChange("CheckExcelRow", "请查Excel数据行", "Check Excel Row") + ":" + rw.ToString() + "\n\r" + ex.Message, "ReadExcelDetail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                blnSumbit = false;
            }

            // From here on, the grid setup is the same as in ReadExcelDetail.
            Common.SetDataTableNullValue(dtExcel);
            Common.DataGridView_Init(grd_Excel, DataGridViewSelectionMode.CellSelect, false, true);
            grd_Excel.AutoGenerateColumns = false;

            dtExcelBS.DataSource = null;
            dtExcelBS.DataSource = dtExcel;
            grd_Excel.DataSource = dtExcelBS;
            dtExcel.DefaultView.AllowNew = false;
            dtExcel.DefaultView.AllowDelete = true;
            dtExcel.DefaultView.AllowEdit = true;


            grd_Excel.Columns.Clear();
            grd_Excel.Columns.Add(Common.DataGridView_ButtonColumn(strDeleteColumn, Common.TextChange("Delete", "删除", "")));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("COUNTRYID", dtExcel.Columns["COUNTRYID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 140, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("NETOPERATORID", dtExcel.Columns["NETOPERATORID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("TELECODE", dtExcel.Columns["TELECODE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("PRICE", dtExcel.Columns["PRICE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMASRRANGEID", dtExcel.Columns["ITEMASRRANGEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMACDRANGEID", dtExcel.Columns["ITEMACDRANGEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("LINECOUNT", dtExcel.Columns["LINECOUNT"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMCLEARTYPEID", dtExcel.Columns["ITEMCLEARTYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMROUTERREMARK", dtExcel.Columns["ITEMROUTERREMARK"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMPRICETYPEID", dtExcel.Columns["ITEMPRICETYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMLEASEDTYPEID", dtExcel.Columns["ITEMLEASEDTYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("LASTUPDATEDDATE", 10, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateFormat, true, 80, false, Color.White, true));

            Common.DataGridView_ChangeHeaderText(grd_Excel, false);
            grd_Excel.ShowCellErrors = true;
            Common.DataGridView_ChangeHeaderText(grd_Excel, true);
            return blnSumbit;
        }

        /// <summary>
        /// Saves dtDetail as the last check left it, together with the delete flag, the partner ID
        /// from the Tag and the cut-off date. After a check that found errors, dtDetail has no
        /// rows.
        /// </summary>
        private void btn_ReadExcelCheckToDB_Click(object sender, System.EventArgs e)
        {
            IStock objStock = Factory.DataAccess.CreateStock();
            // Value.Date drops the time of day from the picker, so only the day is passed as the
            // cut-off.
            DORLAVEX.Model.ReturnInfo oReturnInfo = objStock.SaveItemRouterImport(dtDetail, chk_DeleteOldItemRouter.Checked, txt_PartnerShortName.Tag.ToString(),dat_BeforeDate.Value.Date);
            if (oReturnInfo.RtnExecuteSuccess)
            {
                MessageBox.Show("OK", this.btn_ReadExcelCheckToDB.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(oReturnInfo.RtnLastOperateInfo, this.btn_ReadExcelCheckToDB.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btn_PartnerChoose_Click(object sender, System.EventArgs e)
        {
            FrmPartnerSearch f = new FrmPartnerSearch();
            f.SearchButtonInit = true;
            f.ShowDialog();
            string strID = f.PartnerID;
            if (strID.Length > 0)
            {
                if (strID.Length > 0)
                {
                    CommonProject.TextBoxPartner(strID, this.txt_PartnerShortName);
                }
            }
        }

        /// <summary>
        /// Runs the check again, for example after cells were deleted in grd_Excel. It saves and
        /// restores the caption the same way btn_LoadExcel_Click does.
        /// </summary>
        private void btn_ReadExcelCheck_Click(object sender, System.EventArgs e)
        {
            btn_ReadExcelCheck.Enabled = false;
            btn_ReadExcelCheck.Tag = btn_ReadExcelCheck.Text;
            ReadExcelCheck();
            btn_ReadExcelCheck.Text = btn_ReadExcelCheck.Tag.ToString();
            btn_ReadExcelCheck.Enabled = true;
        }

        /// <summary>
        /// Turns each visible dtExcel row into a dtDetail row. Text is resolved to IDs through
        /// in-memory master lists, failures go into the ErrorText of the grd_Excel cell, and
        /// existing routes are looked up while no error has been found. The return value counts bad
        /// cells, not rows: one row with an unknown country and a bad price adds 2.
        /// </summary>
        private int ReadExcelCheck()
        {
            int rw = 0;
            // strNow holds the value being checked. The outer catch shows it next to the row
            // number.
            string strNow = "";
            int iErrorTotal = 0;

            try
            {
                DateTime dtNow = DateTime.Now;
                string strOperatorBy = Common.FormComboBoxGetValue(cmb_OperatorBy);
                string strNotRegistered = Common.TextChange("NotRegistered", "没有登记", "Not Registered");
                bool blnNetOperatorMaster = chk_NetOperatorIDMaster.Checked;
                bool blnAISplit = chk_AISplit.Checked;
                // intMatchIndex is set back to -1 before each looked-up field. It stays below 0
                // when no master entry matches.
                int intMatchIndex = -1;

                INetOperatorMaster objNetOperatorMaster = Factory.DataAccess.CreateNetOperatorMaster();
                // Every master list is fetched once before the loop, so each row is matched in
                // memory rather than by one query per field.
                IList<DORLAVEX.Model.NetOperatorMaster> oNetOperatorMasterList = objNetOperatorMaster.GetListByWhere("*", "", "");

                ICountryMaster objCountryMaster = Factory.DataAccess.CreateCountryMaster();
                IList<DORLAVEX.Model.CountryMaster> oCountryMasterList = objCountryMaster.GetListByWhere("*", "", "");


                IItemColumnACDRangeMaster objItemACDRangeMaster = Factory.DataAccess.CreateItemColumnACDRangeMaster();
                IList<DORLAVEX.Model.ItemColumnACDRangeMaster> oItemACDRangeMaster = objItemACDRangeMaster.GetListByWhere("*", "", "");
                IItemColumnASRRangeMaster objItemASRRangeMaster = Factory.DataAccess.CreateItemColumnASRRangeMaster();
                IList<DORLAVEX.Model.ItemColumnASRRangeMaster> oItemASRRangeMaster = objItemASRRangeMaster.GetListByWhere("*", "", "");
                IItemColumnClearTypeMaster objItemClearTypeMaster = Factory.DataAccess.CreateItemColumnClearTypeMaster();
                IList<DORLAVEX.Model.ItemColumnClearTypeMaster> oItemClearTypeMaster = objItemClearTypeMaster.GetListByWhere("*", "", "");
                IItemColumnLeasedTypeMaster objItemLeasedTypeMaster = Factory.DataAccess.CreateItemColumnLeasedTypeMaster();
                IList<DORLAVEX.Model.ItemColumnLeasedTypeMaster> oItemLeasedTypeMaster = objItemLeasedTypeMaster.GetListByWhere("*", "", "");
                IItemColumnPriceTypeMaster objItemPriceTypeMaster = Factory.DataAccess.CreateItemColumnPriceTypeMaster();
                IList<DORLAVEX.Model.ItemColumnPriceTypeMaster> oItemPriceTypeMaster = objItemPriceTypeMaster.GetListByWhere("*", "", "");

                //非查不可的数据用这个
                StringBuilder sbSql = new StringBuilder();
                // The query selects the ITEMROUTERMASTER columns with a condition that is never
                // true. It returns an empty table with that column layout, and checked rows are
                // added to it.
                sbSql.Remove(0, sbSql.Length);
                sbSql.Append(" Select ");
                sbSql.Append("ITEMROUTERMASTER.ITEMROUTERID" + " , ");
                sbSql.Append("ITEMROUTERMASTER.PARTNERID" + " , ");
                sbSql.Append("ITEMROUTERMASTER.COUNTRYID" + " , ");
                sbSql.Append("ITEMROUTERMASTER.NETOPERATORID" + " , ");
                sbSql.Append("ITEMROUTERMASTER.TELECODE" + " , ");
                sbSql.Append("ITEMROUTERMASTER.PRICE" + " , ");
                sbSql.Append("ITEMROUTERMASTER.ITEMASRRANGEID" + " , ");
                sbSql.Append("ITEMROUTERMASTER.ITEMACDRANGEID" + " , ");
                sbSql.Append("ITEMROUTERMASTER.LINECOUNT" + " , ");
                sbSql.Append("ITEMROUTERMASTER.ITEMCLEARTYPEID" + " , ");
                sbSql.Append("ITEMROUTERMASTER.ITEMLEASEDTYPEID" + " , ");
                sbSql.Append("ITEMROUTERMASTER.ITEMPRICETYPEID" + " , ");
                sbSql.Append("ITEMROUTERMASTER.OPERATORBY" + " , ");
                sbSql.Append("ITEMROUTERMASTER.LASTUPDATEDDATE" + " , ");
                sbSql.Append("ITEMROUTERMASTER.ITEMSTATUSID" + " , ");
                sbSql.Append("ITEMROUTERMASTER.ITEMROUTERREMARK" + " , ");
                sbSql.Append("ITEMROUTERMASTER.ACTIVEFLAG" + " , ");
                sbSql.Append("ITEMROUTERMASTER.UPDATEDBY" + " , ");
                sbSql.Append("ITEMROUTERMASTER.UPDATEDDATE");
                sbSql.Append(" From ITEMROUTERMASTER");
                sbSql.Append(" Where  1=0 ");

                dtDetail = CommonProject.GetTableByConnectString(sbSql.ToString());
                // The Replace or Add mark for each row goes in this extra string column.
                dtDetail.Columns.Add(new DataColumn(strExistColumn, typeof(string)));

                // Rows come from DefaultView, so rows deleted in grd_Excel are skipped.
                // grd_Excel.Rows[rw] is the same row because the grid shows this view in the same
                // order with no new-row line.
                for (rw = 0; rw < dtExcel.DefaultView.Count; rw++)
                {
                    // Progress is written into the button caption, for example "15/200". The
                    // callers restore the caption afterwards.
                    btn_ReadExcelCheck.Text = (rw + 1).ToString() + "/" + dtExcel.DefaultView.Count.ToString();
                    System.Windows.Forms.Application.DoEvents();

                    DataRow dw = dtDetail.NewRow();

                    // Each row gets a new GUID. When a matching route exists, that route's ID
                    // replaces the GUID further down.
                    dw["ITEMROUTERID"] = Common.GetGUID();
                    dw["PARTNERID"] = this.txt_PartnerShortName.Tag.ToString();

                    dw["ITEMROUTERREMARK"] = this.txt_ItemRouterRemark.Text;


                    dw[strExistColumn] = "";


                    // With either operator option ticked, the country comes from the operator text
                    // and the sheet's country column is not read. Otherwise the operator text is
                    // kept as read and only the country is looked up.
                    if (blnNetOperatorMaster || blnAISplit)
                    {
                        intMatchIndex = -1;
                        dw["NETOPERATORID"] = "";
                        // Old error text is cleared first so a repeated check does not keep marks
                        // from the last run.
                        grd_Excel.Rows[rw].Cells["NETOPERATORID"].ErrorText = "";

                        strNow = dtExcel.DefaultView[rw]["NETOPERATORID"].ToString();
                        if (strNow.Length > 0)
                        {
                            // The operator master is searched first. Smart split runs only when
                            // the operator master gives no match (intMatchIndex < 0). It needs at least a
                            // country and an operator piece back before it counts as found.
                            if (blnNetOperatorMaster)
                            {
                                for (int j = 0; j < oNetOperatorMasterList.Count; j++)
                                {
                                    if (CommonProject.SeekSubString(oNetOperatorMasterList[j].LikeValues, strNow) >= 0)
                                    {
                                        intMatchIndex = j;
                                        // A master match gives both the operator's English name
                                        // and its country ID.
                                        dw["NETOPERATORID"] = oNetOperatorMasterList[j].NetOperatorEnName;
                                        dw["COUNTRYID"] = oNetOperatorMasterList[j].CountryID;
                                        break;
                                    }
                                }
                            }
                            if (intMatchIndex < 0 && blnAISplit)
                            {
                                IList<string> oCountryNetOperator = CommonProject.SeekSubStrinCountry(oCountryMasterList, strNow);
                                if (oCountryNetOperator.Count >= 2)
                                {
                                    dw["COUNTRYID"] = oCountryNetOperator[0];
                                    dw["NETOPERATORID"] = oCountryNetOperator[1];
                                    // Here intMatchIndex is set to 1 only as a "found" flag. It is not an
                                    // index into any list.
                                    intMatchIndex = 1;
                                }
                            }
                        }
                        // A blank operator gives no country either, so it is marked too.
                        if (intMatchIndex < 0)
                        {
                            grd_Excel.Rows[rw].Cells["NETOPERATORID"].ErrorText = strNotRegistered;
                            iErrorTotal = iErrorTotal + 1;
                        }
                    }
                    else
                    {
                        // Without the options, the operator text passes through unresolved.
                        // COUNTRYID then has to be found in the country master through its
                        // LikeValues.
                        dw["NETOPERATORID"] = dtExcel.DefaultView[rw]["NETOPERATORID"].ToString();
                        //检查国家
                        intMatchIndex = -1;
                        dw["COUNTRYID"] = "";
                        grd_Excel.Rows[rw].Cells["COUNTRYID"].ErrorText = "";
                        strNow = dtExcel.DefaultView[rw]["COUNTRYID"].ToString();
                        if (strNow.Length > 0)
                        {
                            for (int j = 0; j < oCountryMasterList.Count; j++)
                            {
                                if (CommonProject.SeekSubString(oCountryMasterList[j].LikeValues, strNow) >= 0)
                                {
                                    intMatchIndex = j;
                                    dw["COUNTRYID"] = oCountryMasterList[j].CountryID;
                                    break;
                                }
                            }
                        }
                        // A blank country is marked too: a route needs its country.
                        if (intMatchIndex < 0)
                        {
                            grd_Excel.Rows[rw].Cells["COUNTRYID"].ErrorText = strNotRegistered;
                            iErrorTotal = iErrorTotal + 1;
                        }
                    }



                    // The telephone code is copied as read, with no lookup.
                    dw["TELECODE"] = dtExcel.DefaultView[rw]["TELECODE"].ToString();



                    strNow = dtExcel.DefaultView[rw]["PRICE"].ToString();
                    //检查价格
                    try
                    {
                        // CheckPrice either returns the value to store or throws. Its message
                        // becomes the cell's error text, and the failing row's PRICE keeps the new
                        // row's default.
                        dw["PRICE"] = CommonProject.CheckPrice(strNow);
                        grd_Excel.Rows[rw].Cells["PRICE"].ErrorText = "";
                    }
                    catch (System.Exception ex)
                    {
                        grd_Excel.Rows[rw].Cells["PRICE"].ErrorText = ex.Message;
                        iErrorTotal = iErrorTotal + 1;
                    }




                    strNow = dtExcel.DefaultView[rw]["LINECOUNT"].ToString();
                    // The line count is copied with no check.
                    dw["LINECOUNT"] = strNow;



                    //检查ACD
                    intMatchIndex = -1;
                    dw["ITEMACDRANGEID"] = "";
                    grd_Excel.Rows[rw].Cells["ITEMACDRANGEID"].ErrorText = "";
                    strNow = dtExcel.DefaultView[rw]["ITEMACDRANGEID"].ToString();
                    // Unlike the country, an empty ACD cell is not an error. The field stays "",
                    // and for a replaced route it is later taken from the old route.
                    if (strNow.Length > 0)
                    {
                        for (int j = 0; j < oItemACDRangeMaster.Count; j++)
                        {
                            // ACD and ASR are matched with their own helpers, which receive the
                            // whole master entry rather than only its LikeValues.
                            if (CommonProject.SeekSubStringACD(oItemACDRangeMaster[j], strNow) >= 0)
                            {
                                intMatchIndex = j;
                                dw["ITEMACDRANGEID"] = oItemACDRangeMaster[j].ItemACDRangeID;
                                break;
                            }
                        }
                        if (intMatchIndex < 0)
                        {
                            grd_Excel.Rows[rw].Cells["ITEMACDRANGEID"].ErrorText = strNotRegistered;
                            iErrorTotal = iErrorTotal + 1;
                        }
                    }

                    //检查ASR
                    intMatchIndex = -1;
                    dw["ITEMASRRANGEID"] = "";
                    grd_Excel.Rows[rw].Cells["ITEMASRRANGEID"].ErrorText = "";
                    strNow = dtExcel.DefaultView[rw]["ITEMASRRANGEID"].ToString();
                    if (strNow.Length > 0)
                    {
                        for (int j = 0; j < oItemASRRangeMaster.Count; j++)
                        {
                            if (CommonProject.SeekSubStringASR(oItemASRRangeMaster[j], strNow) >= 0)
                            {
                                intMatchIndex = j;
                                dw["ITEMASRRANGEID"] = oItemASRRangeMaster[j].ItemASRRangeID;
                                break;
                            }
                        }
                        if (intMatchIndex < 0)
                        {
                            grd_Excel.Rows[rw].Cells["ITEMASRRANGEID"].ErrorText = strNotRegistered;
                            iErrorTotal = iErrorTotal + 1;
                        }
                    }

                    //检查透转不透转
                    intMatchIndex = -1;
                    dw["ITEMCLEARTYPEID"] = "";
                    grd_Excel.Rows[rw].Cells["ITEMCLEARTYPEID"].ErrorText = "";
                    strNow = dtExcel.DefaultView[rw]["ITEMCLEARTYPEID"].ToString();
                    if (strNow.Length > 0)
                    {
                        for (int j = 0; j < oItemClearTypeMaster.Count; j++)
                        {
                            if (CommonProject.SeekSubString(oItemClearTypeMaster[j].LikeValues, strNow) >= 0)
                            {
                                intMatchIndex = j;
                                dw["ITEMCLEARTYPEID"] = oItemClearTypeMaster[j].ItemClearTypeID;
                                break;
                            }
                        }
                        if (intMatchIndex < 0)
                        {
                            grd_Excel.Rows[rw].Cells["ITEMCLEARTYPEID"].ErrorText = strNotRegistered;
                            iErrorTotal = iErrorTotal + 1;
                        }
                    }

                    //检查报价方式
                    intMatchIndex = -1;
                    dw["ITEMPRICETYPEID"] = "";
                    grd_Excel.Rows[rw].Cells["ITEMPRICETYPEID"].ErrorText = "";
                    strNow = dtExcel.DefaultView[rw]["ITEMPRICETYPEID"].ToString();
                    // Every dtExcel row got its price type from the first page's combo, so the
                    // value is copied without a lookup.
                    dw["ITEMPRICETYPEID"] = strNow;

                    //检查专线 和 A-Z
                    intMatchIndex = -1;
                    dw["ITEMLEASEDTYPEID"] = "";
                    grd_Excel.Rows[rw].Cells["ITEMLEASEDTYPEID"].ErrorText = "";
                    strNow = dtExcel.DefaultView[rw]["ITEMLEASEDTYPEID"].ToString();
                    // The leased type follows the same rule as ACD: an empty cell is allowed, and
                    // unmatched text is an error.
                    if (strNow.Length > 0)
                    {
                        for (int j = 0; j < oItemLeasedTypeMaster.Count; j++)
                        {
                            if (CommonProject.SeekSubString(oItemLeasedTypeMaster[j].LikeValues, strNow) >= 0)
                            {
                                intMatchIndex = j;
                                dw["ITEMLEASEDTYPEID"] = oItemLeasedTypeMaster[j].ItemLeasedTypeID;
                                break;
                            }
                        }
                        if (intMatchIndex < 0)
                        {
                            grd_Excel.Rows[rw].Cells["ITEMLEASEDTYPEID"].ErrorText = strNotRegistered;
                            iErrorTotal = iErrorTotal + 1;
                        }
                    }

                    //检查LastUpdatedDate
                    try
                    {
                        // The date defaults to today at midnight. Non-empty text is parsed as an
                        // OLE Automation date number, the serial form Excel stores, whose fraction
                        // is the time of day; for example "2.5" is noon of day 2. If parsing fails
                        // here, or anything else throws, today's date stays and the cell is not
                        // marked.
                        dw["LASTUPDATEDDATE"] = dtNow.Date;
                        strNow = dtExcel.DefaultView[rw]["LASTUPDATEDDATE"].ToString();
                        if (strNow.Length > 0) dw["LASTUPDATEDDATE"] = DateTime.FromOADate(Double.Parse(strNow));
                    }
                    catch (System.Exception)
                    {
                    }

                    //备注
                    strNow = dtExcel.DefaultView[rw]["ITEMROUTERREMARK"].ToString();
                    // PadRight(50) makes Substring(0, 50) work for short text. Example: "ABC" is
                    // padded to 50 characters, cut to 50 and trimmed back to "ABC", while a
                    // 60-character remark keeps its first 50 characters.
                    strNow = strNow.PadRight(50);
                    dw["ITEMROUTERREMARK"] = strNow.Substring(0, 50).Trim();

                    // New rows start inactive with an empty status. A replaced route copies both
                    // values from the old row below.
                    dw["OPERATORBY"] = strOperatorBy;
                    dw["ITEMSTATUSID"] = "";
                    dw["ACTIVEFLAG"] = false;
                    // The audit fields hold the logged-in user ID from Variables and a single
                    // timestamp taken once per check run.
                    dw["UPDATEDBY"] = Variables.gstrUserID;
                    dw["UPDATEDDATE"] = dtNow;

                    // iErrorTotal adds up across all rows. After the first invalid cell, every later row
                    // skips the existing-route lookup and is marked as new, even when it would
                    // replace a route.
                    if (iErrorTotal == 0)
                    {
                        // The lookup uses the resolved IDs in dw, not the raw sheet text.
                        IList<DORLAVEX.Model.ItemRouterMaster> oExistList = LoadDataRelationItemRouter(dw);
                        if (oExistList.Count > 0)
                        {
                            // Only the first route found is used. Taking its ID makes this row
                            // replace that route when saved.
                            dw["ITEMROUTERID"] = oExistList[0].ItemRouterID;
                            dw[strExistColumn] = strItemStatusReplace; //"替换";

                            // Fields the sheet left empty are filled from the existing route, so a
                            // sheet holding only codes and prices keeps the old ACD, ASR and other
                            // settings. ACTIVEFLAG is always copied, empty or not.
                            if (dw["NETOPERATORID"].ToString() == "") dw["NETOPERATORID"] = oExistList[0].NetOperatorID;
                            if (dw["TELECODE"].ToString() == "") dw["TELECODE"] = oExistList[0].TeleCode;
                            if (dw["ITEMASRRANGEID"].ToString() == "") dw["ITEMASRRANGEID"] = oExistList[0].ItemASRRangeID;
                            if (dw["ITEMACDRANGEID"].ToString() == "") dw["ITEMACDRANGEID"] = oExistList[0].ItemACDRangeID;
                            if (dw["ITEMCLEARTYPEID"].ToString() == "") dw["ITEMCLEARTYPEID"] = oExistList[0].ItemClearTypeID;
                            if (dw["ITEMPRICETYPEID"].ToString() == "") dw["ITEMPRICETYPEID"] = oExistList[0].ItemPriceTypeID;
                            if (dw["ITEMLEASEDTYPEID"].ToString() == "") dw["ITEMLEASEDTYPEID"] = oExistList[0].ItemLeasedTypeID;
                            if (dw["ITEMSTATUSID"].ToString() == "") dw["ITEMSTATUSID"] = oExistList[0].ItemStatusID;
                            dw["ACTIVEFLAG"] = oExistList[0].ActiveFlag;
                        }
                        else
                        {
                            dw[strExistColumn] = strItemStatusAdd; //"新增";
                        }
                    }
                    else
                    {
                        dw[strExistColumn] = strItemStatusAdd; //"新增";
                    }

                    dtDetail.Rows.Add(dw);
                }

                // The number of bad cells is shown in the bottom panel of the form.
                lbl_ErrorTotal.Text = Common.TextChange("ErrorCell", "无效数据", "无效数据") + ":" + iErrorTotal.ToString();


                // Refresh repaints grd_Excel so the new error icons appear.
                grd_Excel.Refresh();
                if (iErrorTotal == 0)
                {
                    // With no bad cell, the result is bound and shown on the submit tab. Otherwise
                    // dtDetail is emptied so a save sends nothing, and the user stays on the check
                    // page to fix the marked cells.
                    LoadData();
                    tabs_HD.SelectedIndex = 2;
                }
                else
                {
                    dtDetail.Rows.Clear();
                }

                return iErrorTotal;
            }
            catch (System.Exception ex)
            {
                // The row number shown is 1-based and comes with the value that was being checked
                // when the failure happened.
                MessageBox.Show(Common.TextChange("CheckGridRow", "表格数据格式错误,行", "Check Grid Row") + ":" + (rw + 1).ToString() + "\n\r\n\r" + strNow + "\n\r\n\r" + ex.Message, this.btn_ReadExcelCheck.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return iErrorTotal;
            }
        }

        /// <summary>
        /// Finds existing routes of the current partner that match the row on country plus each
        /// field whose box is ticked under the replace conditions. The boxes are read on every
        /// call, so changing them and checking again changes which rows count as Replace. Example:
        /// with only the code box ticked, the condition is COUNTRYID = country And PARTNERID =
        /// partner And TELECODE = code. Operator, price and line count never take part.
        /// </summary>
        public IList<ItemRouterMaster> LoadDataRelationItemRouter(DataRow dwAdd)
        {
            IList<ItemRouterMaster> oItemRouterMasterList = new List<ItemRouterMaster>();
            string strCountryID = dwAdd["COUNTRYID"].ToString();
            string strTeleCode = dwAdd["TELECODE"].ToString();
            string strItemClearTypeID = dwAdd["ITEMCLEARTYPEID"].ToString();
            string strItemACDRangeID = dwAdd["ITEMACDRANGEID"].ToString();
            string strItemASRRangeID = dwAdd["ITEMASRRANGEID"].ToString();
            string strItemPriceTypeID = dwAdd["ITEMPRICETYPEID"].ToString();


            string strWhere = "";
            // Each value goes through DBHelper.FormatString before being joined into the
            // condition. Country and partner are always included, which agrees with the country
            // box being ticked and disabled on the form.
            strWhere = strWhere + "ITEMROUTERMASTER.COUNTRYID= " + DBHelper.FormatString(strCountryID);
            strWhere = strWhere + " And ITEMROUTERMASTER.PARTNERID= " + DBHelper.FormatString(this.txt_PartnerShortName.Tag.ToString());
            if (chk_TeleCode.Checked) strWhere = strWhere + " And ITEMROUTERMASTER.TELECODE= " + DBHelper.FormatString(strTeleCode);
            if (chk_ItemClearTypeID.Checked) strWhere = strWhere + " And ITEMROUTERMASTER.ITEMCLEARTYPEID= " + DBHelper.FormatString(strItemClearTypeID);
            if (chk_ItemACDRangeID.Checked) strWhere = strWhere + " And ITEMROUTERMASTER.ITEMACDRANGEID= " + DBHelper.FormatString(strItemACDRangeID);
            if (chk_ItemASRRangeID.Checked) strWhere = strWhere + " And ITEMROUTERMASTER.ITEMASRRANGEID= " + DBHelper.FormatString(strItemASRRangeID);
            if (chk_ItemPriceTypeID.Checked) strWhere = strWhere + " And ITEMROUTERMASTER.ITEMPRICETYPEID= " + DBHelper.FormatString(strItemPriceTypeID);

            IItemRouterMaster objItemRouterMaster = Factory.DataAccess.CreateItemRouterMaster();
            // All columns are fetched and no sort order is given. The caller takes only the first
            // entry.
            oItemRouterMasterList = objItemRouterMaster.GetListByWhere("*", strWhere, "");

            return oItemRouterMasterList;
        }

        /// <summary>
        /// Prepares dtDetail for editing and binds it to grd_Detail, then rebuilds the columns: the
        /// delete button, the Replace or Add mark, and combo columns that show names for the ID
        /// fields.
        /// </summary>
        public void LoadData()
        {
            // The shared helpers run before binding: null values first, then writable columns, a
            // row-status column and default values.
            Common.SetDataTableNullValue(dtDetail);

            Common.DataTable_ChangeColumn_CanWrite(dtDetail);
            Common.DataTable_AddColumn_RowStatus(dtDetail, false);
            Common.SetDataTableDefaultValue(dtDetail, false);

            Common.DataGridView_Init(grd_Detail, DataGridViewSelectionMode.CellSelect, false, false);

            // As with grd_Excel, the source is cleared before the new table is attached.
            dtDetailBS.DataSource = null;
            dtDetailBS.DataSource = dtDetail;
            grd_Detail.DataSource = dtDetailBS;

            grd_Detail.Columns.Clear();
            // Delete stays at index 0, which is the column grd_Detail_CellMouseClick tests. The
            // mark column follows it.
            grd_Detail.Columns.Add(Common.DataGridView_ButtonColumn(strDeleteColumn, Common.TextChange("Delete", "删除", "")));
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn(strExistColumn, dtDetail.Columns[strExistColumn].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));

            System.Data.DataTable dtCountry = CommonProject.GetCountryMaster(true);
            // Combo columns store the ID and show Name from their lookup table. COUNTRYID, the
            // mark column and PARTNERID are the ones grd_Detail_CellPainting locks.
            grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("COUNTRYID", dtCountry, "ID", "Name", 120, false));
            
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMROUTERID", dtDetail.Columns["ITEMROUTERID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, false, Color.White, true));
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("NETOPERATORID", dtDetail.Columns["NETOPERATORID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, true, Color.White, true));
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("TELECODE", dtDetail.Columns["TELECODE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, false, Color.White, true));
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("PRICE", dtDetail.Columns["PRICE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, false, Color.White, true));


            System.Data.DataTable dtRangeASR = CommonProject.GetItemColumnASRRangeMaster(true);
            grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMASRRANGEID", dtRangeASR, "ID", "Name", 60, false));


            System.Data.DataTable dtRangeACD = CommonProject.GetItemColumnACDRangeMaster(true);
            grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMACDRANGEID", dtRangeACD, "ID", "Name", 60, false));


            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("LINECOUNT", dtDetail.Columns["LINECOUNT"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));


            System.Data.DataTable dtClearType = CommonProject.GetItemColumnClearTypeMaster(true);
            grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMCLEARTYPEID", dtClearType, "ID", "Name", 60, false));


            System.Data.DataTable dtItemPriceType = CommonProject.GetItemColumnPriceTypeMaster(true);
            grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMPRICETYPEID", dtItemPriceType, "ID", "Name", 60, false));

            System.Data.DataTable dtItemStatus = CommonProject.GetItemColumnStatusMaster(true);
            grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMSTATUSID", dtItemStatus, "ID", "Name", 60, false));

            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMROUTERREMARK", dtDetail.Columns["ITEMROUTERREMARK"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));

            // Partners are loaded by a direct query ordered by name, for the PARTNERID combo
            // column.
            System.Data.DataTable dtPartner = CommonProject.GetTableByConnectString(" Select PARTNERID as ID,PARTNERNAME as Name  From PARTNERMASTER Order By PARTNERNAME");
            Common.DataTableInsertRow(dtPartner, "");
            grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("PARTNERID", dtPartner, "ID", "Name", 80, false));

            System.Data.DataTable dtEmployee = CommonProject.GetEmployeeMaster(true);
            grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("OPERATORBY", dtEmployee, "ID", "Name", 60, false));
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("LASTUPDATEDDATE", 10, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateFormat, true, 80, false, Color.White, true));

            System.Data.DataTable dtItemLeasedType = CommonProject.GetItemColumnLeasedTypeMaster(true);
            grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMLEASEDTYPEID", dtItemLeasedType, "ID", "Name", 60, false));

            Common.DataGridView_ChangeHeaderText(grd_Detail, false);
        }



        /// <summary>
        /// Draws the 1-based row number in the row header, 10 pixels right of and 5 pixels below
        /// the row's top-left corner. Row index 0 shows "1". The row style's font is used, or the
        /// grid's font when the row has none.
        /// </summary>
        private void grd_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush uses the row header's text color and is disposed when the using block
            // ends.
            using (SolidBrush b = new SolidBrush(grd_Detail.RowHeadersDefaultCellStyle.ForeColor))
            {
                string strRowIndex = e.RowIndex.ToString();
                Int32 intRowNumber = 0;
                intRowNumber = Convert.ToInt32(strRowIndex) + 1;

                string strRowNumber = (e.RowIndex + 1).ToString();
                e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 5);
                SolidBrush matrixBrush = new SolidBrush(System.Drawing.Color.Red);
            }
        }

        /// <summary>
        /// Clicks on header cells (index -1) or on cells whose value is null are ignored. A click
        /// on column 0 deletes the row.
        /// </summary>
        private void grd_Detail_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;

            if (grd_Detail[e.ColumnIndex, e.RowIndex].Value == null) return;

            if (e.ColumnIndex == 0)  //删除
            {
                // Binding is suspended while the delete is queued. The delete itself runs later,
                // through BeginInvoke, with the clicked row index.
                dtDetailBS.SuspendBinding();
                // The count test keeps a delete from being queued on an empty view.
                if (dtDetail.DefaultView.Count >= 1)
                {
                    // The delete goes through DefaultView by the grid's row index, once Mono is done
                    // with the click: it reads the clicked cell again after this handler.
                    BeginInvoke(new Action<int>(dtDetail.DefaultView.Delete), e.RowIndex);
                }
                dtDetailBS.ResumeBinding();

            }


        }

        /// <summary>
        /// Runs for every cell each time it paints and sets the cell's back color and ReadOnly. The
        /// Replace or Add mark, country and partner are locked and shaded; every other cell is
        /// editable on white. Because this runs on every paint, a ReadOnly change made elsewhere is
        /// overwritten the next time the cell is drawn.
        /// </summary>
        private void grd_Detail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                bool blnReadOnly = true;
                blnReadOnly = false;

                // The test waits until LoadData has built the columns. COUNTRYID, the mark column
                // and PARTNERID are added there in the same pass, so the two other lookups find
                // their columns.
                if (grd_Detail.Columns.Contains("COUNTRYID"))
                {
                    if (e.ColumnIndex == grd_Detail.Columns[strExistColumn].Index)
                    {
                        blnReadOnly = true;
                    }
                    if (e.ColumnIndex == grd_Detail.Columns["COUNTRYID"].Index)
                    {
                        blnReadOnly = true;
                    }
                    if (e.ColumnIndex == grd_Detail.Columns["PARTNERID"].Index)
                    {
                        blnReadOnly = true;
                    }
                }


                if (blnReadOnly)
                {
                    grd_Detail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Variables.gclrGridBackColor;
                    grd_Detail.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
                else
                {
                    grd_Detail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
                    grd_Detail.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                }



            }
        }


        /// <summary>
        /// Shows the grid's data error with its source. Handling the event keeps the grid from
        /// raising its own default error dialog.
        /// </summary>
        private void grd_Detail_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Source + "\n\r" + e.Exception.Message, this.btn_ReadExcelCheck.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }



        /// <summary>
        /// Numbers the rows the same way as grd_Detail_RowPostPaint, 1-based in the row header.
        /// </summary>
        private void grd_Excel_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(grd_Excel.RowHeadersDefaultCellStyle.ForeColor))
            {
                string strRowIndex = e.RowIndex.ToString();
                Int32 intRowNumber = 0;
                intRowNumber = Convert.ToInt32(strRowIndex) + 1;

                string strRowNumber = (e.RowIndex + 1).ToString();
                e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 5);
                SolidBrush matrixBrush = new SolidBrush(System.Drawing.Color.Red);
            }
        }

        /// <summary>
        /// Uses the same delete-on-column-0 rule as grd_Detail_CellMouseClick, for the sheet rows.
        /// Deleted rows leave DefaultView and so are left out of the next check.
        /// </summary>
        private void grd_Excel_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;

            if (grd_Excel[e.ColumnIndex, e.RowIndex].Value == null) return;

            if (e.ColumnIndex == 0)  //删除
            {
                // Binding is suspended while the delete is queued, as for grd_Detail.
                dtExcelBS.SuspendBinding();
                if (dtExcel.DefaultView.Count >= 1)
                {
                    // Once Mono is done with the click: it reads the clicked cell again after this handler.
                    BeginInvoke(new Action<int>(dtExcel.DefaultView.Delete), e.RowIndex);
                }
                dtExcelBS.ResumeBinding();

            }
        }

        /// <summary>
        /// Shows the data error the same way as grd_Detail_DataError, titled with the check
        /// button's caption.
        /// </summary>
        private void grd_Excel_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Source + "\n\r" + e.Exception.Message, this.btn_ReadExcelCheck.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Moves the current cell to the next grd_Excel cell with ErrorText. The scan goes row by
        /// row from just right of the current cell and wraps to the top when nothing is found
        /// below. Example: with the current cell at row 3, column 2, the scan checks row 3 from
        /// column 3, then rows 4 onward from column 0.
        /// </summary>
        private void btn_SeekError_Click(object sender, EventArgs e)
        {
            int rw = 0; ;
            int cl = 0;
            bool blnFind = false;
            // Nothing happens on an empty grid or when there is no current cell.
            if (grd_Excel.RowCount > 0)
            {
                if (grd_Excel.CurrentCell != null)
                {
                    rw = grd_Excel.CurrentCell.RowIndex;
                    // Starting one column to the right skips the current cell, so repeated clicks
                    // step through the errors. In the last column the start is past the end, so
                    // that row is skipped and the scan continues with the next row.
                    cl = grd_Excel.CurrentCell.ColumnIndex + 1;
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }


            for (int rw1 = rw; rw1 < grd_Excel.Rows.Count; rw1++)
            {
                for (int cl1 = cl; cl1 < grd_Excel.ColumnCount; cl1++)
                {
                    if (grd_Excel.Rows[rw1].Cells[cl1].ErrorText.Length > 0)
                    {
                        rw = rw1;
                        cl = cl1;
                        blnFind = true;
                        break;
                    }
                }
                if (blnFind)
                {
                    break;
                }
                // Every row after the starting row is scanned from column 0.
                cl = 0;
            }


            // The second pass starts at row 0, column 0. With no error anywhere, rw and cl stay 0
            // and the first cell of the first row becomes current.
            if (!blnFind)
            {
                rw = 0;
                cl = 0;
                for (int rw1 = rw; rw1 < grd_Excel.Rows.Count; rw1++)
                {
                    for (int cl1 = cl; cl1 < grd_Excel.ColumnCount; cl1++)
                    {
                        if (grd_Excel.Rows[rw1].Cells[cl1].ErrorText.Length > 0)
                        {
                            rw = rw1;
                            cl = cl1;
                            blnFind = true;
                            break;
                        }
                    }
                    if (blnFind)
                    {
                        break;
                    }
                    cl = 0;
                }
            }


            // The bounds test keeps the selection inside the grid.
            if (rw >= 0 && rw < grd_Excel.RowCount && cl >= 0 && cl < grd_Excel.ColumnCount)
            {
                grd_Excel.CurrentCell = grd_Excel[cl, rw];
            }
        }

        /// <summary>
        /// Opens the column-name editor for the country field, titled with the label text. The key
        /// matches what ComboxFill looks up for cmb_CountryID, and ComboxFill runs only when a
        /// file's headers are read, so any new names take effect on the next file choice.
        /// </summary>
        private void btn_CountryID_Click(object sender, EventArgs e)
        {
            FrmExcelColumnMaster f = new FrmExcelColumnMaster();
            f.IOTitle = this.lbl_CountryID.Text;
            f.IOItemColumnID = "CountryID";
            f.ShowDialog();
        }

        /// <summary>
        /// Same editor for the operator field. The key "NetOperatorID" matches cmb_NetOperatorID.
        /// </summary>
        private void btn_NetOperatorID_Click(object sender, EventArgs e)
        {
            FrmExcelColumnMaster f = new FrmExcelColumnMaster();
            f.IOTitle = this.lbl_NetOperatorID.Text;
            f.IOItemColumnID = "NetOperatorID";
            f.ShowDialog();
        }

        /// <summary>
        /// Same editor for the telephone code field. The key "TeleCode" matches cmb_TeleCode.
        /// </summary>
        private void btn_TeleCode_Click(object sender, EventArgs e)
        {
            FrmExcelColumnMaster f = new FrmExcelColumnMaster();
            f.IOTitle = this.lbl_TeleCode.Text;
            f.IOItemColumnID = "TeleCode";
            f.ShowDialog();
        }

        /// <summary>
        /// Same editor for the price field. The key "Price" matches cmb_Price.
        /// </summary>
        private void btn_Price_Click(object sender, EventArgs e)
        {
            FrmExcelColumnMaster f = new FrmExcelColumnMaster();
            f.IOTitle = this.lbl_Price.Text;
            f.IOItemColumnID = "Price";
            f.ShowDialog();
        }

        /// <summary>
        /// Same editor for the ASR field. The key "ItemASRRangeID" matches cmb_ItemASRRangeID.
        /// </summary>
        private void btn_ASR_Click(object sender, EventArgs e)
        {
            FrmExcelColumnMaster f = new FrmExcelColumnMaster();
            f.IOTitle = this.lbl_ItemASRRangeID.Text;
            f.IOItemColumnID = "ItemASRRangeID";
            f.ShowDialog();
        }

        /// <summary>
        /// Same editor for the ACD field. The key "ItemACDRangeID" matches cmb_ItemACDRangeID.
        /// </summary>
        private void btn_ACD_Click(object sender, EventArgs e)
        {
            FrmExcelColumnMaster f = new FrmExcelColumnMaster();
            f.IOTitle = this.lbl_ItemACDRangeID.Text;
            f.IOItemColumnID = "ItemACDRangeID";
            f.ShowDialog();
        }

        /// <summary>
        /// Same editor for the clear-type field. The key "ItemClearTypeID" matches
        /// cmb_ItemClearTypeID.
        /// </summary>
        private void btn_ItemClearTypeID_Click(object sender, EventArgs e)
        {
            FrmExcelColumnMaster f = new FrmExcelColumnMaster();
            f.IOTitle = this.lbl_ItemClearTypeID.Text;
            f.IOItemColumnID = "ItemClearTypeID";
            f.ShowDialog();
        }

        /// <summary>
        /// Same editor for the line count field. The key "LineCount" matches cmb_LineCount.
        /// </summary>
        private void btn_LineCount_Click(object sender, EventArgs e)
        {
            FrmExcelColumnMaster f = new FrmExcelColumnMaster();
            f.IOTitle = this.lbl_LineCount.Text;
            f.IOItemColumnID = "LineCount";
            f.ShowDialog();
        }

        /// <summary>
        /// The title comes from lbl_ItemtPriceTypeID. ComboxFill is never called for a price-type
        /// combo, because the price type is picked from the master list on Load, so the key
        /// "ItemPriceTypeID" drives no automatic selection on this form.
        /// </summary>
        private void btn_ItemPriceTypeID_Click(object sender, EventArgs e)
        {
            FrmExcelColumnMaster f = new FrmExcelColumnMaster();
            f.IOTitle = this.lbl_ItemtPriceTypeID.Text;
            f.IOItemColumnID = "ItemPriceTypeID";
            f.ShowDialog();
        }

        /// <summary>
        /// Same editor for the date field. The key "LastUpdatedDate" matches cmb_LastUpdatedDate.
        /// </summary>
        private void btn_LastUpdatedDate_Click(object sender, EventArgs e)
        {
            FrmExcelColumnMaster f = new FrmExcelColumnMaster();
            f.IOTitle = this.lbl_LastUpdatedDate.Text;
            f.IOItemColumnID = "LastUpdatedDate";
            f.ShowDialog();
        }

        /// <summary>
        /// Looks up the partner from the typed text and shows it in txt_PartnerShortName, then
        /// clears the input box. Loading, checking and saving read the partner ID from that box's
        /// Tag.
        /// </summary>
        private void btn_PartnerSearch_Click(object sender, EventArgs e)
        {
            CommonProject.TextBoxPartnerInput(this.txt_PartnerInput.Text, this.txt_PartnerShortName);
            this.txt_PartnerInput.Text = "";
        }
        /// <summary>
        /// Enter runs the lookup through TextBoxPartnerInputEnter and then clears the input, so a
        /// new search starts from an empty box.
        /// </summary>
        private void txt_PartnerInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CommonProject.TextBoxPartnerInputEnter(this.txt_PartnerInput.Text, this.txt_PartnerShortName);
                this.txt_PartnerInput.Text = "";
            }
        }


    }
}
