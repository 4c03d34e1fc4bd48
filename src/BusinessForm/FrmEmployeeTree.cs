/*
 * Shows a reporting hierarchy of employees as a tree rooted at the signed-in user, lets it be
 * edited, and writes it back as relation codes. On load, the employee list is cached by ID for
 * display names, then LoadEmployee rebuilds the tree from stored relations, reading each relation
 * code as a path: a child's code is its parent's code plus three digits. The context menu adds a
 * picked employee under the selected node or removes a non-root node with its subtree, changing
 * only the in-memory tree. Save calls DeleteByWhere with an empty condition, then SaveEmployee
 * renumbers and stores every node from the root down.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DORLAVEX.BusinessForm;
using DORLAVEX.IBusiness;
using DORLAVEX.DAL;
using DORLAVEX.Business;
using DORLAVEX.Model;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 員工樹
    /// </summary>
    public partial class FrmEmployeeTree : Form
    {

        /// <summary>
        /// 員工信息字典
        /// </summary>
        private Dictionary<string, EmployeeMaster> fobjEmployeeMasterDict = new Dictionary<string, EmployeeMaster>();

        /// <summary>
        /// 員工樹
        /// </summary>
        public FrmEmployeeTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEmployeeTree_Load(object sender, EventArgs e)
        {
            //窗體multi-language
            Common.FormControlSetText(this);

            //員工List
            LoadEmployeeList();
            //右鍵menu
            this.trv_Employee.ContextMenuStrip = this.cmenu_Employee;


            // Clearing first leaves only the root built here: the current user, tagged with the
            // user ID that LoadEmployee looks up.
            this.trv_Employee.Nodes.Clear();
            TreeNode objTreeNodeTop = new TreeNode("");
            objTreeNodeTop.Text = Variables.gstrUserName;

            // Tags are the key everywhere: LoadEmployee queries by them, NodeItemFind matches them
            // and SaveEmployee stores them as EmployeeID.
            objTreeNodeTop.Tag = Variables.gstrUserID;
            this.trv_Employee.Nodes.Add(objTreeNodeTop);
            LoadEmployee(this.trv_Employee.Nodes[0]);


            
        }

        /// <summary>
        /// 員工List
        /// </summary>
        private void LoadEmployeeList()
        {

            IEmployeeMaster fobjIEmployeeMaster = Factory.DataAccess.CreateEmployeeMaster();

            IList<EmployeeMaster> objList = fobjIEmployeeMaster.GetListByWhere("*", "", "");
            for (int i = 0; i < objList.Count; i++)
            {
                // Repeated IDs are skipped so Add does not throw; the first record for an ID is
                // kept.
                if (!fobjEmployeeMasterDict.ContainsKey(objList[i].EmployeeID))
                {
                    fobjEmployeeMasterDict.Add(objList[i].EmployeeID, objList[i]);
                }
            }
        }


        /// <summary>
        /// 員工
        /// </summary>
        public void LoadEmployee(TreeNode objTreeNode)
        {
            IEmployeeRelation fobjIEmployeeRelation = Factory.DataAccess.CreateEmployeeRelation();
            // Only the first relation row of this employee is used below; with no rows the node
            // stays a leaf.
            IList<EmployeeRelation> objList
                = fobjIEmployeeRelation.GetListByWhere("*", "EMPLOYEEID=" + DBHelper.FormatString(objTreeNode.Tag.ToString()), "");
            if (objList.Count == 0)
            {
                return;
            }
            // This employee's relation code becomes the prefix; e.g. code "001" matches "001",
            // "001001", "001002" and "001001005".
            string strFixNo = objList[0].RelationEmployeeID;
            objList = fobjIEmployeeRelation.GetListByWhere("*", "Left(RELATIONEMPLOYEEID," + strFixNo.Length + ")="
                    + DBHelper.FormatString(strFixNo), "");

            for (int i = 0; i < objList.Count; i++)
            {
                // Keeps only rows exactly one level deeper: with prefix "001" (length 3) only
                // 6-character codes such as "001001" pass, and deeper codes are reached by the
                // recursive call.
                if (objList[i].RelationEmployeeID.Length
                    == strFixNo.Length + 3)
                {
                    TreeNode objTreeNodeNew = null;
                    objTreeNodeNew = new TreeNode("");
                    objTreeNodeNew.Tag = objList[i].EmployeeID;
                    // Falls back to the raw ID as the label when the cached list has no such
                    // employee.
                    if (fobjEmployeeMasterDict.ContainsKey(objList[i].EmployeeID))
                    {
                        objTreeNodeNew.Text = fobjEmployeeMasterDict[objList[i].EmployeeID].EmployeeName;
                    }
                    else
                    {
                        objTreeNodeNew.Text = objList[i].EmployeeID;
                    }
                    objTreeNode.Nodes.Add(objTreeNodeNew);
                    // Depth-first, so each child's whole subtree is built before its next sibling,
                    // in the order the query returns.
                    LoadEmployee(objTreeNodeNew);
                }
            }
            // Runs at the end of every call that found relations, so the finished tree is fully
            // expanded; the early return skips it.
            this.trv_Employee.HideSelection = false;
            this.trv_Employee.ShowLines = true;
            this.trv_Employee.ExpandAll();
        }

        /// <summary>
        /// 节点的查找
        /// </summary>
        /// <param name="NodeParent"></param>
        /// <param name="strTag"></param>
        /// <returns></returns>
        private TreeNode NodeItemFind(TreeNode NodeParent, string strTag)
        {

            // GetNodeCount(true) counts all descendants; as a side effect each visited node gets
            // image 1 if it has children, else 0, until the match is found.
            if (NodeParent.GetNodeCount(true) > 0)
            {
                //節點是父類時
                NodeParent.ImageIndex = 1;
                // Case-insensitive and ignoring surrounding spaces; a node is checked before its
                // children.
                if (NodeParent.Tag.ToString().ToUpper().Trim() == strTag.ToUpper().Trim())
                {
                    return NodeParent;
                }
                TreeNode treeNodeTemp;
                foreach (TreeNode objTreeNode in NodeParent.Nodes)
                {
                    treeNodeTemp = NodeItemFind(objTreeNode, strTag);
                    if (treeNodeTemp != null)
                    {
                        return treeNodeTemp;
                    }
                }

            }
            else
            {
                //節點是子類時
                NodeParent.ImageIndex = 0;
                if (NodeParent.Tag.ToString().ToUpper().Trim() == strTag.ToUpper().Trim())
                {
                    return NodeParent;
                }
            }

            // Null means no node in this subtree has the tag.
            return null;
        }

        /// <summary>
        /// 員工的追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmenusubEmployee_EmployeeAdd_Click(object sender, EventArgs e)
        {
            // Without a selected node there is no parent for the new employee, so nothing happens.
            if (this.trv_Employee.SelectedNode != null)
            {
                //員工一覽選択
                StringBuilder fsbSql = new StringBuilder();
                fsbSql.Append(" Select ");
                fsbSql.Append("EMPLOYEEMASTER.EMPLOYEEID,");
                fsbSql.Append("EMPLOYEEMASTER.EMPLOYEENO,");
                fsbSql.Append("EMPLOYEEMASTER.EMPLOYEENAME,");
                fsbSql.Append("DEPARTMENTMASTER.DEPARTMENTNAME");
                fsbSql.Append(" From EMPLOYEEMASTER");
                fsbSql.Append(" Left Join DEPARTMENTMASTER");
                fsbSql.Append(" On EMPLOYEEMASTER.DEPARTMENTID=DEPARTMENTMASTER.DEPARTMENTID");
                // Orders the picker by department, then employee number.
                fsbSql.Append(" Order By ");
                fsbSql.Append("DEPARTMENTMASTER.DEPARTMENTID,");
                fsbSql.Append("EMPLOYEEMASTER.EMPLOYEENO");
                //ICommon
                ICommon fobjICommon = Factory.DataAccess.CreateCommon();
                DataTable dtbWork = fobjICommon.GetTableByConnectString(fsbSql.ToString(), false);

                //員工一覽的顯示
                int intRtn = Common.GetDataTableChooseItem(dtbWork, "EMPLOYEEID", "");
                if (intRtn >= 0)
                {

                    //新しい追加は、以前の存在しているか?
                    TreeNode treeNodeTemp = NodeItemFind(this.trv_Employee.Nodes[0],
                        dtbWork.DefaultView[intRtn]["EMPLOYEEID"].ToString());
                    if (treeNodeTemp == null)
                    {
                        TreeNode objTreeNodeNew = null;
                        objTreeNodeNew = new TreeNode("");
                        objTreeNodeNew.Tag = dtbWork.DefaultView[intRtn]["EMPLOYEEID"].ToString();
                        if (fobjEmployeeMasterDict.ContainsKey(dtbWork.DefaultView[intRtn]["EMPLOYEEID"].ToString()))
                        {
                            objTreeNodeNew.Text = fobjEmployeeMasterDict[dtbWork.DefaultView[intRtn]["EMPLOYEEID"].ToString()].EmployeeName;
                        }
                        else
                        {
                            objTreeNodeNew.Text = dtbWork.DefaultView[intRtn]["EMPLOYEEID"].ToString();
                        }
                        // The new node goes under the selection without loading its own
                        // subordinates; nothing is stored until Save.
                        this.trv_Employee.SelectedNode.Nodes.Add(objTreeNodeNew);
                        this.trv_Employee.HideSelection = false;
                        this.trv_Employee.ShowLines = true;
                        this.trv_Employee.ExpandAll();
                    }
                }

            }
        }


        /// <summary>
        /// 員工的削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmenusubEmployee_EmployeeDelete_Click(object sender, EventArgs e)
        {
            // Requires a selection whose tag is not empty.
            if (this.trv_Employee.SelectedNode != null && this.trv_Employee.SelectedNode.Tag.ToString().ToUpper() != "")
            {
                // The root has no parent, so the current user can never be removed.
                if (this.trv_Employee.SelectedNode.Parent != null)
                {
                    // The node's subordinates go with it; nothing is stored until Save.
                    this.trv_Employee.SelectedNode.Nodes.Clear();
                    this.trv_Employee.SelectedNode.Parent.Nodes.Remove(this.trv_Employee.SelectedNode);
                    this.trv_Employee.HideSelection = false;
                    this.trv_Employee.ShowLines = true;
                    this.trv_Employee.ExpandAll();


                }
            }
        }

        /// <summary>
        /// 終了ボタンClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存ボタンClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Existing relations are deleted with an empty condition before rewriting, so the
            // stored relations come from the tree; if the delete fails, nothing is rewritten and
            // the form stays open.
            IEmployeeRelation fobjIEmployeeRelation = Factory.DataAccess.CreateEmployeeRelation();

            //データの削除
            ReturnInfo objReturnInfo = fobjIEmployeeRelation.DeleteByWhere("");

            //データの追加
            if (objReturnInfo.RtnExecuteSuccess)
            {
                // The root gets code "001" and the recursion numbers everything below it.
                objReturnInfo = SaveEmployee(this.trv_Employee.Nodes[0], "", 1);
            }
            // Closes only when the delete and every save succeeded; otherwise the tree stays on
            // screen.
            if (objReturnInfo.RtnExecuteSuccess)
            {
                this.Close();
            }
        }


        /// <summary>
        /// データの保存
        /// </summary>
        /// <param name="objTreeNode"></param>
        /// <param name="strFixNo"></param>
        /// <param name="intIndex"></param>
        /// <returns></returns>
        public ReturnInfo SaveEmployee(TreeNode objTreeNode, string strFixNo, int intIndex)
        {
            IEmployeeRelation fobjIEmployeeRelation = Factory.DataAccess.CreateEmployeeRelation();
            EmployeeRelation objEmployeeRelation;
            ReturnInfo objReturnInfo=new ReturnInfo();

            //データの取得
            objEmployeeRelation = fobjIEmployeeRelation.View(objTreeNode.Tag.ToString(), strFixNo + intIndex.ToString("000"));
            objEmployeeRelation.EmployeeID = objTreeNode.Tag.ToString();
            // E.g. root "001", its second child "001002", that child's first child "001002001";
            // three digits per level match LoadEmployee's length+3 test for indexes 1 to 999.
            objEmployeeRelation.RelationEmployeeID = strFixNo + intIndex.ToString("000");
            //部下hasFlag
            if (objTreeNode.Nodes.Count > 0)
            {
                objEmployeeRelation.ManagerFlag = true;
            }
            else
            {
                objEmployeeRelation.ManagerFlag = false;
            }
            objEmployeeRelation.UpdatedBy = Variables.gstrUserID;
            objEmployeeRelation.UpdatedDate = DateTime.Now;

            objReturnInfo = fobjIEmployeeRelation.Save(objEmployeeRelation);
            //次の部下
            if (objReturnInfo.RtnExecuteSuccess)
            {
                // Children are saved only after their parent saved.
                for (int i = 0; i < objTreeNode.Nodes.Count; i++)
                {
                    // Indexes start at 1 in current on-screen order, so codes are renumbered on
                    // every save as siblings are added or removed.
                    objReturnInfo = SaveEmployee(objTreeNode.Nodes[i], strFixNo + intIndex.ToString("000"), i + 1);
                    if (!objReturnInfo.RtnExecuteSuccess)
                    {
                        // The first failure stops the loop and is the ReturnInfo passed up, so
                        // each caller up to btn_Save_Click stops too.
                        break;
                    }
                }
            }
            // On success this is the last save's result, which is successful.
            return objReturnInfo;

        }


    }
}
