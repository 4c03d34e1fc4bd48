/*
 * Edits one route record in a modal dialog, using a caller-supplied key, title and add flag. Load
 * applies captions and field lengths, fills the combo boxes, then reads the record through the
 * data-access factory and copies it into the controls. Partner and country are picked through
 * search boxes whose chosen IDs are kept in the Tag of the read-only name boxes. Save runs the
 * checks, then re-reads the record and compares its UpdatedDate with the one captured at load
 * before writing. blnExcuteSuccess and strSystemMessage carry the outcome from the check and save
 * steps back to the Save click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DORLAVEX.IBusiness;
using DORLAVEX.Business;
using DORLAVEX.Model;
using DORLAVEX.DAL;


namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 路由编辑窗体
    /// </summary>
    public partial class FrmItemRouterEdit : Form
    {
        #region 定义私有变量

        /// <summary>
        /// Key of the record being edited; LoadData replaces an empty key with a new GUID, and
        /// Cancel clears it again before closing.
        /// </summary>
        private string strItemRouterID = "";
        private string strTitle = "";
        /// <summary>
        /// When true, LoadData fills the controls from the given record and then moves to a fresh
        /// key, so Save writes a new row.
        /// </summary>
        private bool blnAdd = false;

        /// <summary>
        /// Shared pass/fail flag: the check step can clear it, the save step runs only while it is
        /// true, and the Save click reads it for the final message.
        /// </summary>
        private bool blnExcuteSuccess = true;
        /// <summary>
        /// Holds the first failing check's message, or the save result text appended to it.
        /// </summary>
        private string strSystemMessage = "";

        /// <summary>
        /// The same instance is filled by LoadData and written by UserDefine_SaveData, so its
        /// RtnRowStatus from load decides whether UpdatedBy and UpdatedDate are stamped.
        /// </summary>
        private ItemRouterMaster objItemRouterMaster;   //主表数据实体
        /// <summary>
        /// udpatedate字段初始值暂存
        /// </summary>
        private DateTime datUpdatedDate;

        #endregion


        #region 自定义属性
        /// <summary>
        /// Set by the caller before the form is shown; LoadData and the duplicate check both read
        /// the key from here.
        /// </summary>
        public string IOItemRouterID
        {
            set { strItemRouterID = value; }
            get { return strItemRouterID; }
        }
        /// <summary>
        /// Becomes the window caption in UserDefine_RefreshScreen.
        /// </summary>
        public string IOTitle
        {
            set { strTitle = value; }
            get { return strTitle; }
        }

        /// <summary>
        /// Must be set before the form loads, because LoadData reads it only once.
        /// </summary>
        public bool IObAdd
        {
            set { blnAdd = value; }
            get { return blnAdd; }
        }

        
        #endregion


        #region 构造函数 - FrmItemRouterEdit()
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmItemRouterEdit()
        {
            // Builds the controls and wires the Load, Click and KeyDown handlers.
            InitializeComponent();
        }
        #endregion


        #region 事件方法及其相关函数 - 窗体事件（Load/Click/KeyDown）


        #region 用户自定义方法 - 刷新窗体显示
        /// <summary>
        /// 用户自定义方法 - 刷新窗体显示
        /// </summary>
        public void UserDefine_RefreshScreen()
        {
            Common.FormControlSetText(this);
            // The header label copies the caption before the next line replaces it with strTitle;
            // reversing the two would show the title in both places.
            lbl_FormName.Text = this.Text;

            this.Text = strTitle;

            // The column list and the length list pair by position, 21 entries each:
            // NetOperatorID, fourth, gets 100 and LastUpdatedDate, fourteenth, gets -1. Adding a
            // column means adding a value at the same position.
            Common.FormControlSetLength(this,
                                        "",
                                        " ItemRouterID,PartnerID,CountryID,NetOperatorID,TeleCode,Price,ItemASRRangeID,ItemACDRangeID,LineCount,ItemClearTypeID,ItemLeasedTypeID,ItemPriceTypeID,OperatorBy,LastUpdatedDate,ItemStatusID,ItemRouterRemark,ItemRouterStopFlag,AttentionTimes,ActiveFlag,UpdatedBy,UpdatedDate ",
                                        " 50,50,50,100,50,50,50,50,50,50,50,50,50,-1,50,50,-1,-1,-1,50,-1 ");


            //日期格式设置
            dat_LastUpdatedDate.Format = DateTimePickerFormat.Custom;
            // The picker shows dates in the project-wide format rather than the system default.
            dat_LastUpdatedDate.CustomFormat = Variables.gstrDateFormat;
            dat_LastUpdatedDate.Checked = true;
        }
        #endregion

        #region 用户自定义方法 - 刷新主表下拉框显示数据


        /// <summary>
        /// 初始化载入Combobox数据
        /// </summary>
        public void UserDefine_LoadComboBox()
        {
            //业务员
            CommonProject.ComboBoxEmployeeMaster(cmb_OperatorBy, false, false);

            // Save and the checks read the country and partner IDs from these Tags with ToString,
            // so they start empty rather than null until LoadData or a search fills them.
            txt_CountryName.Tag = "";
            txt_PartnerShortName.Tag = "";

            //ACD
            Common.FormComboBoxFill(cmb_ItemACDRangeID, CommonProject.GetItemColumnACDRangeMaster(true));
            //ASR
            Common.FormComboBoxFill(cmb_ItemASRRangeID, CommonProject.GetItemColumnASRRangeMaster(true));
            //透传/不透传
            Common.FormComboBoxFill(cmb_ItemClearTypeID, CommonProject.GetItemColumnClearTypeMaster(true));
            //专线 / A-Z
            Common.FormComboBoxFill(cmb_ItemLeasedTypeID, CommonProject.GetItemColumnLeasedTypeMaster(true));
            //报价方式
            Common.FormComboBoxFill(cmb_ItemPriceTypeID, CommonProject.GetItemColumnPriceTypeMaster(true));
            //路由状态
            Common.FormComboBoxFill(cmb_ItemStatusID, CommonProject.GetItemColumnStatusMaster(true));

        }
        #endregion

        #region 自动产生的方法 - 窗体初始化 - FrmItemRouterEdit_Load(object sender, EventArgs e)
        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmItemRouterEdit_Load(object sender, EventArgs e)
        {
            //刷新窗体显示
            UserDefine_RefreshScreen();
            //主表下拉框显示
            UserDefine_LoadComboBox();

            //装入数据
            LoadData();
        }
        #endregion


        #region 自定义方法 - LoadData()
        /// <summary>
        /// 自定义方法 - 装入数据
        /// </summary>
        private void LoadData()
        {
            // An empty key yields a new GUID, so the View call below finds no row and returns a
            // New-status entity for a new record.
            if (strItemRouterID.Length == 0)
                strItemRouterID = Common.GetGUID();

            // The data-access object is obtained from the factory rather than constructed here.
            IItemRouterMaster objRouterMaster = Factory.DataAccess.CreateItemRouterMaster();

            // View returns an entity either way; RtnRowStatus tells apart a stored row and a new
            // one.
            objItemRouterMaster = objRouterMaster.View(strItemRouterID);

            // A new row gets its key and today's date, with the time cut off by Date, so the
            // picker and the concurrency stamp start from a defined value.
            if (objItemRouterMaster.RtnRowStatus == ObjectRowStatus.New)
            {
                objItemRouterMaster.ItemRouterID = strItemRouterID;
                objItemRouterMaster.LastUpdatedDate = DateTime.Now.Date;
                objItemRouterMaster.UpdatedDate = DateTime.Now.Date;
            }

            //记录从主表中取出来的原始updatedate
            datUpdatedDate = objItemRouterMaster.UpdatedDate;

            //设置控件显示的值


            //产品信息
            Common.FormComboBoxSetValue(cmb_ItemACDRangeID, objItemRouterMaster.ItemACDRangeID);
            Common.FormComboBoxSetValue(cmb_ItemASRRangeID, objItemRouterMaster.ItemASRRangeID);
            // Shows the country name for the stored ID; save later reads the ID back from
            // txt_CountryName.Tag.
            CommonProject.TextBoxCountry(objItemRouterMaster.CountryID, txt_CountryName);      //国家
            CommonProject.TextBoxPartner(objItemRouterMaster.PartnerID, txt_PartnerShortName);      //此条线路合作伙伴

            // Each combo is set by the stored ID value, not by its display text.
            Common.FormComboBoxSetValue(cmb_ItemClearTypeID, objItemRouterMaster.ItemClearTypeID);
            Common.FormComboBoxSetValue(cmb_ItemLeasedTypeID, objItemRouterMaster.ItemLeasedTypeID);

            Common.FormComboBoxSetValue(cmb_ItemPriceTypeID, objItemRouterMaster.ItemPriceTypeID);
            Common.FormComboBoxSetValue(cmb_ItemStatusID, objItemRouterMaster.ItemStatusID);
            Common.FormComboBoxSetValue(cmb_OperatorBy, objItemRouterMaster.OperatorBy);
            CommonProject.TextBoxPartner(objItemRouterMaster.PartnerID, txt_PartnerShortName);



            Txt_TeleCode.Text = objItemRouterMaster.TeleCode;
            txt_NetOperatorID.Text = objItemRouterMaster.NetOperatorID;
            txt_ItemRouterRemark.Text = objItemRouterMaster.ItemRouterRemark;

            // LineCount and Price are held as strings on the entity and go straight into the text
            // boxes.
            txt_LineCount.Text = objItemRouterMaster.LineCount;
            txt_Price.Text = objItemRouterMaster.Price;

            // The picker shows the record's LastUpdatedDate, which is today for a new row.
            dat_LastUpdatedDate.Value = objItemRouterMaster.LastUpdatedDate;



            // The check box is disabled in the designer, so this value can only come from the
            // record.
            chk_ActiveFlag.Checked = objItemRouterMaster.ActiveFlag;


            // Example: the caller passes an existing key with IObAdd true. The controls now show
            // that record, then a fresh GUID replaces the key, View returns a New entity, and Save
            // inserts a copy under the new key.
            if (blnAdd)     //如果是新增,生成新主键
            {
                strItemRouterID = Common.GetGUID();
                // This entity's own field values are not used, because Save overwrites them from
                // the controls.
                objItemRouterMaster = objRouterMaster.View(strItemRouterID);

                if (objItemRouterMaster.RtnRowStatus == ObjectRowStatus.New)
                {
                    objItemRouterMaster.ItemRouterID = strItemRouterID;
                }

                //记录从主表中取出来的原始updatedate
                datUpdatedDate = objItemRouterMaster.UpdatedDate;
            }

          

            // Starts input on the first field.
            cmb_OperatorBy.Focus();

        }
        #endregion







        #endregion

        #region 事件方法及其相关函数 - 页面控件事件（Click/CheckedChanged/TextChanged等）


        #region  CLICK按钮: 保存 / 取消

        #region 按钮CLICK - 保存 - btn_Save_Click(object sender, EventArgs e)
        /// <summary>
        /// 按钮CLICK - Save
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            //==========

            //初始化
            strSystemMessage = "";
            // Both fields are reset on each click, so an earlier failed attempt leaves no stale
            // message or flag behind.
            blnExcuteSuccess = true;

            //保存数据前检查
            UserDefine_CheckBeforeSaveData();

            //保存数据
            if (blnExcuteSuccess)
            {
                // Runs only when every pre-save check passed.
                UserDefine_SaveData();
            }


            //提示结果
            if (blnExcuteSuccess)
            {
                // The button text with the mnemonic ampersand removed serves as the message box
                // caption.
                MessageBox.Show(Common.TextChange("SaveSuccess", "保存成功", ""), btn_Save.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The form closes only after a successful save; on failure it stays open for
                // correction.
                this.Close();
            }
            else
            {
                // A failure with no message shows nothing.
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage, btn_Save.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }

            //==========
        }
        #endregion


        #region 用户自定义方法 - 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        public void UserDefine_SaveData()
        {
            //==========

            //---------- 主表保存部分 ----------


            //得到返回信息结构实体
            ReturnInfo objReturnInfo;

            //得到该主表的数据实体
            IItemRouterMaster objRouterMaster = Factory.DataAccess.CreateItemRouterMaster();

            // Re-reads the stored row so that its current UpdatedDate can be compared with the
            // value captured in LoadData.
            ItemRouterMaster objItemRouterMasterTemp = new ItemRouterMaster();
            // carbon copy of original
            objItemRouterMasterTemp = objRouterMaster.View(strItemRouterID);

            // btn_Save_Click calls this only when the flag is true, so this guard matters only for
            // other callers.
            if (blnExcuteSuccess)
            {
                //	if different, jump message 此记录被其它用户修改过,请退出后,再次装入才能修改
                if (datUpdatedDate != objItemRouterMasterTemp.UpdatedDate)
                {
                    // UpdatedDate differs from the load-time value, so another save has happened
                    // since this form loaded; nothing is written and the user must reopen the
                    // record.
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    //取得数据
                    objItemRouterMaster.ItemACDRangeID = Common.FormComboBoxGetValue(cmb_ItemACDRangeID);
                    objItemRouterMaster.ItemASRRangeID =  Common.FormComboBoxGetValue(cmb_ItemASRRangeID);
                    // The IDs come from the Tags set by the search and lookup helpers, not from
                    // the visible name text.
                    objItemRouterMaster.CountryID = txt_CountryName.Tag.ToString();
                    objItemRouterMaster.PartnerID = txt_PartnerShortName.Tag.ToString();

                    objItemRouterMaster.ItemClearTypeID = Common.FormComboBoxGetValue(cmb_ItemClearTypeID);
                    objItemRouterMaster.ItemLeasedTypeID = Common.FormComboBoxGetValue(cmb_ItemLeasedTypeID);
                    objItemRouterMaster.ItemPriceTypeID = Common.FormComboBoxGetValue(cmb_ItemPriceTypeID);
                    objItemRouterMaster.ItemStatusID =  Common.FormComboBoxGetValue(cmb_ItemStatusID);
                    objItemRouterMaster.OperatorBy = Common.FormComboBoxGetValue(cmb_OperatorBy); 
                    objItemRouterMaster.TeleCode = Txt_TeleCode.Text;
                    objItemRouterMaster.NetOperatorID = txt_NetOperatorID.Text;
                    objItemRouterMaster.ItemRouterRemark = txt_ItemRouterRemark.Text;
                    objItemRouterMaster.LineCount = txt_LineCount.Text;
                    // CheckPrice here is not inside a try; this relies on the pre-save check
                    // having already run it on the same text.
                    objItemRouterMaster.Price = CommonProject.CheckPrice(txt_Price.Text);
                    objItemRouterMaster.LastUpdatedDate = dat_LastUpdatedDate.Value;
                    objItemRouterMaster.ActiveFlag = chk_ActiveFlag.Checked;

                    //记录操作信息
                    if (objItemRouterMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                    {
                        // Only rows whose status is not Unchanged get the current user and time as
                        // their audit stamp.
                        objItemRouterMaster.UpdatedBy = Variables.gstrUserID;
                        objItemRouterMaster.UpdatedDate = DateTime.Now;
                    }

                    //调用保存对象方法
                    objReturnInfo = objRouterMaster.Save(objItemRouterMaster);


                    // The save result decides the final message; its text is appended to any
                    // earlier message.
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }




            
            //---------- 主表保存部分 ----------

            //==========
        }
        #endregion

        #region 用户自定义方法 - 保存数据前检查
        /// <summary>
        /// 保存数据前检查，没有错误的话系统会自动进行保存；有错误的话，把错误暂存到strSystemMessage中；blnExcuteSuccess，false不进行保存
        /// </summary>
        public void UserDefine_CheckBeforeSaveData()
        {
            //==========

            if (txt_PartnerShortName.Tag.ToString().Length == 0 & blnExcuteSuccess)
            {
                // Each check runs only while the flag is still true, so only the first failure's
                // message is kept: partner, country, salesperson, code, then price.
                blnExcuteSuccess = false;
                strSystemMessage = lbl_PartnerName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (txt_CountryName.Tag.ToString().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_CountryID.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (Common.FormComboBoxGetValue(cmb_OperatorBy).Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_OperatorBy.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }


            // Trim makes a code made only of spaces count as empty.
            if (Txt_TeleCode.Text.Trim().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_TeleCode.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (blnExcuteSuccess)
            {
                try
                {
                    // CheckPrice is called only for its exception; a throw becomes the error,
                    // prefixed with the price label.
                    CommonProject.CheckPrice(txt_Price.Text);
                }
                catch (Exception ex)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Lbl_Price.Text + " >> " + ex.Message;
                }
            }


            
            //检查数据是否已存在
            IItemRouterMaster objRouterMaster = Factory.DataAccess.CreateItemRouterMaster();
            // The duplicate lookup uses partner ID, code and clear type together; each value goes
            // through DBHelper.FormatString before being joined into the filter.
            IList<ItemRouterMaster> IListItemRouterMaster = new List<ItemRouterMaster>();
            // This query runs even after an earlier check failed, but its result is applied only
            // while the flag is true.
            IListItemRouterMaster = objRouterMaster.GetListByWhere("*", "PARTNERID=" + DBHelper.FormatString(txt_PartnerShortName.Tag.ToString())
                              + " And TELECODE=" + DBHelper.FormatString(Txt_TeleCode.Text.ToString())
                              + " And ITEMCLEARTYPEID=" + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ItemClearTypeID)),"");


            // Only the first matching row is compared. Editing record A with its own code returns
            // A, whose ID equals strItemRouterID, so the check passes; a new row has a fresh GUID
            // and so fails as a duplicate code.
            if (IListItemRouterMaster.Count > 0 & blnExcuteSuccess)
            {
                //判断主键双击进入的是否就是此条数据
                if (IListItemRouterMaster[0].ItemRouterID != strItemRouterID)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Txt_TeleCode.Text + "   " + Common.TextChange("DoubleTeleCode", "代码重复", "");
                }
            }
           


            //==========
        }


        #endregion


        #region 按钮CLICK - 取消退出 - btn_Cancel_Click(object sender, EventArgs e)
        /// <summary>
        /// 取消退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            //==========

            this.strItemRouterID = "";
            // The key is cleared first, so a caller reading IOItemRouterID after the dialog gets
            // an empty string on cancel.
            this.Close();

            //==========
        }
        #endregion

        #endregion

        #region 选择拍挡 - 弹出窗体 - btn_PartnerChoose_Click(object sender, EventArgs e)
        /// <summary>
        /// 选择拍挡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_PartnerChoose_Click(object sender, EventArgs e)
        {
            //===============

            //选择拍挡
            FrmPartnerSearch frmPartnerSearch = new FrmPartnerSearch();
            //传查找窗体所需的参数
            frmPartnerSearch.SearchButtonInit = true;

            //modal
            frmPartnerSearch.ShowDialog();
            string strID = frmPartnerSearch.PartnerID;

            //回传数据
            if (strID.Length > 0)
            {
                CommonProject.TextBoxPartner(strID, txt_PartnerShortName);                
            }

            //===============
        }
        #endregion

        #region 供应商模糊搜索 - btn_PartnerSearch_Click(object sender, EventArgs e)
        /// <summary>
        /// 供应商模糊搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_PartnerSearch_Click(object sender, EventArgs e)
        {
            //================

            CommonProject.TextBoxPartnerInput(txt_PartnerInput.Text, txt_PartnerShortName);
            // The search box is cleared after each lookup; the chosen partner is shown in
            // txt_PartnerShortName and its ID is taken from that box's Tag at save.
            txt_PartnerInput.Text = "";

            //================
        }
        #endregion

        #region 国家模糊搜索 - btn_CountrySearch_Click(object sender, EventArgs e)
        /// <summary>
        /// 国家模糊搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CountrySearch_Click(object sender, EventArgs e)
        {
            //================

            CommonProject.TextBoxCountryInput(txt_CountryInput.Text, txt_CountryName);
            // The country search works the same way, keeping the chosen ID in txt_CountryName.Tag.
            txt_CountryInput.Text = "";

            //================
        }
        #endregion

        #region 供应商模糊搜索 - PartnerInput_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        /// <summary>
        /// 供应商模糊搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_PartnerInput_KeyDown(object sender, KeyEventArgs e)
        {
            //================
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the partner input runs the Enter variant of the lookup helper; other
                // keys are left alone.
                CommonProject.TextBoxPartnerInputEnter(txt_PartnerInput.Text, txt_PartnerShortName);
                txt_PartnerInput.Text = "";
            }

            //================
        }
        #endregion

        #region 国家模糊搜索 - CountryInput_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        /// <summary>
        /// 国家模糊搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_CountryInput_KeyDown(object sender, KeyEventArgs e)
        {
            //================
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the country input triggers the lookup without needing the search
                // button.
                CommonProject.TextBoxCountryInputEnter(txt_CountryInput.Text, txt_CountryName);
                txt_CountryInput.Text = "";
            }

            //================
        }
        #endregion



        #endregion


    }
}
