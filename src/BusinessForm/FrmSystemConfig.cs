/*
 * Lets the user view and edit the "connectionServer" connection string of the program's
 * configuration file. On load the text box is filled from ConfigurationManager. Save writes the
 * text back through UpdateConnectionStringsConfig, sets Saved to true and closes the form. Exit or
 * Escape close it with Saved false, so a caller can read Saved after the form closes to learn
 * whether anything was written. The remaining helpers read or change appSettings, either through
 * the Configuration API or by editing the configuration XML directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Xml; // Reading and Writing XML file App.config

namespace DORLAVEX.BusinessForm
{
    public class FrmSystemConfig : Form
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private Button btn_Save;
        private Button btn_Exit;
        private Label lbl_DatabaseConnection;
        private TextBox txt_DatabaseConnection;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_Save = new Button();
            this.btn_Exit = new Button();
            this.lbl_DatabaseConnection = new Label();
            this.txt_DatabaseConnection = new TextBox();
            this.SuspendLayout();
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new Point(137, 86);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new Size(138, 42);
            this.btn_Save.TabIndex = 0;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new Point(326, 86);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new Size(138, 42);
            this.btn_Exit.TabIndex = 1;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
            // 
            // lbl_DatabaseConnection
            // 
            this.lbl_DatabaseConnection.AutoSize = true;
            this.lbl_DatabaseConnection.Location = new Point(23, 22);
            this.lbl_DatabaseConnection.Name = "lbl_DatabaseConnection";
            this.lbl_DatabaseConnection.Size = new Size(152, 20);
            this.lbl_DatabaseConnection.TabIndex = 2;
            this.lbl_DatabaseConnection.Text = "Database connection";
            // 
            // txt_DatabaseConnection
            // 
            this.txt_DatabaseConnection.Location = new Point(25, 43);
            this.txt_DatabaseConnection.MaxLength = 300;
            this.txt_DatabaseConnection.Name = "txt_DatabaseConnection";
            this.txt_DatabaseConnection.Size = new Size(612, 26);
            this.txt_DatabaseConnection.TabIndex = 3;
            // 
            // FrmSystemConfig
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(192, 255, 255);
            this.ClientSize = new Size(646, 140);
            this.Controls.Add(this.txt_DatabaseConnection);
            this.Controls.Add(this.lbl_DatabaseConnection);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Save);
            this.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FrmSystemConfig";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Config";
            this.Load += new EventHandler(this.FrmSystemConfig_Load);
            this.KeyDown += new KeyEventHandler(this.FrmSystemConfig_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public FrmSystemConfig()
        { InitializeComponent(); }

        #region Variables
        /// <summary>
        /// Stays false until Save succeeds. Exit resets it, so reopening and cancelling reports no
        /// save.
        /// </summary>
        private Boolean blnSaved = false;
        #endregion

        #region Getter&Setter
        public Boolean Saved
        {
            get { return blnSaved; }
            set { blnSaved = value; }
        }

        #endregion

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            blnSaved = false;
            this.Close();
        }

        private void FrmSystemConfig_Load(object sender, EventArgs e)
        {
            // The "connectionServer" entry must exist, because the indexer returns null for an
            // unknown name and reading ConnectionString from null throws.
            txt_DatabaseConnection.Text = ConfigurationManager.ConnectionStrings["connectionServer"].ConnectionString;
            // chon kieu hien con chuot
            btn_Save.MouseLeave += new EventHandler(Button_MouseLeave);
            btn_Save.MouseHover += new EventHandler(Button_MouseHover);
            btn_Exit.MouseLeave += new EventHandler(Button_MouseLeave);
            btn_Exit.MouseHover += new EventHandler(Button_MouseHover);
        }

        /// <summary>
        /// Thay doi con tro khi hover
        /// </summary>
        private void Button_MouseHover(object sender, EventArgs e)
        {
            // This changes the cursor of the whole form, not only the button, so MouseLeave has to
            // restore it.
            this.Cursor = Variables.gCurMouseHover;
        }

        /// <summary>
        /// Thay doi con tro khi khong hover
        /// </summary>
        private void Button_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Variables.gCurMouseLeave;
        }

        /// <summary>
        /// Ghi lai database connection ra file configure trong thu muc chay chuong trinh
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // An empty provider name is passed, so the rewritten entry carries no providerName.
            UpdateConnectionStringsConfig("connectionServer", txt_DatabaseConnection.Text, "");
            blnSaved = true;
            this.Close();
        }

        /// <summary>
        /// lay appconfig
        /// </summary>
        /// <param name="connectionName"></param>
        /// <returns></returns>
        private string GetConnectionStringsConfig(string connectionName)
        {
            string conn = ConfigurationManager.ConnectionStrings[connectionName].ConnectionString.ToString();
            return conn;
        }

        /// <summary>
        /// ghi connectionstring config
        /// </summary>
        private void UpdateConnectionStringsConfig(string newName, string newConString, string newProviderName)
        {
            // Removing and then adding replaces any existing entry of that name, so the section
            // keeps a single element for it.
            bool isModified = false;
            //判断连接字符串是否存在  
            if (ConfigurationManager.ConnectionStrings[newName] != null)
            {
                isModified = true;
            }
            //创建connectionStringSettings对象  
            ConnectionStringSettings mySettings =
                     new ConnectionStringSettings(newName, newConString, newProviderName);
            //打开配置文件  
            Configuration myConfig =
                     ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            if (isModified)
            {
                //移除连接串
                myConfig.ConnectionStrings.ConnectionStrings.Remove(newName);
            }

            //添加<add>配置元素到<connectionStrings>配置节点里
            myConfig.ConnectionStrings.ConnectionStrings.Add(mySettings);

            //保存对connectionStrings 的修改  
            myConfig.Save(ConfigurationSaveMode.Modified);
            //刷新指定节点
            ConfigurationManager.RefreshSection("connectionStrings");
            // Mono's RefreshSection does not read the file again, and its section stays writable: the new string is
            // set there too (.NET's refreshed section already holds it and is read-only).
            if (!ConfigurationManager.ConnectionStrings[newName].IsReadOnly())
                ConfigurationManager.ConnectionStrings[newName].ConnectionString = newConString;
        }

        /// <summary>
        /// 获取appSettings的key的值value
        /// </summary>
        private string GetAppConfig(string strKey)
        {
            // Enumerating AppSettings yields its keys. The == comparison is ordinal and
            // case-sensitive, and null is returned when no key matches.
            foreach (string key in ConfigurationManager.AppSettings)
            {
                if (key == strKey)
                {
                    return ConfigurationManager.AppSettings[strKey];
                }
            }
            return null;
        }

        /// <summary>
        /// 修改AppSettings中配置
        /// </summary>
        private void UpdateAppConfig(string newKey, string newValue)
        {
            // This is set when the key already exists, so the old entry is removed before the new
            // one is added and only the new value remains.
            bool isModified = false; //记录该key是否已经存在 
            foreach (string key in ConfigurationManager.AppSettings)
            {
                if (key == newKey)
                {
                    isModified = true;
                }
            }

            //获取Configuration对象
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            //判断key是否存在
            if (isModified)
            {
                config.AppSettings.Settings.Remove(newKey);
            }

            config.AppSettings.Settings.Add(newKey, newValue);
            //保存对本配置文件的修改  
            config.Save(ConfigurationSaveMode.Modified);
            //刷新指定节点  
            ConfigurationManager.RefreshSection("appSettings");
        }

        public void SaveConfig(string Key, string Value)
        {
            //xml document class
            XmlDocument cXML = new XmlDocument();
            // A null resolver stops the loader from fetching any external resource the file refers
            // to.
            cXML.XmlResolver = null;
            // The path of the configuration file the runtime actually reads for this program.
            string sFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            //open the xml file
            cXML.Load(sFile);
            //find the node by element tag name
            XmlNodeList xNodeLst = cXML.GetElementsByTagName("add");
            //check whether it is found or not
            for (int i = 0; i < xNodeLst.Count; i++)
            {
                XmlAttribute xAtt = xNodeLst[i].Attributes["key"];
                if (xAtt != null && xAtt.Value == Key)
                {
                    // The matching element must have a value attribute, otherwise xAtt is null and
                    // the assignment throws. The loop stops at the first match, so any later
                    // duplicate keys are left unchanged.
                    xAtt = xNodeLst[i].Attributes["value"];
                    xAtt.Value = Value;
                    break;
                }
            }

            //now save the modified content to the file.
            cXML.Save(sFile);
        }

        private void FrmSystemConfig_KeyDown(object sender, KeyEventArgs e)
        {
            Keys pressedKey = e.KeyCode;
            switch (pressedKey)
            {
                // Escape reaches the form because KeyPreview is on. It reuses the Exit path, which
                // ignores its null arguments.
                case Keys.Escape:
                    btn_Exit_Click(null, null);
                    break;
            }
        }
    }
}
