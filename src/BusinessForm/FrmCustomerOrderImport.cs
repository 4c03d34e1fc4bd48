/*
 * Imports customer order lines from an Excel sheet in three steps, one per tab page. Choosing a
 * workbook reads the row-1 headers into two parallel lists and fills nine column-mapping combos,
 * each preselected from a stored column-name record. Loading reads rows from row 2 into dtExcel as
 * raw strings. ReadExcelCheck then matches those strings against master lists, puts ErrorText on
 * cells it cannot resolve and counts them. Only a count of zero binds the checked lines in
 * dtDetail to the result grid; otherwise dtDetail is emptied so the user can fix cells and check
 * again. Writing builds an order header under a new GUID and passes it with dtDetail to the stock
 * business object.
 */
namespace DORLAVEX.BusinessForm 
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Text;
  using System.Windows.Forms;
  using DORLAVEX.Model;
  
  /// <summary>
  /// The form keeps the whole import state in its own fields and reaches the database only through
  /// the business factory and the CommonProject helpers, so the three steps depend on the field
  /// values left by the step before.
  /// </summary>
  public class FrmCustomerOrderImport : System.Windows.Forms.Form
  {
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.Windows.Forms.Panel pnl_Header;
    /// <summary>
    /// Bound to dtExcel through dtExcelBS. ReadExcelCheck writes ErrorText into these cells by row
    /// position, so the grid rows must follow the order of dtExcel.DefaultView.
    /// </summary>
    private System.Windows.Forms.DataGridView grd_Excel;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// Holds the path from the file dialog. Loading reads this path again (trimmed), so the header
    /// read and the row read use the same workbook.
    /// </summary>
    private System.Windows.Forms.TextBox txt_File;
    private System.Windows.Forms.Button btn_LoadExcel;
    private System.Windows.Forms.Button btn_FileExcel;
    private System.Windows.Forms.Button btn_ReadExcelCheckToDB;
    private System.Windows.Forms.Panel pnl_Command;
    private System.Windows.Forms.Button btn_Exit;
    /// <summary>
    /// One of the nine column-mapping combos. Item 0 is a blank entry and the rest follow
    /// lstColumns order, so SelectedIndex minus one indexes lstColumnsIndex.
    /// </summary>
    private System.Windows.Forms.ComboBox cmb_ItemASRRangeID;
    private System.Windows.Forms.Label lbl_ItemASRRangeID;
    private System.Windows.Forms.ComboBox cmb_CountryID;
    private System.Windows.Forms.Label lbl_CountryID;
    /// <summary>
    /// Its value becomes OperatorBy on the order header.
    /// </summary>
    private System.Windows.Forms.ComboBox cmb_OperatorBy;
    private System.Windows.Forms.Label lbl_OperatorBy;
    private System.Windows.Forms.ComboBox cmb_ItemACDRangeID;
    private System.Windows.Forms.Label lbl_ItemACDRangeID;
    /// <summary>
    /// 画面标题
    /// </summary>
    public System.Windows.Forms.Label lbl_FormName;
    /// <summary>
    /// Shows the last Excel row number read while ReadExcelDetail runs.
    /// </summary>
    private System.Windows.Forms.Label lbl_RecordsTotal;
    /// <summary>
    /// Shows the number of cells flagged by the last ReadExcelCheck.
    /// </summary>
    private System.Windows.Forms.Label lbl_ErrorTotal;
    private System.Windows.Forms.Button btn_ReadExcelCheck;
    private System.Windows.Forms.Label lbl_ItemClearTypeID;
    private System.Windows.Forms.Label lbl_ItemtPriceTypeID;
    private System.Windows.Forms.Label lbl_ItemLeasedTypeID;
    private System.Windows.Forms.Label lbl_TeleCount;
    private System.Windows.Forms.ComboBox cmb_ItemLeasedTypeID;
    private System.Windows.Forms.ComboBox cmb_ItemClearTypeID;
    /// <summary>
    /// Filled from the price type master at load, not from Excel headers. Its SelectedValue is
    /// stamped on every row read.
    /// </summary>
    private System.Windows.Forms.ComboBox cmb_ItemPriceTypeID;
    private System.Windows.Forms.ComboBox cmb_TeleCount;
    /// <summary>
    /// Pages 0, 1 and 2 are choose file, check data and submit. The code moves between them by
    /// SelectedIndex, so reordering the pages changes where each step lands.
    /// </summary>
    private System.Windows.Forms.TabControl tabs_HD;
    private System.Windows.Forms.TabPage tpg_Page1ChooseFile;
    private System.Windows.Forms.TabPage tpg_Page2CheckData;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label lbl_Price;
    private System.Windows.Forms.ComboBox cmb_Price;
    private System.Windows.Forms.Label lbl_TeleCode;
    private System.Windows.Forms.ComboBox cmb_TeleCode;
    private System.Windows.Forms.Label lbl_NetOperatorID;
    private System.Windows.Forms.ComboBox cmb_NetOperatorID;
    private System.Windows.Forms.TabPage tpg_Page3SumbitResult;
    /// <summary>
    /// Bound to dtDetail through dtDetailBS only after a check with no errors. LoadData rebuilds
    /// its columns each time.
    /// </summary>
    private System.Windows.Forms.DataGridView grd_Detail;
    private System.Windows.Forms.Panel panel2;
    /// <summary>
    /// When checked, ReadExcelCheck looks up the carrier cell in the carrier master and takes the
    /// country from the matched entry instead of the Excel country column.
    /// </summary>
    private System.Windows.Forms.CheckBox chk_NetOperatorIDMaster;
    private System.Windows.Forms.Label lbl_ExcelHandleCustomer;
    /// <summary>
    /// When checked, a carrier cell that the master lookup did not resolve is split into a country
    /// and a carrier against the country master.
    /// </summary>
    private System.Windows.Forms.CheckBox chk_AISplit;
    private System.Windows.Forms.Label lbl_PriceDescription;
    private System.Windows.Forms.Label lbl_OrderRemark;
    /// <summary>
    /// Copied into the header's OrderRemark when saving.
    /// </summary>
    private System.Windows.Forms.TextBox txt_OrderRemark;
    private System.Windows.Forms.Button btn_SeekError;
    /// <summary>
    /// Its text goes into the remark of every line, both when reading Excel and again when
    /// checking. Per-row edits to that grid column are therefore replaced on each check.
    /// </summary>
    private System.Windows.Forms.TextBox txt_ItemCustomerRemark;
    private System.Windows.Forms.Label lbl_ItemCustomerRemark;
    private System.Windows.Forms.Button btn_CountryID;
    private System.Windows.Forms.Button btn_ItemLeasedTypeID;
    private System.Windows.Forms.Button btn_TeleCount;
    private System.Windows.Forms.Button btn_ItemClearTypeID;
    private System.Windows.Forms.Button btn_ACD;
    private System.Windows.Forms.Button btn_ASR;
    private System.Windows.Forms.Button btn_Price;
    private System.Windows.Forms.Button btn_TeleCode;
    private System.Windows.Forms.Button btn_NetOperatorID;
    /// <summary>
    /// Partner search text. Enter or the search button resolves it into txt_PartnerShortName and
    /// then empties this box.
    /// </summary>
    private System.Windows.Forms.TextBox txt_PartnerInput;
    private System.Windows.Forms.Button btn_PartnerSearch;
    private System.Windows.Forms.Label lbl_PartnerName;
    /// <summary>
    /// Its Tag, not its Text, is read as the PartnerID of the order header. An empty Tag stops
    /// loading.
    /// </summary>
    private System.Windows.Forms.TextBox txt_PartnerShortName;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Contained components are released only on explicit disposal; base.Dispose runs in both
      // cases.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }

      }
      base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码
    /// <summary>
    /// 设计器支持所需的方法 - 不要使用代码编辑器修改
    /// 此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
      this.pnl_Header = new System.Windows.Forms.Panel();
      this.lbl_FormName = new System.Windows.Forms.Label();
      this.lbl_RecordsTotal = new System.Windows.Forms.Label();
      this.cmb_ItemACDRangeID = new System.Windows.Forms.ComboBox();
      this.lbl_ItemACDRangeID = new System.Windows.Forms.Label();
      this.cmb_ItemASRRangeID = new System.Windows.Forms.ComboBox();
      this.lbl_ItemASRRangeID = new System.Windows.Forms.Label();
      this.cmb_CountryID = new System.Windows.Forms.ComboBox();
      this.lbl_CountryID = new System.Windows.Forms.Label();
      this.cmb_OperatorBy = new System.Windows.Forms.ComboBox();
      this.lbl_OperatorBy = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.txt_File = new System.Windows.Forms.TextBox();
      this.btn_LoadExcel = new System.Windows.Forms.Button();
      this.btn_FileExcel = new System.Windows.Forms.Button();
      this.grd_Excel = new System.Windows.Forms.DataGridView();
      this.btn_ReadExcelCheckToDB = new System.Windows.Forms.Button();
      this.pnl_Command = new System.Windows.Forms.Panel();
      this.lbl_ErrorTotal = new System.Windows.Forms.Label();
      this.btn_Exit = new System.Windows.Forms.Button();
      this.btn_ReadExcelCheck = new System.Windows.Forms.Button();
      this.lbl_TeleCount = new System.Windows.Forms.Label();
      this.lbl_ItemClearTypeID = new System.Windows.Forms.Label();
      this.lbl_ItemtPriceTypeID = new System.Windows.Forms.Label();
      this.lbl_ItemLeasedTypeID = new System.Windows.Forms.Label();
      this.cmb_ItemLeasedTypeID = new System.Windows.Forms.ComboBox();
      this.cmb_ItemClearTypeID = new System.Windows.Forms.ComboBox();
      this.cmb_ItemPriceTypeID = new System.Windows.Forms.ComboBox();
      this.cmb_TeleCount = new System.Windows.Forms.ComboBox();
      this.tabs_HD = new System.Windows.Forms.TabControl();
      this.tpg_Page1ChooseFile = new System.Windows.Forms.TabPage();
      this.txt_PartnerInput = new System.Windows.Forms.TextBox();
      this.btn_PartnerSearch = new System.Windows.Forms.Button();
      this.lbl_PartnerName = new System.Windows.Forms.Label();
      this.txt_PartnerShortName = new System.Windows.Forms.TextBox();
      this.btn_ItemLeasedTypeID = new System.Windows.Forms.Button();
      this.btn_TeleCount = new System.Windows.Forms.Button();
      this.btn_ItemClearTypeID = new System.Windows.Forms.Button();
      this.btn_ACD = new System.Windows.Forms.Button();
      this.btn_ASR = new System.Windows.Forms.Button();
      this.btn_Price = new System.Windows.Forms.Button();
      this.btn_TeleCode = new System.Windows.Forms.Button();
      this.btn_NetOperatorID = new System.Windows.Forms.Button();
      this.btn_CountryID = new System.Windows.Forms.Button();
      this.txt_ItemCustomerRemark = new System.Windows.Forms.TextBox();
      this.lbl_ItemCustomerRemark = new System.Windows.Forms.Label();
      this.lbl_PriceDescription = new System.Windows.Forms.Label();
      this.chk_AISplit = new System.Windows.Forms.CheckBox();
      this.lbl_ExcelHandleCustomer = new System.Windows.Forms.Label();
      this.chk_NetOperatorIDMaster = new System.Windows.Forms.CheckBox();
      this.lbl_NetOperatorID = new System.Windows.Forms.Label();
      this.cmb_NetOperatorID = new System.Windows.Forms.ComboBox();
      this.lbl_TeleCode = new System.Windows.Forms.Label();
      this.cmb_TeleCode = new System.Windows.Forms.ComboBox();
      this.lbl_Price = new System.Windows.Forms.Label();
      this.cmb_Price = new System.Windows.Forms.ComboBox();
      this.tpg_Page2CheckData = new System.Windows.Forms.TabPage();
      this.panel1 = new System.Windows.Forms.Panel();
      this.btn_SeekError = new System.Windows.Forms.Button();
      this.tpg_Page3SumbitResult = new System.Windows.Forms.TabPage();
      this.grd_Detail = new System.Windows.Forms.DataGridView();
      this.panel2 = new System.Windows.Forms.Panel();
      this.lbl_OrderRemark = new System.Windows.Forms.Label();
      this.txt_OrderRemark = new System.Windows.Forms.TextBox();
      this.pnl_Header.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grd_Excel)).BeginInit();
      this.pnl_Command.SuspendLayout();
      this.tabs_HD.SuspendLayout();
      this.tpg_Page1ChooseFile.SuspendLayout();
      this.tpg_Page2CheckData.SuspendLayout();
      this.panel1.SuspendLayout();
      this.tpg_Page3SumbitResult.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).BeginInit();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_Header
      // 
      this.pnl_Header.Controls.Add(this.lbl_FormName);
      this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnl_Header.Location = new System.Drawing.Point(0, 0);
      this.pnl_Header.Name = "pnl_Header";
      this.pnl_Header.Size = new System.Drawing.Size(858, 43);
      this.pnl_Header.TabIndex = 0;
      // 
      // lbl_FormName
      // 
      this.lbl_FormName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
      this.lbl_FormName.Font = new System.Drawing.Font("SimSun", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
      this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
      this.lbl_FormName.Name = "lbl_FormName";
      this.lbl_FormName.Size = new System.Drawing.Size(858, 38);
      this.lbl_FormName.TabIndex = 0;
      this.lbl_FormName.Tag = "F";
      this.lbl_FormName.Text = "客户订单导入";
      this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lbl_RecordsTotal
      // 
      this.lbl_RecordsTotal.AutoSize = true;
      this.lbl_RecordsTotal.Location = new System.Drawing.Point(21, 6);
      this.lbl_RecordsTotal.Name = "lbl_RecordsTotal";
      this.lbl_RecordsTotal.Size = new System.Drawing.Size(41, 12);
      this.lbl_RecordsTotal.TabIndex = 31;
      this.lbl_RecordsTotal.Text = "Status";
      // 
      // cmb_ItemACDRangeID
      // 
      this.cmb_ItemACDRangeID.FormattingEnabled = true;
      this.cmb_ItemACDRangeID.Location = new System.Drawing.Point(175, 285);
      this.cmb_ItemACDRangeID.Name = "cmb_ItemACDRangeID";
      this.cmb_ItemACDRangeID.Size = new System.Drawing.Size(151, 20);
      this.cmb_ItemACDRangeID.TabIndex = 9;
      // 
      // lbl_ItemACDRangeID
      // 
      this.lbl_ItemACDRangeID.AutoSize = true;
      this.lbl_ItemACDRangeID.Location = new System.Drawing.Point(42, 293);
      this.lbl_ItemACDRangeID.Name = "lbl_ItemACDRangeID";
      this.lbl_ItemACDRangeID.Size = new System.Drawing.Size(23, 12);
      this.lbl_ItemACDRangeID.TabIndex = 17;
      this.lbl_ItemACDRangeID.Text = "ACD";
      // 
      // cmb_ItemASRRangeID
      // 
      this.cmb_ItemASRRangeID.FormattingEnabled = true;
      this.cmb_ItemASRRangeID.Location = new System.Drawing.Point(175, 261);
      this.cmb_ItemASRRangeID.Name = "cmb_ItemASRRangeID";
      this.cmb_ItemASRRangeID.Size = new System.Drawing.Size(151, 20);
      this.cmb_ItemASRRangeID.TabIndex = 8;
      // 
      // lbl_ItemASRRangeID
      // 
      this.lbl_ItemASRRangeID.AutoSize = true;
      this.lbl_ItemASRRangeID.Location = new System.Drawing.Point(42, 262);
      this.lbl_ItemASRRangeID.Name = "lbl_ItemASRRangeID";
      this.lbl_ItemASRRangeID.Size = new System.Drawing.Size(23, 12);
      this.lbl_ItemASRRangeID.TabIndex = 16;
      this.lbl_ItemASRRangeID.Text = "ASR";
      // 
      // cmb_CountryID
      // 
      this.cmb_CountryID.FormattingEnabled = true;
      this.cmb_CountryID.Location = new System.Drawing.Point(175, 128);
      this.cmb_CountryID.Name = "cmb_CountryID";
      this.cmb_CountryID.Size = new System.Drawing.Size(151, 20);
      this.cmb_CountryID.TabIndex = 4;
      // 
      // lbl_CountryID
      // 
      this.lbl_CountryID.AutoSize = true;
      this.lbl_CountryID.ForeColor = System.Drawing.Color.Blue;
      this.lbl_CountryID.Location = new System.Drawing.Point(42, 129);
      this.lbl_CountryID.Name = "lbl_CountryID";
      this.lbl_CountryID.Size = new System.Drawing.Size(29, 12);
      this.lbl_CountryID.TabIndex = 12;
      this.lbl_CountryID.Text = "国家";
      // 
      // cmb_OperatorBy
      // 
      this.cmb_OperatorBy.FormattingEnabled = true;
      this.cmb_OperatorBy.Location = new System.Drawing.Point(175, 102);
      this.cmb_OperatorBy.Name = "cmb_OperatorBy";
      this.cmb_OperatorBy.Size = new System.Drawing.Size(151, 20);
      this.cmb_OperatorBy.TabIndex = 3;
      // 
      // lbl_OperatorBy
      // 
      this.lbl_OperatorBy.AutoSize = true;
      this.lbl_OperatorBy.Location = new System.Drawing.Point(42, 105);
      this.lbl_OperatorBy.Name = "lbl_OperatorBy";
      this.lbl_OperatorBy.Size = new System.Drawing.Size(41, 12);
      this.lbl_OperatorBy.TabIndex = 11;
      this.lbl_OperatorBy.Text = "业务员";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(42, 45);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(59, 12);
      this.label1.TabIndex = 29;
      this.label1.Text = "Excel文件";
      // 
      // txt_File
      // 
      this.txt_File.Location = new System.Drawing.Point(139, 36);
      this.txt_File.Name = "txt_File";
      this.txt_File.ReadOnly = true;
      this.txt_File.Size = new System.Drawing.Size(465, 21);
      this.txt_File.TabIndex = 0;
      // 
      // btn_LoadExcel
      // 
      this.btn_LoadExcel.Location = new System.Drawing.Point(684, 380);
      this.btn_LoadExcel.Name = "btn_LoadExcel";
      this.btn_LoadExcel.Size = new System.Drawing.Size(119, 41);
      this.btn_LoadExcel.TabIndex = 32;
      this.btn_LoadExcel.Text = "读取数据";
      this.btn_LoadExcel.UseVisualStyleBackColor = true;
      this.btn_LoadExcel.Click += new System.EventHandler(this.btn_LoadExcel_Click);
      // 
      // btn_FileExcel
      // 
      this.btn_FileExcel.Location = new System.Drawing.Point(693, 16);
      this.btn_FileExcel.Name = "btn_FileExcel";
      this.btn_FileExcel.Size = new System.Drawing.Size(119, 41);
      this.btn_FileExcel.TabIndex = 1;
      this.btn_FileExcel.Text = "选择Excel...";
      this.btn_FileExcel.UseVisualStyleBackColor = true;
      this.btn_FileExcel.Click += new System.EventHandler(this.btn_FileExcel_Click);
      // 
      // grd_Excel
      // 
      this.grd_Excel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grd_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grd_Excel.Location = new System.Drawing.Point(3, 3);
      this.grd_Excel.Name = "grd_Excel";
      this.grd_Excel.RowTemplate.Height = 23;
      this.grd_Excel.Size = new System.Drawing.Size(844, 383);
      this.grd_Excel.TabIndex = 2;
      this.grd_Excel.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_Excel_CellMouseClick);
      this.grd_Excel.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grd_Excel_DataError);
      this.grd_Excel.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_Excel_RowPostPaint);
      // 
      // btn_ReadExcelCheckToDB
      // 
      this.btn_ReadExcelCheckToDB.Location = new System.Drawing.Point(459, 6);
      this.btn_ReadExcelCheckToDB.Name = "btn_ReadExcelCheckToDB";
      this.btn_ReadExcelCheckToDB.Size = new System.Drawing.Size(119, 41);
      this.btn_ReadExcelCheckToDB.TabIndex = 2;
      this.btn_ReadExcelCheckToDB.Text = "写入数据库";
      this.btn_ReadExcelCheckToDB.UseVisualStyleBackColor = true;
      this.btn_ReadExcelCheckToDB.Click += new System.EventHandler(this.btn_ReadExcelCheckToDB_Click);
      // 
      // pnl_Command
      // 
      this.pnl_Command.Controls.Add(this.lbl_ErrorTotal);
      this.pnl_Command.Controls.Add(this.btn_Exit);
      this.pnl_Command.Controls.Add(this.lbl_RecordsTotal);
      this.pnl_Command.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnl_Command.Location = new System.Drawing.Point(0, 511);
      this.pnl_Command.Name = "pnl_Command";
      this.pnl_Command.Size = new System.Drawing.Size(858, 55);
      this.pnl_Command.TabIndex = 2;
      // 
      // lbl_ErrorTotal
      // 
      this.lbl_ErrorTotal.AutoSize = true;
      this.lbl_ErrorTotal.Location = new System.Drawing.Point(21, 34);
      this.lbl_ErrorTotal.Name = "lbl_ErrorTotal";
      this.lbl_ErrorTotal.Size = new System.Drawing.Size(41, 12);
      this.lbl_ErrorTotal.TabIndex = 16;
      this.lbl_ErrorTotal.Text = "Status";
      // 
      // btn_Exit
      // 
      this.btn_Exit.Location = new System.Drawing.Point(688, 6);
      this.btn_Exit.Name = "btn_Exit";
      this.btn_Exit.Size = new System.Drawing.Size(119, 41);
      this.btn_Exit.TabIndex = 0;
      this.btn_Exit.Text = "退出";
      this.btn_Exit.UseVisualStyleBackColor = true;
      this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
      // 
      // btn_ReadExcelCheck
      // 
      this.btn_ReadExcelCheck.Location = new System.Drawing.Point(500, 6);
      this.btn_ReadExcelCheck.Name = "btn_ReadExcelCheck";
      this.btn_ReadExcelCheck.Size = new System.Drawing.Size(119, 41);
      this.btn_ReadExcelCheck.TabIndex = 18;
      this.btn_ReadExcelCheck.Text = "校验数据";
      this.btn_ReadExcelCheck.UseVisualStyleBackColor = true;
      this.btn_ReadExcelCheck.Click += new System.EventHandler(this.btn_ReadExcelCheck_Click);
      // 
      // lbl_TeleCount
      // 
      this.lbl_TeleCount.AutoSize = true;
      this.lbl_TeleCount.Location = new System.Drawing.Point(42, 344);
      this.lbl_TeleCount.Name = "lbl_TeleCount";
      this.lbl_TeleCount.Size = new System.Drawing.Size(53, 12);
      this.lbl_TeleCount.TabIndex = 20;
      this.lbl_TeleCount.Text = "话务数量";
      // 
      // lbl_ItemClearTypeID
      // 
      this.lbl_ItemClearTypeID.AutoSize = true;
      this.lbl_ItemClearTypeID.Location = new System.Drawing.Point(42, 320);
      this.lbl_ItemClearTypeID.Name = "lbl_ItemClearTypeID";
      this.lbl_ItemClearTypeID.Size = new System.Drawing.Size(71, 12);
      this.lbl_ItemClearTypeID.TabIndex = 18;
      this.lbl_ItemClearTypeID.Text = "透传/不透传";
      // 
      // lbl_ItemtPriceTypeID
      // 
      this.lbl_ItemtPriceTypeID.AutoSize = true;
      this.lbl_ItemtPriceTypeID.Location = new System.Drawing.Point(42, 370);
      this.lbl_ItemtPriceTypeID.Name = "lbl_ItemtPriceTypeID";
      this.lbl_ItemtPriceTypeID.Size = new System.Drawing.Size(53, 12);
      this.lbl_ItemtPriceTypeID.TabIndex = 21;
      this.lbl_ItemtPriceTypeID.Text = "报价方式";
      // 
      // lbl_ItemLeasedTypeID
      // 
      this.lbl_ItemLeasedTypeID.AutoSize = true;
      this.lbl_ItemLeasedTypeID.Location = new System.Drawing.Point(42, 394);
      this.lbl_ItemLeasedTypeID.Name = "lbl_ItemLeasedTypeID";
      this.lbl_ItemLeasedTypeID.Size = new System.Drawing.Size(65, 12);
      this.lbl_ItemLeasedTypeID.TabIndex = 22;
      this.lbl_ItemLeasedTypeID.Text = "专线 / A-Z";
      // 
      // cmb_ItemLeasedTypeID
      // 
      this.cmb_ItemLeasedTypeID.FormattingEnabled = true;
      this.cmb_ItemLeasedTypeID.Location = new System.Drawing.Point(175, 386);
      this.cmb_ItemLeasedTypeID.Name = "cmb_ItemLeasedTypeID";
      this.cmb_ItemLeasedTypeID.Size = new System.Drawing.Size(151, 20);
      this.cmb_ItemLeasedTypeID.TabIndex = 27;
      // 
      // cmb_ItemClearTypeID
      // 
      this.cmb_ItemClearTypeID.FormattingEnabled = true;
      this.cmb_ItemClearTypeID.Location = new System.Drawing.Point(175, 312);
      this.cmb_ItemClearTypeID.Name = "cmb_ItemClearTypeID";
      this.cmb_ItemClearTypeID.Size = new System.Drawing.Size(151, 20);
      this.cmb_ItemClearTypeID.TabIndex = 10;
      // 
      // cmb_ItemPriceTypeID
      // 
      this.cmb_ItemPriceTypeID.FormattingEnabled = true;
      this.cmb_ItemPriceTypeID.Location = new System.Drawing.Point(175, 362);
      this.cmb_ItemPriceTypeID.Name = "cmb_ItemPriceTypeID";
      this.cmb_ItemPriceTypeID.Size = new System.Drawing.Size(151, 20);
      this.cmb_ItemPriceTypeID.TabIndex = 26;
      // 
      // cmb_TeleCount
      // 
      this.cmb_TeleCount.FormattingEnabled = true;
      this.cmb_TeleCount.Location = new System.Drawing.Point(175, 336);
      this.cmb_TeleCount.Name = "cmb_TeleCount";
      this.cmb_TeleCount.Size = new System.Drawing.Size(151, 20);
      this.cmb_TeleCount.TabIndex = 25;
      // 
      // tabs_HD
      // 
      this.tabs_HD.Controls.Add(this.tpg_Page1ChooseFile);
      this.tabs_HD.Controls.Add(this.tpg_Page2CheckData);
      this.tabs_HD.Controls.Add(this.tpg_Page3SumbitResult);
      this.tabs_HD.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabs_HD.Location = new System.Drawing.Point(0, 43);
      this.tabs_HD.Name = "tabs_HD";
      this.tabs_HD.SelectedIndex = 0;
      this.tabs_HD.Size = new System.Drawing.Size(858, 468);
      this.tabs_HD.TabIndex = 1;
      // 
      // tpg_Page1ChooseFile
      // 
      this.tpg_Page1ChooseFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.tpg_Page1ChooseFile.Controls.Add(this.txt_PartnerInput);
      this.tpg_Page1ChooseFile.Controls.Add(this.btn_PartnerSearch);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_PartnerName);
      this.tpg_Page1ChooseFile.Controls.Add(this.txt_PartnerShortName);
      this.tpg_Page1ChooseFile.Controls.Add(this.btn_ItemLeasedTypeID);
      this.tpg_Page1ChooseFile.Controls.Add(this.btn_TeleCount);
      this.tpg_Page1ChooseFile.Controls.Add(this.btn_ItemClearTypeID);
      this.tpg_Page1ChooseFile.Controls.Add(this.btn_ACD);
      this.tpg_Page1ChooseFile.Controls.Add(this.btn_ASR);
      this.tpg_Page1ChooseFile.Controls.Add(this.btn_Price);
      this.tpg_Page1ChooseFile.Controls.Add(this.btn_TeleCode);
      this.tpg_Page1ChooseFile.Controls.Add(this.btn_NetOperatorID);
      this.tpg_Page1ChooseFile.Controls.Add(this.btn_CountryID);
      this.tpg_Page1ChooseFile.Controls.Add(this.txt_ItemCustomerRemark);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemCustomerRemark);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_PriceDescription);
      this.tpg_Page1ChooseFile.Controls.Add(this.chk_AISplit);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ExcelHandleCustomer);
      this.tpg_Page1ChooseFile.Controls.Add(this.chk_NetOperatorIDMaster);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_NetOperatorID);
      this.tpg_Page1ChooseFile.Controls.Add(this.cmb_NetOperatorID);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_TeleCode);
      this.tpg_Page1ChooseFile.Controls.Add(this.cmb_TeleCode);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_Price);
      this.tpg_Page1ChooseFile.Controls.Add(this.cmb_Price);
      this.tpg_Page1ChooseFile.Controls.Add(this.cmb_ItemLeasedTypeID);
      this.tpg_Page1ChooseFile.Controls.Add(this.txt_File);
      this.tpg_Page1ChooseFile.Controls.Add(this.cmb_ItemClearTypeID);
      this.tpg_Page1ChooseFile.Controls.Add(this.btn_LoadExcel);
      this.tpg_Page1ChooseFile.Controls.Add(this.cmb_ItemPriceTypeID);
      this.tpg_Page1ChooseFile.Controls.Add(this.btn_FileExcel);
      this.tpg_Page1ChooseFile.Controls.Add(this.label1);
      this.tpg_Page1ChooseFile.Controls.Add(this.cmb_TeleCount);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_OperatorBy);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemClearTypeID);
      this.tpg_Page1ChooseFile.Controls.Add(this.cmb_OperatorBy);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemtPriceTypeID);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemLeasedTypeID);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_TeleCount);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_CountryID);
      this.tpg_Page1ChooseFile.Controls.Add(this.cmb_CountryID);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemASRRangeID);
      this.tpg_Page1ChooseFile.Controls.Add(this.cmb_ItemACDRangeID);
      this.tpg_Page1ChooseFile.Controls.Add(this.cmb_ItemASRRangeID);
      this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemACDRangeID);
      this.tpg_Page1ChooseFile.Location = new System.Drawing.Point(4, 22);
      this.tpg_Page1ChooseFile.Name = "tpg_Page1ChooseFile";
      this.tpg_Page1ChooseFile.Padding = new System.Windows.Forms.Padding(3);
      this.tpg_Page1ChooseFile.Size = new System.Drawing.Size(850, 442);
      this.tpg_Page1ChooseFile.TabIndex = 0;
      this.tpg_Page1ChooseFile.Text = "1.选择文件";
      // 
      // txt_PartnerInput
      // 
      this.txt_PartnerInput.Location = new System.Drawing.Point(140, 67);
      this.txt_PartnerInput.Margin = new System.Windows.Forms.Padding(0);
      this.txt_PartnerInput.MaxLength = 100;
      this.txt_PartnerInput.Name = "txt_PartnerInput";
      this.txt_PartnerInput.Size = new System.Drawing.Size(89, 21);
      this.txt_PartnerInput.TabIndex = 62;
      this.txt_PartnerInput.Tag = "";
      this.txt_PartnerInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PartnerInput_KeyDown);
      // 
      // btn_PartnerSearch
      // 
      this.btn_PartnerSearch.Location = new System.Drawing.Point(232, 63);
      this.btn_PartnerSearch.Name = "btn_PartnerSearch";
      this.btn_PartnerSearch.Size = new System.Drawing.Size(63, 24);
      this.btn_PartnerSearch.TabIndex = 58;
      this.btn_PartnerSearch.Text = "查找";
      this.btn_PartnerSearch.UseVisualStyleBackColor = true;
      this.btn_PartnerSearch.Click += new System.EventHandler(this.btn_PartnerSearch_Click);
      // 
      // lbl_PartnerName
      // 
      this.lbl_PartnerName.AutoSize = true;
      this.lbl_PartnerName.Location = new System.Drawing.Point(42, 76);
      this.lbl_PartnerName.Name = "lbl_PartnerName";
      this.lbl_PartnerName.Size = new System.Drawing.Size(53, 12);
      this.lbl_PartnerName.TabIndex = 56;
      this.lbl_PartnerName.Tag = "k";
      this.lbl_PartnerName.Text = "拍挡名称";
      this.lbl_PartnerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txt_PartnerShortName
      // 
      this.txt_PartnerShortName.Location = new System.Drawing.Point(298, 67);
      this.txt_PartnerShortName.Margin = new System.Windows.Forms.Padding(0);
      this.txt_PartnerShortName.MaxLength = 100;
      this.txt_PartnerShortName.Name = "txt_PartnerShortName";
      this.txt_PartnerShortName.ReadOnly = true;
      this.txt_PartnerShortName.Size = new System.Drawing.Size(306, 21);
      this.txt_PartnerShortName.TabIndex = 57;
      this.txt_PartnerShortName.Tag = "";
      // 
      // btn_ItemLeasedTypeID
      // 
      this.btn_ItemLeasedTypeID.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_ItemLeasedTypeID.Location = new System.Drawing.Point(145, 389);
      this.btn_ItemLeasedTypeID.Name = "btn_ItemLeasedTypeID";
      this.btn_ItemLeasedTypeID.Size = new System.Drawing.Size(24, 17);
      this.btn_ItemLeasedTypeID.TabIndex = 51;
      this.btn_ItemLeasedTypeID.Text = "..";
      this.btn_ItemLeasedTypeID.UseVisualStyleBackColor = true;
      this.btn_ItemLeasedTypeID.Click += new System.EventHandler(this.btn_ItemLeasedTypeID_Click);
      // 
      // btn_TeleCount
      // 
      this.btn_TeleCount.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_TeleCount.Location = new System.Drawing.Point(141, 337);
      this.btn_TeleCount.Name = "btn_TeleCount";
      this.btn_TeleCount.Size = new System.Drawing.Size(29, 19);
      this.btn_TeleCount.TabIndex = 49;
      this.btn_TeleCount.Text = "..";
      this.btn_TeleCount.UseVisualStyleBackColor = true;
      this.btn_TeleCount.Click += new System.EventHandler(this.btn_TeleCount_Click);
      // 
      // btn_ItemClearTypeID
      // 
      this.btn_ItemClearTypeID.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_ItemClearTypeID.Location = new System.Drawing.Point(141, 313);
      this.btn_ItemClearTypeID.Name = "btn_ItemClearTypeID";
      this.btn_ItemClearTypeID.Size = new System.Drawing.Size(29, 19);
      this.btn_ItemClearTypeID.TabIndex = 48;
      this.btn_ItemClearTypeID.Text = "..";
      this.btn_ItemClearTypeID.UseVisualStyleBackColor = true;
      this.btn_ItemClearTypeID.Click += new System.EventHandler(this.btn_ItemClearTypeID_Click);
      // 
      // btn_ACD
      // 
      this.btn_ACD.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_ACD.Location = new System.Drawing.Point(141, 287);
      this.btn_ACD.Name = "btn_ACD";
      this.btn_ACD.Size = new System.Drawing.Size(29, 19);
      this.btn_ACD.TabIndex = 47;
      this.btn_ACD.Text = "..";
      this.btn_ACD.UseVisualStyleBackColor = true;
      this.btn_ACD.Click += new System.EventHandler(this.btn_ACD_Click);
      // 
      // btn_ASR
      // 
      this.btn_ASR.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_ASR.Location = new System.Drawing.Point(141, 262);
      this.btn_ASR.Name = "btn_ASR";
      this.btn_ASR.Size = new System.Drawing.Size(29, 19);
      this.btn_ASR.TabIndex = 46;
      this.btn_ASR.Text = "..";
      this.btn_ASR.UseVisualStyleBackColor = true;
      this.btn_ASR.Click += new System.EventHandler(this.btn_ASR_Click);
      // 
      // btn_Price
      // 
      this.btn_Price.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_Price.Location = new System.Drawing.Point(141, 238);
      this.btn_Price.Name = "btn_Price";
      this.btn_Price.Size = new System.Drawing.Size(29, 19);
      this.btn_Price.TabIndex = 45;
      this.btn_Price.Text = "..";
      this.btn_Price.UseVisualStyleBackColor = true;
      this.btn_Price.Click += new System.EventHandler(this.btn_Price_Click);
      // 
      // btn_TeleCode
      // 
      this.btn_TeleCode.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_TeleCode.Location = new System.Drawing.Point(141, 214);
      this.btn_TeleCode.Name = "btn_TeleCode";
      this.btn_TeleCode.Size = new System.Drawing.Size(29, 19);
      this.btn_TeleCode.TabIndex = 44;
      this.btn_TeleCode.Text = "..";
      this.btn_TeleCode.UseVisualStyleBackColor = true;
      this.btn_TeleCode.Click += new System.EventHandler(this.btn_TeleCode_Click);
      // 
      // btn_NetOperatorID
      // 
      this.btn_NetOperatorID.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_NetOperatorID.Location = new System.Drawing.Point(141, 168);
      this.btn_NetOperatorID.Name = "btn_NetOperatorID";
      this.btn_NetOperatorID.Size = new System.Drawing.Size(29, 19);
      this.btn_NetOperatorID.TabIndex = 43;
      this.btn_NetOperatorID.Text = "..";
      this.btn_NetOperatorID.UseVisualStyleBackColor = true;
      this.btn_NetOperatorID.Click += new System.EventHandler(this.btn_NetOperatorID_Click);
      // 
      // btn_CountryID
      // 
      this.btn_CountryID.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_CountryID.Location = new System.Drawing.Point(141, 130);
      this.btn_CountryID.Name = "btn_CountryID";
      this.btn_CountryID.Size = new System.Drawing.Size(29, 19);
      this.btn_CountryID.TabIndex = 42;
      this.btn_CountryID.Text = "..";
      this.btn_CountryID.UseVisualStyleBackColor = true;
      this.btn_CountryID.Click += new System.EventHandler(this.btn_CountryID_Click);
      // 
      // txt_ItemCustomerRemark
      // 
      this.txt_ItemCustomerRemark.Location = new System.Drawing.Point(175, 414);
      this.txt_ItemCustomerRemark.MaxLength = 30;
      this.txt_ItemCustomerRemark.Name = "txt_ItemCustomerRemark";
      this.txt_ItemCustomerRemark.Size = new System.Drawing.Size(438, 21);
      this.txt_ItemCustomerRemark.TabIndex = 40;
      // 
      // lbl_ItemCustomerRemark
      // 
      this.lbl_ItemCustomerRemark.AutoSize = true;
      this.lbl_ItemCustomerRemark.Location = new System.Drawing.Point(42, 417);
      this.lbl_ItemCustomerRemark.Name = "lbl_ItemCustomerRemark";
      this.lbl_ItemCustomerRemark.Size = new System.Drawing.Size(53, 12);
      this.lbl_ItemCustomerRemark.TabIndex = 41;
      this.lbl_ItemCustomerRemark.Text = "订单备注";
      // 
      // lbl_PriceDescription
      // 
      this.lbl_PriceDescription.AutoSize = true;
      this.lbl_PriceDescription.ForeColor = System.Drawing.Color.Red;
      this.lbl_PriceDescription.Location = new System.Drawing.Point(350, 240);
      this.lbl_PriceDescription.Name = "lbl_PriceDescription";
      this.lbl_PriceDescription.Size = new System.Drawing.Size(95, 12);
      this.lbl_PriceDescription.TabIndex = 36;
      this.lbl_PriceDescription.Text = "允许包含符号$ -";
      // 
      // chk_AISplit
      // 
      this.chk_AISplit.AutoSize = true;
      this.chk_AISplit.Location = new System.Drawing.Point(359, 186);
      this.chk_AISplit.Name = "chk_AISplit";
      this.chk_AISplit.Size = new System.Drawing.Size(168, 16);
      this.chk_AISplit.TabIndex = 35;
      this.chk_AISplit.Text = "启用智能分隔 国家 运营商";
      this.chk_AISplit.UseVisualStyleBackColor = true;
      // 
      // lbl_ExcelHandleCustomer
      // 
      this.lbl_ExcelHandleCustomer.AutoSize = true;
      this.lbl_ExcelHandleCustomer.ForeColor = System.Drawing.Color.Red;
      this.lbl_ExcelHandleCustomer.Location = new System.Drawing.Point(137, 10);
      this.lbl_ExcelHandleCustomer.Name = "lbl_ExcelHandleCustomer";
      this.lbl_ExcelHandleCustomer.Size = new System.Drawing.Size(473, 12);
      this.lbl_ExcelHandleCustomer.TabIndex = 34;
      this.lbl_ExcelHandleCustomer.Text = "请提前删除Excel内空白行，或列 ;  并确认Excel内不含有分号数据,,数据从第二行开始";
      // 
      // chk_NetOperatorIDMaster
      // 
      this.chk_NetOperatorIDMaster.AutoSize = true;
      this.chk_NetOperatorIDMaster.Location = new System.Drawing.Point(359, 164);
      this.chk_NetOperatorIDMaster.Name = "chk_NetOperatorIDMaster";
      this.chk_NetOperatorIDMaster.Size = new System.Drawing.Size(132, 16);
      this.chk_NetOperatorIDMaster.TabIndex = 33;
      this.chk_NetOperatorIDMaster.Text = "从运营商表搜索国家";
      this.chk_NetOperatorIDMaster.UseVisualStyleBackColor = true;
      // 
      // lbl_NetOperatorID
      // 
      this.lbl_NetOperatorID.AutoSize = true;
      this.lbl_NetOperatorID.ForeColor = System.Drawing.Color.Blue;
      this.lbl_NetOperatorID.Location = new System.Drawing.Point(42, 168);
      this.lbl_NetOperatorID.Name = "lbl_NetOperatorID";
      this.lbl_NetOperatorID.Size = new System.Drawing.Size(41, 12);
      this.lbl_NetOperatorID.TabIndex = 15;
      this.lbl_NetOperatorID.Text = "运营商";
      // 
      // cmb_NetOperatorID
      // 
      this.cmb_NetOperatorID.FormattingEnabled = true;
      this.cmb_NetOperatorID.Location = new System.Drawing.Point(175, 167);
      this.cmb_NetOperatorID.Name = "cmb_NetOperatorID";
      this.cmb_NetOperatorID.Size = new System.Drawing.Size(151, 20);
      this.cmb_NetOperatorID.TabIndex = 7;
      // 
      // lbl_TeleCode
      // 
      this.lbl_TeleCode.AutoSize = true;
      this.lbl_TeleCode.Location = new System.Drawing.Point(42, 214);
      this.lbl_TeleCode.Name = "lbl_TeleCode";
      this.lbl_TeleCode.Size = new System.Drawing.Size(29, 12);
      this.lbl_TeleCode.TabIndex = 13;
      this.lbl_TeleCode.Text = "代码";
      // 
      // cmb_TeleCode
      // 
      this.cmb_TeleCode.FormattingEnabled = true;
      this.cmb_TeleCode.Location = new System.Drawing.Point(175, 213);
      this.cmb_TeleCode.Name = "cmb_TeleCode";
      this.cmb_TeleCode.Size = new System.Drawing.Size(151, 20);
      this.cmb_TeleCode.TabIndex = 5;
      // 
      // lbl_Price
      // 
      this.lbl_Price.AutoSize = true;
      this.lbl_Price.Location = new System.Drawing.Point(42, 238);
      this.lbl_Price.Name = "lbl_Price";
      this.lbl_Price.Size = new System.Drawing.Size(53, 12);
      this.lbl_Price.TabIndex = 14;
      this.lbl_Price.Text = "NewPrice";
      // 
      // cmb_Price
      // 
      this.cmb_Price.FormattingEnabled = true;
      this.cmb_Price.Location = new System.Drawing.Point(175, 237);
      this.cmb_Price.Name = "cmb_Price";
      this.cmb_Price.Size = new System.Drawing.Size(151, 20);
      this.cmb_Price.TabIndex = 6;
      // 
      // tpg_Page2CheckData
      // 
      this.tpg_Page2CheckData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.tpg_Page2CheckData.Controls.Add(this.grd_Excel);
      this.tpg_Page2CheckData.Controls.Add(this.panel1);
      this.tpg_Page2CheckData.Location = new System.Drawing.Point(4, 22);
      this.tpg_Page2CheckData.Name = "tpg_Page2CheckData";
      this.tpg_Page2CheckData.Padding = new System.Windows.Forms.Padding(3);
      this.tpg_Page2CheckData.Size = new System.Drawing.Size(850, 442);
      this.tpg_Page2CheckData.TabIndex = 1;
      this.tpg_Page2CheckData.Text = "2.数据校验";
      this.tpg_Page2CheckData.UseVisualStyleBackColor = true;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.btn_SeekError);
      this.panel1.Controls.Add(this.btn_ReadExcelCheck);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel1.Location = new System.Drawing.Point(3, 386);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(844, 53);
      this.panel1.TabIndex = 19;
      // 
      // btn_SeekError
      // 
      this.btn_SeekError.Location = new System.Drawing.Point(16, 6);
      this.btn_SeekError.Name = "btn_SeekError";
      this.btn_SeekError.Size = new System.Drawing.Size(119, 41);
      this.btn_SeekError.TabIndex = 19;
      this.btn_SeekError.Text = "定位到出错格";
      this.btn_SeekError.UseVisualStyleBackColor = true;
      this.btn_SeekError.Click += new System.EventHandler(this.btn_SeekError_Click);
      // 
      // tpg_Page3SumbitResult
      // 
      this.tpg_Page3SumbitResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.tpg_Page3SumbitResult.Controls.Add(this.grd_Detail);
      this.tpg_Page3SumbitResult.Controls.Add(this.panel2);
      this.tpg_Page3SumbitResult.Location = new System.Drawing.Point(4, 22);
      this.tpg_Page3SumbitResult.Name = "tpg_Page3SumbitResult";
      this.tpg_Page3SumbitResult.Size = new System.Drawing.Size(850, 442);
      this.tpg_Page3SumbitResult.TabIndex = 2;
      this.tpg_Page3SumbitResult.Text = "3.结果提交";
      this.tpg_Page3SumbitResult.UseVisualStyleBackColor = true;
      // 
      // grd_Detail
      // 
      this.grd_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grd_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grd_Detail.Location = new System.Drawing.Point(0, 0);
      this.grd_Detail.Name = "grd_Detail";
      this.grd_Detail.RowTemplate.Height = 23;
      this.grd_Detail.Size = new System.Drawing.Size(850, 389);
      this.grd_Detail.TabIndex = 21;
      this.grd_Detail.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_Detail_CellMouseClick);
      this.grd_Detail.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grd_Detail_DataError);
      this.grd_Detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_Detail_RowPostPaint);
      this.grd_Detail.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_Detail_CellPainting);
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.lbl_OrderRemark);
      this.panel2.Controls.Add(this.txt_OrderRemark);
      this.panel2.Controls.Add(this.btn_ReadExcelCheckToDB);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel2.Location = new System.Drawing.Point(0, 389);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(850, 53);
      this.panel2.TabIndex = 20;
      // 
      // lbl_OrderRemark
      // 
      this.lbl_OrderRemark.AutoSize = true;
      this.lbl_OrderRemark.Location = new System.Drawing.Point(14, 9);
      this.lbl_OrderRemark.Margin = new System.Windows.Forms.Padding(0);
      this.lbl_OrderRemark.Name = "lbl_OrderRemark";
      this.lbl_OrderRemark.Size = new System.Drawing.Size(29, 12);
      this.lbl_OrderRemark.TabIndex = 11;
      this.lbl_OrderRemark.Tag = "n";
      this.lbl_OrderRemark.Text = "备注";
      this.lbl_OrderRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txt_OrderRemark
      // 
      this.txt_OrderRemark.Location = new System.Drawing.Point(108, 9);
      this.txt_OrderRemark.Margin = new System.Windows.Forms.Padding(0);
      this.txt_OrderRemark.MaxLength = 250;
      this.txt_OrderRemark.Multiline = true;
      this.txt_OrderRemark.Name = "txt_OrderRemark";
      this.txt_OrderRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txt_OrderRemark.Size = new System.Drawing.Size(338, 31);
      this.txt_OrderRemark.TabIndex = 12;
      this.txt_OrderRemark.Tag = "n";
      // 
      // FrmCustomerOrderImport
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.ClientSize = new System.Drawing.Size(858, 566);
      this.Controls.Add(this.tabs_HD);
      this.Controls.Add(this.pnl_Command);
      this.Controls.Add(this.pnl_Header);
      this.Name = "FrmCustomerOrderImport";
      this.Text = "客户订单导入";
      this.Load += new System.EventHandler(this.FrmCustomerOrderImport_Load);
      this.pnl_Header.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grd_Excel)).EndInit();
      this.pnl_Command.ResumeLayout(false);
      this.pnl_Command.PerformLayout();
      this.tabs_HD.ResumeLayout(false);
      this.tpg_Page1ChooseFile.ResumeLayout(false);
      this.tpg_Page1ChooseFile.PerformLayout();
      this.tpg_Page2CheckData.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.tpg_Page3SumbitResult.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).EndInit();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Entries look like "C-&gt;Price": one column letter, "-&gt;", then the row-1 header text.
    /// Columns with a blank header are left out. ComboxFill relies on the letter being one
    /// character when it cuts off the first three characters.
    /// </summary>
    private IList<string> lstColumns = new List<string>();  //Excel Column Name
    /// <summary>
    /// Parallel to lstColumns at the same index, holding the letter only. With headers in A, C and
    /// D, combo item 2 ("C-&gt;...") gives index 1 here and so letter C; the position cannot be
    /// turned into a letter by arithmetic.
    /// </summary>
    private IList<string> lstColumnsIndex = new List<string>();  //Excel Column Index
    /// <summary>
    /// Raw rows read from Excel, every column a string. ReadExcelDetail replaces this table on each
    /// load.
    /// </summary>
    private DataTable dtExcel = new DataTable();
    /// <summary>
    /// Checked order lines with the ORDERDETAIL schema. ReadExcelCheck replaces it, and the save
    /// button hands it to SaveOrder.
    /// </summary>
    private DataTable dtDetail = new DataTable();
    /// <summary>
    /// Both binding sources are set to null before they get a new table, so the bound grid drops
    /// the old table's columns and rows.
    /// </summary>
    private BindingSource dtDetailBS = new BindingSource();
    private BindingSource dtExcelBS = new BindingSource();
    //删除，删除列
    private string strDeleteColumn = "DeleteColumn";  //Delete Image Column

    public FrmCustomerOrderImport()
    {
      //
      // Windows 窗体设计器支持所必需的
      //
      InitializeComponent();
    }

    #region Form Event

    /// <summary>
    /// 画面Load
    /// </summary>
    private void FrmCustomerOrderImport_Load(object sender, System.EventArgs e)
    {
      //表单位置
      this.Location = new System.Drawing.Point(0, 0);
      //语言
      Common.FormControlSetText(this);
      //窗体分辨率的变化行自适应
      Common.FormControlSize(this);

      //画面标题
      lbl_FormName.Text = this.Text;

      // An empty string, not null, so the Tag.ToString() test in btn_LoadExcel_Click works and
      // reads "no partner chosen yet" as missing.
      txt_PartnerShortName.Tag = "";

      //默认业务员
      CommonProject.ComboBoxEmployeeMaster(cmb_OperatorBy, false, false);
      //报价方式
      DORLAVEX.IBusiness.IItemColumnPriceTypeMaster businessPriceTypeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnPriceTypeMaster();
      // The display column joins the English and Chinese names with a comma, sorted by English
      // name. Copy gives the combo its own table.
      System.Data.DataTable dataTablePriceTypeMaster = businessPriceTypeMaster.GetDataTableByWhere("ITEMPRICETYPEID,ITEMPRICETYPEENNAME+','+ITEMPRICETYPECHNAME", "", "ITEMPRICETYPEENNAME");
      Common.FormComboBoxFill(cmb_ItemPriceTypeID, dataTablePriceTypeMaster.Copy());
      // Preselects the first price type so the SelectedValue stamped on each row has a value
      // whenever the list is not empty.
      if (cmb_ItemPriceTypeID.Items.Count > 0) cmb_ItemPriceTypeID.SelectedIndex = 0;
    }


    #endregion

    #region Custom Method



    //选择Excel文件，读出文件名
    private void btn_FileExcel_Click(object sender, System.EventArgs e)
    {
      // Multiselect is on, but only FileName is used, and that is the first selected file.
      OpenFileDialog dlgFile = new OpenFileDialog();
      dlgFile.Filter = "Excel(*.xls;*.xlsx)|*.xls;*.xlsx";
      dlgFile.Multiselect = true;
      if (dlgFile.ShowDialog() == DialogResult.OK)
      {
        txt_File.Text = dlgFile.FileName;
        // The header is read and the mappings refilled only when the dialog is confirmed.
        // Cancelling keeps the previous file and mappings.
        ReadExcelHeader(txt_File.Text.Trim());
      }

      //如果有运营商则自动使用智能匹配国家
      if (cmb_CountryID.Text.Length == 0 && cmb_NetOperatorID.Text.Length > 0)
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
    /// 读Excel的表头栏位名,无名,略过
    /// </summary>
    /// <param name="strExcelFile">EXCEL NAME</param>
    private void ReadExcelHeader(string strExcelFile)
    {
      // A failure while opening or reading the workbook is shown in a message box. The lists and
      // combos are left as far as the failure allowed.
      try
      {
        //打开Excel
        Excel2003 oExcel = new Excel2003();
        string strCellValue = "";
        oExcel.OpenExcel(strExcelFile, this.Text, 1, false);
        lstColumns = new List<string>();
        lstColumnsIndex = new List<string>();
        // Scans only row 1 of the first 26 columns, from A onward, to build the cell address. A
        // blank header cell is skipped, but later columns are still found, which is why the
        // letters are kept in their own list.
        for (int iCol = 0; iCol < 26; iCol++)
        {
          strCellValue = oExcel.RangeValue(Common.Chr(Common.Asc("A") + iCol) + "1");
          if (strCellValue.Length > 0)
          {
            lstColumns.Add(Common.Chr(Common.Asc("A") + iCol) + "->" + strCellValue);
            lstColumnsIndex.Add(Common.Chr(Common.Asc("A") + iCol));
          }
        }
        oExcel.CloseExcel();
        oExcel = null;  //记得销毁此对象

        // Each combo finds its stored column-name record from its own name, so these calls work
        // only while every combo is named "cmb_" followed by the record key.
        ComboxFill(cmb_ItemACDRangeID);
        ComboxFill(cmb_ItemASRRangeID);
        ComboxFill(cmb_CountryID);
        ComboxFill(cmb_ItemClearTypeID);
        ComboxFill(cmb_NetOperatorID);
        ComboxFill(cmb_ItemLeasedTypeID);
        ComboxFill(cmb_TeleCount);
        ComboxFill(cmb_Price);
        ComboxFill(cmb_TeleCode);
        //恢复默认值
        cmb_NetOperatorID.Text = lbl_NetOperatorID.Text;
        cmb_TeleCode.Text = lbl_TeleCode.Text;
        cmb_Price.Text = lbl_Price.Text;
        cmb_ItemACDRangeID.Text = lbl_ItemACDRangeID.Text;
        cmb_ItemASRRangeID.Text = lbl_ItemASRRangeID.Text;
        cmb_CountryID.Text = lbl_CountryID.Text;
        cmb_ItemClearTypeID.Text = lbl_ItemClearTypeID.Text;
        cmb_ItemLeasedTypeID.Text= lbl_ItemLeasedTypeID.Text;
        cmb_TeleCount.Text = lbl_TeleCount.Text;
        // Drops rows from an earlier import so they are not checked or saved against the new
        // file's mapping.
        dtExcel.Clear();
        dtDetail.Clear();

      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, btn_FileExcel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    //填充栏位
    private void ComboxFill(ComboBox objFields)
    {
      // The blank item 0 means "not mapped"; ReadExcelDetail turns it into column index -1.
      objFields.Items.Clear();
      objFields.Items.Add("");
      for (int i = 0; i < lstColumns.Count; i++)
      {
        objFields.Items.Add(lstColumns[i]);
      }
      //不允许编辑
      objFields.DropDownStyle = ComboBoxStyle.DropDownList;

      //查找栏位
      DORLAVEX.IBusiness.IItemExcelColumnMaster itemexcelcolumn = DORLAVEX.Business.Factory.DataAccess.CreateItemExcelColumnMaster();
      // Substring(4) removes the "cmb_" prefix. cmb_CountryID therefore looks up "CountryID", the
      // same key btn_CountryID_Click passes to FrmExcelColumnMaster.
      DORLAVEX.Model.ItemExcelColumnMaster modelExcelColumn = itemexcelcolumn.View(objFields.Name.Substring(4));
      for (int i = 0; i < lstColumns.Count; i++)
      {
        // Substring(3) strips "X->" and leaves the header text, which is searched for in the
        // stored ExcelColumnName. The first header found wins, and i + 1 skips the blank item: for
        // ["A->Country","B->Rate"] with Rate matching, SelectedIndex becomes 2.
        if (CommonProject.SeekSubString(modelExcelColumn.ExcelColumnName, lstColumns[i].Substring(3)) >= 0)
        {
          //查到
          objFields.SelectedIndex = i + 1;
          break;
        }
      }
    }

    //公共导入Excel
    private void btn_LoadExcel_Click(object sender, System.EventArgs e)
    {
      // A partner must be resolved first. The Tag stays empty until a partner lookup fills it.
      if (txt_PartnerShortName.Tag.ToString().Length == 0)
      {
        //请输入数据
        MessageBox.Show(Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), lbl_PartnerName.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        txt_PartnerShortName.Focus();
        return;
      }
      // The country column may stay unmapped when either lookup checkbox is on, because the
      // country then comes from the carrier.
      if (cmb_CountryID.Text.ToString().Length == 0 && !(chk_NetOperatorIDMaster.Checked || chk_AISplit.Checked))
      {
        //请输入数据
        MessageBox.Show(Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), lbl_CountryID.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        cmb_CountryID.Focus();
        return;
      }
      // The carrier column may stay unmapped only when both checkboxes are on. The warning uses
      // the master-lookup checkbox text as its title.
      if (cmb_NetOperatorID.Text.ToString().Length == 0 && !(chk_NetOperatorIDMaster.Checked && chk_AISplit.Checked))
      {
        //请输入数据
        MessageBox.Show(Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), chk_NetOperatorIDMaster.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        cmb_NetOperatorID.Focus();
        return;
      }
      // Disabled during the read so that a click handled by the DoEvents calls inside the read
      // loop cannot start a second load.
      btn_LoadExcel.Enabled = false;
      tabs_HD.SelectedIndex = 1;
      // Lets the check page paint before the blocking read begins.
      Application.DoEvents();
      ReadExcelDetail(txt_File.Text.Trim()); //读取数据到DataGridView
      // The check runs right after the read, on whatever dtExcel now holds. It moves on to page
      // three only if nothing is flagged.
      ReadExcelCheck();
      btn_LoadExcel.Enabled = true;
    }

    /// <summary>
    /// Returns true only when the row loop and the close finished without an exception. The grid
    /// below is rebuilt either way from the rows read so far.
    /// </summary>
    private bool ReadExcelDetail(string strExcelFile)
    {
      int iRow = 0;
      bool status = false;
      try
      {
        System.Data.DataRow dr;
        string tmpValue = "";

        // Each index is the combo's SelectedIndex minus one: -1 for the blank item, -2 when
        // nothing is selected, otherwise a position in lstColumnsIndex.
        int iColNetOperatorID = cmb_NetOperatorID.SelectedIndex - 1;
        int iColPrice = cmb_Price.SelectedIndex - 1;
        int iColTeleCode = cmb_TeleCode.SelectedIndex - 1;
        int iColItemACDRangeID = cmb_ItemACDRangeID.SelectedIndex - 1;
        int iColItemASRRangeID = cmb_ItemASRRangeID.SelectedIndex - 1;
        int iColCountryID = cmb_CountryID.SelectedIndex - 1;
        int iColItemClearTypeID = cmb_ItemClearTypeID.SelectedIndex - 1;
        int iColItemLeasedTypeID = cmb_ItemLeasedTypeID.SelectedIndex - 1;
        int iColItemPriceTypeID = cmb_ItemPriceTypeID.SelectedIndex - 1;
        int iColTeleCount = cmb_TeleCount.SelectedIndex - 1;
        DateTime dtDateTime = DateTime.Now;
        // A new table on every call, so the columns added below never collide with those of an
        // earlier load.
        dtExcel = new DataTable();
        dtExcel.TableName = "ORDERDETAIL";

        // iRow is 1 while the workbook is opened, so a failure there is reported as row 1, the
        // header row.
        iRow = 1;

        Excel2003 oExcel = new Excel2003();
        oExcel.OpenExcel(strExcelFile, this.Text, 1, false);  //CELL[1,1]
        //用以下方法动态增加
        dtExcel.Columns.Add(new DataColumn("COUNTRYID", typeof(string)));
        dtExcel.Columns.Add(new DataColumn("NETOPERATORID", typeof(string)));
        dtExcel.Columns.Add(new DataColumn("TELECODE", typeof(string)));
        dtExcel.Columns.Add(new DataColumn("PRICE", typeof(string)));
        dtExcel.Columns.Add(new DataColumn("ITEMASRRANGEID", typeof(string)));
        dtExcel.Columns.Add(new DataColumn("ITEMACDRANGEID", typeof(string)));
        dtExcel.Columns.Add(new DataColumn("TELECOUNT", typeof(string)));
        dtExcel.Columns.Add(new DataColumn("ITEMCLEARTYPEID", typeof(string)));
        dtExcel.Columns.Add(new DataColumn("ITEMCUSTOMERREMARK", typeof(string)));
        dtExcel.Columns.Add(new DataColumn("ITEMPRICETYPEID", typeof(string)));
        dtExcel.Columns.Add(new DataColumn("ITEMLEASEDTYPEID", typeof(string)));
           
        // Data starts on row 2, under the header row that ComboxFill read.
        iRow = 2;
        // There is no fixed row limit. The loop ends at the first row whose TELECODE, PRICE and
        // NETOPERATORID are all empty, so a blank row in the middle ends the read and the rows
        // below it are never read.
        while (true)
        {
          dr = dtExcel.NewRow();

          tmpValue = "";
          // The cell address is the column letter plus the row number, for example "C" and 5 give
          // "C5".
          if (iColCountryID >= 0) tmpValue = oExcel.RangeValue(lstColumnsIndex[iColCountryID] + iRow.ToString());
          // A blank country takes the previous row's value: cells "France", "", "" all become
          // "France". The first data row has no predecessor and stays blank.
          if (tmpValue.Length == 0 && dtExcel.Rows.Count > 0) tmpValue = dtExcel.Rows[dtExcel.Rows.Count - 1]["COUNTRYID"].ToString();
          dr["COUNTRYID"] = tmpValue.Trim();

          tmpValue = "";
          if (iColNetOperatorID >= 0) tmpValue = oExcel.RangeValue(lstColumnsIndex[iColNetOperatorID] + iRow.ToString());
          dr["NETOPERATORID"] = tmpValue.Trim();

          tmpValue = "";
          if (iColTeleCode >= 0) tmpValue = oExcel.RangeValue(lstColumnsIndex[iColTeleCode] + iRow.ToString());
          dr["TELECODE"] = tmpValue.Trim();

          tmpValue = "";
          if (iColPrice >= 0) tmpValue = oExcel.RangeValue(lstColumnsIndex[iColPrice] + iRow.ToString());
          dr["PRICE"] = tmpValue.Trim();

          tmpValue = "";
          if (iColItemASRRangeID >= 0) tmpValue = oExcel.RangeValue(lstColumnsIndex[iColItemASRRangeID] + iRow.ToString());
          dr["ITEMASRRANGEID"] = tmpValue.Trim();

          tmpValue = "";
          if (iColItemACDRangeID >= 0) tmpValue = oExcel.RangeValue(lstColumnsIndex[iColItemACDRangeID] + iRow.ToString());
          dr["ITEMACDRANGEID"] = tmpValue.Trim();

          tmpValue = "";
          if (iColTeleCount >= 0) tmpValue = oExcel.RangeValue(lstColumnsIndex[iColTeleCount] + iRow.ToString());
          dr["TELECOUNT"] = tmpValue.Trim();

          tmpValue = "";
          if (iColItemClearTypeID >= 0) tmpValue = oExcel.RangeValue(lstColumnsIndex[iColItemClearTypeID] + iRow.ToString());
          dr["ITEMCLEARTYPEID"] = tmpValue.Trim();

          // The same value for every row, taken from the price type combo rather than from Excel.
          dr["ITEMPRICETYPEID"] = cmb_ItemPriceTypeID.SelectedValue;

          tmpValue = "";
          if (iColItemLeasedTypeID >= 0) tmpValue = oExcel.RangeValue(lstColumnsIndex[iColItemLeasedTypeID] + iRow.ToString());
          dr["ITEMLEASEDTYPEID"] = tmpValue.Trim();

          dr["ITEMCUSTOMERREMARK"] = txt_ItemCustomerRemark.Text.Trim();

          // Unmapped fields stay "". If none of these three columns is mapped, the first row fails
          // this test and the table ends up empty.
          if ((dr["TELECODE"].ToString() + dr["PRICE"].ToString() + dr["NETOPERATORID"].ToString()).Length > 0)
          {
              dtExcel.Rows.Add(dr);
          }
          else
          {
              break;
          }

          lbl_RecordsTotal.Text = Common.TextChange("ReadExcelRow", "读取到Excel行", "Read Excel Row") + ":" + iRow.ToString();
          // DoEvents on each row lets the status label repaint during a long read.
          iRow = iRow + 1; System.Windows.Forms.Application.DoEvents();
        }
        oExcel.CloseExcel();
        oExcel = null;  //记得销毁此对象
        status = true;
      }
      catch (Exception ex)
      {
        // The message carries the Excel row being read when the failure happened.
        MessageBox.Show(Common.TextChange("CheckExcelRow", "请查Excel数据行", "Check Excel Row") + ":" + iRow.ToString() + "\n\r" + ex.Message, "ReadExcelDetail", MessageBoxButtons.OK, MessageBoxIcon.Error);
        status = false;
      }

      //更改表格
      Common.SetDataTableNullValue(dtExcel);
      Common.DataGridView_Init(grd_Excel, DataGridViewSelectionMode.CellSelect, false, true);
      grd_Excel.AutoGenerateColumns = false;
      dtExcelBS.DataSource = null;
      dtExcelBS.DataSource = dtExcel;
      grd_Excel.DataSource = dtExcelBS;
      // With AllowNew off the grid shows no placeholder row, so grid rows and view rows stay one
      // to one, as ReadExcelCheck's indexing requires.
      dtExcel.DefaultView.AllowNew = false;
      dtExcel.DefaultView.AllowDelete = true;
      dtExcel.DefaultView.AllowEdit = true;
      // The delete button column is added first so that it sits at index 0, the index
      // grd_Excel_CellMouseClick tests.
      grd_Excel.Columns.Add(Common.DataGridView_ButtonColumn(strDeleteColumn, Common.TextChange("Delete", "删除", "")));
      grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("COUNTRYID", dtExcel.Columns["COUNTRYID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 140, false, Color.White, true));
      grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("NETOPERATORID", dtExcel.Columns["NETOPERATORID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, false, Color.White, true));
      grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("TELECODE", dtExcel.Columns["TELECODE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, false, Color.White, true));
      grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("PRICE", dtExcel.Columns["PRICE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, false, Color.White, true));
      grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMASRRANGEID", dtExcel.Columns["ITEMASRRANGEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
      grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMACDRANGEID", dtExcel.Columns["ITEMACDRANGEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
      grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("TELECOUNT", dtExcel.Columns["TELECOUNT"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
      grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMCLEARTYPEID", dtExcel.Columns["ITEMCLEARTYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
      grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMCUSTOMERREMARK", dtExcel.Columns["ITEMCUSTOMERREMARK"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
      grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMPRICETYPEID", dtExcel.Columns["ITEMPRICETYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, false, Color.White, true));
      grd_Excel.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMLEASEDTYPEID", dtExcel.Columns["ITEMLEASEDTYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
      // Makes the ErrorText set by ReadExcelCheck visible in the cells.
      grd_Excel.ShowCellErrors = true;
      Common.DataGridView_ChangeHeaderText(grd_Excel, true);


      return status;
    }


    #endregion


    #region Button Event

    private void btn_ReadExcelCheckToDB_Click(object sender, System.EventArgs e)
    {
      // The view is empty when no check has run, when the last check found errors (its rows were
      // cleared), or after a successful save.
      if (dtDetail.DefaultView.Count == 0)
      {
        //请输入数据
        MessageBox.Show(Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), btn_ReadExcelCheckToDB.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      DORLAVEX.Model.ReturnInfo retInfo = new DORLAVEX.Model.ReturnInfo();
      
      //表头
      DORLAVEX.Model.OrderHeader modelOrderHeader;

      //生成客户订单的头表信息
      string strOrderID = Common.GetGUID();

      // View is called with the freshly made GUID. The RtnRowStatus of the returned model decides
      // below which audit fields are filled.
      DORLAVEX.IBusiness.IOrderHeader bOrderHeader = DORLAVEX.Business.Factory.DataAccess.CreateOrderHeader();
      modelOrderHeader = bOrderHeader.View(strOrderID);
      bOrderHeader = null;

        // Gives every line a non-empty ITEMCUSTOMERID before saving, treating both DBNull and an
        // empty string as missing.
        for (int i = 0; i < dtDetail.DefaultView.Count; i++)
        {
            if (dtDetail.DefaultView[i]["ITEMCUSTOMERID"] == DBNull.Value) dtDetail.DefaultView[i]["ITEMCUSTOMERID"] = Common.GetGUID();
            if (dtDetail.DefaultView[i]["ITEMCUSTOMERID"].ToString().Length == 0) dtDetail.DefaultView[i]["ITEMCUSTOMERID"] = Common.GetGUID();
        }

      modelOrderHeader.OrderID = strOrderID;
      // OrderNo and OrderStatusID are left empty by this form.
      modelOrderHeader.OrderNo = "";
      modelOrderHeader.OrderDate = DateTime.Now.Date;
      modelOrderHeader.PartnerID  =txt_PartnerShortName.Tag.ToString();
      modelOrderHeader.InputBy=Variables.gstrUserID;
      modelOrderHeader.OperatorBy = Common.FormComboBoxGetValue(cmb_OperatorBy);
      modelOrderHeader.OrderStatusID="";
      modelOrderHeader.OrderRemark = txt_OrderRemark.Text;

      // A New header gets both the create fields and the update fields; any status other than
      // Unchanged gets only the update fields.
      if (modelOrderHeader.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
      {
          modelOrderHeader.CreateBy = Variables.gstrUserID;
          modelOrderHeader.CreateDate = DateTime.Now;
      }
      if (modelOrderHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.Unchanged)
      {
          modelOrderHeader.UpdatedBy = Variables.gstrUserID;
          modelOrderHeader.UpdatedDate = DateTime.Now;
      }
      DORLAVEX.IBusiness.IStock bStock = DORLAVEX.Business.Factory.DataAccess.CreateStock();
      // Header and lines go to the business object in one call; this form writes nothing to the
      // database itself.
      retInfo = bStock.SaveOrder(dtDetail, new System.Data.DataTable(), modelOrderHeader, "C");
      bStock = null;

      // On failure the rows stay in dtDetail, so the same lines can be submitted again.
      if (retInfo.RtnExecuteSuccess)
      {
        MessageBox.Show("OK", btn_ReadExcelCheckToDB.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        //已保存，不重复提交
        dtDetail.Rows.Clear();
      }
      else
      {
        MessageBox.Show(retInfo.RtnLastOperateInfo, btn_ReadExcelCheckToDB.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    #endregion

    //退出
    private void btn_Exit_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// 选择拍挡提交
    /// </summary>
    //客户
    private void btn_PartnerChoose_Click(object sender, System.EventArgs e)
    {
      // The dialog's PartnerID is used only when it is not empty. Closing the dialog without a
      // choice keeps the current partner.
      FrmPartnerSearch fSearch = new FrmPartnerSearch();
      fSearch.SearchButtonInit = true;
      fSearch.ShowDialog();
      string strPartnerShortName = fSearch.PartnerID;
      if (strPartnerShortName.Length > 0)
      {
        if (strPartnerShortName.Length > 0)
        {
          CommonProject.TextBoxPartner(strPartnerShortName, txt_PartnerShortName);
        }
      }
    }

    /// <summary>
    /// Checks dtExcel again as edited in the grid, so fixes made on page two take effect without
    /// rereading the workbook.
    /// </summary>
    private void btn_ReadExcelCheck_Click(object sender, System.EventArgs e)
    {
      ReadExcelCheck();
    }

    /// <summary>
    /// Returns the number of flagged cells. Zero means dtDetail holds one checked line for each
    /// dtExcel view row and page three is shown. After an exception the count reached so far is
    /// returned.
    /// </summary>
    private int ReadExcelCheck()
    {
      int iRow = 0;
      string stringCell = "";
      int iErrorTotal = 0;
      try
      {
        //当前时间
        DateTime timeNow;

        string ItemCustomerInputBy;  //操作员
        string RowNotRegistered;  //没有登记 

        bool bNetOperatorIDMaster;  //是否需要从运营商主数据中搜索国家
        bool bAISplit;

        int intMatchIndex;  //对应在运营商主数据的List中的序号

        timeNow = DateTime.Now;

        ItemCustomerInputBy = Common.FormComboBoxGetValue(cmb_OperatorBy);
        //没有登记
        RowNotRegistered = Common.TextChange("NotRegistered", "没有登记", "Not Registered");

        bNetOperatorIDMaster = chk_NetOperatorIDMaster.Checked;
        bAISplit = chk_AISplit.Checked;

        intMatchIndex = -1;

        DataRow drNew;

        // Each master list is loaded once per check with no filter, then searched in memory for
        // every row.
        DORLAVEX.IBusiness.INetOperatorMaster businessNetOperatorMaster = DORLAVEX.Business.Factory.DataAccess.CreateNetOperatorMaster();
        IList<DORLAVEX.Model.NetOperatorMaster> listNetOperatorMaster=businessNetOperatorMaster.GetListByWhere("*", "", "");
        DORLAVEX.IBusiness.ICountryMaster businessCountryMaster = DORLAVEX.Business.Factory.DataAccess.CreateCountryMaster();
        IList<DORLAVEX.Model.CountryMaster> listCountryMaster = businessCountryMaster.GetListByWhere("*", "", "");
        DORLAVEX.IBusiness.IItemColumnACDRangeMaster businessItemColumnACDRangeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnACDRangeMaster();
        IList<DORLAVEX.Model.ItemColumnACDRangeMaster> listItemColumnACDRangeMaster = businessItemColumnACDRangeMaster.GetListByWhere("*", "", "");
        DORLAVEX.IBusiness.IItemColumnASRRangeMaster businessItemColumnASRRangeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnASRRangeMaster();
        IList<DORLAVEX.Model.ItemColumnASRRangeMaster> listItemColumnASRRangeMaster = businessItemColumnASRRangeMaster.GetListByWhere("*", "", "");
        DORLAVEX.IBusiness.IItemColumnClearTypeMaster businessItemColumnClearTypeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnClearTypeMaster();
        IList<DORLAVEX.Model.ItemColumnClearTypeMaster> listItemColumnClearTypeMaster = businessItemColumnClearTypeMaster.GetListByWhere("*", "", "");
        DORLAVEX.IBusiness.IItemColumnLeasedTypeMaster businessItemColumnLeasedTypeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnLeasedTypeMaster();
        IList<DORLAVEX.Model.ItemColumnLeasedTypeMaster> listItemColumnLeasedTypeMaster = businessItemColumnLeasedTypeMaster.GetListByWhere("*", "", "");
        DORLAVEX.IBusiness.IItemColumnPriceTypeMaster businessItemColumnPriceTypeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnPriceTypeMaster();
        IList<DORLAVEX.Model.ItemColumnPriceTypeMaster> listItemColumnPriceTypeMaster = businessItemColumnPriceTypeMaster.GetListByWhere("*", "", "");

        StringBuilder sb = new StringBuilder();
        sb.Remove(0, sb.Length);
        sb.Append(" Select ");
        sb.Append("ORDERDETAIL.ITEMCUSTOMERID , ");
        sb.Append("ORDERDETAIL.COUNTRYID , ");
        sb.Append("ORDERDETAIL.NETOPERATORID , ");
        sb.Append("ORDERDETAIL.TELECODE , ");
        sb.Append("ORDERDETAIL.PRICE , ");
        sb.Append("ORDERDETAIL.ITEMASRRANGEID , ");
        sb.Append("ORDERDETAIL.ITEMACDRANGEID , ");
        sb.Append("ORDERDETAIL.TELECOUNT , ");
        sb.Append("ORDERDETAIL.ITEMCLEARTYPEID , ");
        sb.Append("ORDERDETAIL.ITEMPRICETYPEID , ");
        sb.Append("ORDERDETAIL.ITEMLEASEDTYPEID , ");
        sb.Append("ORDERDETAIL.ITEMSTATUSID , ");
        sb.Append("ORDERDETAIL.ITEMCUSTOMERREMARK , ");
        sb.Append("ORDERDETAIL.UPDATEDBY , ");
        sb.Append("ORDERDETAIL.UPDATEDDATE");
        sb.Append(" From ORDERDETAIL");
        // The "1=0" condition returns no rows, only columns, so dtDetail gets the ORDERDETAIL
        // schema and starts empty.
        sb.Append(" Where  1=0 ");

        dtDetail = CommonProject.GetTableByConnectString(sb.ToString());

        // Row iRow of dtExcel.DefaultView is paired with grd_Excel.Rows[iRow], so this relies on
        // the grid rows following the view's order.
        for (iRow = 0; iRow < dtExcel.DefaultView.Count; iRow++)
        {
            drNew = dtDetail.NewRow();

            // IDs are new on every check, so checking again gives the lines new IDs.
            drNew["ITEMCUSTOMERID"] = Common.GetGUID();

            // Either checkbox selects carrier-based mode. In this mode the Excel country column is
            // not looked up, and a miss is flagged on the carrier cell.
            if (bNetOperatorIDMaster || bAISplit)
            {
                intMatchIndex = -1;
                drNew["NETOPERATORID"] = "";
                grd_Excel.Rows[iRow].Cells["NETOPERATORID"].ErrorText = "";  //错误消息

                stringCell = dtExcel.DefaultView[iRow]["NETOPERATORID"].ToString();
                if (stringCell.Length > 0)
                {
                    if (bNetOperatorIDMaster)
                    {
                        for (int ix = 0; ix < listNetOperatorMaster.Count; ix++)
                        {
                            // The first master entry whose LikeValues match wins. The stored
                            // carrier is the master's English name, not the cell text, and the
                            // country comes from the same entry.
                            if(CommonProject.SeekSubString(listNetOperatorMaster[ix].LikeValues,stringCell)>=0)
                            {
                                intMatchIndex = ix;
                                drNew["NETOPERATORID"] = listNetOperatorMaster[ix].NetOperatorEnName;
                                drNew["COUNTRYID"] = listNetOperatorMaster[ix].CountryID;
                                break;
                            }
                        }
                    }

                    //智能分离
                    if (intMatchIndex < 0 && bAISplit)
                    {
                        IList<string> listRet = CommonProject.SeekSubStrinCountry(listCountryMaster, stringCell);
                        // Splitting counts as a match only when both a country and a carrier are
                        // returned; intMatchIndex is set to 1 just as a "found" flag, not a
                        // list position.
                        if (listRet.Count >= 2)
                        {
                            drNew["COUNTRYID"] = listRet[0];
                            drNew["NETOPERATORID"] = listRet[1];
                            intMatchIndex = 1;
                        }
                    }
                }

                // An empty carrier cell gives no country either, so it is marked too.
                if (intMatchIndex < 0)
                {
                    grd_Excel.Rows[iRow].Cells["NETOPERATORID"].ErrorText = RowNotRegistered;
                    iErrorTotal = iErrorTotal + 1;
                }
            }
            else
            {
                // In plain mode the carrier text is copied unchanged; only the country is checked
                // against a master.
                drNew["NETOPERATORID"] = dtExcel.DefaultView[iRow]["NETOPERATORID"].ToString();

                //国家
                {
                    intMatchIndex = -1;
                    drNew["COUNTRYID"] = "";
                    grd_Excel.Rows[iRow].Cells["COUNTRYID"].ErrorText = "";

                    stringCell = dtExcel.DefaultView[iRow]["COUNTRYID"].ToString();
                    if (stringCell.Length > 0)
                    {
                      for (int ix = 0; ix < listCountryMaster.Count; ix++)
                        {
                            // The first country entry whose LikeValues match wins, and its
                            // CountryID is stored.
                            if (CommonProject.SeekSubString(listCountryMaster[ix].LikeValues, stringCell) >= 0)
                            {
                                intMatchIndex = ix;
                                drNew["COUNTRYID"] = listCountryMaster[ix].CountryID;
                                break;
                            }
                        }
                    }
                    // An empty country cell is marked too: an order line needs its country.
                    if (intMatchIndex < 0)
                    {
                        grd_Excel.Rows[iRow].Cells["COUNTRYID"].ErrorText = RowNotRegistered;
                        iErrorTotal = iErrorTotal + 1;
                    }
                }
            }

            //
            drNew["TELECODE"] = dtExcel.DefaultView[iRow]["TELECODE"].ToString();

            // The price goes through CheckPrice. If that throws, the exception text becomes the
            // cell's error, so each bad price shows its own reason.
            stringCell = dtExcel.DefaultView[iRow]["PRICE"].ToString();
            try
            {
                drNew["PRICE"] = CommonProject.CheckPrice(stringCell);
                grd_Excel.Rows[iRow].Cells["PRICE"].ErrorText = "";  //错误消息
            }
            catch (Exception ex)
            {
                grd_Excel.Rows[iRow].Cells["PRICE"].ErrorText = ex.Message;  //错误消息
                iErrorTotal = iErrorTotal + 1;
            }

            // The remark comes from the text box, not from the grid cell.
            drNew["ITEMCUSTOMERREMARK"] = txt_ItemCustomerRemark.Text;

            // The tele count is copied without any check.
            stringCell = dtExcel.DefaultView[iRow]["TELECOUNT"].ToString();
            drNew["TELECOUNT"] = stringCell;

            //ACD
            intMatchIndex = -1;
            // An empty ACD cell is allowed and saved as "". Only a non-empty cell with no match
            // counts as an error. SeekSubStringACD receives the whole master entry, not just a
            // LikeValues string.
            drNew["ITEMACDRANGEID"] = "";
            grd_Excel.Rows[iRow].Cells["ITEMACDRANGEID"].ErrorText = "";
            stringCell = dtExcel.DefaultView[iRow]["ITEMACDRANGEID"].ToString();
            if (stringCell.Length > 0)
            {
                for (int ix = 0; ix < listItemColumnACDRangeMaster.Count; ix++)
                {
                    if (CommonProject.SeekSubStringACD(listItemColumnACDRangeMaster[ix], stringCell) >= 0)
                    {
                        intMatchIndex = ix;
                        drNew["ITEMACDRANGEID"] = listItemColumnACDRangeMaster[ix].ItemACDRangeID;
                        break;
                    }
                }
                if (intMatchIndex < 0)
                {
                    grd_Excel.Rows[iRow].Cells["ITEMACDRANGEID"].ErrorText = RowNotRegistered;
                    iErrorTotal = iErrorTotal + 1;
                }
            }

            //ASR
            intMatchIndex = -1;
            // Same rule as ACD, matched through SeekSubStringASR.
            drNew["ITEMASRRANGEID"] = "";
            grd_Excel.Rows[iRow].Cells["ITEMASRRANGEID"].ErrorText = "";
            stringCell = dtExcel.DefaultView[iRow]["ITEMASRRANGEID"].ToString();
            if (stringCell.Length > 0)
            {
                for (int ix = 0; ix < listItemColumnASRRangeMaster.Count; ix++)
                {
                    if (CommonProject.SeekSubStringASR(listItemColumnASRRangeMaster[ix], stringCell) >= 0)
                    {
                        intMatchIndex = ix;
                        drNew["ITEMASRRANGEID"] = listItemColumnASRRangeMaster[ix].ItemASRRangeID;
                        break;
                    }
                }
                if (intMatchIndex < 0)
                {
                    grd_Excel.Rows[iRow].Cells["ITEMASRRANGEID"].ErrorText = RowNotRegistered;
                    iErrorTotal = iErrorTotal + 1;
                }
            }

            //透传/不透传
            intMatchIndex = -1;
            // Same empty-is-allowed rule, matched against LikeValues.
            drNew["ITEMCLEARTYPEID"] = "";
            grd_Excel.Rows[iRow].Cells["ITEMCLEARTYPEID"].ErrorText = "";
            stringCell = dtExcel.DefaultView[iRow]["ITEMCLEARTYPEID"].ToString();
            if (stringCell.Length > 0)
            {
                for (int ix = 0; ix < listItemColumnClearTypeMaster.Count; ix++)
                {
                    if (CommonProject.SeekSubString(listItemColumnClearTypeMaster[ix].LikeValues, stringCell) >= 0)
                    {
                        intMatchIndex = ix;
                        drNew["ITEMCLEARTYPEID"] = listItemColumnClearTypeMaster[ix].ItemClearTypeID;
                        break;
                    }
                }
                if (intMatchIndex < 0)
                {
                    grd_Excel.Rows[iRow].Cells["ITEMCLEARTYPEID"].ErrorText = RowNotRegistered;
                    iErrorTotal = iErrorTotal + 1;
                }
            }

            //报价方式
            intMatchIndex = -1;
            // The price type is not matched. The value ReadExcelDetail took from the combo is
            // copied, so this column never raises an error here.
            drNew["ITEMPRICETYPEID"] = "";
            grd_Excel.Rows[iRow].Cells["ITEMPRICETYPEID"].ErrorText = "";
            stringCell = dtExcel.DefaultView[iRow]["ITEMPRICETYPEID"].ToString();
            drNew["ITEMPRICETYPEID"] = stringCell;

            //专线 / A-Z
            intMatchIndex = -1;
            // Same empty-is-allowed rule as the clear type, matched against LikeValues.
            drNew["ITEMLEASEDTYPEID"] = "";
            grd_Excel.Rows[iRow].Cells["ITEMLEASEDTYPEID"].ErrorText = "";
            stringCell = dtExcel.DefaultView[iRow]["ITEMLEASEDTYPEID"].ToString();
            if (stringCell.Length > 0)
            {
                for (int ix = 0; ix < listItemColumnLeasedTypeMaster.Count; ix++)
                {
                    if (CommonProject.SeekSubString(listItemColumnLeasedTypeMaster[ix].LikeValues, stringCell) >= 0)
                    {
                        intMatchIndex = ix;
                        drNew["ITEMLEASEDTYPEID"] = listItemColumnLeasedTypeMaster[ix].ItemLeasedTypeID;
                        break;
                    }
                }
                if (intMatchIndex < 0)
                {
                    grd_Excel.Rows[iRow].Cells["ITEMLEASEDTYPEID"].ErrorText = RowNotRegistered;
                    iErrorTotal = iErrorTotal + 1;
                }
            }

            drNew["ITEMSTATUSID"] = "";
            // All lines are stamped with the current user and with one time taken before the loop,
            // so every line of a check shares the same UPDATEDDATE.
            drNew["UPDATEDBY"] = Variables.gstrUserID;
            drNew["UPDATEDDATE"] = timeNow;
            dtDetail.Rows.Add(drNew);
        }

        lbl_ErrorTotal.Text = Common.TextChange("ErrorCell", "无效数据", "无效数据") + ":" + iErrorTotal.ToString();
        grd_Excel.Refresh();  //出错格子变红
        // Only a clean check fills the result grid and shows page three.
        if (iErrorTotal == 0)
        {
          LoadData();

          tabs_HD.SelectedIndex = 2;
        }
        else
        {
          //不保存垃圾
          dtDetail.Rows.Clear();
        }
        return iErrorTotal;
      }
      catch (Exception ex)
      {
        // The row shown is 1-based and is followed by the last cell text read, which is the value
        // that caused the failure.
        MessageBox.Show(Common.TextChange("CheckGridRow", "表格数据格式错误,行", "Check Grid Row") + ":" + (iRow+1).ToString()+ "\n\r\n\r" + stringCell + "\n\r\n\r" + ex.Message, btn_ReadExcelCheck.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return iErrorTotal;
      }
    }

    //找到修改
    private void btn_SeekError_Click(object sender, System.EventArgs e)
    {
      // The search starts one column right of the current cell and runs row by row to the end. It
      // then starts again from the first cell. With no error anywhere, the cursor ends on cell
      // [0,0].
      int iCurRow = 0;
      int iCurCol = 0;
      bool bFinded = false;
      if (grd_Excel.RowCount > 0)
      {
        if (grd_Excel.CurrentCell != null)
        {
          iCurRow = grd_Excel.CurrentCell.RowIndex;
          // The +1 makes a repeated click move on to the next error instead of finding the same
          // cell. With the cursor on row 3, column 4, the search starts at row 3, column 5.
          iCurCol = grd_Excel.CurrentCell.ColumnIndex + 1;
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

      for (int i = iCurRow; i < grd_Excel.Rows.Count; i++)
      {
        for (int k = iCurCol; k < grd_Excel.ColumnCount; k++)
        {
          if (grd_Excel.Rows[i].Cells[k].ErrorText.Length > 0)
          {
            iCurRow = i;
            iCurCol = k;
            bFinded = true;
            break;
          }
        }
        if (bFinded)
        {
          break;
        }
        // Only the starting row begins at the offset column; every later row starts from column 0.
        iCurCol = 0;
      }
      // Wrap around: nothing was found after the cursor, so search from the top-left.
      if (!bFinded)
      {
        iCurRow = 0;
        iCurCol = 0;
        for (int i = iCurRow; i < grd_Excel.Rows.Count; i++)
        {
          for (int k = iCurCol; k < grd_Excel.ColumnCount; k++)
          {
            if (grd_Excel.Rows[i].Cells[k].ErrorText.Length > 0)
            {
              iCurRow = i;
              iCurCol = k;
              bFinded = true;
              break;
            }
          }
          if (bFinded)
          {
            break;
          }
          iCurCol = 0;
        }
      }

      if (iCurRow >= 0 && iCurRow < grd_Excel.RowCount && iCurCol >= 0 && iCurCol < grd_Excel.ColumnCount)
      {
        //刷新下颜色
        grd_Excel.Refresh();
        // Setting CurrentCell selects the cell and scrolls it into view.
        grd_Excel.CurrentCell = grd_Excel[iCurCol, iCurRow];
      }
    }

    /// <summary>
    /// 从原始数据中计算出的结果,未保存至数据库的数据
    /// </summary>
    public void LoadData()
    {
      //更改表格
      Common.SetDataTableNullValue(dtDetail);

      // These helpers adjust dtDetail in place before it is bound. They run on each clean check
      // because dtDetail is a new table each time.
      Common.DataTable_ChangeColumn_CanWrite(dtDetail);
      Common.DataTable_AddColumn_RowStatus(dtDetail, false); //增加RowStatus列 
      Common.SetDataTableDefaultValue(dtDetail, false);
      
      Common.DataGridView_Init(grd_Detail, DataGridViewSelectionMode.CellSelect, false, false);
      // No blank row for new entries; lines come only from the Excel check.
      grd_Detail.AllowUserToAddRows = false;
      dtDetailBS.DataSource = null;
      dtDetailBS.DataSource = dtDetail;
      grd_Detail.DataSource = dtDetailBS;
      // Clearing first keeps repeated checks from stacking duplicate columns. The delete column is
      // added back first, at index 0, which grd_Detail_CellMouseClick tests.
      grd_Detail.Columns.Clear();
      grd_Detail.Columns.Add(Common.DataGridView_ButtonColumn(strDeleteColumn, Common.TextChange("Delete", "删除", "")));
      DataTable dtCountry = CommonProject.GetCountryMaster(true);
      // Coded fields are combo columns bound to master tables by ID and Name, so a cell holds the
      // ID and shows the name. A value missing from the list raises DataError, which the handler
      // below reports.
      grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("COUNTRYID", dtCountry, "ID", "Name", 160, false));
      grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMCUSTOMERID", dtDetail.Columns["ITEMCUSTOMERID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, false, Color.White, true));
      grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("NETOPERATORID", dtDetail.Columns["NETOPERATORID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, false, Color.White, true));
      grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("TELECODE", dtDetail.Columns["TELECODE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, false, Color.White, true));
      grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("PRICE", dtDetail.Columns["PRICE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, false, Color.White, true));
      DataTable dtItemColumnASRRangeMaster = CommonProject.GetItemColumnASRRangeMaster(true);
      grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMASRRANGEID", dtItemColumnASRRangeMaster, "ID", "Name", 60, false));
      DataTable dtItemColumnACDRangeMaster = CommonProject.GetItemColumnACDRangeMaster(true);
      grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMACDRANGEID", dtItemColumnACDRangeMaster, "ID", "Name", 60, false));
      grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("TELECOUNT", dtDetail.Columns["TELECOUNT"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
      DataTable dtItemColumnClearTypeMaster = CommonProject.GetItemColumnClearTypeMaster(true);
      grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMCLEARTYPEID", dtItemColumnClearTypeMaster, "ID", "Name", 60, false));
      DataTable dtItemColumnPriceTypeMaster = CommonProject.GetItemColumnPriceTypeMaster(true);
      grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMPRICETYPEID", dtItemColumnPriceTypeMaster, "ID", "Name", 60, false));
      DataTable dtItemColumnStatusMaster = CommonProject.GetItemColumnStatusMaster(true);
      grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMSTATUSID", dtItemColumnStatusMaster, "ID", "Name", 60, false));
      grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMCUSTOMERREMARK", dtDetail.Columns["ITEMCUSTOMERREMARK"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
      grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("UPDATEDBY", dtDetail.Columns["UPDATEDBY"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, true, Color.White, true));
      // UPDATEDDATE is shown in the program's configured date-time format.
      grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("UPDATEDDATE", 10, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateTimeFormat, true, 90, true, Color.White, true));
      DataTable dtItemColumnLeasedTypeMaster = CommonProject.GetItemColumnLeasedTypeMaster(true);
      grd_Detail.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMLEASEDTYPEID", dtItemColumnLeasedTypeMaster, "ID", "Name", 60, false));
      Common.DataGridView_ChangeHeaderText(grd_Detail, false);

    }

    //设置序号与行一致
    private void grd_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
      // Draws a 1-based row number in the row header, 10 px right and 5 px down from the row's
      // corner; RowIndex 0 shows "1".
      using (SolidBrush b = new SolidBrush(grd_Detail.RowHeadersDefaultCellStyle.ForeColor))
      {
        string strRowIndex = e.RowIndex.ToString();
        int intRowNumber = 0; intRowNumber = Convert.ToInt32(strRowIndex) + 1;
        string strRowNumber = (e.RowIndex + 1).ToString();
        e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 5);
        SolidBrush rectbrush;
        rectbrush = new SolidBrush(Color.Red);
      }
    }

    //删除表格中的行
    private void grd_Detail_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
    {
      // Header clicks (index -1) and clicks on cells with a null value are ignored.
      if (e.ColumnIndex < 0) return;
      if (e.RowIndex < 0) return;
      if (grd_Detail[e.ColumnIndex, e.RowIndex].Value == null) return;

      // Column 0 is the delete button column.
      if (e.ColumnIndex == 0)
      {
          // e.RowIndex matches the view index only while the view is unsorted. The row goes once
          // Mono is done with the click: it reads the clicked cell again after this handler.
          dtDetailBS.SuspendBinding();
          if (dtDetail.DefaultView.Count >= 1)
          {
              // The delete is queued, so it runs after this handler returns and after
              // ResumeBinding below.
              BeginInvoke(new Action<int>(dtDetail.DefaultView.Delete), e.RowIndex);
          }

          dtDetailBS.ResumeBinding();

      }
    }

    private void grd_Detail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      // Style and ReadOnly are set again on each paint. The COUNTRYID column is shaded and
      // read-only; every other cell is white and editable.
      if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
      {
        bool bReadOnly = true;
        bReadOnly = false;
        // Guards the lookup while the grid has no COUNTRYID column yet.
        if (grd_Detail.Columns.Contains("COUNTRYID"))
        {
          if (e.ColumnIndex == grd_Detail.Columns["COUNTRYID"].Index)
          {
            bReadOnly = true;
          }
        }
        if (bReadOnly)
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

    private void grd_Detail_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      // Handling the event keeps the grid from showing its own error dialog. The message shows the
      // exception's source and text.
      MessageBox.Show(e.Exception.Source + "\n\r" + e.Exception.Message, btn_ReadExcelCheck.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    //设置序号与行一致
    private void grd_Excel_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
      // Same row numbering as the result grid: RowIndex plus one, drawn at the same offset.
      using (SolidBrush b = new SolidBrush(grd_Excel.RowHeadersDefaultCellStyle.ForeColor))
      {
        string strRowIndex = e.RowIndex.ToString();
        int intRowNumber = 0; intRowNumber = Convert.ToInt32(strRowIndex) + 1;
        string strRowNumber = (e.RowIndex + 1).ToString();
        e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 5);
        SolidBrush rectbrush;
        rectbrush = new SolidBrush(Color.Red);
      }
    }

    //删除表格中的行
    private void grd_Excel_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
    {
      // Same guards as the result grid: header clicks and null-valued cells do nothing.
      if (e.ColumnIndex < 0) return;
      if (e.RowIndex < 0) return;
      if (grd_Excel[e.ColumnIndex, e.RowIndex].Value == null) return;

      // Column 0 is the delete button column that ReadExcelDetail adds first.
      if (e.ColumnIndex == 0)
      {
          dtExcelBS.SuspendBinding();
          if (dtExcel.DefaultView.Count >= 1)
          {
              // Once Mono is done with the click: it reads the clicked cell again after this handler.
              BeginInvoke(new Action<int>(dtExcel.DefaultView.Delete), e.RowIndex);
          }

          dtExcelBS.ResumeBinding();
      }
    }

    //出现错误
    private void grd_Excel_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      // Handling the event keeps the grid from showing its own error dialog.
      MessageBox.Show(e.Exception.Source + "\n\r" + e.Exception.Message, btn_ReadExcelCheck.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    private void btn_CountryID_Click(object sender, EventArgs e)
    {
      // Opens the column-name editor under the key "CountryID", the same key ComboxFill derives
      // from cmb_CountryID. Nothing here refreshes the combos afterwards; the stored names are
      // read again the next time ReadExcelHeader runs.
      FrmExcelColumnMaster fData = new FrmExcelColumnMaster();
      fData.IOTitle = lbl_CountryID.Text;
      fData.IOItemColumnID = "CountryID";
      fData.ShowDialog();
    }

    private void btn_NetOperatorID_Click(object sender, EventArgs e)
    {
      // Key "NetOperatorID", the one ComboxFill derives from cmb_NetOperatorID.
      FrmExcelColumnMaster fData = new FrmExcelColumnMaster();
      fData.IOTitle = lbl_NetOperatorID.Text;
      fData.IOItemColumnID = "NetOperatorID";
      fData.ShowDialog();
    }

    private void btn_TeleCode_Click(object sender, EventArgs e)
    {
      // Key "TeleCode", matching cmb_TeleCode.
      FrmExcelColumnMaster fData = new FrmExcelColumnMaster();
      fData.IOTitle = lbl_TeleCode.Text;
      fData.IOItemColumnID = "TeleCode";
      fData.ShowDialog();
    }

    private void btn_Price_Click(object sender, EventArgs e)
    {
      // Key "Price", matching cmb_Price.
      FrmExcelColumnMaster fData = new FrmExcelColumnMaster();
      fData.IOTitle = lbl_Price.Text;
      fData.IOItemColumnID = "Price";
      fData.ShowDialog();
    }

    private void btn_ASR_Click(object sender, EventArgs e)
    {
      // Key "ItemASRRangeID", matching cmb_ItemASRRangeID.
      FrmExcelColumnMaster fData = new FrmExcelColumnMaster();
      fData.IOTitle = lbl_ItemASRRangeID.Text;
      fData.IOItemColumnID = "ItemASRRangeID";
      fData.ShowDialog();
    }

    private void btn_ACD_Click(object sender, EventArgs e)
    {
      // Key "ItemACDRangeID", matching cmb_ItemACDRangeID.
      FrmExcelColumnMaster fData = new FrmExcelColumnMaster();
      fData.IOTitle = lbl_ItemACDRangeID.Text;
      fData.IOItemColumnID = "ItemACDRangeID";
      fData.ShowDialog();
    }

    private void btn_ItemClearTypeID_Click(object sender, EventArgs e)
    {
      // Key "ItemClearTypeID", matching cmb_ItemClearTypeID.
      FrmExcelColumnMaster fData = new FrmExcelColumnMaster();
      fData.IOTitle = lbl_ItemClearTypeID.Text;
      fData.IOItemColumnID = "ItemClearTypeID";
      fData.ShowDialog();
    }

    private void btn_TeleCount_Click(object sender, EventArgs e)
    {
      // Key "TeleCount", matching cmb_TeleCount.
      FrmExcelColumnMaster fData = new FrmExcelColumnMaster();
      fData.IOTitle = lbl_TeleCount.Text;
      fData.IOItemColumnID = "TeleCount";
      fData.ShowDialog();
    }

    private void btn_ItemLeasedTypeID_Click(object sender, EventArgs e)
    {
      // Key "ItemLeasedTypeID", matching cmb_ItemLeasedTypeID.
      FrmExcelColumnMaster fData = new FrmExcelColumnMaster();
      fData.IOTitle = lbl_ItemLeasedTypeID.Text;
      fData.IOItemColumnID = "ItemLeasedTypeID";
      fData.ShowDialog();
    }

    private void btn_PartnerSearch_Click(object sender, EventArgs e)
    {
      // Resolves the typed text into txt_PartnerShortName, then empties the input for the next
      // search.
      CommonProject.TextBoxPartnerInput(txt_PartnerInput.Text, txt_PartnerShortName);
      txt_PartnerInput.Text = "";
    }

    private void txt_PartnerInput_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter uses the Enter variant of the partner lookup; other keys are left to the text box.
        if (e.KeyCode == Keys.Return)
        {
            CommonProject.TextBoxPartnerInputEnter(txt_PartnerInput.Text, txt_PartnerShortName);
            txt_PartnerInput.Text = "";
        }
    }

  }
}
