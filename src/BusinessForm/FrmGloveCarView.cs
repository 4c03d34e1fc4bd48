/*
 * Shows, for one glove car name, the GLOVECARORDER rows that belong to the logged-in user, joined
 * out to router, country, partner, employee and lookup tables so each row is readable. The caller
 * sets IOGloveCarName before the form loads. The Load handler then puts that name in the title
 * label and calls LoadData, which builds the SELECT, fills dtDetail and binds it to grd_Detail.
 * RowPostPaint numbers each row header, and the Return button closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DORLAVEX.DAL;
using DORLAVEX.Business;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;

namespace DORLAVEX.BusinessForm
{
    public partial class FrmGloveCarView : Form
    {
        public FrmGloveCarView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Backs IOGloveCarName and starts empty. LoadData reads it both for the title label and
        /// for the WHERE filter, so it has to be set before the form is shown.
        /// </summary>
        string strGloveCarName = "";
        public string IOGloveCarName
        {
            get { return strGloveCarName; }
            set { strGloveCarName = value; }
        }


        private void FrmGloveCarView_Load(object sender, EventArgs e)
        {
            // The label is set after FormControlSetText, so that call cannot overwrite the car
            // name shown as the title.
            Common.FormControlSetText(this);
            lbl_FormName.Text = strGloveCarName;
            LoadData();
        }

        DataTable dtDetail = new DataTable();
        BindingSource dtDetailBS = new BindingSource();
        public void LoadData()
        {

            StringBuilder strSQL = new StringBuilder();

            strSQL.Remove(0, strSQL.Length);
            strSQL.Append(" Select ");
            strSQL.Append("PARTNERMASTER.PARTNERSHORTNAME as PARTNERID , ");
            // The flag chooses the country column: true joins the English name, Chinese name and
            // number with spaces, and false takes the column that CommonProject.GetSQLLanguageName
            // builds. Both branches end with " , ", so the select list stays well formed.
            if (Variables.gblnShowCountryAllField == true)
            {
                strSQL.Append("COUNTRYMASTER.COUNTRYENNAME +' '+ COUNTRYMASTER.COUNTRYCHNAME +' '+ COUNTRYMASTER.COUNTRYNO as COUNTRYID , ");
            }
            else
            {
                strSQL.Append(CommonProject.GetSQLLanguageName("COUNTRYMASTER", "COUNTRYID") + " , ");
            }
            strSQL.Append("ITEMROUTERMASTER.NETOPERATORID , ");
            strSQL.Append("ITEMROUTERMASTER.TELECODE , ");
            strSQL.Append("ITEMROUTERMASTER.PRICE , ");
            // Range, partner and employee values are aliased to their ID column names, so the grid
            // columns keep the ID names while holding display values.
            strSQL.Append("ITEMCOLUMNASRRANGEMASTER.ITEMASRRANGEVALUE as ITEMASRRANGEID , ");
            strSQL.Append("ITEMCOLUMNACDRANGEMASTER.ITEMACDRANGEVALUE as ITEMACDRANGEID , ");
            strSQL.Append("ITEMROUTERMASTER.LINECOUNT , ");
            strSQL.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNCLEARTYPEMASTER", "ITEMCLEARTYPEID") + " , ");
            strSQL.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNPRICETYPEMASTER", "ITEMPRICETYPEID") + " , ");
            strSQL.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNLEASEDTYPEMASTER", "ITEMLEASEDTYPEID") + " , ");
            strSQL.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNSTATUSMASTER", "ITEMSTATUSID") + " , ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME as OPERATORBY , ");
            strSQL.Append("ITEMROUTERMASTER.LASTUPDATEDDATE , ");
            strSQL.Append("ITEMROUTERMASTER.ITEMROUTERREMARK");
            // Every table is attached with a left join from GLOVECARORDER. An order row whose
            // router or lookup row is missing still appears, with those columns null.
            strSQL.Append(" From GLOVECARORDER");
            strSQL.Append(" Left Join ITEMROUTERMASTER");
            strSQL.Append(" On GLOVECARORDER.ITEMROUTERID=ITEMROUTERMASTER.ITEMROUTERID");
            strSQL.Append(" Left Join COUNTRYMASTER");
            strSQL.Append(" On ITEMROUTERMASTER.COUNTRYID=COUNTRYMASTER.COUNTRYID");
            strSQL.Append(" Left Join PARTNERMASTER");
            strSQL.Append(" On ITEMROUTERMASTER.PARTNERID=PARTNERMASTER.PARTNERID");
            strSQL.Append(" Left Join ITEMCOLUMNASRRANGEMASTER");
            strSQL.Append(" On ITEMROUTERMASTER.ITEMASRRANGEID=ITEMCOLUMNASRRANGEMASTER.ITEMASRRANGEID");
            strSQL.Append(" Left Join ITEMCOLUMNACDRANGEMASTER");
            strSQL.Append(" On ITEMROUTERMASTER.ITEMACDRANGEID=ITEMCOLUMNACDRANGEMASTER.ITEMACDRANGEID");
            strSQL.Append(" Left Join ITEMCOLUMNCLEARTYPEMASTER");
            strSQL.Append(" On ITEMROUTERMASTER.ITEMCLEARTYPEID=ITEMCOLUMNCLEARTYPEMASTER.ITEMCLEARTYPEID");
            strSQL.Append(" Left Join ITEMCOLUMNPRICETYPEMASTER");
            strSQL.Append(" On ITEMROUTERMASTER.ITEMPRICETYPEID=ITEMCOLUMNPRICETYPEMASTER.ITEMPRICETYPEID");
            strSQL.Append(" Left Join ITEMCOLUMNLEASEDTYPEMASTER");
            strSQL.Append(" On ITEMROUTERMASTER.ITEMLEASEDTYPEID=ITEMCOLUMNLEASEDTYPEMASTER.ITEMLEASEDTYPEID");
            strSQL.Append(" Left Join ITEMCOLUMNSTATUSMASTER");
            strSQL.Append(" On ITEMROUTERMASTER.ITEMSTATUSID=ITEMCOLUMNSTATUSMASTER.ITEMSTATUSID");
            strSQL.Append(" Left Join EMPLOYEEMASTER");
            strSQL.Append(" On ITEMROUTERMASTER.OPERATORBY=EMPLOYEEMASTER.EMPLOYEEID");

            // Limits rows to this car name and to orders whose OPERATORBY is the current user.
            // Both values go through DBHelper.FormatString.
            strSQL.Append(" Where GLOVECARORDER.GLOVECARNAME=" + DBHelper.FormatString(strGloveCarName));
            strSQL.Append(" And GLOVECARORDER.OPERATORBY=" + DBHelper.FormatString(Variables.gstrUserID));

            // Sorts by the English country name even when the displayed country column uses
            // another language.
            strSQL.Append(" Order By ");
            strSQL.Append("COUNTRYMASTER.COUNTRYENNAME , ");
            strSQL.Append("ITEMROUTERMASTER.NETOPERATORID , ");
            strSQL.Append("ITEMROUTERMASTER.TELECODE");



            // Each call replaces dtDetail with a newly queried table.
            dtDetail = CommonProject.GetTableByConnectString(strSQL.ToString());

            Common.SetDataTableNullValue(dtDetail);

            Common.DataGridView_Init(grd_Detail, DataGridViewSelectionMode.FullRowSelect, false, true);

            grd_Detail.AllowUserToAddRows = false;
            grd_Detail.AllowUserToDeleteRows = false;

            // Columns are cleared after binding and then rebuilt from dtDetail by
            // DataGridView_ChangeStyle, with header text applied afterwards. A repeated LoadData
            // therefore starts from an empty column set.
            grd_Detail.DataSource = dtDetail;
            grd_Detail.Columns.Clear();
            Common.DataGridView_ChangeStyle(grd_Detail, dtDetail, 30, true, "ITEMROUTERID");
            Common.DataGridView_ChangeHeaderText(grd_Detail, true);

            grd_Detail.Focus();
        }

        /// <summary>
        /// Draws a 1-based number on each row, so RowIndex 0 shows "1". The text sits 10 px right
        /// of and 5 px below the row's top-left corner, in the row-header fore colour. It uses the
        /// row font, or the grid's font when the row has none. The brush is disposed once the text
        /// is drawn.
        /// </summary>
        private void grd_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(grd_Detail.RowHeadersDefaultCellStyle.ForeColor))
            {
                string strRowNumber = (e.RowIndex + 1).ToString();
                e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), b, (float)e.RowBounds.Location.X + 10, (float)e.RowBounds.Location.Y + 5);
            }
        }

        private void btn_Return_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
