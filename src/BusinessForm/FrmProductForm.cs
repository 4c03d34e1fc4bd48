/*
 * A WinForms screen, built on BaseListEdit, for keeping PRODUCTMASTER rows: a filter list on the
 * left and an edit panel for one product. The UserDefine_* overrides are hooks the base form
 * calls: the filter query fills Lvw_AllRecords, the focused row's ID drives UserDefine_LoadData,
 * and the save and delete hooks act on that same record. They share strProductID, objProductMaster
 * and the base datUpdatedDate. Save and delete compare datUpdatedDate with a fresh read to reject
 * changes made by another user since the load. They also act only while base.blnExcuteSuccess is
 * still true, so a failure already flagged stops later steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DORLAVEX.Business;
using DORLAVEX.Const;
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;

namespace DORLAVEX.BusinessForm
{
    public class FrmProductForm : BaseListEdit
    {
        private Label lbl_CostPrice;
        private Label lbl_ProductName;
        private TextBox txt_ProductName;
        private Label Lbl_FieldLike;
        private TextBox Txt_FieldLike;
        private NumericUpDown num_CostPrice;
        private Label lbl_ProductModel;
        private TextBox txt_ProductModel;
        private Label lbl_ProductBrand;
        private TextBox txt_ProductBrand;
        private Label lbl_ProductGroup;
        private TextBox txt_ProductGroup;
        /// <summary>
        /// Key of the record on screen: a new GUID for a new record, or the PRODUCTID read from the
        /// focused list row.
        /// </summary>
        private string strProductID = "";
        /// <summary>
        /// Result of the last filter query; the list view gets a Copy of it, not this table itself.
        /// </summary>
        private DataTable dtFilterAllRecords = new DataTable();
        /// <summary>
        /// Record loaded by UserDefine_LoadData; the save and delete hooks later change and send
        /// this same object.
        /// </summary>
        private ProductMaster objProductMaster = new ProductMaster();
        private System.ComponentModel.IContainer components = null;
        
        public FrmProductForm()
        {
            this.InitializeComponent();
        }

        public override void UserDefine_RefreshScreen()
        {
            base.Location = new Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            this.lbl_FormName.Text = this.Text;
            // The column-name list and the number list each hold ten entries in the same order.
            Common.FormControlSetLength(this, "", " ProductID,ProductBrand,ProductGroup,ProductName,ProductModel,CostPrice,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,50,50,50,50,-1,50,-1,50,-1 ");
            base.btn_Preview.Visible = false;
        }
        public override void UserDefine_CheckUserPerimission()
        {
            // A record not yet stored cannot be edited or deleted, so only New depends on
            // permission here.
            if (base.blnNewRecordFlag)
            {
                base.btn_New.Enabled = Common.GetPermission(base.Name, "Right201Add");
                base.btn_Edit.Enabled = false;
                base.btn_Delete.Enabled = false;
            }
            else
            {
                base.btn_New.Enabled = Common.GetPermission(base.Name, "Right201Add");
                base.btn_Edit.Enabled = Common.GetPermission(base.Name, "Right301Modify");
                base.btn_Delete.Enabled = Common.GetPermission(base.Name, "Right401Delete");
            }
            base.btn_Preview.Visible = false;
        }
        public override void UserDefine_EnableOtherObject(OperateStatus enuOperate)
        {
        }
        public override void UserDefine_LoadDataEnd()
        {

        }
        public override void UserDefine_LoadComboBox()
        {
            DataTable dtCloneTable = new DataTable();
        }

        public override void UserDefine_LoadFilterAllRecords()
        {
            // Builds a SELECT of six PRODUCTMASTER columns ordered by PRODUCTID, narrowed by one
            // text matched with LIKE against five columns.
            StringBuilder sbFilter = new StringBuilder();
            string strWhereFilter = "";
            // With an empty or all-blank filter box no WHERE clause is added and every row is
            // listed.
            if (this.Txt_FieldLike.Text.Trim().Length > 0)
            {
                strWhereFilter = strWhereFilter + " And  ( ";
                strWhereFilter = strWhereFilter + "PRODUCTMASTER.PRODUCTID Like " + DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                strWhereFilter = strWhereFilter + "PRODUCTMASTER.PRODUCTBRAND Like " + DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                strWhereFilter = strWhereFilter + "PRODUCTMASTER.PRODUCTGROUP Like " + DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                strWhereFilter = strWhereFilter + "PRODUCTMASTER.PRODUCTMODEL Like " + DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                strWhereFilter = strWhereFilter + "PRODUCTMASTER.PRODUCTNAME Like " + DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim());
                strWhereFilter = strWhereFilter + " ) ";
            }
            if (strWhereFilter.Length > 0)
            {
                // Trim leaves the text starting with "And", and Substring(3) drops those three
                // letters, e.g. " And  ( X ) " becomes " Where   ( X )".
                strWhereFilter = " Where " + strWhereFilter.Trim().Substring(3);
            }
            sbFilter.Append(" Select ");
            sbFilter.Append("PRODUCTMASTER.PRODUCTID,");
            sbFilter.Append("PRODUCTMASTER.PRODUCTBRAND,");
            sbFilter.Append("PRODUCTMASTER.PRODUCTGROUP,");
            sbFilter.Append("PRODUCTMASTER.PRODUCTNAME,");
            sbFilter.Append("PRODUCTMASTER.PRODUCTMODEL,");
            sbFilter.Append("PRODUCTMASTER.COSTPRICE");
            sbFilter.Append(" From PRODUCTMASTER");
            sbFilter.Append(strWhereFilter);
            sbFilter.Append(" Order By ");
            sbFilter.Append("PRODUCTMASTER.PRODUCTID");
            ICommon objCommon = Factory.DataAccess.CreateCommon();
            this.dtFilterAllRecords = objCommon.GetTableByConnectString(sbFilter.ToString(), false);
            int intSelectIndex = 0;
            // Keeps the focused row's index across the reload; with no focus or an empty list the
            // first row, index 0, is used.
            if (this.Lvw_AllRecords.Items.Count > 0 && this.Lvw_AllRecords.FocusedItem != null)
            {
                intSelectIndex = this.Lvw_AllRecords.FocusedItem.Index;
            }
            Common.LoadListView(this.Lvw_AllRecords, this.dtFilterAllRecords.Copy(), intSelectIndex, false, "PRODUCTID");
            // Column 0 holds PRODUCTID, which UserDefine_LoadData reads back as SubItems[0]; its
            // header is left blank and the others take the edit labels' captions.
            this.Lvw_AllRecords.Columns[0].Text = "";
            this.Lvw_AllRecords.Columns[1].Text = this.lbl_ProductBrand.Text;
            this.Lvw_AllRecords.Columns[2].Text = this.lbl_ProductGroup.Text;
            this.Lvw_AllRecords.Columns[3].Text = this.lbl_ProductName.Text;
            this.Lvw_AllRecords.Columns[4].Text = this.lbl_ProductModel.Text;
            this.Lvw_AllRecords.Columns[5].Text = this.lbl_CostPrice.Text;
            // Re-runs the list click handler after the reload, passing null for both arguments.
            this.Lvw_AllRecords_Click(null, null);
        }

        public override void UserDefine_LoadData(bool blnCreate)
        {
            // Starts from a fresh GUID, kept when blnCreate is true or no row is focused, so a new
            // record has a key before it is saved.
            this.strProductID = Common.GetGUID();
            if (this.Lvw_AllRecords.Items.Count > 0 && this.Lvw_AllRecords.FocusedItem != null && !blnCreate)
            {
                this.strProductID = this.Lvw_AllRecords.Items[this.Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
            }
            // Cleared before View so the flag reflects only this load.
            base.blnNewRecordFlag = false;
            IProductMaster objProductMaster = Factory.DataAccess.CreateProductMaster();
            this.objProductMaster = objProductMaster.View(this.strProductID);
            // A View result with status New means no stored row was found; it takes the chosen key
            // and marks the screen as a new record.
            if (this.objProductMaster.RtnRowStatus == ObjectRowStatus.New)
            {
                this.objProductMaster.ProductID = this.strProductID;
                base.blnNewRecordFlag = true;
            }
            // Saved for the concurrency check in UserDefine_SaveData and UserDefine_DeleteData.
            base.datUpdatedDate = this.objProductMaster.UpdatedDate;
            this.txt_ProductGroup.Text = this.objProductMaster.ProductGroup;
            this.txt_ProductBrand.Text = this.objProductMaster.ProductBrand;
            this.txt_ProductName.Text = this.objProductMaster.ProductName;
            this.txt_ProductModel.Text = this.objProductMaster.ProductModel;
            // A stored CostPrice below 0 or above 10,000,000 is outside the control's range, and
            // NumericUpDown.Value then throws.
            this.num_CostPrice.Value = this.objProductMaster.CostPrice;
            this.txt_ProductName.Focus();
        }

        public override void UserDefine_SaveData()
        {
            ReturnInfo objReturnInfo;
            IProductMaster objProductMaster = Factory.DataAccess.CreateProductMaster();
            ProductMaster objProductMasterTemp = new ProductMaster();
            // Re-reads the stored row so its UpdatedDate can be compared with the one captured at
            // load.
            objProductMasterTemp = objProductMaster.View(this.strProductID);
            if (base.blnExcuteSuccess)
            {
                // A differing date means the row changed since it was loaded; the save stops with
                // a message and nothing is written.
                if (base.datUpdatedDate != objProductMasterTemp.UpdatedDate)
                {
                    base.blnExcuteSuccess = false;
                    base.strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                    return;
                }
                this.objProductMaster.ProductGroup = this.txt_ProductGroup.Text;
                this.objProductMaster.ProductBrand = this.txt_ProductBrand.Text;
                this.objProductMaster.ProductName = this.txt_ProductName.Text;
                this.objProductMaster.ProductModel = this.txt_ProductModel.Text;
                this.objProductMaster.CostPrice = this.num_CostPrice.Value;
                // User and time are stamped only when the object reports a change; an Unchanged
                // object is passed to Save without new stamps.
                if (this.objProductMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                {
                    this.objProductMaster.UpdatedBy = Variables.gstrUserID;
                    this.objProductMaster.UpdatedDate = DateTime.Now;
                }
                objReturnInfo = objProductMaster.Save(this.objProductMaster);
                base.blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                // The operation's message is appended to any message already held, not put in its
                // place.
                base.strSystemMessage = base.strSystemMessage + objReturnInfo.RtnLastOperateInfo;
            }
        }

        public override void UserDefine_CheckBeforeSaveData()
        {
            // Each check runs only while no earlier check has failed, so only the first failure's
            // message is kept.
            if (this.txt_ProductName.Text.Trim().Length == 0 && base.blnExcuteSuccess)
            {
                base.blnExcuteSuccess = false;
                base.strSystemMessage = this.lbl_ProductName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (this.num_CostPrice.Text.Trim().Length == 0 && base.blnExcuteSuccess)
            {
                base.blnExcuteSuccess = false;
                base.strSystemMessage = this.lbl_CostPrice.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (base.blnExcuteSuccess)
            {
                IProductMaster objProductMaster = Factory.DataAccess.CreateProductMaster();
                // Looks for rows whose brand, group, name and model all match the entered text
                // exactly.
                IList<ProductMaster> lstProductMaster = objProductMaster.GetListByWhere("*", "PRODUCTBRAND=" +
                             DBHelper.FormatString(this.txt_ProductBrand.Text)+ " And PRODUCTGROUP=" +
                             DBHelper.FormatString(this.txt_ProductGroup.Text) + " And PRODUCTNAME=" +
                            DBHelper.FormatString(this.txt_ProductName.Text) + " And PRODUCTMODEL=" +
                            DBHelper.FormatString(this.txt_ProductModel.Text), "");
                if (lstProductMaster.Count >= 1)
                {
                    // One match is allowed only if it is this record itself: editing P1 and
                    // finding [P1] passes, while finding [P2] fails.
                    if (lstProductMaster.Count == 1)
                    {
                        if (lstProductMaster[0].ProductID != this.strProductID)
                        {
                            base.blnExcuteSuccess = false;
                            this.strSystemMessage = this.lbl_ProductName.Text + "\n\r" + this.lbl_CostPrice.Text + "\n\r" + Common.TextChange("DoubleData", "数据重复了", "Double Data");
                        }
                    }
                    else
                    {
                        // Two or more matches fail whatever their IDs.
                        base.blnExcuteSuccess = false;
                        this.strSystemMessage = this.lbl_ProductName.Text + "\n\r" + this.lbl_CostPrice.Text + "\n\r" + Common.TextChange("DoubleData", "数据重复了", "Double Data");
                    }
                }
            }
        }

        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The dialog title is the delete button's caption with the "&" mnemonic marker
            // removed; only Yes returns true.
            if (MessageBox.Show(this.txt_ProductName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), this.btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }
        public override void UserDefine_DeleteData()
        {
            ReturnInfo objReturnInfo;
            IProductMaster objProductMaster = Factory.DataAccess.CreateProductMaster();
            ProductMaster objProductMasterTemp = new ProductMaster();
            // Same stale-record check as in UserDefine_SaveData: the row is re-read and its
            // UpdatedDate compared with the loaded one.
            objProductMasterTemp = objProductMaster.View(this.strProductID);
            if (base.blnExcuteSuccess)
            {
                if (base.datUpdatedDate != objProductMasterTemp.UpdatedDate)
                {
                    base.blnExcuteSuccess = false;
                    base.strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                    return;
                }
                // The key is set from strProductID before the object is passed to Delete.
                this.objProductMaster.ProductID = this.strProductID;
                objReturnInfo = objProductMaster.Delete(this.objProductMaster);
                base.blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                base.strSystemMessage = base.strSystemMessage + objReturnInfo.RtnLastOperateInfo;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the edit and filter controls and sets layout and limits: tab order runs brand,
        /// group, name, model, price; the four product text boxes hold at most 20 characters and
        /// the filter box 50; the price has 2 decimals and a maximum of 10,000,000. The initial "x"
        /// texts are replaced by UserDefine_LoadData. Each SuspendLayout and BeginInit at the top
        /// is matched by a ResumeLayout or EndInit at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductForm));
            this.lbl_CostPrice = new System.Windows.Forms.Label();
            this.lbl_ProductName = new System.Windows.Forms.Label();
            this.txt_ProductName = new System.Windows.Forms.TextBox();
            this.Lbl_FieldLike = new System.Windows.Forms.Label();
            this.Txt_FieldLike = new System.Windows.Forms.TextBox();
            this.num_CostPrice = new System.Windows.Forms.NumericUpDown();
            this.lbl_ProductGroup = new System.Windows.Forms.Label();
            this.txt_ProductGroup = new System.Windows.Forms.TextBox();
            this.lbl_ProductBrand = new System.Windows.Forms.Label();
            this.txt_ProductBrand = new System.Windows.Forms.TextBox();
            this.lbl_ProductModel = new System.Windows.Forms.Label();
            this.txt_ProductModel = new System.Windows.Forms.TextBox();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_CostPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.Images.SetKeyName(0, "F1a.ico");
            this.ImageList1.Images.SetKeyName(1, "F2a.ico");
            this.ImageList1.Images.SetKeyName(2, "F3a.ico");
            this.ImageList1.Images.SetKeyName(3, "F4a.ico");
            this.ImageList1.Images.SetKeyName(4, "F5a.ico");
            this.ImageList1.Images.SetKeyName(5, "F6a.ico");
            this.ImageList1.Images.SetKeyName(6, "F7a.ico");
            this.ImageList1.Images.SetKeyName(7, "F8a.ico");
            this.ImageList1.Images.SetKeyName(8, "F9a.ico");
            this.ImageList1.Images.SetKeyName(9, "F10a.ico");
            this.ImageList1.Images.SetKeyName(10, "F11a.ico");
            this.ImageList1.Images.SetKeyName(11, "F12a.ico");
            this.ImageList1.Images.SetKeyName(12, "C5.ico");
            this.ImageList1.Images.SetKeyName(13, "C0.ico");
            this.ImageList1.Images.SetKeyName(14, "C1.ico");
            this.ImageList1.Images.SetKeyName(15, "C2.ico");
            this.ImageList1.Images.SetKeyName(16, "C3.ico");
            this.ImageList1.Images.SetKeyName(17, "C4.ico");
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.lbl_ProductModel);
            this.pnl_Body.Controls.Add(this.txt_ProductModel);
            this.pnl_Body.Controls.Add(this.lbl_ProductBrand);
            this.pnl_Body.Controls.Add(this.txt_ProductBrand);
            this.pnl_Body.Controls.Add(this.lbl_ProductGroup);
            this.pnl_Body.Controls.Add(this.txt_ProductGroup);
            this.pnl_Body.Controls.Add(this.num_CostPrice);
            this.pnl_Body.Controls.Add(this.lbl_CostPrice);
            this.pnl_Body.Controls.Add(this.lbl_ProductName);
            this.pnl_Body.Controls.Add(this.txt_ProductName);
            this.pnl_Body.Size = new System.Drawing.Size(598, 495);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(598, 38);
            this.lbl_FormName.Text = "汇率登记";
            // 
            // spr_AllRecords
            // 
            this.spr_AllRecords.Size = new System.Drawing.Size(4, 533);
            // 
            // pnl_AllRecords
            // 
            this.pnl_AllRecords.Size = new System.Drawing.Size(242, 600);
            // 
            // Lvw_AllRecords
            // 
            this.Lvw_AllRecords.Location = new System.Drawing.Point(0, 231);
            this.Lvw_AllRecords.Size = new System.Drawing.Size(242, 369);
            // 
            // pnl_Zoom
            // 
            this.pnl_Zoom.Location = new System.Drawing.Point(0, 198);
            // 
            // img_Picture
            // 
            this.img_Picture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Picture.ImageStream")));
            this.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
            this.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
            // 
            // pnl_Filter
            // 
            this.pnl_Filter.Controls.Add(this.Lbl_FieldLike);
            this.pnl_Filter.Controls.Add(this.Txt_FieldLike);
            this.pnl_Filter.Size = new System.Drawing.Size(242, 198);
            this.pnl_Filter.Controls.SetChildIndex(this.btn_Search, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.Txt_FieldLike, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.Lbl_FieldLike, 0);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(172, 157);
            this.btn_Search.TabIndex = 7;
            // 
            // lbl_CostPrice
            // 
            this.lbl_CostPrice.AutoSize = true;
            this.lbl_CostPrice.Location = new System.Drawing.Point(34, 169);
            this.lbl_CostPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CostPrice.Name = "lbl_CostPrice";
            this.lbl_CostPrice.Size = new System.Drawing.Size(29, 12);
            this.lbl_CostPrice.TabIndex = 9;
            this.lbl_CostPrice.Tag = "n";
            this.lbl_CostPrice.Text = "单价";
            this.lbl_CostPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ProductName
            // 
            this.lbl_ProductName.AutoSize = true;
            this.lbl_ProductName.Location = new System.Drawing.Point(34, 108);
            this.lbl_ProductName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProductName.Name = "lbl_ProductName";
            this.lbl_ProductName.Size = new System.Drawing.Size(29, 12);
            this.lbl_ProductName.TabIndex = 7;
            this.lbl_ProductName.Tag = "n";
            this.lbl_ProductName.Text = "名称";
            this.lbl_ProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ProductName
            // 
            this.txt_ProductName.Location = new System.Drawing.Point(135, 99);
            this.txt_ProductName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ProductName.MaxLength = 20;
            this.txt_ProductName.Name = "txt_ProductName";
            this.txt_ProductName.Size = new System.Drawing.Size(197, 21);
            this.txt_ProductName.TabIndex = 2;
            this.txt_ProductName.Tag = "n";
            this.txt_ProductName.Text = "x";
            // 
            // Lbl_FieldLike
            // 
            this.Lbl_FieldLike.AutoSize = true;
            this.Lbl_FieldLike.Location = new System.Drawing.Point(15, 83);
            this.Lbl_FieldLike.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_FieldLike.Name = "Lbl_FieldLike";
            this.Lbl_FieldLike.Size = new System.Drawing.Size(41, 12);
            this.Lbl_FieldLike.TabIndex = 11;
            this.Lbl_FieldLike.Tag = "n";
            this.Lbl_FieldLike.Text = "模糊值";
            this.Lbl_FieldLike.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_FieldLike
            // 
            this.Txt_FieldLike.Location = new System.Drawing.Point(90, 82);
            this.Txt_FieldLike.Margin = new System.Windows.Forms.Padding(0);
            this.Txt_FieldLike.MaxLength = 50;
            this.Txt_FieldLike.Name = "Txt_FieldLike";
            this.Txt_FieldLike.Size = new System.Drawing.Size(144, 21);
            this.Txt_FieldLike.TabIndex = 12;
            this.Txt_FieldLike.Tag = "n";
            // 
            // num_CostPrice
            // 
            this.num_CostPrice.DecimalPlaces = 2;
            this.num_CostPrice.Location = new System.Drawing.Point(135, 167);
            this.num_CostPrice.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_CostPrice.Name = "num_CostPrice";
            this.num_CostPrice.Size = new System.Drawing.Size(121, 21);
            this.num_CostPrice.TabIndex = 4;
            this.num_CostPrice.Tag = "n";
            this.num_CostPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_ProductGroup
            // 
            this.lbl_ProductGroup.AutoSize = true;
            this.lbl_ProductGroup.Location = new System.Drawing.Point(34, 81);
            this.lbl_ProductGroup.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProductGroup.Name = "lbl_ProductGroup";
            this.lbl_ProductGroup.Size = new System.Drawing.Size(29, 12);
            this.lbl_ProductGroup.TabIndex = 6;
            this.lbl_ProductGroup.Tag = "n";
            this.lbl_ProductGroup.Text = "分类";
            this.lbl_ProductGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ProductGroup
            // 
            this.txt_ProductGroup.Location = new System.Drawing.Point(135, 72);
            this.txt_ProductGroup.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ProductGroup.MaxLength = 20;
            this.txt_ProductGroup.Name = "txt_ProductGroup";
            this.txt_ProductGroup.Size = new System.Drawing.Size(197, 21);
            this.txt_ProductGroup.TabIndex = 1;
            this.txt_ProductGroup.Tag = "n";
            this.txt_ProductGroup.Text = "x";
            // 
            // lbl_ProductBrand
            // 
            this.lbl_ProductBrand.AutoSize = true;
            this.lbl_ProductBrand.Location = new System.Drawing.Point(34, 54);
            this.lbl_ProductBrand.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProductBrand.Name = "lbl_ProductBrand";
            this.lbl_ProductBrand.Size = new System.Drawing.Size(29, 12);
            this.lbl_ProductBrand.TabIndex = 5;
            this.lbl_ProductBrand.Tag = "n";
            this.lbl_ProductBrand.Text = "品牌";
            this.lbl_ProductBrand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ProductBrand
            // 
            this.txt_ProductBrand.Location = new System.Drawing.Point(135, 45);
            this.txt_ProductBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ProductBrand.MaxLength = 20;
            this.txt_ProductBrand.Name = "txt_ProductBrand";
            this.txt_ProductBrand.Size = new System.Drawing.Size(197, 21);
            this.txt_ProductBrand.TabIndex = 0;
            this.txt_ProductBrand.Tag = "n";
            this.txt_ProductBrand.Text = "x";
            // 
            // lbl_ProductModel
            // 
            this.lbl_ProductModel.AutoSize = true;
            this.lbl_ProductModel.Location = new System.Drawing.Point(34, 139);
            this.lbl_ProductModel.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProductModel.Name = "lbl_ProductModel";
            this.lbl_ProductModel.Size = new System.Drawing.Size(29, 12);
            this.lbl_ProductModel.TabIndex = 8;
            this.lbl_ProductModel.Tag = "n";
            this.lbl_ProductModel.Text = "型号";
            this.lbl_ProductModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ProductModel
            // 
            this.txt_ProductModel.Location = new System.Drawing.Point(135, 130);
            this.txt_ProductModel.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ProductModel.MaxLength = 20;
            this.txt_ProductModel.Name = "txt_ProductModel";
            this.txt_ProductModel.Size = new System.Drawing.Size(197, 21);
            this.txt_ProductModel.TabIndex = 3;
            this.txt_ProductModel.Tag = "n";
            this.txt_ProductModel.Text = "x";
            // 
            // FrmProductForm
            // 
            this.ClientSize = new System.Drawing.Size(844, 600);
            this.Name = "FrmProductForm";
            this.Text = "汇率登记";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_CostPrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
