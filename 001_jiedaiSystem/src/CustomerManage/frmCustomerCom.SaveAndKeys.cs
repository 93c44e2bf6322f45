/*
 * Keeps the child data of the company-customer form in step with the database and gives the form
 * keyboard navigation. The save methods use the customer id in textBox1_csid as the key. The
 * visit, shareholder and bank-account grids are saved by deleting every stored row for that
 * customer and then inserting one row per grid line. The materials grid is saved row by row, and
 * three scanned documents are stored as binary column values. The form-wide fields strOptionType
 * ("Add" or "Edit"), the three scan change flags and the reader field dr decide which branches
 * run. Most KeyDown handlers turn Down/Return into Tab and Up into Shift+Tab, with a few explicit
 * Focus jumps that close the loop.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using FileClient;
using CommFunctions;
using System.IO;
using jiedaiSystem.CustomerManage;
using DataUsing;
using jiedaiSystem.SystemManage;
namespace jiedaiSystem.CustomerManage
{
    public partial class frmCustomerCom : Form
    {
        //保存扫描文件
        private void SaveScaneFile(string zhchserverfilepath,string gdjyserverfilepath,string dshjyserverfilepath)
        {
            // Handles three documents in three independent blocks, each with its own success or
            // failure message box. In "Add" mode every non-empty path is tried. In "Edit" mode a
            // path is only tried when its change flag is set, so unchanged scans are not written
            // again.
            FileClient.UploadFile objfileclient = new UploadFile();
            DataUsing.DbManageFile fileobj = new DataUsing.DbManageFile();
            string serverip = CommFunctions.CommDefine.GeFileServerIP();
            string strfilenamelocal = "";
            string SQLfilestr;
            int i1;
            // Single quotes are doubled so the id can sit inside the quoted SQL literal below; for
            // example O'K becomes O''K.
            string strcsidsql = textBox1_csid.Text.Trim().Replace("'", "''");
            // Any other value of strOptionType skips this document entirely, even when a path is
            // filled in.
            if (strOptionType == "Add" || (strOptionType == "Edit" && zhchscanechange))
            {
                strfilenamelocal = textBox24_zhchscane.Text;
                // An empty or whitespace-only path means no scan was chosen, and no message is
                // shown.
                if (strfilenamelocal.Trim() != "")
                {
                    if (File.Exists(strfilenamelocal))
                    {
                        // This is an UPDATE, so the tb_customerinfocom row for this id must
                        // already exist; if it does not, nothing matches and the failure message
                        // is shown.
                        SQLfilestr = "update tb_customerinfocom set zhchscanepath=@zhchscanepath where comcustomerid='" + strcsidsql + "'";
                        // Stores the file's content in the zhchscanepath column through the named
                        // parameter typed as SqlDbType.Image; a result above zero is treated as
                        // success.
                        i1 = fileobj.SaveFileToDB(SqlDbType.Image, SQLfilestr, "@zhchscanepath", strfilenamelocal);
                        if (i1 > 0)
                        {
                            MessageBox.Show("公司章程扫描件上传成功！");
                        }
                        else
                        {
                            MessageBox.Show("公司章程扫描件上传失败！");
                        }
                    }
                    else
                    {
                        MessageBox.Show("公司章程扫描件上传失败！上传的本地扫描文件不存在！");
                    }
                }
            }
            // Same pattern as the first block, for the gdjyscanepath column and its own change
            // flag.
            if (strOptionType == "Add" || (strOptionType == "Edit" && gdjyscanechange))
            {
                strfilenamelocal = textBox25_gdjueyiscane.Text;

                if (strfilenamelocal.Trim() != "")
                {
                    if (File.Exists(strfilenamelocal))
                    {

                        SQLfilestr = "update tb_customerinfocom set gdjyscanepath=@gdjyscanepath where comcustomerid='" + strcsidsql + "'";
                        i1 = fileobj.SaveFileToDB(SqlDbType.Image, SQLfilestr, "@gdjyscanepath", strfilenamelocal);
                        if (i1 > 0)
                        {
                            MessageBox.Show("股东会决议扫描件上传成功！");
                        }
                        else
                        {
                            MessageBox.Show("股东会决议扫描件上传失败！");
                        }
                    }
                    else
                    {
                        MessageBox.Show("股东会决议扫描文件上传失败！上传的本地扫描文件不存在！");
                    }
                }
            }
            // Same pattern again, for the dshjyscanepath column.
            if (strOptionType == "Add" || (strOptionType == "Edit" && dshjyscanechange))
            {
                strfilenamelocal = textBox26_dshjueyiscane.Text;

                if (strfilenamelocal.Trim() != "")
                {
                    if (File.Exists(strfilenamelocal))
                    {

                        SQLfilestr = "update tb_customerinfocom set dshjyscanepath=@dshjyscanepath where comcustomerid='" + strcsidsql + "'";
                        i1 = fileobj.SaveFileToDB(SqlDbType.Image, SQLfilestr, "@dshjyscanepath", strfilenamelocal);
                        if (i1 > 0)
                        {
                            MessageBox.Show("董事会决议扫描件上传成功！");
                        }
                        else
                        {
                            MessageBox.Show("董事会决议扫描件上传失败！");
                        }
                    }
                    else
                    {
                        MessageBox.Show("董事会决议扫描文件上传失败！上传的本地扫描文件不存在！");
                    }
                }
            }
        }
        //保存来访登记记录
        private void SaveLaiFang()
        {
            // Replaces the customer's visit links as a whole: every stored link is deleted first,
            // then each grid row is added again. Rows removed from the grid therefore disappear
            // from the database. The return codes are not checked.
            int iret = 0;
            int i1;
            iret = DataUsing.DbManageSql.cslaifangdj_delete_bycsid(textBox1_csid.Text.Trim());
            // Stops one short of RowCount because the last row is the empty new-row line; the bank
            // delete handler below also treats that last row as holding no data.
            for (i1 = 0; i1 < dataGridView1_laifang.RowCount - 1; i1++)
            {
                // Only column 0, the visit record id, is stored. The other columns are display
                // copies filled by GetCustomerLaiFangById.
                iret = DataUsing.DbManageSql.cslaifangdj_add(textBox1_csid.Text.Trim(), dataGridView1_laifang.Rows[i1].Cells[0].Value.ToString());
            }
        }
        //保存工商股权列表记录
        private void SaveGudong()
        {
            // Delete-then-insert like SaveLaiFang, here for the shareholder list; row order in the
            // grid becomes insert order.
            int iret = 0;
            int i1;
            iret = DataUsing.DbManageSql.cscomgudong_delete(textBox1_csid.Text.Trim());
            for (i1 = 0; i1 < dataGridView1_gdlist.RowCount - 1; i1++)
            {
                iret = DataUsing.DbManageSql.cscomgudong_add(textBox1_csid.Text.Trim(), dataGridView1_gdlist.Rows[i1].Cells[0].Value.ToString(), dataGridView1_gdlist.Rows[i1].Cells[1].Value.ToString(), dataGridView1_gdlist.Rows[i1].Cells[2].Value.ToString(), dataGridView1_gdlist.Rows[i1].Cells[3].Value.ToString(), Convert.ToDouble(dataGridView1_gdlist.Rows[i1].Cells[4].Value.ToString()), Convert.ToDouble(dataGridView1_gdlist.Rows[i1].Cells[5].Value.ToString()), dataGridView1_gdlist.Rows[i1].Cells[6].Value.ToString(), dataGridView1_gdlist.Rows[i1].Cells[7].Value.ToString());
            }
        }
        //获取客户来访登记信息
        private void GetCustomerLaiFangById(string LaiFangId)
        {
            // Uses the form field dr as the reader. Rows are appended to whatever the grid already
            // holds, so callers wanting a fresh list must clear it first or check LaiFangIsExist.
            dr = DataUsing.DbManageSql.laifangdj_select_dr(LaiFangId);
            while (dr.Read())
            {
                // Adding one row puts it just above the new-row line. For example, an empty grid
                // has RowCount 1; after the add RowCount is 2, and the added row is index 2 - 2 =
                // 0.
                dataGridView1_laifang.Rows.Add(1);
                int iret = dataGridView1_laifang.RowCount;
                // The join returns lfdjid twice; the reader gives the first, tb_laifangdj's.
                dataGridView1_laifang.Rows[iret - 2].Cells[0].Value = dr["lfdjid"].ToString();
                dataGridView1_laifang.Rows[iret - 2].Cells[1].Value = dr["bkind"].ToString();
                dataGridView1_laifang.Rows[iret - 2].Cells[2].Value = dr["state"].ToString();
                dataGridView1_laifang.Rows[iret - 2].Cells[3].Value = dr["customername"].ToString();
                dataGridView1_laifang.Rows[iret - 2].Cells[4].Value = dr["customerkind"].ToString();
                dataGridView1_laifang.Rows[iret - 2].Cells[5].Value = dr["xingzhi"].ToString();
                dataGridView1_laifang.Rows[iret - 2].Cells[6].Value = dr["yuanyin"].ToString();
                dataGridView1_laifang.Rows[iret - 2].Cells[7].Value = dr["djmoney"].ToString();
                // Convert.ToDateTime throws if lfdate is DBNull, so the query is expected to
                // return a date for every row; only the short date part is shown.
                dataGridView1_laifang.Rows[iret - 2].Cells[8].Value = Convert.ToDateTime(dr["lfdate"]).ToShortDateString();
                dataGridView1_laifang.Rows[iret - 2].Cells[9].Value = dr["xm"].ToString();
                dataGridView1_laifang.Rows[iret - 2].Cells[10].Value = dr["sex"].ToString();
                dataGridView1_laifang.Rows[iret - 2].Cells[11].Value = dr["linktel"].ToString();
                dataGridView1_laifang.Rows[iret - 2].Cells[12].Value = dr["cusmanager"].ToString();
                dataGridView1_laifang.Rows[iret - 2].Cells[13].Value = dr["jbren"].ToString();

            }
            // The reader is closed here because dr is a shared field and the next query needs it
            // free; an exception inside the loop would skip this close.
            dr.Close();

        }

        //判断来访登记列表中是否存在指定记录
        private bool LaiFangIsExist(string LaiFangId)
        {
            // Linear scan of column 0 with an exact, case-sensitive string comparison, stopping at
            // the first match. An empty grid or no match returns false. The new-row line is
            // excluded, as in SaveLaiFang.
            bool bexist = false;
            int i1;
            for (i1 = 0; i1 < dataGridView1_laifang.RowCount - 1; i1++)
            {
                if (dataGridView1_laifang.Rows[i1].Cells[0].Value.ToString() == LaiFangId)
                {
                    bexist = true;
                    break;
                }
            }
            return bexist;
        }
        //保存银行账号信息
        private void SaveBankId()
        {
            // Delete-then-insert for bank accounts, reading three text columns per row. The grid's
            // delete button only changes the grid; the database changes when this runs.
            int iret = 0;
            int i1;
            iret = DataUsing.DbManageSql.customerbankid_delete(textBox1_csid.Text.Trim());
            for (i1 = 0; i1 < dataGridView2_bankid.RowCount - 1; i1++)
            {
                iret = DataUsing.DbManageSql.customerbankid_add(textBox1_csid.Text.Trim(), dataGridView2_bankid.Rows[i1].Cells[0].Value.ToString(), dataGridView2_bankid.Rows[i1].Cells[1].Value.ToString(), dataGridView2_bankid.Rows[i1].Cells[2].Value.ToString());
            }
        }
        //保存客户材料记录，上传本地文件记录服务器端
        private void SaveZiliao()
        {
            // Saves each signed-for material row. Any earlier record for the same customer and
            // material is removed and a fresh one inserted. When the row has a scan (column 9),
            // the local file's bytes are also written to that new record's scanepath column.
            int iret = 0;
            int i1;
            FileClient.UploadFile objfileclient = new UploadFile();
            CommFunction objtomorrow = new CommFunction();
            CommFunctions.UpDownloadFile objupdown = new UpDownloadFile();
            jiedaiSystem.SystemManage.Systeminfo objsysteminfo = new Systeminfo();
            objsysteminfo = objtomorrow.GetSysteminfo();
            string serverip = CommFunctions.CommDefine.GeFileServerIP();
            // Unlike the other savers, this loop visits every row, including the last one.
            for (i1 = 0; i1 < dataGridView3_ziliao.RowCount; i1++)
            {
                // Column 7 holds the receiver; rows with no receiver are skipped, so nothing is
                // deleted or added for them.
                string strshoulingren = dataGridView3_ziliao.Rows[i1].Cells[7].Value.ToString();
                if (strshoulingren == "")
                {
                    continue;
                }
                // Removes the stored record matched by customer id and the material in column 0,
                // so saving twice does not leave duplicates.
                int iret0 = DataUsing.DbManageSql.csziliaolist_delete2(textBox1_csid.Text.Trim(), dataGridView3_ziliao.Rows[i1].Cells[0].Value.ToString());
                string strfilenameserver = "";
                string strfilenamelocal = dataGridView3_ziliao.Rows[i1].Cells[4].Value.ToString();
                string strfilename;
                string shoulingscane = dataGridView3_ziliao.Rows[i1].Cells[9].Value.ToString();
                strfilename = objupdown.GetFileName(strfilenamelocal);
                // Joins the system's scan folder with the file name returned by GetFileName for
                // the local path.
                string serverfilepath = objsysteminfo.Scanefilefolder + "\\" + strfilename;
                //本地客户材料提交文件名
                strfilenameserver = strfilenamelocal;
                // When column 9 holds a scan marker, the record gets the server-side path instead
                // of the local one.
                if (shoulingscane != "")
                {
                    //服务器上的文件名
                    strfilenameserver = serverfilepath;
                }
                //插入签收材料记录
                iret = DataUsing.DbManageSql.csziliaolist_add(textBox1_csid.Text.Trim(), dataGridView3_ziliao.Rows[i1].Cells[0].Value.ToString(), Convert.ToInt32(dataGridView3_ziliao.Rows[i1].Cells[1].Value.ToString()), Convert.ToInt32(dataGridView3_ziliao.Rows[i1].Cells[2].Value.ToString()), dataGridView3_ziliao.Rows[i1].Cells[3].Value.ToString(), frmMain.TrueName, System.DateTime.Now.ToString(), strfilenameserver, dataGridView3_ziliao.Rows[i1].Cells[5].Value.ToString());
                // Both a local path and a scan marker are needed before the file content is
                // written.
                if (strfilenamelocal != "" && shoulingscane != "")
                {
                    // Any exception from the upload is caught and ignored, so one failing row does
                    // not stop the remaining rows.
                    try
                    {
                        if (File.Exists(strfilenamelocal))
                        {
                            DataUsing.DbManageFile fileobj = new DataUsing.DbManageFile();
                            // Uses the value returned by csziliaolist_add as the new record's id.
                            // If it does not match a row, the update changes nothing and the
                            // failure message appears.
                            string SQLfilestr = "update tb_csziliaolist set scanepath=@scanepath where id=" + iret;
                            int iret2 = fileobj.SaveFileToDB(SqlDbType.Image, SQLfilestr, "@scanepath", strfilenamelocal);
                            if (iret2 > 0)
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
                    {
                    }

                }
            }
        }
        //保存客户材料记录，上传本地文件记录服务器端
        private void SaveZiliao2()
        {
            // Variant of SaveZiliao that keeps existing records. Column 8 carries the stored
            // record id: a filled id updates that record, an empty id inserts a new one. The scan
            // file is sent to the file server rather than written into the table.
            int iret = 0;
            int i1;
            FileClient.UploadFile objfileclient = new UploadFile();
            CommFunction objtomorrow = new CommFunction();
            CommFunctions.UpDownloadFile objupdown = new UpDownloadFile();
            jiedaiSystem.SystemManage.Systeminfo objsysteminfo = new Systeminfo();
            objsysteminfo = objtomorrow.GetSysteminfo();
            string serverip = CommFunctions.CommDefine.GeFileServerIP();
            for (i1 = 0; i1 < dataGridView3_ziliao.RowCount; i1++)
            {
                string strshoulingren = dataGridView3_ziliao.Rows[i1].Cells[7].Value.ToString();
                if (strshoulingren == "")
                {
                    continue;
                }
                // An empty column 8 means the row has never been saved.
                string id = dataGridView3_ziliao.Rows[i1].Cells[8].Value.ToString();
                if (id != "")
                {
                    // Column 4, the local path, is written as the stored path here. SaveZiliao
                    // writes the server path when a scan exists.
                    iret = DataUsing.DbManageSql.csziliaolist_update(Convert.ToInt32(dataGridView3_ziliao.Rows[i1].Cells[8].Value.ToString()), textBox1_csid.Text.Trim(), dataGridView3_ziliao.Rows[i1].Cells[0].Value.ToString(), Convert.ToInt32(dataGridView3_ziliao.Rows[i1].Cells[1].Value.ToString()), Convert.ToInt32(dataGridView3_ziliao.Rows[i1].Cells[2].Value.ToString()), dataGridView3_ziliao.Rows[i1].Cells[3].Value.ToString(), frmMain.TrueName, System.DateTime.Now.ToString(), dataGridView3_ziliao.Rows[i1].Cells[4].Value.ToString(), dataGridView3_ziliao.Rows[i1].Cells[5].Value.ToString());
                }
                else
                {
                    iret = DataUsing.DbManageSql.csziliaolist_add(textBox1_csid.Text.Trim(), dataGridView3_ziliao.Rows[i1].Cells[0].Value.ToString(), Convert.ToInt32(dataGridView3_ziliao.Rows[i1].Cells[1].Value.ToString()), Convert.ToInt32(dataGridView3_ziliao.Rows[i1].Cells[2].Value.ToString()), dataGridView3_ziliao.Rows[i1].Cells[3].Value.ToString(), frmMain.TrueName, System.DateTime.Now.ToString(), dataGridView3_ziliao.Rows[i1].Cells[4].Value.ToString(), dataGridView3_ziliao.Rows[i1].Cells[5].Value.ToString());

                }
                // Same condition as in SaveZiliao: local path in column 4 and a scan marker in
                // column 9.
                if (dataGridView3_ziliao.Rows[i1].Cells[4].Value.ToString() != "" && dataGridView3_ziliao.Rows[i1].Cells[9].Value.ToString() != "")
                {
                    // Exceptions from path handling or the send are swallowed so the loop goes on
                    // with the next row.
                    try
                    {
                        string strfilenamelocal = dataGridView3_ziliao.Rows[i1].Cells[4].Value.ToString();
                        string strfilename = objupdown.GetFileName(strfilenamelocal);
                        string serverfilepath = objsysteminfo.Scanefilefolder + "\\" + strfilename;
                        if (File.Exists(strfilenamelocal))
                        {
                            // Sends the local file to the server path at the configured
                            // file-server address. A false result is reported as the server port
                            // not being open.
                            bool bret = objfileclient.SendFile(strfilenamelocal, serverfilepath, serverip);
                            if (!bret)
                            {
                                MessageBox.Show("签收材料文件上传失败！服务器端口没有开启！");
                            }
                        }
                        else
                        {
                            MessageBox.Show("签收材料文件上传失败！上传的本地文件不存在！");
                            continue;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void toolStripButton3_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked lets the user type the customer id by hand; checked locks it again, for
            // example after an id was generated from the type.
            if (checkBox1.Checked == false)
            {
                textBox1_csid.ReadOnly = false;
            }
            else
            {
                textBox1_csid.ReadOnly = true;
            }
        }
        private void comboBox1_leixing_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strleixing;
            // The id is only generated while adding, so changing the type of an existing customer
            // never changes its key.
            if (strOptionType == "Add")
            {
                strleixing = comboBox1_leixing.Text;
                if (strleixing != "")
                {
                    CommFunctions.CommDefine objcomm = new CommFunctions.CommDefine();
                    // The new id is the type's prefix from IdOptions followed by the current
                    // date-time string, so two ids of the same type made within the same timestamp
                    // would clash.
                    textBox1_csid.Text = IdOptions.CustomerIDPre(strleixing) + objcomm.strDateTimeNow;
                    // Passes the chosen type and the form's csxingzhi value to GetZiliaoSet.
                    GetZiliaoSet(strleixing, csxingzhi);
                }
            }

        }

        private void frmCustomerCom_Activated(object sender, EventArgs e)
        {
            // Each activation puts the cursor back on the id box, including when returning from a
            // dialog such as frmBankid.
            textBox1_csid.Focus();
        }

        private void textBox1_csid_KeyDown(object sender, KeyEventArgs e)
        {
            // Down or Return moves on with a simulated Tab key, so the order follows the form's
            // TabIndex settings.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                // Up on the first field keeps focus where it is instead of wrapping backwards.
                textBox1_csid.Focus();
            }
        }

        private void comboBox1_leixing_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Marking the key handled keeps the combo box from also acting on it, such as
                // moving its selected item, before focus leaves.
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                // In SendKeys syntax "+" is Shift, so this moves to the previous control in tab
                // order.
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox1_csname_KeyDown(object sender, KeyEventArgs e)
        {
            // Same navigation as the other text boxes: Down/Return forward, Up backward.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox2_comdaima_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox3_rhdaima_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox4_zhucezb_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox2_zhuceid_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox1_zhizhaoid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
            //判断当前客户是否已经存在
            if (e.KeyCode == Keys.Return)
            {
                // Runs only while adding, with a non-empty license number and CSIsExist true. In
                // that case the form switches to editing the existing record instead of creating a
                // duplicate.
                if (textBox6_zhizhaoid.Text.Trim() != "" && strOptionType == "Add" && CSIsExist)
                {
                    // Looks up the existing customer's id from the license number and stores it in
                    // both id fields so they agree.
                    string csid = IdOptions.GetCustomerComID(textBox6_zhizhaoid.Text.Trim());
                    InfoId = csid;
                    strInfoId = csid;
                    // Both mode fields are set because the rest of the form reads strOptionType,
                    // for example SaveScaneFile.
                    OptionType = "Edit";
                    strOptionType = "Edit";
                    // The controls are put into edit state before the data is loaded, so loaded
                    // values are not overwritten by the initialisation.
                    InitControls_Edit();
                    GetCustomerInfo(strInfoId);
                    // The caption is built after loading, because it uses the customer name that
                    // GetCustomerInfo fills in.
                    this.Text = "客户档案[" + csxingzhi + "] - " + textBox2_csname.Text;
                    toolStripButton3_print.Enabled = true;
                    // Validation marks from the add attempt no longer apply to the loaded record,
                    // so they are removed.
                    errorProvider1.Clear();

                }

            }
        }

        private void myDate1_start_KeyDown(object sender, KeyEventArgs e)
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

        private void myDate2_end_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox7_basickaihh_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox8_kaihhid_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox11_comtel_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox12_comchzh_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox13_shuihao_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox15_yyfanwei_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox16_bgdizhi_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox2_xm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                // Up jumps straight to the card id box instead of the previous tab stop.
                textBox17_dkcardid.Focus();
            }
        }

        private void comboBox3_sex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Same handled-key treatment as the type combo box, here for the sex selection.
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox3_zhiwu_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox1_shenfenid_KeyDown(object sender, KeyEventArgs e)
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
                // Down/Return jumps directly to the first scan path box, skipping the controls
                // between them in tab order.
                textBox24_zhchscane.Focus();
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
                // Down/Return on the remark wraps around to the id box, closing the navigation
                // loop.
                textBox1_csid.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                // Up goes back to the board-resolution scan box, the reverse of that box's Down
                // jump.
                textBox26_dshjueyiscane.Focus();
            }
        }

        private void textBox4_comtype_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox9_shishzb_KeyDown(object sender, KeyEventArgs e)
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


        private void comboBox2_shuikind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Same handled-key treatment for the tax-kind combo box.
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox17_dkcardid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Down/Return jumps to the legal person name box rather than the next tab stop;
                // its partner is the Up jump in textBox2_xm_KeyDown.
                textBox18_farenxm.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }



        private void textBox24_zhchscane_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                // Up returns to the address box, the reverse of the address box's Down jump.
                textBox23_address.Focus();
            }
        }

        private void textBox25_gdjueyiscane_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox26_dshjueyiscane_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Down/Return jumps to the remark box, which wraps on to the id box.
                textBox27_ramark.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        //增加银行账号
        private void button1_add_Click(object sender, EventArgs e)
        {
            // A bank account needs a customer name first; when it is empty, the user is sent to
            // the first tab.
            if (textBox2_csname.Text.Trim() == "")
            {
                MessageBox.Show("请先填写客户基本信息！");
                tabControl1.SelectedIndex = 0;
                return;
            }
            // Opens the bank-account dialog modally, passing this form and its Name so the dialog
            // knows which form opened it.
            frmBankid objfrm = new frmBankid();
            objfrm.ObjfrmCustomerCom = this;
            objfrm.CurentFormName = this.Name;
            objfrm.Text = "银行账号 - " + textBox2_csname.Text;
            objfrm.ShowDialog();
        }

        private void button2_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // A count of one or less means only the empty new-row line is present.
                if (dataGridView2_bankid.RowCount <= 1)
                {
                    MessageBox.Show("没有数据可以删除！");
                    return;
                }
                // The current row being the last one means the new-row line is selected, which
                // holds no data to remove.
                if (dataGridView2_bankid.CurrentRow.Index == dataGridView2_bankid.RowCount - 1)
                {
                    MessageBox.Show("没有数据可以删除！");
                    return;
                }
                else
                {
                    int iret=dataGridView2_bankid.CurrentRow.Index;
                    // Removes the row from the grid only; the stored accounts change when
                    // SaveBankId deletes and re-adds them.
                    dataGridView2_bankid.Rows.RemoveAt(iret);
                    dataGridView2_bankid.Refresh();
                }
            }
            catch (System.Exception error)
            {
                // Errors, such as a missing current row, are shown only in debug mode and
                // otherwise ignored.
                if (CommFunctions.CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + error.Message);
                }
            }
        }
    }
}
