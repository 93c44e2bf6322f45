/*
 * Lists loan account records in a read-only grid and lets the user add, edit, view, delete, print,
 * export and search them. Two write-only settings steer everything. LoadDataType picks which SQL
 * filter DataGridViewDataBind and SearchJieKuanKH append to Search.borrow, and OptionType sets the
 * button layout on load and decides what a double-click does. In Find mode a double-clicked record
 * is loaded through Comm.GetJieKuanKH and handed by SetObj to the caller form named by
 * CurrentFormName, and then this form closes. The settings must be assigned before the form is
 * shown, because the Load handler reads them once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataUsing;


namespace jiedaiSystem.BorrowBusiness
{
    public partial class frmJieKuanKHList : Form
    {
        /// <summary>
        /// Holds the latest query result. Both DataGridViewDataBind and SearchJieKuanKH replace it,
        /// so the grid always reflects whichever of them ran last.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet ds2 = new DataSet();
        //数据格信息状态栏
        private string strstatebars1 = "";
        private string strstatebars2 = "";
        //操作类型
        private string myOptionType;
        /// <summary>
        /// Filter mode set through LoadDataType. "JiekuanHuishou", "JiekuanHuishouTiQian" and
        /// "JieKuanZHQ" each select a date and state filter; any other value, including null, lists
        /// only records in state 登记.
        /// </summary>
        private string myLoadDataType;

        /// <summary>
        /// Key compared in SetObj to choose which stored caller form receives the selected record.
        /// </summary>
        private string myCurrentFormName;
        //业务单据
        private LoanExtensionForm myfrmJieKuanZHQ;
        private frmJiekuanHuishou myfrmJiekuanHuishou;
        private frmJiekuanHuishouTiQian myfrmJiekuanHuishouTiQian;
        public frmJieKuanKHList()
        {
            InitializeComponent();
        }
        //绑定数据到DataGridView。
        public void DataGridViewDataBind()
        {
            // Any failure in querying or binding is reported in a message box, and the grid keeps
            // whatever it showed before.
            try
            {
                string SqlStr = "";
                Search sds = new Search();
                if (myLoadDataType == "JiekuanHuishou")
                {
                    // DATEDIFF(d, enddate, getdate()) counts the days from the end date to today.
                    // A value of 0 or more means the end date is today or already past. For
                    // example, an end date of yesterday gives 1 and the row is included.
                    SqlStr = Search.borrow + " where DATEDIFF(d,tb_borrowkaihu.enddate,getdate())>=0 and (borrowstate='登记' or borrowstate='延期' or borrowstate='坏账')";
                    ds = sds.SearchData(SqlStr);
                }
                else if(myLoadDataType=="JiekuanHuishouTiQian")
                {
                    // A negative day difference keeps only loans whose end date is still in the
                    // future. Unlike the other overdue filters, this one leaves out the 坏账 state.
                    SqlStr = Search.borrow + " where DATEDIFF(d,tb_borrowkaihu.enddate,getdate())<0 and (borrowstate='登记' or borrowstate='延期')";
                    ds = sds.SearchData(SqlStr);
                }
                else if (myLoadDataType == "JieKuanZHQ")
                {
                    // A strictly positive difference leaves out loans that end today. A loan
                    // ending today gives 0, so it is dropped here but kept by the JiekuanHuishou
                    // filter.
                    SqlStr = Search.borrow + " where DATEDIFF(d,tb_borrowkaihu.enddate,getdate())>0 and (borrowstate='登记' or borrowstate='延期' or borrowstate='坏账')";
                    ds = sds.SearchData(SqlStr);
                }
                else
                {
                    SqlStr = Search.borrow + " where borrowstate='登记'";
                    ds = sds.SearchData(SqlStr);
                }

                // Setting the source to null first makes the grid drop its old columns and rows
                // before it binds to the new view.
                dataGridView1.DataSource = null;
                dataGridView1.DataSource = ds.Tables[0].DefaultView;

                ds.Dispose();

                // The grid row count minus one is reported as the record count, so the last grid
                // row is not counted. Five grid rows produce "当前记录 4 条", and zero rows stays 0.
                int rowcount = dataGridView1.RowCount;
                if (rowcount > 0)
                {
                    rowcount = rowcount - 1;
                }
                strstatebars1 = "当前记录 " + rowcount.ToString() + " 条";
            }
            catch (Exception exc)
            {
                MessageBox.Show("操作错误：" + exc.Message);
            }
        }

        /// <summary>
        /// Binds the data first, then adjusts the buttons by mode. The mode checks form an else-if
        /// chain, so the 提前还款 label applies only when OptionType is none of Find, Kaihu or Xiaohu.
        /// </summary>
        private void frmJieKuanKHList_Load(object sender, EventArgs e)
        {

            FormControl.SetFormIcon(this);

            //绑定数据
            DataGridViewDataBind();

            if (myOptionType == "Find")
            {
                // Hiding the change button frees its slot. The buttons to its right move 88 pixels
                // left, which is two 44-pixel button steps; for example, print moves from x=88 to
                // x=0.
                button2_change.Visible = false;
                button4_print.Location = new Point(button4_print.Location.X - 88, button4_print.Location.Y);
                button5_daochu.Location = new Point(button5_daochu.Location.X - 88, button5_daochu.Location.Y);
                button6_Close.Location = new Point(button6_Close.Location.X - 88, button6_Close.Location.Y);
                button1_shaxin.Location = new Point(button1_shaxin.Location.X - 88, button1_shaxin.Location.Y);
            }
            else if (myOptionType == "Kaihu")
            {
                // In Kaihu mode the same buttons move one 44-pixel step left, and the window opens
                // maximized.
                button4_print.Location = new Point(button4_print.Location.X - 44, button4_print.Location.Y);
                button5_daochu.Location = new Point(button5_daochu.Location.X - 44, button5_daochu.Location.Y);
                button6_Close.Location = new Point(button6_Close.Location.X - 44, button6_Close.Location.Y);
                button1_shaxin.Location = new Point(button1_shaxin.Location.X - 44, button1_shaxin.Location.Y);
                this.WindowState = FormWindowState.Maximized;
            }
            else if (myOptionType == "Xiaohu")
            {
                button2_change.Text = "查看";
                // Index 3 in imageList1 is the icon shown for the view-only label.
                button2_change.ImageIndex = 3;
            }
            else if (myLoadDataType == "JiekuanHuishouTiQian")
            {
                button2_change.Text = "提前还款";
            }
        }
        /// <summary>
        /// 新增借款合同登记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_add_Click(object sender, EventArgs e)
        {
            // Opens the entry form in Add mode and passes this list to it, so the entry form can
            // call back into this list while it is open.
            frmJieKuanKH frmF = new frmJieKuanKH();
            frmF.OptionType = "Add";
            frmF.ObjfrmJieKuanKHList = this;
            frmF.ShowDialog();
        }

        /// <summary>
        /// 修改借款合同登记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_change_Click(object sender, EventArgs e)
        {
            try
            {
                // A row count of one or less is treated as having no records, which matches the
                // minus-one rule used for the status text.
                if ((dataGridView1.DataSource == null || dataGridView1.RowCount <= 1))
                {
                    MessageBox.Show("没有数据可以修改！");
                    return;
                }

                // Column 0 holds the contract id. If there is no current row, this throws, and the
                // catch below shows the select-a-row message.
                string BorrowhtId = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                if (BorrowhtId == "" || BorrowhtId == null)
                {
                    MessageBox.Show("请选择需要修改的行！");
                    return;
                }

                // Column 4 holds the business state, which decides whether the record opens in the
                // editable form or the read-only form.
                string state = dataGridView1.CurrentRow.Cells[4].Value.ToString();            
                string khstate = dataGridView1.CurrentRow.Cells[16].Value.ToString();

                if (myLoadDataType == "JiekuanHuishouTiQian")
                {
                    // In early-repayment mode the selected loan is loaded by id and opened in the
                    // repayment form. The list is rebound afterwards, because a repayment can move
                    // the loan out of this filter.
                    frmJiekuanHuishouTiQian frmT = new frmJiekuanHuishouTiQian();
                    frmT.ObjJieKuanKH = new Comm().GetJieKuanKH(BorrowhtId);
                    frmT.ShowDialog();
                    DataGridViewDataBind();
                }
                else if (state == "登记")
                {
                    // Only records still in state 登记 open in the editable entry form. Every other
                    // state falls through to the read-only info form.
                    frmJieKuanKH frmF = new frmJieKuanKH();
                    frmF.BorrowhtId = BorrowhtId;
                    frmF.OptionType = "Edit";
                    frmF.ObjfrmJieKuanKHList = this;
                    frmF.Text = "修改" + CommDef.Borrow() + "登记信息";
                    frmF.ShowDialog();
                }
                else
                {
                    frmJieKuanKHInfo frmF = new frmJieKuanKHInfo();
                    frmF.BorrowhtId = BorrowhtId;
                    frmF.Text = CommDef.Borrow() + "登记信息";
                    frmF.ShowDialog();
                }

            }
            catch
            {
                // Every exception in this handler, including a missing current row, ends in this
                // same message.
                MessageBox.Show("请选择需要操作的行！");
            }
        }
        /// <summary>
        /// 删除借款合同登记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_delete_Click(object sender, EventArgs e)
        {
            try
            {
                if ((dataGridView1.DataSource == null || dataGridView1.RowCount <= 1))
                {
                    MessageBox.Show("没有数据可以删除！");
                    return;
                }
                string BorrowhtId = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                int int_Id = 0;

                if (BorrowhtId == "" || BorrowhtId == null)
                {
                    MessageBox.Show("请选择需要删除的行！");
                    return;
                }

                DialogResult result;
                // The delete runs only if the user confirms with OK, and it is keyed by the
                // contract id from column 0.
                result = MessageBox.Show("您确定要删除该记录吗?删除后所有与之关联的数据都将清除!", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result.Equals(DialogResult.OK))
                {
                    // A positive return from the delete counts as success, and the list is then
                    // reloaded. Zero or less reports failure and leaves the grid unchanged.
                    int_Id = DbManageSql.borrowkaihu_delete(BorrowhtId);
                    if (int_Id > 0)
                    {
                        MessageBox.Show("删除成功！");
                        DataGridViewDataBind();
                    }
                    else
                    {
                        MessageBox.Show("删除失败！");
                    }
                }
            }
            catch
            {
                MessageBox.Show("请选择需要删除的行！");
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_print_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the rows currently bound to the grid, so it reflects the last refresh or
                // search.
                ScaneAndPrint.PrintData ppd = new ScaneAndPrint.PrintData();
                ppd.PrintDataGridView(dataGridView1, CommDef.Borrow() + "登记信息");         
            }
            catch(Exception exc)
            {
                MessageBox.Show("操作错误：" + exc.Message);
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_daochu_Click(object sender, EventArgs e)
        {
            try
            {
                CommFunctions.OperatorExcelFile excelF = new CommFunctions.OperatorExcelFile();
                // Every export writes to the same file name in the application's startup folder,
                // built from CommDef.Borrow() plus 登记信息 and .xls.
                excelF.WriteExcelNormal(Application.StartupPath + "\\" + CommDef.Borrow() + "登记信息" + ".xls", CommDef.Borrow() + "登记信息", true, dataGridView1);            
            }
            catch(Exception exc)
            {
                MessageBox.Show("操作错误：" + exc.Message);
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_shaxin_Click(object sender, EventArgs e)
        {
            // Reloads the grid with the unfiltered query for the current LoadDataType, which drops
            // any keyword search.
            DataGridViewDataBind();
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button6_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button7_search_Click(object sender, EventArgs e)
        {
            // The field label and the keyword come from the search box controls.
            SearchJieKuanKH(comboBox1_key.Text, textBox1_keyvalue.Text.Trim());

        }
        /// <summary>
        /// 双击当前行，修改或查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Exceptions here are caught and discarded, so a failed double-click shows nothing to
            // the user.
            try
            {
                string htId = "";

                if (myOptionType == "Find")
                {
                    htId = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                    if (htId == "")
                    {
                        MessageBox.Show("请选择需要的行！");
                        return;
                    }
                    if (htId != null)
                    {
                        // Loads the full record for the chosen id and passes it to the caller form
                        // through SetObj. The form then closes even when no record was found.
                        JieKuanKH objBorrow = new JieKuanKH();
                        Comm objComm=new Comm();
                        objBorrow = objComm.GetJieKuanKH(htId);
                        if (objBorrow != null)
                        {
                            SetObj(objBorrow);
                        }
                        this.Close();

                    }

                }
                else if (myOptionType == "Kaihu")
                {
                    htId = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                    if (htId == "")
                    {
                        MessageBox.Show("请选择需要的行！");
                        return;
                    }
                    if (htId != null)
                    {
                        // Kaihu and Xiaohu both open the read-only info form for the
                        // double-clicked contract.
                        frmJieKuanKHInfo frmF = new frmJieKuanKHInfo();
                        frmF.BorrowhtId = htId;
                        frmF.Text = CommDef.Borrow() + "登记信息";
                        frmF.ShowDialog();
                    }

                }
                else if (myOptionType == "Xiaohu")
                {
                    htId = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                    if (htId == "")
                    {
                        MessageBox.Show("请选择需要的行！");
                        return;
                    }
                    if (htId != null)
                    {
                        frmJieKuanKHInfo frmF = new frmJieKuanKHInfo();
                        frmF.BorrowhtId = htId;
                        frmF.Text = CommDef.Borrow() + "登记信息";
                        frmF.ShowDialog();
                    }

                }
                else if (myLoadDataType == "JiekuanHuishouTiQian")
                {
                    // In early-repayment mode, a double-click runs the same path as the change
                    // button.
                    button2_change_Click(sender, e);
                }

            }
            catch
            {

            }
        }
        //方便用户按回车键查询
        private void textBox1_keyvalue_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the keyword box runs the same search as the search button.
            if (e.KeyCode.ToString() == "Return")
            {
                SearchJieKuanKH(comboBox1_key.Text, textBox1_keyvalue.Text.Trim());

            }

        }
        /// <summary>
        /// Public entry point for outside callers. SearchJieKuanKH builds its query from
        /// comboBox1_key and textBox1_keyvalue rather than from these arguments, so a caller must
        /// fill those public controls first.
        /// </summary>
        public void SearchData(string strKey, string KeyValue)
        {
            SearchJieKuanKH(strKey, KeyValue);
        }
        /// <summary>
        /// 借款业务查询
        /// </summary>
        /// <param name="strKey">关键字</param>
        /// <param name="KeyValue">关键字值</param>
        private void SearchJieKuanKH(string strKey, string KeyValue)
        {
            try
            {
                // Without a chosen field label, there is no column to filter on, so the search
                // stops here.
                if (comboBox1_key.Text == "")
                {
                    MessageBox.Show("请选择需要检索的字段！");
                    return;
                }

                Search sds = new Search();
                string str_Sql = "";

                int rowcount = 0;

                try
                {
                    if (myLoadDataType == "JiekuanHuishou")
                    {
                        // Adds a LIKE condition to the mode's usual filter. The column expression
                        // comes from Comm.GetBorrowKeys for the chosen label, and single quotes in
                        // the keyword are doubled. For example, a'b becomes like '%a''b%'. An
                        // empty keyword gives like '%%', which matches every non-null value.
                        str_Sql = Search.borrow + "  where DATEDIFF(d,tb_borrowkaihu.enddate,getdate())>=0 and (borrowstate='登记' or borrowstate='延期' or borrowstate='坏账') and " + Comm.GetBorrowKeys(comboBox1_key.Text) + " like '%" + textBox1_keyvalue.Text.Trim().Replace("'", "''") + "%'";
                        ds = sds.SearchData(str_Sql);
                    }
                    else if (myLoadDataType == "JiekuanHuishouTiQian")
                    {
                        str_Sql = Search.borrow + "  where DATEDIFF(d,tb_borrowkaihu.enddate,getdate())<0 and (borrowstate='登记' or borrowstate='延期') and " + Comm.GetBorrowKeys(comboBox1_key.Text) + " like '%" + textBox1_keyvalue.Text.Trim().Replace("'", "''") + "%'";
                        ds = sds.SearchData(str_Sql);
                    }
                    else if (myLoadDataType == "JieKuanZHQ")
                    {
                        str_Sql = Search.borrow + "  where DATEDIFF(d,tb_borrowkaihu.enddate,getdate())>0 and (borrowstate='登记' or borrowstate='延期' or borrowstate='坏账') and " + Comm.GetBorrowKeys(comboBox1_key.Text) + " like '%" + textBox1_keyvalue.Text.Trim().Replace("'", "''") + "%'";
                        ds = sds.SearchData(str_Sql);
                    }
                    else
                    {
                        // Outside the three named modes, the search covers only records in state
                        // 登记, the same as the default bind.
                        str_Sql = Search.borrow + " where borrowstate='登记' and " + Comm.GetBorrowKeys(comboBox1_key.Text) + " like '%" + textBox1_keyvalue.Text.Trim().Replace("'", "''") + "%'";
                        ds = sds.SearchData(str_Sql);
                    }

                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = ds.Tables[0].DefaultView;


                    ds.Dispose();

                    // The status text uses the same minus-one count as DataGridViewDataBind.
                    rowcount = dataGridView1.RowCount;
                    if (rowcount > 0)
                    {
                        rowcount = rowcount - 1;
                    }
                    strstatebars1 = "当前记录 " + rowcount.ToString() + " 条";

                }
                catch (Exception exc)
                {
                    MessageBox.Show("操作错误：" + exc.Message);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("操作错误：" + exc.Message);
            }
        }
        #region  接受按钮点击过来的窗口参数方法
        /// <summary>
        ///传过来的参数
        /// </summary>
        public string OptionType
        {
            // The mode properties below have setters only. The opener sets them, and only this
            // form reads the private fields.
            set
            {
                this.myOptionType = value;
            }
        }
        public string LoadDataType
        {
            set
            {
                this.myLoadDataType = value;
            }
        }
        public string CurrentFormName
        {
            set
            {
                this.myCurrentFormName = value;
            }
        }
        public LoanExtensionForm ObjfrmJieKuanZHQ
        {
            set
            {
                myfrmJieKuanZHQ = value;
            }
        }
        public frmJiekuanHuishou ObjfrmJiekuanHuishou
        {
            set
            {
                myfrmJiekuanHuishou = value;
            }
        }
         public frmJiekuanHuishouTiQian ObjfrmJiekuanHuishouTiQian
        {
            set
            {
                myfrmJiekuanHuishouTiQian = value;
            }
        }

        //传过来的参数
        private void SetObj(JieKuanKH obj)
        {
            // Writes the record into the stored form whose name matches CurrentFormName. The
            // matching Obj property must have been set first. A name that matches no case changes
            // nothing.
            switch (myCurrentFormName)
            {
                case "frmJieKuanZHQ":
                    myfrmJieKuanZHQ.ObjJieKuanKH = obj;
                    break;
                case "frmJiekuanHuishou":
                    myfrmJiekuanHuishou.ObjJieKuanKH = obj;
                    break;
                case "frmJiekuanHuishouTiQian":
                    myfrmJiekuanHuishouTiQian.ObjJieKuanKH = obj;
                    break;
                default:
                    break;
            }
            
        }
        #endregion
    }
}
