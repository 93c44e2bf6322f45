/*
 * Handles the materials, scan-attachment, related-business, shareholder and printing parts of the
 * company customer form. In the materials grid, column 8 holds a saved record id, and it decides
 * whether frmziliaoqsh opens in Edit or Add mode; deleting a row clears its cells but keeps the
 * row. There are three scan slots (zhch, gdjy, dshjy), and each follows the same cycle: browse or
 * scan fills a text box, TextChanged sets a change flag, and view either opens the local file or
 * downloads the stored copy through DbManageFile. Changing tabs colours unsigned materials red,
 * loads the business list once, and writes a total row into it.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System;
using DataUsing;
using CommFunctions;
using ScaneAndPrint;
using FileClient;
using ScaneTool;

namespace jiedaiSystem.CustomerManage
{
public partial class frmCustomerCom : System.Windows.Forms.Form
{
	/// <summary>
	/// Refuses to run until a customer name exists, and jumps back to the first tab instead.
	/// Otherwise it opens frmziliaoqsh modally for the current materials row, passing this form and
	/// the row index so the dialog can write its result back into that row.
	/// </summary>
	private void button3_add_Click(object sender, System.EventArgs e)
	{
		try
		{
			if(textBox2_csname.Text.Trim()=="")
			{
				MessageBox.Show("请先填写客户基本信息！");
				tabControl1.SelectedIndex=0;
				return;
			}
			if(dataGridView3_ziliao.RowCount<=0)
			{
				MessageBox.Show("没有材料可以签收！");
				return;
			}
			frmziliaoqsh frmzlqsh=new frmziliaoqsh();
			frmzlqsh.ObjfrmCustomerCom=this;
			frmzlqsh.CurentFormName=this.Name;
			frmzlqsh.OptionType="Edit";
			// A non-empty column 8 means the row already has a stored sign-off record, so the
			// dialog edits that id; an empty cell means Add with Id 0.
			if(dataGridView3_ziliao.CurrentRow.Cells[8].Value.ToString()!="")
			{
				frmzlqsh.ParantOptionType="Edit";
				// A non-numeric id makes Convert.ToInt32 throw, and the catch below handles it.
				frmzlqsh.Id=System.Convert.ToInt32(dataGridView3_ziliao.CurrentRow.Cells[8].Value.ToString());

			}
			else
			{
				frmzlqsh.ParantOptionType="Add";
				frmzlqsh.Id=0;
			}
			frmzlqsh.CurrentRowIndex=dataGridView3_ziliao.CurrentRow.Index;
			frmzlqsh.Text="签收材料 - "+textBox2_csname.Text;
			frmzlqsh.ShowDialog();
		}
		catch(Exception ex)
		{
			// Exceptions are dropped without a message unless CommDefine.Debug() returns true.
			if(CommDefine.Debug())
			{
				MessageBox.Show("操作错误："+ex.Message);
			}
		}
	}

	/// <summary>
	/// When the row has a stored id, it asks for confirmation and deletes the database record.
	/// Cancelling returns before any cell is touched. A row with no id is cleared without a prompt.
	/// The row itself always stays in the grid as an unsigned entry.
	/// </summary>
	private void button4_delete_Click(object sender, System.EventArgs e)
	{
		try
		{
			if(dataGridView3_ziliao.RowCount<=0)
			{
				MessageBox.Show("没有数据可以删除！");
				return;
			}
			if(dataGridView3_ziliao.CurrentRow.Index==dataGridView3_ziliao.RowCount)
			{
				MessageBox.Show("没有数据可以删除！");
				return;
			}
			string id=dataGridView3_ziliao.CurrentRow.Cells[8].Value.ToString();
			if(id!="")
			{
				DialogResult result;
				result=MessageBox.Show("您确定要删除该材料签收记录吗?","系统提醒",
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1);
				if(result.Equals(DialogResult.OK))
				{
					int r=DbManageSql.csziliaolist_delete_byid(System.Convert.ToInt32(id));
				}
				else
				{
					return;
				}
			}

			// Clearing column 8 makes the next add or double-click open in Add mode. Setting
			// column 6 to false matches the rule in tabControl1_SelectedIndexChanged that paints
			// such rows red.
			dataGridView3_ziliao.CurrentRow.Cells[2].Value="";
			dataGridView3_ziliao.CurrentRow.Cells[4].Value="";
			dataGridView3_ziliao.CurrentRow.Cells[5].Value="";
			dataGridView3_ziliao.CurrentRow.Cells[6].Value=false;
			dataGridView3_ziliao.CurrentRow.Cells[7].Value="";
			dataGridView3_ziliao.CurrentRow.Cells[8].Value="";
			dataGridView3_ziliao.CurrentRow.DefaultCellStyle.ForeColor=Color.Red;
			dataGridView3_ziliao.CurrentRow.DefaultCellStyle.SelectionForeColor=Color.Red;
			dataGridView3_ziliao.Refresh();
		}
		catch(Exception ex)
		{
			if(CommDefine.Debug())
			{
				MessageBox.Show("操作错误："+ex.Message);
			}
		}
	}
	/// <summary>
	/// The flag is set only when the text differs from zhchscanestring, and nothing here clears it.
	/// Once a new path is typed or chosen, the flag stays true even if the text is put back.
	/// </summary>
	private void textBox24_zhchscane_TextChanged(object sender, System.EventArgs e)
	{
		if(zhchscanestring!=textBox24_zhchscane.Text)
		{
			zhchscanechange=true;
		}
	}

	private void textBox25_gdjueyiscane_TextChanged(object sender, System.EventArgs e)
	{
		if(gdjyscanestring!=textBox25_gdjueyiscane.Text)
		{
			gdjyscanechange=true;
		}
	}

	private void textBox26_dshjueyiscane_TextChanged(object sender, System.EventArgs e)
	{
		if(dshjyscanestring!=textBox26_dshjueyiscane.Text)
		{
			dshjyscanechange=true;
		}
	}

	/// <summary>
	/// Setting FilterIndex to 3 preselects the third filter entry (JPEG), because the index is
	/// 1-based. Writing the chosen path into the text box fires its TextChanged handler, which sets
	/// the change flag.
	/// </summary>
	private void button1_liulan_zhch_Click(object sender, System.EventArgs e)
	{
		openFileDialog1.FileName="";
		openFileDialog1.Title="选择扫描图片...";
		openFileDialog1.Filter="Bitmap file (*.bmp)|*.bmp|TIFF file (*.tif)|*.tif|JPEG file (*.jpg)|*.jpg|PNG file (*.png)|*.png|GIF file (*.gif)|*.gif|所有文件 (*.*)|*.*";
		openFileDialog1.FilterIndex=3;
		DialogResult result=openFileDialog1.ShowDialog();
		if(result.Equals(DialogResult.OK))
		{
			string fileName=openFileDialog1.FileName;
			textBox24_zhchscane.Text=fileName;
		}
	}

	/// <summary>
	/// Opens the scan tool modally. The CurrentFormName value "frmCustomerCom_zhch" tells the tool
	/// which slot of this form it is filling.
	/// </summary>
	private void button1_scane_zhch_Click(object sender, System.EventArgs e)
	{
		ScaneTool_.frmTool_ mytool=new ScaneTool_.frmTool_();
		mytool.Text=this.Text;
		mytool.WindowState=FormWindowState.Maximized;
		mytool.ObjfrmCustomerCom=this;
		mytool.CurrentFormName="frmCustomerCom_zhch";
		mytool.ShowDialog();
	}

	/// <summary>
	/// In Edit mode the local path is shown only when the file exists and the change flag is set.
	/// Otherwise the stored copy is read from the database, saved under ScaneImages, and shown from
	/// there. In other modes only the local path is tried.
	/// </summary>
	private void button1_view_zhch_Click(object sender, System.EventArgs e)
	{
		if(textBox24_zhchscane.Text.Trim()=="")
		{
			MessageBox.Show("无预览内容！");
			return;
		}
		if(strOptionType=="Edit")
		{
			if(System.IO.File.Exists(textBox24_zhchscane.Text)&&zhchscanechange)
			{
				frmImageView_Local form=new frmImageView_Local();
				form.ImagePath=textBox24_zhchscane.Text;
				form.WindowState=FormWindowState.Maximized;
				// The viewer opens non-modally, so this form stays usable and several viewers can
				// be open at once.
				form.Show();
			}
			else
			{
				DbManageFile fileData=new DbManageFile();
				// Doubling apostrophes keeps the id inside its quoted literal; for example, an id
				// of A'1 becomes 'A''1'.
				string sql="Select zhchscanepath From tb_customerinfocom Where comcustomerid='"+textBox1_csid.Text.Trim().Replace("'","''")+"'";
				string FileFiledName="zhchscanepath";
				string SavePath=textBox2_csname.Text+"公司章程扫描件.jpg";
				string DefaultPath="ScaneImages";
				// The returned path is checked with File.Exists rather than trusted, so a failed
				// read ends in the download-failure message.
				string filepath=fileData.ReadFileFromDB(sql,FileFiledName,SavePath,DefaultPath);
				if(System.IO.File.Exists(filepath))
				{
					frmImageView_Local form=new frmImageView_Local();
					form.ImagePath=filepath;
					form.WindowState=FormWindowState.Maximized;
					form.Show();
				}
				else
				{
					MessageBox.Show("文件下载失败!");
				}
			}
		}
		else
		{
			if(System.IO.File.Exists(textBox24_zhchscane.Text))
			{
				frmImageView_Local form=new frmImageView_Local();
				form.ImagePath=textBox24_zhchscane.Text;
				form.WindowState=FormWindowState.Maximized;
				form.Show();
			}
			else
			{
				MessageBox.Show("文件不存在!");					
			}
		}
	}

	/// <summary>
	/// Same browse step as the zhch slot, writing to the gdjy text box and so setting
	/// gdjyscanechange.
	/// </summary>
	private void button2_liulan_gdjy_Click(object sender, System.EventArgs e)
	{
		openFileDialog1.FileName="";
		openFileDialog1.Title="选择扫描图片...";
		openFileDialog1.Filter="Bitmap file (*.bmp)|*.bmp|TIFF file (*.tif)|*.tif|JPEG file (*.jpg)|*.jpg|PNG file (*.png)|*.png|GIF file (*.gif)|*.gif|所有文件 (*.*)|*.*";
		openFileDialog1.FilterIndex=3;
		DialogResult result=openFileDialog1.ShowDialog();
		if(result.Equals(DialogResult.OK))
		{
			string fileName=openFileDialog1.FileName;
			textBox25_gdjueyiscane.Text=fileName;
		}
	}

	/// <summary>
	/// The tag "frmCustomerCom_gdjy" routes the scan result to the gdjy slot.
	/// </summary>
	private void button2_scane_gdjy_Click(object sender, System.EventArgs e)
	{
		ScaneTool_.frmTool_ mytool=new ScaneTool_.frmTool_();
		mytool.Text=this.Text;
		mytool.WindowState=FormWindowState.Maximized;
		mytool.ObjfrmCustomerCom=this;
		mytool.CurrentFormName="frmCustomerCom_gdjy";
		mytool.ShowDialog();
	}

	/// <summary>
	/// Same selection logic as the zhch view, but it reads column gdjyscanepath and uses the
	/// gdjyscanechange flag.
	/// </summary>
	private void button2_view_gdjy_Click(object sender, System.EventArgs e)
	{
		if(textBox25_gdjueyiscane.Text.Trim()=="")
		{
			MessageBox.Show("无预览内容！");
			return;
		}
		if(strOptionType=="Edit")
		{
			if(System.IO.File.Exists(textBox25_gdjueyiscane.Text)&&gdjyscanechange)
			{
				frmImageView_Local form=new frmImageView_Local();
				form.ImagePath=textBox25_gdjueyiscane.Text;
				form.WindowState=FormWindowState.Maximized;
				form.Show();
			}
			else
			{
				DbManageFile fileData=new DbManageFile();
				string sql="Select gdjyscanepath From tb_customerinfocom Where comcustomerid='"+textBox1_csid.Text.Trim().Replace("'","''")+"'";
				string FileFiledName="gdjyscanepath";
				string SavePath=textBox2_csname.Text+"股东会决议扫描件.jpg";
				string DefaultPath="ScaneImages";
				string filepath=fileData.ReadFileFromDB(sql,FileFiledName,SavePath,DefaultPath);
				if(System.IO.File.Exists(filepath))
				{
					frmImageView_Local form=new frmImageView_Local();
					form.ImagePath=filepath;
					form.WindowState=FormWindowState.Maximized;
					form.Show();
				}
				else
				{
					MessageBox.Show("文件下载失败!");
				}
			}
		}
		else
		{
			if(System.IO.File.Exists(textBox25_gdjueyiscane.Text))
			{
				frmImageView_Local form=new frmImageView_Local();
				form.ImagePath=textBox25_gdjueyiscane.Text;
				form.WindowState=FormWindowState.Maximized;
				form.Show();
			}
			else
			{
				MessageBox.Show("文件不存在!");					
			}
		}
	}

	/// <summary>
	/// Same browse step, writing to the dshjy text box and so setting dshjyscanechange.
	/// </summary>
	private void button3_liulan_dshjy_Click(object sender, System.EventArgs e)
	{
		openFileDialog1.FileName="";
		openFileDialog1.Title="选择扫描图片...";
		openFileDialog1.Filter="Bitmap file (*.bmp)|*.bmp|TIFF file (*.tif)|*.tif|JPEG file (*.jpg)|*.jpg|PNG file (*.png)|*.png|GIF file (*.gif)|*.gif|所有文件 (*.*)|*.*";
		openFileDialog1.FilterIndex=3;
		DialogResult result=openFileDialog1.ShowDialog();
		if(result.Equals(DialogResult.OK))
		{
			string fileName=openFileDialog1.FileName;
			textBox26_dshjueyiscane.Text=fileName;
		}
	}

	/// <summary>
	/// The tag "frmCustomerCom_dshjy" routes the scan result to the dshjy slot.
	/// </summary>
	private void button3_scane_dshjy_Click(object sender, System.EventArgs e)
	{
		ScaneTool_.frmTool_ mytool=new ScaneTool_.frmTool_();
		mytool.Text=this.Text;
		mytool.WindowState=FormWindowState.Maximized;
		mytool.ObjfrmCustomerCom=this;
		mytool.CurrentFormName="frmCustomerCom_dshjy";
		mytool.ShowDialog();
	}

	/// <summary>
	/// Same selection logic as the other two views, using column dshjyscanepath and the
	/// dshjyscanechange flag.
	/// </summary>
	private void button3_view_dshjy_Click(object sender, System.EventArgs e)
	{
		if(textBox26_dshjueyiscane.Text.Trim()=="")
		{
			MessageBox.Show("无预览内容！");
			return;
		}
		if(strOptionType=="Edit")
		{
			if(System.IO.File.Exists(textBox26_dshjueyiscane.Text)&&dshjyscanechange)
			{
				frmImageView_Local form=new frmImageView_Local();
				form.ImagePath=textBox26_dshjueyiscane.Text;
				form.WindowState=FormWindowState.Maximized;
				form.Show();
			}
			else
			{
				DbManageFile fileData=new DbManageFile();
				string sql="Select dshjyscanepath From tb_customerinfocom Where comcustomerid='"+textBox1_csid.Text.Trim().Replace("'","''")+"'";
				string FileFiledName="dshjyscanepath";
				string SavePath=textBox2_csname.Text+"董事会决议扫描件.jpg";
				string DefaultPath="ScaneImages";
				string filepath=fileData.ReadFileFromDB(sql,FileFiledName,SavePath,DefaultPath);
				if(System.IO.File.Exists(filepath))
				{
					frmImageView_Local form=new frmImageView_Local();
					form.ImagePath=filepath;
					form.WindowState=FormWindowState.Maximized;
					form.Show();
				}
				else
				{
					MessageBox.Show("文件下载失败!");
				}
			}
		}
		else
		{
			if(System.IO.File.Exists(textBox26_dshjueyiscane.Text))
			{
				frmImageView_Local form=new frmImageView_Local();
				form.ImagePath=textBox26_dshjueyiscane.Text;
				form.WindowState=FormWindowState.Maximized;
				form.Show();
			}
			else
			{
				MessageBox.Show("文件不存在!");					
			}
		}
	}
	/// <summary>
	/// When called off the viewer's UI thread, it re-invokes itself through SetFormCallback on this
	/// form's thread. The second pass then takes the else branch and sets up and shows the viewer,
	/// so window work only happens on the UI thread.
	/// </summary>
	private void SetForm(frmImageView_Local myfrmImageView_Local,string imagepath)
	{
		if(myfrmImageView_Local.InvokeRequired)
		{
			SetFormCallback setForm=new SetFormCallback(SetForm);
			this.Invoke(setForm,new Object[]{myfrmImageView_Local,imagepath});
		}
		else
		{
			myfrmImageView_Local.ImagePath=imagepath;
			myfrmImageView_Local.WindowState=FormWindowState.Maximized;
			myfrmImageView_Local.Show();
		}
	}
	/// <summary>
	/// Receives a file into StartupPath\ScaneImages\. An empty name from ReceiveFile counts as
	/// failure. A name whose file is missing gets its own message. Only an existing file is handed
	/// to SetForm for CurfrmImageView.
	/// </summary>
	private void Receive()
	{
		string savePath=System.Windows.Forms.Application.StartupPath+"\\ScaneImages\\";
		ReceiveDownload receiveme=new ReceiveDownload();
		string fileName=receiveme.ReceiveFile(savePath);
		if(fileName=="")
		{
			MessageBox.Show("文件下载失败!");
		}
		else
		{
			if(System.IO.File.Exists(fileName))
			{
				SetForm(CurfrmImageView,fileName);
			}
			else
			{
				MessageBox.Show("您需要查看的文件不存在！");
			}
		}
	}
	/// <summary>
	/// Same dialog set-up as button3_add_Click, but there is no check that a customer name exists.
	/// </summary>
	private void dataGridView3_ziliao_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		try
		{
			if(dataGridView3_ziliao.RowCount<=0)
			{
				MessageBox.Show("没有数据可以查看！");
				return;
			}
			frmziliaoqsh frmzlqsh=new frmziliaoqsh();
			frmzlqsh.ObjfrmCustomerCom=this;
			frmzlqsh.CurentFormName=this.Name;
			frmzlqsh.OptionType="Edit";
			if(dataGridView3_ziliao.CurrentRow.Cells[8].Value.ToString()!="")
			{
				frmzlqsh.ParantOptionType="Edit";
				frmzlqsh.Id=System.Convert.ToInt32(dataGridView3_ziliao.CurrentRow.Cells[8].Value.ToString());

			}
			else
			{
				frmzlqsh.ParantOptionType="Add";
				frmzlqsh.Id=0;
			}
			frmzlqsh.CurrentRowIndex=dataGridView3_ziliao.CurrentRow.Index;
			frmzlqsh.Text="签收材料 - "+textBox2_csname.Text;
			frmzlqsh.ShowDialog();
		}
		catch(Exception ex)
		{
			if(CommDefine.Debug())
			{
				MessageBox.Show("操作错误："+ex.Message);
			}
		}
	}

	/// <summary>
	/// The caption of a tabPage6 visit also covers the colouring: each time tabPage4 is shown,
	/// every row whose column 6 is false is painted red, and column 6 must hold a bool in every row
	/// for the direct cast.
	/// </summary>
	private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if(tabControl1.SelectedTab==tabPage4)
		{
			for(int i=0;i<dataGridView3_ziliao.RowCount;i++)
			{
				bool ispublic=(bool)dataGridView3_ziliao.Rows[i].Cells[6].Value;
				if(!ispublic)
				{
					dataGridView3_ziliao.Rows[i].DefaultCellStyle.ForeColor=Color.Red;
					dataGridView3_ziliao.Rows[i].DefaultCellStyle.SelectionForeColor=Color.Red;
				}
			}
		}
		else if(tabControl1.SelectedTab==tabPage6)
		{
			// The business list is queried only while its grid is empty, so later visits to the
			// tab reuse the loaded rows. The query unions lend records, borrow records and
			// guarantee records that involve this customer id, and DISTINCT over the derived table
			// drops rows that appear in more than one branch.
			if(dataGridView1_yewulist.RowCount<=0)
			{
				Search search=new Search();
				DataSet ds;
				string csid=textBox1_csid.Text.Replace("'","''");
				string mysql="SELECT DISTINCT * FROM (select '"+CommDefine.Lend()+"' as 类别,lendhtid as 流水号,出借客户,借款客户,'...' as 担保客户,lendsum as '借款总额【万元】',lenddate as 借款日期,enddate as 截止日期,lendstate as 业务状态,caozuoren as 客户经理,state as 审批状态,danbao as 担保方式,backway as 还款方式,rate as '借款利率【‰】',ratekind as 利率类别 from view_lenddengji,view_lendcsjiechu,view_lendcsjieru where view_lenddengji.csjiechuid=view_lendcsjiechu.出借客户编号 and view_lenddengji.csjieruid=view_lendcsjieru.借款客户编号 and (view_lenddengji.csjiechuid='"+csid+"' or view_lenddengji.csjieruid='"+csid+"') " +
					"union select'"+CommDefine.Borrow()+"' as 类别, borrowhtid as 流水号,出借客户,借款客户,'...' as 担保客户,borrowsum as '借款总额【万元】',borrowdate as 借款日期,enddate as 截止日期,borrowstate as 业务状态,caozuoren as 客户经理,state as 审批状态,danbao as 担保方式,backway as 还款方式,rate as '借款利率【‰】',ratekind as 利率类别 from view_borrowkaihu,view_csborrowjiechu,view_csborrowjieru where view_borrowkaihu.csjiechuid=view_csborrowjiechu.出借客户编号 and  view_borrowkaihu.csjieruid=view_csborrowjieru.借款客户编号  and (view_borrowkaihu.csjiechuid='"+csid+"' or view_borrowkaihu.csjieruid='"+csid+"') " +
					"union select 类别,流水号,出借客户,借款客户,view_customer.客户名称 as 担保客户,借款总额,借款日期,截止日期,业务状态,客户经理,审批状态,担保方式,还款方式,借款利率,利率类别 from view_bussiness,tb_danbaoinfo,view_customer where view_bussiness.流水号=tb_danbaoinfo.htid and tb_danbaoinfo.danbaocustomerid=view_customer.客户编号 and danbaocustomerid='"+csid+"') as tempx ";
				ds=search.SearchData(mysql);
				DataTable mydt=ds.Tables[0];
				// An empty row is appended to the table to receive the total label and sum below.
				DataRow dr=mydt.NewRow();
				mydt.Rows.Add(dr);
				dataGridView1_yewulist.DataSource=null;
				dataGridView1_yewulist.DataSource=mydt.DefaultView;
				ds.Dispose();
			}
			// The total is written only when there are more than two rows. For example, with
			// RowCount 5, rows 0 to 2 are summed and highlighted, and "合计：" and the sum go into
			// row 3. The row receiving the total is outside the summed range, so later visits
			// recompute the total rather than adding it to itself.
			if(dataGridView1_yewulist.RowCount>2)
			{
				double sum=0;
				int index= dataGridView1_yewulist.RowCount;
				for(int i=0;i<dataGridView1_yewulist.RowCount-2;i++)
				{
					// Column 5 is the loan amount. A name cell in column 2, 3 or 4 that matches
					// this customer's name is shaded orange (255,192,128) in both normal and
					// selected states.
					sum=sum+System.Convert.ToDouble(dataGridView1_yewulist.Rows[i].Cells[5].Value);
					if(dataGridView1_yewulist.Rows[i].Cells[2].Value.ToString()==this.textBox2_csname.Text.Trim())
					{
						dataGridView1_yewulist.Rows[i].Cells[2].Style.BackColor=Color.FromArgb(255,192,128);
						dataGridView1_yewulist.Rows[i].Cells[2].Style.SelectionBackColor=Color.FromArgb(255,192,128);
					}
					if(dataGridView1_yewulist.Rows[i].Cells[3].Value.ToString()==this.textBox2_csname.Text.Trim())
					{
						dataGridView1_yewulist.Rows[i].Cells[3].Style.BackColor=Color.FromArgb(255,192,128);
						dataGridView1_yewulist.Rows[i].Cells[3].Style.SelectionBackColor=Color.FromArgb(255,192,128);
					}
					if(dataGridView1_yewulist.Rows[i].Cells[4].Value.ToString()==this.textBox2_csname.Text.Trim())
					{
						dataGridView1_yewulist.Rows[i].Cells[4].Style.BackColor=Color.FromArgb(255,192,128);
						dataGridView1_yewulist.Rows[i].Cells[4].Style.SelectionBackColor=Color.FromArgb(255,192,128);
					}
				}
				dataGridView1_yewulist.Rows[index-2].Cells[0].Value="合计：";
				dataGridView1_yewulist.Rows[index-2].Cells[5].Value=sum.ToString();
			}
		}
	}

	/// <summary>
	/// Needs a customer name first, then opens frmgudong modally in Add mode with a reference to
	/// this form.
	/// </summary>
	private void button1_addgd_Click(object sender, System.EventArgs e)
	{
		if(textBox2_csname.Text.Trim()=="")
		{
			MessageBox.Show("请先填写客户基本信息！");
			tabControl1.SelectedIndex=0;
			return;
		}
		else
		{
			frmgudong frmgd=new frmgudong();
			frmgd.ObjfrmCustomerCom=this;
			frmgd.OptionType="Add";
			frmgd.Text="股本架构 - "+textBox2_csname.Text;
			frmgd.ShowDialog();
		}
	}

	/// <summary>
	/// With one row or fewer, or with the last row selected, nothing is removed, so the final row
	/// is never treated as data. Removal affects only the grid and makes no database call here.
	/// </summary>
	private void button2_deletegd_Click(object sender, System.EventArgs e)
	{
		try
		{
			if(dataGridView1_gdlist.RowCount<=1)
			{
				MessageBox.Show("没有数据可以删除！");
				return;
			}
			if(dataGridView1_gdlist.CurrentRow.Index==dataGridView1_gdlist.RowCount-1)
			{
				MessageBox.Show("没有数据可以删除！");
				return;
			}
			int index=dataGridView1_gdlist.CurrentRow.Index;
			dataGridView1_gdlist.Rows.RemoveAt(index);
			dataGridView1_gdlist.Refresh();
		}
		catch(Exception ex)
		{
			if(CommDefine.Debug())
			{
				MessageBox.Show("操作错误："+ex.Message);
			}
		}
	}

	/// <summary>
	/// Opens frmgudong in Edit mode with the current row index, so the dialog can load and update
	/// that grid row.
	/// </summary>
	private void dataGridView1_gdlist_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		try
		{
			if(dataGridView1_gdlist.RowCount<=1)
			{
				MessageBox.Show("没有数据可以查看！");
				return;
			}
			frmgudong frmgd=new frmgudong();
			frmgd.ObjfrmCustomerCom=this;
			frmgd.OptionType="Edit";
			frmgd.CurrentRowIndex=dataGridView1_gdlist.CurrentRow.Index;
			frmgd.Text="股本架构 - "+textBox2_csname.Text;
			frmgd.ShowDialog();
		}
		catch(Exception ex)
		{
			if(CommDefine.Debug())
			{
				MessageBox.Show("操作错误："+ex.Message);
			}
		}
	}

	/// <summary>
	/// Prints the materials sign-off list from printDocument4 through PLenddjPrint.
	/// </summary>
	private void button1_printzl_Click(object sender, System.EventArgs e)
	{
		PLenddjPrint pld=new PLenddjPrint();
		pld.printLenddjInfo(printDocument4,"客户材料签收清单");
	}

	/// <summary>
	/// The selected tab decides the output. Tabs 1 to 4 print their own PrintDocument through
	/// PLenddjPrint, and tabs 5 and 6 print their grid directly through PrintData.
	/// </summary>
	private void toolStripButton3_print_Click(object sender, System.EventArgs e)
	{
		if(tabControl1.SelectedTab==tabPage1)
		{
			PLenddjPrint pld=new PLenddjPrint();
			pld.printLenddjInfo(printDocument1,"客户信息登记单");
		}
		else if(tabControl1.SelectedTab==tabPage2)
		{
			PLenddjPrint pld=new PLenddjPrint();
			// Landscape is set on printDocument2 itself, so it stays in effect for later prints of
			// that document.
			printDocument2.DefaultPageSettings.Landscape=true;
			pld.printLenddjInfo(printDocument2,"客户股本架构单");
		}
		else if(tabControl1.SelectedTab==tabPage3)
		{
			PLenddjPrint pld=new PLenddjPrint();
			pld.printLenddjInfo(printDocument3,"客户银行账号单");
		}
		else if(tabControl1.SelectedTab==tabPage4)
		{
			PLenddjPrint pld=new PLenddjPrint();
			pld.printLenddjInfo(printDocument4,"客户材料签收清单");
		}
		else if(tabControl1.SelectedTab==tabPage5)
		{
			PrintData printdata=new PrintData();
			printdata.PrintDataGridView(dataGridView1_laifang,"客户来访记录");
		}
		else if(tabControl1.SelectedTab==tabPage6)
		{
			PrintData printdata=new PrintData();
			printdata.PrintDataGridView(dataGridView1_yewulist,"客户业务一览");
		}
	}
	/// <summary>
	/// Measures the text in 宋体 at the given size, laid out within the page's margin width. Longer
	/// text wraps, so the returned width stays within that width.
	/// </summary>
	private float getFontWidth(System.Drawing.Printing.PrintPageEventArgs e,string str,float fontsize)
	{
		float iWidth=e.Graphics.MeasureString(str,new Font("宋体",fontsize,FontStyle.Regular),e.MarginBounds.Width).Width;
		return iWidth;
	}
	/// <summary>
	/// Uses the same measurement as getFontWidth, so wrapped text returns the combined height of
	/// all its lines.
	/// </summary>
	private float getFontHeight(System.Drawing.Printing.PrintPageEventArgs e,string str,float fontsize)
	{
		float iHeight=e.Graphics.MeasureString(str,new Font("宋体",fontsize,FontStyle.Regular),e.MarginBounds.Width).Height;
		return iHeight;
	}
}
}
