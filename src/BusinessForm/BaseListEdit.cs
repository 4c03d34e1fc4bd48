/*
 * A base window lists records in a left-hand ListView and edits one record in a body panel, driven
 * by a toolbar of New, Edit, Save, Delete, Cancel, Preview, Exit and Help buttons and matching
 * function keys. Each button, list click or key press runs a fixed sequence of empty or default
 * virtual UserDefine_ hooks that a subclass fills in to load, check, save, delete, print and list
 * data. The fields blnNewRecordFlag, blnExcuteSuccess and strSystemMessage carry state between
 * these handlers and the hooks. A save or delete hook reports failure by clearing blnExcuteSuccess
 * and setting strSystemMessage. UserDefine_EnableObject then switches the buttons and body
 * controls between read and write states.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DORLAVEX;

namespace DORLAVEX.BusinessForm {
	public class BaseListEdit : System.Windows.Forms.Form {
		public System.Windows.Forms.Button btn_New;
		public System.Windows.Forms.ImageList ImageList1;
		public System.Windows.Forms.Button btn_Edit;
		public System.Windows.Forms.Panel pnl_Body;
		public System.Windows.Forms.Button btn_Save;
		public System.Windows.Forms.ToolTip ttp_Title;
		public System.Windows.Forms.FlowLayoutPanel flp_Tools;
		public System.Windows.Forms.Button btn_Delete;
		public System.Windows.Forms.Button btn_Cancel;
		public System.Windows.Forms.Button btn_Preview;
		public System.Windows.Forms.Button btn_Exit;
		public System.Windows.Forms.Button btn_Help;
		public System.Windows.Forms.ErrorProvider erp_Form;
		public System.Windows.Forms.Label lbl_FormName;
		public System.Windows.Forms.Splitter spr_AllRecords;
		public System.Windows.Forms.Panel pnl_AllRecords;
		public System.Windows.Forms.ListView Lvw_AllRecords;
		public System.Windows.Forms.ImageList ImageList2;
		public System.Windows.Forms.Panel pnl_Zoom;
		public System.Windows.Forms.Label lbl_RangeTransfer;
		public System.Windows.Forms.Button btn_Zoom;
		public System.Windows.Forms.ImageList img_Picture;
		public System.Windows.Forms.Panel pnl_Filter;
		public System.Windows.Forms.Button btn_Search;
		protected DateTime datUpdatedDate;
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// Owns the ImageLists, the ToolTip and the ErrorProvider created with it in
		/// InitializeComponent, so Dispose releases them through this container.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseListEdit));
            this.btn_New = new System.Windows.Forms.Button();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btn_Edit = new System.Windows.Forms.Button();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.btn_Save = new System.Windows.Forms.Button();
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.flp_Tools = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Preview = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Help = new System.Windows.Forms.Button();
            this.erp_Form = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.btn_Zoom = new System.Windows.Forms.Button();
            this.img_Picture = new System.Windows.Forms.ImageList(this.components);
            this.spr_AllRecords = new System.Windows.Forms.Splitter();
            this.lbl_RangeTransfer = new System.Windows.Forms.Label();
            this.Lvw_AllRecords = new System.Windows.Forms.ListView();
            this.ImageList2 = new System.Windows.Forms.ImageList(this.components);
            this.pnl_Zoom = new System.Windows.Forms.Panel();
            this.pnl_Filter = new System.Windows.Forms.Panel();
            this.btn_Search = new System.Windows.Forms.Button();
            this.pnl_AllRecords = new System.Windows.Forms.Panel();
            this.flp_Tools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            this.pnl_AllRecords.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_New
            // 
            this.btn_New.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_New.ImageIndex = 1;
            this.btn_New.ImageList = this.ImageList1;
            this.btn_New.Location = new System.Drawing.Point(0, 0);
            this.btn_New.Margin = new System.Windows.Forms.Padding(0);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(59, 63);
            this.btn_New.TabIndex = 0;
            this.btn_New.Text = "New";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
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
            // btn_Edit
            // 
            this.btn_Edit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Edit.ImageIndex = 2;
            this.btn_Edit.ImageList = this.ImageList1;
            this.btn_Edit.Location = new System.Drawing.Point(59, 0);
            this.btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(59, 63);
            this.btn_Edit.TabIndex = 1;
            this.btn_Edit.Text = "Edit";
            this.btn_Edit.UseVisualStyleBackColor = true;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // pnl_Body
            // 
            this.pnl_Body.AutoScroll = true;
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(246, 105);
            this.pnl_Body.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(483, 354);
            this.pnl_Body.TabIndex = 0;
            // 
            // btn_Save
            // 
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Save.ImageIndex = 3;
            this.btn_Save.ImageList = this.ImageList1;
            this.btn_Save.Location = new System.Drawing.Point(118, 0);
            this.btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(59, 63);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // flp_Tools
            // 
            this.flp_Tools.AutoSize = true;
            this.flp_Tools.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flp_Tools.Controls.Add(this.btn_New);
            this.flp_Tools.Controls.Add(this.btn_Edit);
            this.flp_Tools.Controls.Add(this.btn_Save);
            this.flp_Tools.Controls.Add(this.btn_Delete);
            this.flp_Tools.Controls.Add(this.btn_Cancel);
            this.flp_Tools.Controls.Add(this.btn_Preview);
            this.flp_Tools.Controls.Add(this.btn_Exit);
            this.flp_Tools.Controls.Add(this.btn_Help);
            this.flp_Tools.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_Tools.Location = new System.Drawing.Point(242, 0);
            this.flp_Tools.Name = "flp_Tools";
            this.flp_Tools.Size = new System.Drawing.Size(487, 67);
            this.flp_Tools.TabIndex = 1;
            // 
            // btn_Delete
            // 
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Delete.ImageIndex = 5;
            this.btn_Delete.ImageList = this.ImageList1;
            this.btn_Delete.Location = new System.Drawing.Point(177, 0);
            this.btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(59, 63);
            this.btn_Delete.TabIndex = 3;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Cancel.ImageKey = "F7a.ico";
            this.btn_Cancel.ImageList = this.ImageList1;
            this.btn_Cancel.Location = new System.Drawing.Point(236, 0);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(59, 63);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Preview.ImageIndex = 7;
            this.btn_Preview.ImageList = this.ImageList1;
            this.btn_Preview.Location = new System.Drawing.Point(295, 0);
            this.btn_Preview.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(59, 63);
            this.btn_Preview.TabIndex = 5;
            this.btn_Preview.Text = "Preview";
            this.btn_Preview.UseVisualStyleBackColor = true;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Exit.ImageIndex = 10;
            this.btn_Exit.ImageList = this.ImageList1;
            this.btn_Exit.Location = new System.Drawing.Point(354, 0);
            this.btn_Exit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(59, 63);
            this.btn_Exit.TabIndex = 6;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Help
            // 
            this.btn_Help.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Help.ImageIndex = 11;
            this.btn_Help.ImageList = this.ImageList1;
            this.btn_Help.Location = new System.Drawing.Point(413, 0);
            this.btn_Help.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new System.Drawing.Size(59, 63);
            this.btn_Help.TabIndex = 7;
            this.btn_Help.Text = "Help";
            this.btn_Help.UseVisualStyleBackColor = true;
            this.btn_Help.Click += new System.EventHandler(this.btn_Help_Click);
            // 
            // erp_Form
            // 
            this.erp_Form.ContainerControl = this;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(246, 67);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(483, 38);
            this.lbl_FormName.TabIndex = 2;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "Form Name";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Zoom
            // 
            this.btn_Zoom.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Zoom.ImageIndex = 1;
            this.btn_Zoom.ImageList = this.img_Picture;
            this.btn_Zoom.Location = new System.Drawing.Point(176, 0);
            this.btn_Zoom.Name = "btn_Zoom";
            this.btn_Zoom.Size = new System.Drawing.Size(62, 29);
            this.btn_Zoom.TabIndex = 1;
            this.btn_Zoom.UseVisualStyleBackColor = true;
            this.btn_Zoom.Click += new System.EventHandler(this.btn_Zoom_Click);
            // 
            // img_Picture
            // 
            this.img_Picture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Picture.ImageStream")));
            this.img_Picture.TransparentColor = System.Drawing.Color.Transparent;
            this.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
            this.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
            // 
            // spr_AllRecords
            // 
            this.spr_AllRecords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spr_AllRecords.Location = new System.Drawing.Point(242, 67);
            this.spr_AllRecords.Name = "spr_AllRecords";
            this.spr_AllRecords.Size = new System.Drawing.Size(4, 392);
            this.spr_AllRecords.TabIndex = 16;
            this.spr_AllRecords.TabStop = false;
            // 
            // lbl_RangeTransfer
            // 
            this.lbl_RangeTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_RangeTransfer.Location = new System.Drawing.Point(0, 0);
            this.lbl_RangeTransfer.Name = "lbl_RangeTransfer";
            this.lbl_RangeTransfer.Size = new System.Drawing.Size(176, 29);
            this.lbl_RangeTransfer.TabIndex = 0;
            this.lbl_RangeTransfer.Text = "Double Click to Show Detail";
            this.lbl_RangeTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lvw_AllRecords
            // 
            this.Lvw_AllRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lvw_AllRecords.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lvw_AllRecords.HideSelection = false;
            this.Lvw_AllRecords.LargeImageList = this.ImageList2;
            this.Lvw_AllRecords.Location = new System.Drawing.Point(0, 157);
            this.Lvw_AllRecords.Name = "Lvw_AllRecords";
            this.Lvw_AllRecords.Size = new System.Drawing.Size(242, 302);
            this.Lvw_AllRecords.SmallImageList = this.ImageList2;
            this.Lvw_AllRecords.StateImageList = this.ImageList2;
            this.Lvw_AllRecords.TabIndex = 1;
            this.Lvw_AllRecords.UseCompatibleStateImageBehavior = false;
            this.Lvw_AllRecords.View = System.Windows.Forms.View.Details;
            this.Lvw_AllRecords.Click += new System.EventHandler(this.Lvw_AllRecords_Click);
            // 
            // ImageList2
            // 
            this.ImageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ImageList2.ImageSize = new System.Drawing.Size(1, 32);
            this.ImageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnl_Zoom
            // 
            this.pnl_Zoom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Zoom.Controls.Add(this.lbl_RangeTransfer);
            this.pnl_Zoom.Controls.Add(this.btn_Zoom);
            this.pnl_Zoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Zoom.Location = new System.Drawing.Point(0, 124);
            this.pnl_Zoom.Name = "pnl_Zoom";
            this.pnl_Zoom.Size = new System.Drawing.Size(242, 33);
            this.pnl_Zoom.TabIndex = 3;
            // 
            // pnl_Filter
            // 
            this.pnl_Filter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Filter.Controls.Add(this.btn_Search);
            this.pnl_Filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Filter.Location = new System.Drawing.Point(0, 0);
            this.pnl_Filter.Name = "pnl_Filter";
            this.pnl_Filter.Size = new System.Drawing.Size(242, 124);
            this.pnl_Filter.TabIndex = 0;
            this.pnl_Filter.Visible = false;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(176, 66);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(62, 29);
            this.btn_Search.TabIndex = 0;
            this.btn_Search.Text = "Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // pnl_AllRecords
            // 
            this.pnl_AllRecords.Controls.Add(this.Lvw_AllRecords);
            this.pnl_AllRecords.Controls.Add(this.pnl_Zoom);
            this.pnl_AllRecords.Controls.Add(this.pnl_Filter);
            this.pnl_AllRecords.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_AllRecords.Location = new System.Drawing.Point(0, 0);
            this.pnl_AllRecords.Name = "pnl_AllRecords";
            this.pnl_AllRecords.Size = new System.Drawing.Size(242, 459);
            this.pnl_AllRecords.TabIndex = 15;
            // 
            // BaseListEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(729, 459);
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.lbl_FormName);
            this.Controls.Add(this.spr_AllRecords);
            this.Controls.Add(this.flp_Tools);
            this.Controls.Add(this.pnl_AllRecords);
            this.KeyPreview = true;
            this.Name = "BaseListEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseListEdit";
            this.Load += new System.EventHandler(this.BaseList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseList_KeyDown);
            this.flp_Tools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_AllRecords.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Error text shown after a failed save or delete; the message box appears only when this
		/// is non-empty.
		/// </summary>
		protected string strSystemMessage = "";
		/// <summary>
		/// Set to true by the save and delete handlers before any hook runs; a hook sets it to
		/// false to stop the rest of the sequence.
		/// </summary>
		protected bool blnExcuteSuccess = false;
		/// <summary>
		/// Read by UserDefine_CheckUserPerimission and the Write branch of UserDefine_EnableObject;
		/// true changes which buttons and which body controls are enabled.
		/// </summary>
		protected bool blnNewRecordFlag = false;
		public BaseListEdit() {
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
        /// <summary>
        /// Called on load, by Search, and after each successful save or delete to refill the record
        /// list.
        /// </summary>
        public virtual void UserDefine_LoadFilterAllRecords() {
        }
        public virtual void UserDefine_RefreshScreen() {
        }
        public virtual void UserDefine_LoadComboBox() { 
        }
        public virtual void UserDefine_LoadDataEnd() { 
        }
        /// <summary>
        /// blnCreate is true only from New; Edit, Cancel and a list click pass false.
        /// </summary>
        public virtual void UserDefine_LoadData(bool blnCreate) { 
        }
        public virtual void UserDefine_SaveData() { 
        }
        public virtual void UserDefine_PrintData() { 
        }
        public virtual void UserDefine_LoadHelp() { 
        }
        public virtual void UserDefine_DeleteData() { 
        }
        /// <summary>
        /// Runs first in the save sequence; clearing blnExcuteSuccess here skips
        /// UserDefine_SaveData entirely.
        /// </summary>
        public virtual void UserDefine_CheckBeforeSaveData() { 
        }
        /// <summary>
        /// Returning false ends the delete at once, with no message and no change to the screen
        /// state.
        /// </summary>
        public virtual bool UserDefine_QuestionBeforeDeleteData() {
            return true;
        }
        /// <summary>
        /// Default rule: while blnNewRecordFlag is true, Edit, Delete and Preview are disabled;
        /// Save and Cancel are left as the caller set them.
        /// </summary>
        public virtual void UserDefine_CheckUserPerimission() {
            if (blnNewRecordFlag) {
                btn_New.Enabled = true;
                btn_Edit.Enabled = false;
                btn_Delete.Enabled = false;
                btn_Preview.Enabled = false;
            } else {
                btn_New.Enabled = true;
                btn_Edit.Enabled = true;
                btn_Delete.Enabled = true;
                btn_Preview.Enabled = true;
            }
        }
        public virtual void UserDefine_EnableOtherObject(DORLAVEX.Const.OperateStatus enuOperate) { }
        /// <summary>
        /// Read, Write and Disable all begin from the read-state button defaults and then apply the
        /// permission check; any other status skips straight to UserDefine_EnableOtherObject.
        /// </summary>
        public virtual void UserDefine_EnableObject(DORLAVEX.Const.OperateStatus enuOperate) {
            switch (enuOperate) {
                case Const.OperateStatus.Read:
                case Const.OperateStatus.Write:
                case Const.OperateStatus.Disable: {
                        btn_New.Enabled = true;
                        btn_Edit.Enabled = true;
                        btn_Save.Enabled = false;
                        btn_Cancel.Enabled = false;
                        btn_Delete.Enabled = true;
                        btn_Preview.Enabled = true;
                        btn_Exit.Enabled = true;
                        // Runs after the defaults so a subclass can narrow them, but the Write
                        // branch below sets Edit, Delete and Preview again regardless of the
                        // check.
                        UserDefine_CheckUserPerimission();
                        switch (enuOperate) {
                            case Const.OperateStatus.Read: {
                                    Common.FormControlEnable(pnl_Body, false, "");
                                    break;
                                }
                            case Const.OperateStatus.Write: {
                                    btn_New.Enabled = false;
                                    btn_Edit.Enabled = false;
                                    btn_Delete.Enabled = false;
                                    btn_Save.Enabled = true;
                                    btn_Preview.Enabled = false;
                                    btn_Cancel.Enabled = true;
                                    btn_Exit.Enabled = true;
                                    // An existing record passes "K" with false and "N" with true;
                                    // a new record passes true for both.
                                    if (!blnNewRecordFlag) {
                                        Common.FormControlEnable(pnl_Body, false, "K");
                                        Common.FormControlEnable(pnl_Body, true, "N");
                                    } else {
                                        Common.FormControlEnable(pnl_Body, true, "K");
                                        Common.FormControlEnable(pnl_Body, true, "N");
                                    }
                                    break;
                                }
                            case Const.OperateStatus.Disable: {
                                    Common.FormControlEnable(pnl_Body, false, "");
                                    break;
                                }
                        }
                        break; 
                    }
            }
            UserDefine_EnableOtherObject(enuOperate);       
        }

        #region 界面操作
        /// <summary>
        /// Edit loads the current record, switches to Write, then calls UserDefine_LoadDataEnd, so
        /// that hook runs after the body controls have been enabled.
        /// </summary>
        private void btn_Edit_Click(object sender, System.EventArgs e) {
            UserDefine_LoadData(false);
            UserDefine_EnableObject(Const.OperateStatus.Write);
            UserDefine_LoadDataEnd();
        }
        /// <summary>
        /// Fires for keys pressed in any child control because KeyPreview is true; each shortcut
        /// acts only when its button is both enabled and visible, so keys obey the same state as
        /// the toolbar. F1, F5, F9 and F10 do nothing.
        /// </summary>
        private void BaseList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.F1:
                    break;
                case Keys.F2:
                    if (btn_New.Enabled && btn_New.Visible) {
                        btn_New_Click(null, null);
                    }
                    break;
                case Keys.F3:
                    if (btn_Edit.Enabled && btn_Edit.Visible) {
                        btn_Edit_Click(null, null);
                    }
                    break;
                case Keys.F4:
                    if (btn_Save.Enabled && btn_Save.Visible) {
                        btn_Save_Click(null, null);
                    }
                    break;
                case Keys.F5:
                    break;
                case Keys.F6:
                    if (btn_Delete.Enabled && btn_Delete.Visible) {
                        btn_Delete_Click(null, null);
                    }
                    break;
                case Keys.F7:
                    if (btn_Cancel.Enabled && btn_Cancel.Visible) {
                        btn_Cancel_Click(null, null);
                    }
                    break;
                case Keys.F8:
                    if (btn_Preview.Enabled && btn_Preview.Visible) {
                        btn_Preview_Click(null, null);
                    }
                    break;
                case Keys.F9:
                    break;
                case Keys.F10:
                    break;
                case Keys.F11:
                    if (btn_Exit.Enabled && btn_Exit.Visible) {
                        btn_Exit_Click(null, null);
                    }
                    break;
                case Keys.F12:
                    // The comparison is exact, so Ctrl+Shift+F12 falls through to the help branch,
                    // and BaseList_Load hides btn_Help, so plain F12 does nothing unless a
                    // subclass shows it again.
                    if (e.Modifiers == Keys.Control) {
                        Common.ShowDialogChangeLanguage(this);
                        UserDefine_RefreshScreen();
                    } else {
                        if (btn_Help.Enabled && btn_Help.Visible) {
                            btn_Help_Click(null, null);
                        }
                    }
                    break;
                case Keys.Enter:
                    object ctl = this.ActiveControl;
                    if (ctl == null) { return; }
                    // The type name must be exactly TextBox; a multiline text box, or any control
                    // whose type name contains GRID, keeps Enter, and every other control turns
                    // Enter into Tab.
                    if (ctl.GetType().Name.ToUpper() == "TEXTBOX") {
                        if (!((TextBox)ctl).Multiline) {
                            SendKeys.Send("{TAB}");
                            e.Handled = true;
                        }
                    } else {
                        if (ctl.GetType().Name.ToUpper().IndexOf("GRID") < 0) {
                            SendKeys.Send("{TAB}");
                            e.Handled = true;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Flags are reset before the check so a result left by an earlier action cannot leak in.
        /// On failure the form stays in its current state and the message box is skipped when no
        /// text was set.
        /// </summary>
        private void btn_Save_Click(object sender, System.EventArgs e) {
            strSystemMessage = "";
            blnExcuteSuccess = true;
            UserDefine_CheckBeforeSaveData();
            if (blnExcuteSuccess) {
                UserDefine_SaveData();
            }
            if (blnExcuteSuccess) {
                UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
                UserDefine_LoadFilterAllRecords();
            } else {
                if (strSystemMessage.Length > 0) {
                    MessageBox.Show(strSystemMessage, btn_Save.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void btn_Help_Click(object sender, System.EventArgs e) {
            UserDefine_LoadHelp();
        }
        private void btn_Exit_Click(object sender, System.EventArgs e) {
            this.Close();
        }
        private void btn_Preview_Click(object sender, System.EventArgs e) {
            UserDefine_PrintData();
        }
        /// <summary>
        /// Reloads the record with blnCreate false and returns to Read; unlike Edit and a list
        /// click, it does not call UserDefine_LoadDataEnd.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e) {
            UserDefine_LoadData(false);
            UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
        }  
        public virtual void grd_Detail_CellEndEdit(Object sender, System.Windows.Forms.DataGridViewCellEventArgs e) { }
        private void BaseList_Load(object sender, System.EventArgs e) {
            // Keeps the data hooks from running inside the designer; the combo boxes are loaded
            // before the list is filled.
            if (!this.DesignMode) {
                btn_Help.Visible = false;
                UserDefine_RefreshScreen();
                UserDefine_LoadComboBox();
                UserDefine_LoadFilterAllRecords();
            }
        }
        /// <summary>
        /// New loads with blnCreate true and enters Write without calling UserDefine_LoadDataEnd.
        /// </summary>
        private void btn_New_Click(object sender, System.EventArgs e) {
            UserDefine_LoadData(true);
            UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Write);
        }
        /// <summary>
        /// A click on the list shows the chosen record in Read state and then calls
        /// UserDefine_LoadDataEnd.
        /// </summary>
        public void Lvw_AllRecords_Click(object sender, System.EventArgs e) {
            UserDefine_LoadData(false);
            UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
            UserDefine_LoadDataEnd();
        }
        private void btn_Search_Click(object sender, EventArgs e) {
            UserDefine_LoadFilterAllRecords();
        }
        #endregion
        /// <summary>
        /// Both flags are reset before the question, so a declined delete still leaves
        /// blnExcuteSuccess true and strSystemMessage empty.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e) {
            blnExcuteSuccess=true;
            strSystemMessage = "";
            if(!UserDefine_QuestionBeforeDeleteData()){
                return;
            }
            UserDefine_DeleteData();
            if (blnExcuteSuccess) {
                UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
                UserDefine_LoadFilterAllRecords();
            } else {
                if (strSystemMessage.Length > 0) {
                    MessageBox.Show(strSystemMessage, btn_Save.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// The filter panel starts hidden with arrow image 1; showing it switches to image 0, and
        /// hiding it restores image 1.
        /// </summary>
        private void btn_Zoom_Click(object sender, System.EventArgs e) {
            pnl_Filter.Visible =! pnl_Filter.Visible;
            if (pnl_Filter.Visible) {
                btn_Zoom.ImageIndex = 0;
            } else {
                btn_Zoom.ImageIndex = 1;
            }
        }
	}
}
