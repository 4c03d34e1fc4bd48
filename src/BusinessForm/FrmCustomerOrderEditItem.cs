/*
 * Edits one order detail in a dialog. The caller hands in an OrderDetail through IOOrderDetail. On
 * Load, the form fills the lookup combo boxes and then copies the detail's fields into the
 * controls. Confirm checks the country and price, then writes every field back into that same
 * object. The caller reads IOSaved after the form closes to learn whether the edit was confirmed.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DORLAVEX.Model;
using System.Data.Common;
using System.Xml.Serialization;

namespace DORLAVEX.BusinessForm
{
	public partial class FrmCustomerOrderEditItem : Form
	{
		/// <summary>
		/// Shared by LoadData and the confirm handler. Replace it through IOOrderDetail before the
		/// form loads, or the controls show this fresh instance instead.
		/// </summary>
		OrderDetail objOrderDetail = new OrderDetail();//当前对象
		/// <summary>
		/// Stays false unless the confirm handler passes every check.
		/// </summary>
		bool blnSaved = false;//是否已保存

		public FrmCustomerOrderEditItem()
		{
			InitializeComponent();
		}
		
		#region //WindowsDefine页面基本函数

		/// <summary>
		/// Set this before showing the form, because LoadData reads it during Load. After a
		/// confirm, the same object holds the edited values.
		/// </summary>
		public OrderDetail IOOrderDetail		//传入传出参数，当前明细
		{
			get { return objOrderDetail; }
			set { objOrderDetail = value; }
		}
		
		public bool IOSaved						//传入传出参数，是否已保存
		{
			get { return blnSaved; }
			set { blnSaved = value; }
		}
		
		public void UserDefine_RefreshScreen() 
		{
			Common.FormControlSetText(this);
			lbl_FormName.Text = this.Text;
			// The column list and the length list each hold 16 entries in matching order, so a new
			// column needs a length at the same position.
			Common.FormControlSetLength(this, "", " OrderID,ItemCustomerID,CountryID,NetOperatorID,TeleCode,Price,ItemASRRangeID,ItemACDRangeID,TeleCount,ItemClearTypeID,ItemLeasedTypeID,ItemPriceTypeID,ItemStatusID,ItemCustomerRemark,UpdatedBy,UpdatedDate "," 50,50,50,100,50,50,50,50,50,50,50,50,50,50,50,-1 ");
		}
		
		public void UserDefine_LoadComboBox()
		{
			Common.FormComboBoxFill(cmb_ItemACDRangeID, CommonProject.GetItemColumnACDRangeMaster(true));
			Common.FormComboBoxFill(cmb_ItemASRRangeID, CommonProject.GetItemColumnASRRangeMaster(true));
			Common.FormComboBoxFill(cmb_ItemClearTypeID, CommonProject.GetItemColumnClearTypeMaster(true));
			Common.FormComboBoxFill(cmb_ItemLeasedTypeID, CommonProject.GetItemColumnLeasedTypeMaster(true));
			Common.FormComboBoxFill(cmb_ItemPriceTypeID, CommonProject.GetItemColumnPriceTypeMaster(true));
		}
		
		#endregion

		private void FrmCustomerOrderEditItem_Load(object sender, EventArgs e)
		{
			// The combo boxes are filled before LoadData so that the stored IDs have items to
			// select.
			UserDefine_RefreshScreen();
			UserDefine_LoadComboBox();
			LoadData();
		}

		private void LoadData()
		{
			Common.FormComboBoxSetValue(this.cmb_ItemACDRangeID, objOrderDetail.ItemACDRangeID);
			Common.FormComboBoxSetValue(this.cmb_ItemASRRangeID, objOrderDetail.ItemASRRangeID);
			// Fills the country name box from the stored ID. The confirm handler later takes the
			// ID back from that box's Tag, not from its text.
			CommonProject.TextBoxCountry(objOrderDetail.CountryID, this.txt_CountryName);
			Common.FormComboBoxSetValue(this.cmb_ItemClearTypeID, objOrderDetail.ItemClearTypeID);
			Common.FormComboBoxSetValue(this.cmb_ItemLeasedTypeID, objOrderDetail.ItemLeasedTypeID);
			Common.FormComboBoxSetValue(this.cmb_ItemPriceTypeID, objOrderDetail.ItemPriceTypeID);
			this.Txt_TeleCode.Text = objOrderDetail.TeleCode;
			this.txt_NetOperatorID.Text = objOrderDetail.NetOperatorID;
			this.txt_ItemCustomerRemark.Text = objOrderDetail.ItemCustomerRemark;
			this.txt_TeleCount.Text = objOrderDetail.TeleCount;
			this.txt_Price.Text = objOrderDetail.Price;
		}
		
		private void btn_Save_Click(object sender, EventArgs e)
		{
			// An empty Tag means no country has been chosen, whatever text the box shows.
			if (this.txt_CountryName.Tag.ToString().Length == 0)
			{
				System.Windows.Forms.MessageBox.Show(lbl_CountryID.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				txt_CountryName.Focus();
				return;
			}
			else if (txt_Price.Text.Length == 0)
			{
				System.Windows.Forms.MessageBox.Show(lbl_Price.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				txt_Price.Focus();
				return;
			}
			try
			{
				// This first call only validates. Any exception message is shown after the price
				// label, and the save stops.
				CommonProject.CheckPrice(this.txt_Price.Text);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(lbl_Price.Text + " >> " + ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				txt_Price.Focus();
				return;
			}

			this.objOrderDetail.ItemACDRangeID = Common.FormComboBoxGetValue(this.cmb_ItemACDRangeID);
			this.objOrderDetail.ItemASRRangeID = Common.FormComboBoxGetValue(this.cmb_ItemASRRangeID);
			this.objOrderDetail.CountryID = this.txt_CountryName.Tag.ToString();
			this.objOrderDetail.ItemClearTypeID = Common.FormComboBoxGetValue(this.cmb_ItemClearTypeID);
			this.objOrderDetail.ItemLeasedTypeID = Common.FormComboBoxGetValue(this.cmb_ItemLeasedTypeID);
			this.objOrderDetail.ItemPriceTypeID = Common.FormComboBoxGetValue(this.cmb_ItemPriceTypeID);
			this.objOrderDetail.TeleCode = this.Txt_TeleCode.Text;
			this.objOrderDetail.NetOperatorID = this.txt_NetOperatorID.Text;
			this.objOrderDetail.ItemCustomerRemark = this.txt_ItemCustomerRemark.Text;
			this.objOrderDetail.TeleCount = this.txt_TeleCount.Text;
			// The second call stores the value that CheckPrice returns, not the raw text.
			this.objOrderDetail.Price = CommonProject.CheckPrice(this.txt_Price.Text);

			// The updater and timestamp are stamped only when the row status is something other
			// than Unchanged.
			if (this.objOrderDetail.RtnRowStatus != ObjectRowStatus.Unchanged)
			{
				this.objOrderDetail.UpdatedBy = Variables.gstrUserID;
				this.objOrderDetail.UpdatedDate = System.DateTime.Now;
			}
			this.blnSaved = true;
			this.Close();
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			// No fields are copied back on this path, so the passed-in detail keeps its values.
			this.blnSaved = false;
			this.Close();
		}

		private void btn_CountrySearch_Click(object sender, EventArgs e)
		{
			CommonProject.TextBoxCountryInput(this.txt_CountryInput.Text, this.txt_CountryName);
			// Clearing the input leaves the chosen country only in the name box and its Tag.
			this.txt_CountryInput.Text = "";
		}

		private void txt_CountryInput_KeyDown(object sender, KeyEventArgs e)
		{
			// Only the Enter key starts a lookup; other keys just type into the box.
			if (e.KeyCode == Keys.Enter)
			{
				CommonProject.TextBoxCountryInputEnter(this.txt_CountryInput.Text, this.txt_CountryName);
				this.txt_CountryInput.Text = "";
			}
		}
	}
}
