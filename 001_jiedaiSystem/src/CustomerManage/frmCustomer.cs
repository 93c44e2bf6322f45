/*
 * Handles saving and keyboard entry for the customer-record form. When the save button is clicked,
 * CheckInput checks the fields in a fixed order and stops at the first problem. The customer row
 * is then inserted or updated depending on strOptionType. On success, the related matching plan,
 * visit records, bank accounts and receipt documents are written from the form's controls and
 * grids. A successful insert switches strOptionType to "Edit", so the next save updates the same
 * customer, and an attached customer-list window is searched again so it shows the change. The
 * other handlers move focus between fields, adjust the marriage section to the chosen marital
 * status, and edit the bank-account grid in memory until the next save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataUsing;
using System.IO;
using FileClient;
using CommFunctions;
using jiedaiSystem.SystemManage;

namespace jiedaiSystem.CustomerManage
{
    public partial class frmCustomer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when every rule passes. Each failing rule marks its control in
        /// errorProvider1, moves focus there and returns false at once. Because the checks run top
        /// to bottom, the user only ever sees the first problem, and later fields are not checked
        /// until it is corrected.
        /// </summary>
        private  bool CheckInput()
        {
            // Clears marks left by an earlier attempt, so the single mark set below is the only
            // one showing.
            errorProvider1.Clear();
            // ID, name and customer type are the three fields that must be non-blank after
            // trimming spaces. Whitespace-only input counts as blank.
            if (textBox1_id.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox1_id, "客户编号不能为空!");
                textBox1_id.Focus();
                return false;
            }
            else if (textBox2_xm.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox2_xm, "客户名称不能为空!");
                textBox2_xm.Focus();
                return false;
            }
            else if (comboBox1_leixing1.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox1_leixing1, "客户类型不能为空!");
                comboBox1_leixing1.Focus();
                return false;
            }
            else
            {
                #region 验证身份证号码
                // The ID card number is validated only when the document type reads 身份证 (ID card).
                // Any other document type accepts its number unchecked here.
                if (comboBox1_cardname.Text.Trim() == "身份证")
                {
                    if (!InputValidate.IsShenFenCard(textBox1_cardid.Text))
                    {
                        errorProvider1.SetError(textBox1_cardid, "请输入正确的身份证号码!");
                        textBox1_cardid.Focus();
                        return false;
                    }
                }
                
                #endregion 

                #region 验证客户地址
                if (textBox4_address.Text.Trim() == "")
                {
                    errorProvider1.SetError(textBox4_address, "地址不能为空!");
                    textBox4_address.Focus();
                    return false;
                }

                #endregion 

                #region 验证手机号码
                // Both phone fields are passed to their validators whether or not they are empty,
                // so an empty value passes only if InputValidate accepts it.
                if (!InputValidate.IsMobilephone(textBox3_movetel.Text))
                {
                    errorProvider1.SetError(textBox3_movetel, "请输入正确的手机号码!");
                    textBox3_movetel.Focus();
                    return false;
                }
                #endregion
               
                #region 验证固定电话
                
                if (!InputValidate.IsTelphone(textBox3_othertel.Text))
                {
                    errorProvider1.SetError(textBox3_othertel, "请输入正确的固定电话号码!");
                    textBox3_othertel.Focus();
                    return false;
                }
               
                #endregion 

                #region 验证配偶与婚姻信息
                // For 已婚 (married), the spouse name and the marriage certificate number are
                // required, and the spouse ID is checked against the customer's own ID and then
                // for format. For 未婚 (unmarried), no marriage fields are checked.
                if (comboBox4_hunyin.Text == "已婚")
                {
                    #region 已婚验证
                    if (textBox3_pxm.Text.Trim() == "")
                    {
                        errorProvider1.SetError(textBox3_pxm, "配偶姓名不能为空!");
                        textBox3_pxm.Focus();
                        return false;
                    }
                    // The self-comparison runs before the format check. If both fields hold the
                    // same valid number, the message reports the duplicate, not a format error.
                    if (textBox1_pcardid.Text.Trim() == textBox1_cardid.Text.Trim())
                    {
                        errorProvider1.SetError(textBox1_pcardid, "配偶身份证号码不能与本人相同!");
                        textBox1_pcardid.Focus();
                        return false;
                    }
                    if (!InputValidate.IsShenFenCard(textBox1_pcardid.Text))
                    {
                        errorProvider1.SetError(textBox1_pcardid, "请输入正确的身份证号码!");
                        textBox1_pcardid.Focus();
                        return false;
                    }
                    if (textBox1_marryid.Text.Trim() == "")
                    {
                        errorProvider1.SetError(textBox1_marryid, "结婚证号不能为空!");
                        textBox1_marryid.Focus();
                        return false;
                    }
                    #endregion 
                }
                // For 离异 (divorced), the former spouse's ID is optional, but when it is filled in
                // it must differ from the customer's ID and be valid. The divorce certificate
                // number is always required.
                if (comboBox4_hunyin.Text == "离异")
                {
                    #region 离婚验证
                    // The non-empty guard means two blank IDs are not treated as a match.
                    if (textBox1_pcardid.Text.Trim() != "" && textBox1_pcardid.Text.Trim() == textBox1_cardid.Text.Trim())
                    {
                        errorProvider1.SetError(textBox1_pcardid, "配偶身份证号码不能与本人相同!");
                        textBox1_pcardid.Focus();
                        return false;
                    }
                    if (textBox1_pcardid.Text.Trim() != "")
                    {
                        if (!InputValidate.IsShenFenCard(textBox1_pcardid.Text))
                        {
                            errorProvider1.SetError(textBox1_pcardid, "请输入正确的身份证号码!");
                            textBox1_pcardid.Focus();
                            return false;
                        }
                    }
                    if (textBox1_marryid.Text.Trim() == "")
                    {
                        errorProvider1.SetError(textBox1_marryid, "离婚证号不能为空!");
                        textBox1_marryid.Focus();
                        return false;
                    }
                    #endregion
                }
                #endregion
                              
                #region 验证最近来访登记资金
                if (textBox1_djmoney.Text.Trim() == "")
                {
                    errorProvider1.SetError(textBox1_djmoney, "最近来访登记资金不能为空!没有请填0");
                    textBox1_djmoney.Focus();
                    return false;
                }

                #endregion
                #region  验证email

                // Email is optional, and its format is validated only when something is typed.
                if (textBox1_email.Text.Trim() != "")
                {
                    if (!InputValidate.IsEmail(textBox1_email.Text))
                    {
                        errorProvider1.SetError(textBox1_email, "请输入正确的Email地址!");
                        textBox1_email.Focus();
                        return false;
                    }
                }
                #endregion
                return true;
            }
        }


        /// <summary>
        /// The save button handler. It validates, inserts or updates the customer row based on
        /// strOptionType, and only when that call reports a positive count writes the dependent
        /// records. Any other strOptionType value skips both branches and only re-enables the
        /// buttons.
        /// </summary>
        private void toolStripButton2_save_Click(object sender, EventArgs e)
        {
            try
            {
                int i = 0;

                // Validation failures already marked their control, so the handler returns without
                // a message box.
                if (!CheckInput())
                {
                    return;
                }

                // In Add mode, the ID must be free. A duplicate name only asks the user to
                // confirm.
                if (strOptionType == "Add")
                {
                    #region 添加客户的操作
                    //添加客户操作之前，需要判定一下客户编号是否存在
                    if (!IdOptions.CustomerIDValidate(textBox1_id.Text.Trim()))
                    {
                        // CustomerIDValidate returning false is taken to mean the ID is already in
                        // use, and the save stops before anything is written.
                        MessageBox.Show("客户编号已经存在,请使用其他的客户编号！");
                        return;
                    }
                    //客户名称的唯一性验证
                    if (IdOptions.CustomerNameIsExist(this.textBox2_xm.Text.Trim()))
                    {
                        // Same-name customers are allowed. Any answer other than OK (for example,
                        // closing the dialog) cancels the save.
                        DialogResult result = MessageBox.Show("该客户姓名已经存在，您确定要保存吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (!result.Equals(DialogResult.OK)) return;
                    }

                    // The last two arguments are the visit amount parsed as a double and the fixed
                    // state text "保存". A parse failure is thrown here, before any row is written.
                    i = DbManageSql.CustomerInfo_add(textBox1_id.Text.Trim(), textBox2_xm.Text.Trim(),
                    comboBox1_leixing1.Text, comboBox3_sex.Text, comboBox1_cardname.Text, textBox1_cardid.Text.Trim(),
                    textBox3_othertel.Text.Trim(), textBox3_movetel.Text.Trim(), textBox1_email.Text.Trim(), textBox4_address.Text.Trim(),
                     comboBox4_hunyin.Text, textBox3_pxm.Text.Trim(), textBox1_pcardid.Text.Trim(),
                    textBox1_marryid.Text.Trim(), textBox2_mfzhjg.Text.Trim(), myDate2_mfzhdate.Date,
                    textBox4_homeid.Text.Trim(), textBox5_huzhuxm.Text.Trim(), textBox3_hfzhjg.Text.Trim(), myDate1_hfzhdate.Date,
                    textBox1_ramark.Text.Trim(),
                    this.label_jbanren.Text, this.textBox1_lfdjid.Text, Convert.ToDouble(this.textBox1_djmoney.Text.Trim()), "保存");
                    // A positive return is treated as success. Only then are the child records
                    // written, so a failed insert leaves no orphaned rows.
                    if (i > 0)
                    {
                        // The dependent data is saved in this order: matching plan, visit records,
                        // bank accounts, documents. Each one deletes existing rows for this
                        // customer and re-adds them from the form. An exception in one stops the
                        // ones after it, and the outer catch reports it.
                        SaveCSPiPei();
                        SaveLaiFang();
                        SaveBankId();
                        SaveZiliao();

                        int a;
                        #region 将客户档案保存到签收事项中收款单收款事项
                        // When a visit registration number is present, its payment record is
                        // linked to this customer's ID and name.
                        if (textBox1_lfdjid.Text.Trim() != "")
                        {
                            a = DbManageSql.jiaofei_updatecsid2(textBox1_lfdjid.Text, textBox1_id.Text, textBox2_xm.Text);
                        }
                        #endregion 

                        // newissave records that this form created a customer during its lifetime.
                        this.newissave = true; 
                        this.label1_state.Text = "保存";
                        MessageBox.Show("客户信息添加成功！");
                        // The controls switch to edit layout and the mode becomes Edit, so a
                        // second click on save updates this customer instead of trying to add it
                        // again and failing the ID check.
                        InitControls_Edit();
                        strOptionType = "Edit";

                        #region 刷新窗口
                        // The list is searched again with its current tree node, key field and key
                        // value, so the new row appears without the user searching again.
                        if (myCustomerManage != null)
                        {
                            myCustomerManage.SearchCustomers(myCustomerManage.treeView1.SelectedNode.Text,
                                 myCustomerManage.comboBox1_key.Text, myCustomerManage.textBox1_keyvalue.Text);
                        }
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("客户信息添加失败！");
                    }
                    #endregion
                }
                else if (strOptionType == "Edit")
                {
                    // In Edit mode, the same field set is written through CustomerInfo_update. The
                    // ID text box identifies the row, and no uniqueness checks are made.
                    i = DbManageSql.CustomerInfo_update(textBox1_id.Text.Trim(), textBox2_xm.Text.Trim(),
                    comboBox1_leixing1.Text, comboBox3_sex.Text, comboBox1_cardname.Text, textBox1_cardid.Text.Trim(),
                    textBox3_othertel.Text.Trim(), textBox3_movetel.Text.Trim(), textBox1_email.Text.Trim(), textBox4_address.Text.Trim(),
                     comboBox4_hunyin.Text, textBox3_pxm.Text.Trim(), textBox1_pcardid.Text.Trim(),
                    textBox1_marryid.Text.Trim(), textBox2_mfzhjg.Text.Trim(), myDate2_mfzhdate.Date,
                    textBox4_homeid.Text.Trim(), textBox5_huzhuxm.Text.Trim(), textBox3_hfzhjg.Text.Trim(), myDate1_hfzhdate.Date,
                    textBox1_ramark.Text.Trim(),
                    this.label_jbanren.Text, this.textBox1_lfdjid.Text,
                    Convert.ToDouble(this.textBox1_djmoney.Text.Trim()), "保存");
                    // On success, the child data is rewritten exactly as in the add branch. The
                    // mode stays Edit.
                    if (i > 0)
                    {
                        SaveCSPiPei();
                        SaveLaiFang();
                        SaveBankId();
                        SaveZiliao();

                        int a;
                        #region 将客户档案保存到签收事项中收款单收款事项
                        if (textBox1_lfdjid.Text.Trim() != "")
                        {                         
                            a = DbManageSql.jiaofei_updatecsid2(textBox1_lfdjid.Text, textBox1_id.Text, textBox2_xm.Text);
                        }
                        #endregion 

                        this.label1_state.Text = "保存";
                        MessageBox.Show("客户信息修改成功！");

                        #region 刷新窗口
                        if (myCustomerManage != null)
                        {
                            myCustomerManage.SearchCustomers(myCustomerManage.treeView1.SelectedNode.Text,
                                 myCustomerManage.comboBox1_key.Text, myCustomerManage.textBox1_keyvalue.Text);
                        }                       
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("客户信息修改失败！");
                    }
                }

                // Print is enabled after either mode finishes without an exception, including when
                // the database call reported failure.
                toolStripButton2_save.Enabled = true;
                toolStripButton3_print.Enabled = true;

            }
            catch (Exception ex)
            {
                // Errors, including a bad amount or grid cell, are always shown so the user
                // knows the save stopped.
                MessageBox.Show("操作错误：" + ex.Message);
                // After an exception, only the save button is re-enabled. Print keeps whatever
                // state it had.
                toolStripButton2_save.Enabled = true;
            }
        }

        //为该客户添加投资或借款匹配计划
        private void SaveCSPiPei()
        {
            // Without a matched customer ID, no matching record is touched, so an existing pairing
            // is neither removed nor changed.
            if (textBox1_zhdcsid.Text.Trim() == "") return;
            int i = 0;
            // The type text decides the argument order. For a lender (contains 出借), this customer
            // goes first. For a borrower (contains 借款), the matched customer goes first. Text
            // containing both takes the lender branch, and text containing neither writes nothing.
            if (comboBox1_leixing1.Text.Contains("出借"))
            {
                // Deleting the pair before adding it keeps repeated saves from creating duplicate
                // matching rows.
                i = DbManageSql.cskspipei_delete_bycsid(textBox1_id.Text, textBox1_zhdcsid.Text);
                i = DbManageSql.cskspipei_add(textBox1_id.Text, textBox1_zhdcsid.Text);
            }
            else if (comboBox1_leixing1.Text.Contains("借款"))
            {
                i = DbManageSql.cskspipei_delete_bycsid(textBox1_zhdcsid.Text, textBox1_id.Text);
                i = DbManageSql.cskspipei_add(textBox1_zhdcsid.Text, textBox1_id.Text);
            }
        }

        //保存来访信息
        private void SaveLaiFang()
        {
            int i = 0;
            int k = 0;
            // All visit rows for the customer are removed first, so the grid becomes the complete
            // list after the save.
            i = DbManageSql.cslaifangdj_delete_bycsid(textBox1_id.Text.Trim());
            // The loop stops one short of RowCount, so the grid's final row is never written. With
            // three rows, indexes 0 and 1 are saved.
            for (k = 0; k < dataGridView1_laifang.RowCount - 1; k++)
            {
                // Only column 0 is stored for each visit, and a null cell throws here and aborts
                // the rest of the save.
                i = DbManageSql.cslaifangdj_add(textBox1_id.Text.Trim()
                    , dataGridView1_laifang.Rows[k].Cells[0].Value.ToString());
            }
        }
       
        //保存银行账号
        private void SaveBankId()
        {
            int i = 0;
            int k = 0;
            // As with visits, every bank row for the customer is deleted and then rebuilt from the
            // grid, so rows removed with the delete button disappear from the database only at
            // this point.
            i = DbManageSql.customerbankid_delete(textBox1_id.Text.Trim());
            for (k = 0; k < dataGridView1_bankid.RowCount - 1; k++)
            {
                // Columns 0, 1 and 2 of each row become the three account fields, in that order.
                i = DbManageSql.customerbankid_add(textBox1_id.Text.Trim(), dataGridView1_bankid.Rows[k].Cells[0].Value.ToString(),
                 dataGridView1_bankid.Rows[k].Cells[1].Value.ToString(), dataGridView1_bankid.Rows[k].Cells[2].Value.ToString());                 
            }
        }

        //保存一个客户的签收资料(二进制数组保存到数据库，1-5M时间较长)
        private void SaveZiliao()
        {
            int i = 0;
            int k = 0;
            #region
            UploadFile upfreturn = new UploadFile();
            CommFunction comfun = new CommFunction();
            UpDownloadFile ss = new UpDownloadFile();
            Systeminfo myinfo = new Systeminfo();
            // GetSysteminfo supplies Scanefilefolder, the folder used to build the stored path of
            // each scanned file.
            myinfo = comfun.GetSysteminfo();
            string strip = CommDefine.GeFileServerIP();
            #endregion
             
            // Unlike the visit and bank loops, this one visits every row, including the last.
            for (k = 0; k < dataGridView2_ziliao.RowCount ; k++)
            {
                // Rows whose column 7 is empty are skipped entirely, so their existing document
                // records are left unchanged.
                string strcheck = dataGridView2_ziliao.Rows[k].Cells[7].Value.ToString();
                if (strcheck == "")
                {
                    continue;
                }

                #region 先将数据删除掉，再重新插入数据
                    // The record for this customer and the column 0 value is deleted and then
                    // re-added below, so each saved row replaces its earlier copy.
                    i = DbManageSql.csziliaolist_delete2(textBox1_id.Text.Trim(), dataGridView2_ziliao.Rows[k].Cells[0].Value.ToString());
                #endregion 

                 #region 将签收资料的路径保存到数据库
                string sour = "";
                // Column 4 holds the local source path and column 9 the action flag. A non-empty
                // flag means the file is to be uploaded now.
                string srcpath = dataGridView2_ziliao.Rows[k].Cells[4].Value.ToString();
                string act = Convert.ToString(dataGridView2_ziliao.Rows[k].Cells[9].Value.ToString());
                
                string str = ss.GetFileName(srcpath);
                // The stored path is the Scanefilefolder value plus a backslash plus the bare file
                // name, for example a folder value of D:\scan and source C:\a\b.pdf gives
                // D:\scan\b.pdf. When the flag is empty, the original column 4 path is stored
                // unchanged.
                string serpath = myinfo.Scanefilefolder + "\\" + str;
                sour = srcpath;
                if (act != "")
                {
                    sour = serpath;
                }

                // Columns 1 and 2 are parsed as integers, the current user's name and the current
                // time are recorded, and the return value is kept in i for the binary upload
                // below.
                i = DbManageSql.csziliaolist_add(textBox1_id.Text.Trim(), dataGridView2_ziliao.Rows[k].Cells[0].Value.ToString(),
                    Convert.ToInt32(dataGridView2_ziliao.Rows[k].Cells[1].Value.ToString()),
                    Convert.ToInt32(dataGridView2_ziliao.Rows[k].Cells[2].Value.ToString()),
                dataGridView2_ziliao.Rows[k].Cells[3].Value.ToString(), frmMain.TrueName,
                DateTime.Now.ToString(), sour, dataGridView2_ziliao.Rows[k].Cells[5].Value.ToString()
                );

                #endregion

                //保存扫描件的二进制内容到数据库
                if (srcpath != "" && act != "")
                {
                    try
                    {                        
                        // The file content is read only when the local file exists. Otherwise the
                        // user is told and the loop moves to the next row.
                        if (File.Exists(srcpath))
                        {
                            DataUsing.DbManageFile df = new DataUsing.DbManageFile();
                            // The value returned by csziliaolist_add is used as the id of the
                            // tb_csziliaolist row whose scanepath column receives the file bytes.
                            string strSql = "update tb_csziliaolist set scanepath=@scanepath where id=" + i;
                            // The file at srcpath is written as an Image parameter. A positive
                            // return is reported as a successful upload, and each uploaded row
                            // shows its own message box.
                            int intReturn = df.SaveFileToDB(SqlDbType.Image, strSql, "@scanepath", srcpath);
                            if (intReturn > 0)
                            {
                               MessageBox.Show("签收材料扫描件上传成功！");
                            }
                            else
                            {
                               MessageBox.Show("签收材料扫描件上传失败！");
                            }                           
                        }
                        else
                        {
                            MessageBox.Show("签收材料文件上传失败！上传的本地文件不存在！");
                            continue;
                        }
                    }
                    catch
                    { }
                }
            }
        }

        //另外一种保存方式，将文件上传到文件服务器
        private void SaveZiliao2()
        {
            // An alternative to SaveZiliao. It updates rows that already have an id instead of
            // deleting and re-adding them, and it sends changed files to the file server at strip
            // instead of storing them in the database.
            int i = 0;
            int k = 0;
            bool bln = false;
            #region
            UploadFile upfreturn = new UploadFile();
            CommFunction comfun = new CommFunction();
           UpDownloadFile ss = new UpDownloadFile();
            Systeminfo myinfo = new Systeminfo();
            myinfo = comfun.GetSysteminfo();
            string strip = CommDefine.GeFileServerIP();
            #endregion

            for (k = 0; k < dataGridView2_ziliao.RowCount ; k++)
            {
                string strcheck = dataGridView2_ziliao.Rows[k].Cells[7].Value.ToString();
                if (strcheck == "")
                {
                    continue;
                }
                // Column 8 holds the existing record id. When it is present, the record is updated
                // in place. When it is empty, a new record is added with the same fields.
                string strid = dataGridView2_ziliao.Rows[k].Cells[8].Value.ToString();
                if (strid != "")
                {                   
                    i = DbManageSql.csziliaolist_update(Convert.ToInt32(dataGridView2_ziliao.Rows[k].Cells[8].Value.ToString()),
                                   textBox1_id.Text.Trim(), dataGridView2_ziliao.Rows[k].Cells[0].Value.ToString(),
                                     Convert.ToInt32(dataGridView2_ziliao.Rows[k].Cells[1].Value.ToString()),
                                     Convert.ToInt32(dataGridView2_ziliao.Rows[k].Cells[2].Value.ToString()),
                                 dataGridView2_ziliao.Rows[k].Cells[3].Value.ToString(), frmMain.TrueName,
                                 DateTime.Now.ToString(), dataGridView2_ziliao.Rows[k].Cells[4].Value.ToString(), dataGridView2_ziliao.Rows[k].Cells[5].Value.ToString());
                }
                else
                {
                    i = DbManageSql.csziliaolist_add(textBox1_id.Text.Trim(), dataGridView2_ziliao.Rows[k].Cells[0].Value.ToString(),
                      Convert.ToInt32(dataGridView2_ziliao.Rows[k].Cells[1].Value.ToString()),
                      Convert.ToInt32(dataGridView2_ziliao.Rows[k].Cells[2].Value.ToString()),
                  dataGridView2_ziliao.Rows[k].Cells[3].Value.ToString(), frmMain.TrueName,
                  DateTime.Now.ToString(), dataGridView2_ziliao.Rows[k].Cells[4].Value.ToString(), dataGridView2_ziliao.Rows[k].Cells[5].Value.ToString()
                  );

                }

                // A file is sent only when both the source path in column 4 and the action flag in
                // column 9 are non-empty.
                if (dataGridView2_ziliao.Rows[k].Cells[4].Value.ToString() != "" && dataGridView2_ziliao.Rows[k].Cells[9].Value.ToString() != "")
                {
                    try
                    {
                        string stroldfilename = dataGridView2_ziliao.Rows[k].Cells[4].Value.ToString();
                        string strfileName = ss.GetFileName(stroldfilename);
                        string strnewfilename = myinfo.Scanefilefolder + "\\" + strfileName;

                        if (File.Exists(stroldfilename))
                        {
                            // The file goes to the server address from GeFileServerIP, under the
                            // Scanefilefolder path built from its bare name. A false result is
                            // reported as the server port not being open.
                            bln = upfreturn.SendFile(stroldfilename, strnewfilename, strip);
                            if (bln == false)
                            {
                                MessageBox.Show("签收材料文件上传失败！服务器端口没有开启！");
                                continue;
                            }
                        }
                        else
                        {
                            MessageBox.Show("签收材料文件上传失败！上传的本地文件不存在！");
                            continue;
                        }
                    }
                    catch{}
                }
            }
        }
        
        private void toolStripButton3_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// In most field handlers, Down or Enter moves forward by sending Tab and Up moves back by
        /// sending Shift+Tab, so the keyboard order follows the form's focus order.
        /// </summary>
        private void textBox1_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                // Up on the first field keeps focus where it is, since there is no earlier field.
                textBox1_id.Focus();
            }
        }

        private void comboBox1_leixing1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // The combo boxes set e.Handled so the arrow key is not also used to change the
                // selected item before focus moves.
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox2_xm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void comboBox3_sex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void comboBox4_hunyin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void comboBox1_cardname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox1_cardid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }            
            // Enter here has two effects: it sends Tab like Down does, and it may also load an
            // existing customer.
            if (e.KeyCode == Keys.Return)
            {
                #region 如果输入身份证后，在数据库中已有记录就显示出它的资料
                // The lookup runs only while adding, with a non-empty card number and CSIsExist
                // true. It then loads the matching customer instead of creating a new one.
                if (textBox1_cardid.Text.Trim() != "" && strOptionType == "Add" && CSIsExist)
                {
                    // The customer ID found for the card becomes both InfoId and strInfoId. The
                    // mode is set to Edit before GetCustomerInfo fills the fields, so a later save
                    // updates that customer.
                    string strCurrentID = IdOptions.GetCustomerID(textBox1_cardid.Text.Trim());
                    this.InfoId = strCurrentID;
                    strInfoId = strCurrentID;
                    this.OptionType = "Edit";
                    strOptionType = "Edit";
                    InitControls_Edit();
                    GetCustomerInfo(strInfoId);
                    this.Text = "客户档案[自然人] - " + textBox2_xm.Text;
                    toolStripButton3_print.Enabled = true;
                    this.errorProvider1.Clear();
                }
                #endregion 
            }
        }

        private void textBox3_movetel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox3_othertel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox4_address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox1_email_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox1_djmoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Down or Enter on the amount field jumps straight to the household number field
                // instead of using the focus order.
                this.textBox4_homeid.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox3_pxm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                // Up on the spouse name field jumps to the household date picker, pairing with
                // that picker's Down, which returns here.
                this.myDate1_hfzhdate.Focus();
            }
        }

        private void textBox1_pcardid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox1_ramark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Down or Enter on the remark field wraps around to the customer ID field, and Up
                // goes back to the marriage date picker.
                this.textBox1_id.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                this.myDate2_mfzhdate.Focus();
            }
        }

        private void textBox4_homeid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                // Up on the household number field returns to the amount field, mirroring the
                // amount field's Down jump.
                this.textBox1_djmoney.Focus();
            }
        }

        private void textBox5_huzhuxm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox3_hfzhjg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void myDate1_hfzhdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // The two date pickers use explicit jumps for Down: the household date goes to the
                // spouse name, and the marriage date goes to the remark.
                this.textBox3_pxm.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox1_marryid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox2_mfzhjg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void myDate2_mfzhdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                this.textBox1_ramark.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Adjusts the marriage section to the chosen status: married enables it with marriage
        /// labels, divorced enables it with divorce labels and hides two labels, and unmarried only
        /// disables it. Any other text leaves it unchanged.
        /// </summary>
        private void comboBox4_hunyin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox4_hunyin.Text == "已婚")
            {
                groupBox2_marry.Enabled = true;
                groupBox2_marry.Text = "婚姻信息";
                label21.Text = "配偶姓名：";
                label17.Text = "结婚证号：";
                labelp_48.Visible = true;
                label11.Visible = true;
            }
            else if (comboBox4_hunyin.Text == "未婚")
            {
                // Choosing unmarried keeps whatever labels and values were last shown. CheckInput
                // ignores them for this status.
                groupBox2_marry.Enabled = false;
            }
            else if (comboBox4_hunyin.Text == "离异")
            {
                groupBox2_marry.Enabled = true;
                groupBox2_marry.Text = "离婚信息";
                label21.Text = "原配姓名：";
                label17.Text = "离婚证号：";
                labelp_48.Visible = false;
                label11.Visible = false;
            }
        }

        /// <summary>
        /// Bank accounts can be added only after a name is entered. Otherwise the first tab is
        /// shown so the user can fill it in.
        /// </summary>
        private void button1_add_Click(object sender, EventArgs e)
        {
            if (textBox2_xm.Text.Trim() == "")
            {
                MessageBox.Show("请先填写客户基本信息！");
                tabControl1.SelectedIndex = 0;
                return;
            }

            // frmBankid receives this form and its name, and is shown modally, so this handler
            // waits until that window closes.
            frmBankid form = new frmBankid();
            form.ObjfrmCustomer = this;
            form.CurentFormName = this.Name;
            form.Text = "银行账号 - " + textBox2_xm.Text;
            form.ShowDialog();
        }

        /// <summary>
        /// Removes the current bank row from the grid only. The database is not changed until the
        /// next save, when SaveBankId rewrites all rows.
        /// </summary>
        private void button2_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // A grid with one row or fewer is treated as empty, matching the save loop, which
                // never writes the final row.
                if (dataGridView1_bankid.RowCount <= 1)
                {
                    MessageBox.Show("没有数据可以删除！"); return;
                }
                // The final row cannot be removed, so selecting it shows the same "nothing to
                // delete" message.
                if (dataGridView1_bankid.CurrentRow.Index == dataGridView1_bankid.RowCount - 1)
                {
                    MessageBox.Show("没有数据可以删除！"); return;
                }
                int x = dataGridView1_bankid.CurrentRow.Index;
                dataGridView1_bankid.Rows.RemoveAt(x);
                dataGridView1_bankid.Refresh();
            }
            catch (Exception ex)
            {
                // Errors are shown only when CommDefine.Debug() returns true. Otherwise the failed
                // delete is silent.
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }


    }
}
