/*
 * Prints customer records with GDI+ through PrintDocument event handlers: a customer information
 * sheet filled from the customer record, a shareholder grid and a bank account grid. Each
 * PrintPage handler draws a header, then rows, then a signature and date block. The header holds
 * the unit name from frmMain.UserDanwei when it is not blank, a title from CommDefine, and the
 * operator and print time. The rows come through the form-level reader field dr, queried by the
 * customer id in textBox1_csid. None of the PrintPage handlers shown set HasMorePages, so each
 * prints a single page. printDocument4_BeginPrint only resets the form's paging counters before a
 * job starts.
 */
using System;
using System.Drawing;
using System.Windows.Forms ; 
using System.Data.SqlClient ;
using System.Drawing.Drawing2D ;
using System.Drawing.Imaging ;
using System.Drawing.Printing;

using DataUsing;
using jiedaiSystem;
using CommFunctions;
using jiedaiSystem.CustomerManage;

namespace jiedaiSystem.CustomerManage
{
	/// <summary>
	/// frmCustomerCom 的摘要说明。
	/// </summary>
	public partial class frmCustomerCom : System.Windows.Forms.Form
	{
		#region printDocument4 客户资料打印（合同附件）
		private void printDocument4_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Runs once per print job before the first page event; these counters are form-level
			// state, so resetting them here stops values left by an earlier job from carrying into
			// this one.
			PageNumber = 0;
			IsFirstPage = true;
			IsEndPage = false;
			TotalRowCount = 0;
			PrintRowCount = 0;
			CurrentRowIndex = 0;
		}

		#endregion

		#region printDocument1 客户信息登记单
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// x is the printable width inside the margins, and every horizontal position below is
			// left plus a share of x; printHeight is a running y cursor that starts at the top
			// margin.
			int x = e.MarginBounds.Width;
			int left = e.MarginBounds.Left;
			int top = e.MarginBounds.Top;
			int printHeight = top;
			// All table text and the signature lines use this 10.5-point font.
			System.Drawing.Font printFont = new System.Drawing.Font("宋体", 10.5F, FontStyle.Regular);

			if (frmMain.UserDanwei.Trim() != "")
			{
				// Centred by measuring the string with wrapping width x and starting at left plus
				// half the leftover width; with x = 600 and a measured width of 200, the text
				// starts at left + 200. The 45-unit step is taken only when a unit name exists, so
				// otherwise the title moves up.
				e.Graphics.DrawString(frmMain.UserDanwei, new System.Drawing.Font("黑体", 18F, FontStyle.Regular), System.Drawing.Brushes.Black, left + (x - e.Graphics.MeasureString(frmMain.UserDanwei, new System.Drawing.Font("黑体", 18F, FontStyle.Regular), x).Width) / 2, printHeight);
				printHeight += 45;
			}
			e.Graphics.DrawString(CommDefine.PTCustomerCom(), new System.Drawing.Font("宋体", 16F, FontStyle.Bold), System.Drawing.Brushes.Black, left + (x - e.Graphics.MeasureString(CommDefine.PTCustomerCom(), new System.Drawing.Font("宋体", 16F, FontStyle.Bold), x).Width) / 2, printHeight);
			printHeight += 50;
			e.Graphics.DrawString("打印操作员：" + frmMain.TrueName, new System.Drawing.Font("宋体", 10F, FontStyle.Regular), System.Drawing.Brushes.Black, left, printHeight);
			string strprinttime = "打印时间：" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
			// Right-aligned: the start is left + x minus the measured width, so the time ends at
			// the right margin on the same line as the operator name.
			e.Graphics.DrawString(strprinttime, new System.Drawing.Font("宋体", 10F, FontStyle.Regular), System.Drawing.Brushes.Black, left + (x - e.Graphics.MeasureString(strprinttime, new System.Drawing.Font("宋体", 10F, FontStyle.Regular), x).Width), printHeight);

			// 每行三栏：标题、内容及下划线；跨栏的内容画到右边界
			string[,] items = {
				{"客户编号 ", "comcustomerid", "客户类型 ", "kind", "公司类型 ", "comtype"},
				{"企业名称 ", "comname", "", "", "", ""},
				{"办公地址 ", "workplace", "", "", "", ""},
				{"经营范围 ", "yyfanwei", "", "", "", ""},
				{"营业执照 ", "zhizhaoid", "注 册 号 ", "zhuceid", "机构代码 ", "comdaima"},
				{"注册资本 ", "zhucezb", "实收资本 ", "shishouzb", "人行代码 ", "renhdaima"},
				{"营业起始 ", "startdate", "营业截止 ", "enddate", "贷款卡号 ", "dkcardid"},
				{"公司电话 ", "comtel", "传    真 ", "comchzh", "税务类型 ", "shuikind"},
				{"税    号 ", "shuihao", "基本户行 ", "basickhh", "开户账号 ", "khhid"},
				{"法人姓名 ", "frenxm", "性    别 ", "sex", "职    务 ", "duty"},
				{"身份证号 ", "cardid", "手    机 ", "mobytel", "其他电话 ", "linktel"},
				{"联系地址 ", "linkaddress", "", "", "", ""},
				{"经 办 人 ", "caozuoyuan", "", "", "", ""},
				{"备    注 ", "remark", "", "", "", ""}};
			// Each row of items holds up to three label/column-name pairs, and an empty label ends
			// the row early; the column names index the reader's fields by name, so they must
			// match columns returned by CustomerInfoCom_select_byCustomerId.
			dr = DbManageSql.CustomerInfoCom_select_byCustomerId(this.textBox1_csid.Text);
			// The whole item table is drawn once for each record the reader returns; if no record
			// matches, nothing appears between the header and the signature block.
			while (dr.Read())
			{
				for (int i = 0; i < items.GetLength(0); i++)
				{
					// The first row drops 45 below the operator line to leave a gap, and later
					// rows step 30.
					printHeight += (i == 0) ? 45 : 30;
					// The loop stops at the first empty label, so single-field rows such as the
					// company name draw one pair; && evaluates left to right, so j < 3 is tested
					// before the array is indexed.
					for (int j = 0; j < 3 && items[i, j * 2] != ""; j++)
					{
						int colleft = left + x / 3 * j;
						// A pair ends 10 units before the next column when another pair follows
						// it. The last pair in a row, whether at j = 2 or followed by an empty
						// label, runs to the right margin. Testing j == 2 first keeps items[i, 6]
						// from being read, which would be outside the array. Example: with left =
						// 100 and x = 600, j = 0 with a neighbour runs from 100 to 290, while a
						// lone pair runs from 100 to 700.
						int colright = (j == 2 || items[i, j * 2 + 2] == "") ? left + x : left + x / 3 * (j + 1) - 10;
						// The label's width and height, from getFontWidth and getFontHeight at the
						// same 10.5 size as printFont, place the value right after the label and
						// the underline just below the text.
						float w = getFontWidth(e, items[i, j * 2], 10.5F);
						float h = getFontHeight(e, items[i, j * 2], 10.5F);
						e.Graphics.DrawString(items[i, j * 2], printFont, System.Drawing.Brushes.Black, colleft, printHeight);
						e.Graphics.DrawString(dr[items[i, j * 2 + 1]].ToString(), printFont, System.Drawing.Brushes.Black, colleft + w, printHeight);
						e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), colleft + w, printHeight + h, colright, printHeight + h);
					}
				}
			}
			// dr is a form field that the other print handlers also assign, so it is closed here
			// as soon as the rows are drawn.
			dr.Close();

			// The signature block sits a fixed 730 below the top margin, however far the table
			// reached.
			printHeight = top + 730;
			e.Graphics.DrawString("客户签字（签章）:", printFont, System.Drawing.Brushes.Black, left + x / 3 + 100, printHeight);
			printHeight += 50;
			// Built from the year, month and day numbers with no zero padding, so single-digit
			// months and days print as one digit.
			string strrq = DateTime.Now.Year.ToString() + "年" + DateTime.Now.Month.ToString() + "月" + DateTime.Now.Day.ToString() + "日";
			e.Graphics.DrawString("            日期: " + strrq, printFont, System.Drawing.Brushes.Black, left + x / 3 + 100, printHeight);
		}
		#endregion

		#region printDocument2 客户资料打印（工商变更）
		private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{

			// Horizontal layout uses the full page bounds rather than the margins: startX is 30
			// past the page's left edge, and dataWidth mirrors that gap on the right. cellWith is
			// dataWidth / 12 by integer division, so the 12-column grid may stop a few units
			// short. Example: Width 850 with PageBounds.Left 0 gives startX 30, dataWidth 790,
			// cellWith 65 and a grid 780 wide.
			int startX = e.PageBounds.Left+30;   
			int startY = e.MarginBounds.Top;   
			int Width = e.PageBounds.Width;
			int Height = e.MarginBounds.Height;
			int dataWidth = Width- startX *2;
			int cellWith = dataWidth /12;
			int cellHeight = 30;

	        //第一部分位置参数
			int CellXY=0;
			// CellXY is the y cursor for the header lines; CellXnY and CellXYn are the top and
			// left of the cell being drawn.
			int CellXnY=0;
			int CellXYn=0;
			 
			float fontSize=10;
					
			// Cell text uses one StringFormat pair throughout: drawFormatCenter for labels and
			// serial numbers, drawFormatLeft for values and most headings.
			System.Drawing.Font drawFont = new System.Drawing.Font("宋体", fontSize, FontStyle.Regular);
			StringFormat drawFormatLeft=new StringFormat ();
			drawFormatLeft.Alignment=StringAlignment.Near;//左对齐
			drawFormatLeft.LineAlignment=StringAlignment.Center;//垂直对齐 
			drawFormatLeft.Trimming=StringTrimming.EllipsisCharacter;//当下个字符超过该单元格，替换为省略号。
			StringFormat drawFormatCenter=new StringFormat ();
			drawFormatCenter.Alignment=StringAlignment.Center;//居中对齐
			drawFormatCenter.LineAlignment=StringAlignment.Center;//垂直对齐 
			drawFormatCenter.Trimming=StringTrimming.EllipsisCharacter;//当下个字符超过该单元格，替换为省略号。
			
			CellXY = startY;

			if(frmMain.UserDanwei.Trim()!="")
            {
				e.Graphics.DrawString(frmMain.UserDanwei,  new Font("黑体" ,  18,  FontStyle.Regular),
					Brushes.Black,  startX+(Width - e.Graphics.MeasureString(frmMain.UserDanwei,  new Font("黑体" ,  18,  FontStyle.Regular),  Width).Width) / 2, CellXY);  
                CellXY+=45;
            }

			// The title text comes from CommDefine.PTCustomerComGB, and the 50-unit step after it
			// leaves room before the operator line.
			e.Graphics.DrawString(CommFunctions.CommDefine.PTCustomerComGB(),  new Font("宋体" ,  16,  FontStyle.Bold), 
				Brushes.Black, startX+(Width - e.Graphics.MeasureString(CommFunctions.CommDefine.PTCustomerComGB(),  new Font("宋体" ,  16,  FontStyle.Bold), Width).Width) / 2, CellXY);

			CellXY += 50;

			e.Graphics.DrawString("打印操作员："+frmMain.TrueName,  new Font("宋体",10,  FontStyle.Regular),
				Brushes.Black, startX, CellXY);
			string PrintTime="打印时间：" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
			// Right-aligned against the page: the time ends startX units before the page's right
			// edge, matching the gap dataWidth leaves on that side. The measurement wraps at the
			// margin width.
			e.Graphics.DrawString(PrintTime,  new Font("宋体",  10,  FontStyle.Regular), 
				Brushes.Black, e.PageBounds.Width - startX - e.Graphics.MeasureString(PrintTime,  new Font("宋体",  10,  
				FontStyle.Regular),e.MarginBounds.Width).Width, CellXY);

			CellXYn = startX;
			// The grid starts 20 below the operator line; each later row adds cellHeight to
			// CellXnY before drawing, so rows sit edge to edge and share borders.
			CellXnY = CellXY +20;
			
			//左1
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			// Header rows split the 12 columns 1 + 5 + 1 + 5: labels are centred in one cell and
			// values left-aligned in five. The values are taken from the form's controls as they
			// stand when printing, not from the database.
			e.Graphics.DrawString("客户名称", drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith,cellHeight), drawFormatCenter);
			//右2
			CellXYn = startX+cellWith;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*5,cellHeight));
			e.Graphics.DrawString(textBox2_csname.Text , drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*5,cellHeight), drawFormatLeft);
			//左3
			CellXYn = startX+cellWith*6;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			e.Graphics.DrawString("客户编号", drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith,cellHeight), drawFormatCenter);
			//右4
			CellXYn = startX+cellWith*7;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*5,cellHeight));
			e.Graphics.DrawString(textBox1_csid.Text , drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*5,cellHeight), drawFormatLeft);

			CellXYn = startX;
			CellXnY = CellXnY + cellHeight;
			//左1
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			e.Graphics.DrawString("客户类型", drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith,cellHeight), drawFormatCenter);
			//右2
			CellXYn = startX+cellWith;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*5,cellHeight));
			e.Graphics.DrawString(comboBox1_leixing.Text , drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*5,cellHeight), drawFormatLeft);
			//左3
			CellXYn = startX+cellWith*6;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			e.Graphics.DrawString("客户性质", drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith,cellHeight), drawFormatCenter);
			//右4
			CellXYn = startX+cellWith*7;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*5,cellHeight));
			// csxingzhi is a form field and prints whatever value it holds at page time.
			e.Graphics.DrawString(csxingzhi , drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*5,cellHeight), drawFormatLeft);

			// The grey band is filled across all 12 columns before the heading cells are outlined
			// and labelled; drawing in the other order would paint the grey over the borders and
			// text.
			CellXYn = startX;
			CellXnY = CellXnY + cellHeight;
			//灰色通栏
			e.Graphics.FillRectangle(new SolidBrush (Color.LightGray), new Rectangle(CellXYn, CellXnY, cellWith*12,cellHeight));
		
			//1
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			// Heading spans match the data rows below: serial 1 cell, shareholder name 2,
			// certificate name 1, certificate number 2, address 2, then four single cells, adding
			// up to 12.
			e.Graphics.DrawString("序号", drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith,cellHeight), drawFormatCenter);
			//2
			CellXYn = startX+cellWith;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*2,cellHeight));
			e.Graphics.DrawString("股东名称", drawFont, 
				new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*2, cellHeight), drawFormatLeft);
			//3
			CellXYn = startX+cellWith*3;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			e.Graphics.DrawString("证件名称", drawFont, 
				new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith, cellHeight), drawFormatLeft);
			//4
			CellXYn = startX+cellWith*4;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*2,cellHeight));
			e.Graphics.DrawString("证件号码", drawFont, 
				new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*2, cellHeight), drawFormatLeft);
			//6
			CellXYn = startX+cellWith*6;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*2,cellHeight));
			e.Graphics.DrawString("联系地址", drawFont, 
				new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*2, cellHeight), drawFormatLeft);
			//8
			CellXYn = startX+cellWith*8;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			// The amount and share headings use a 9-point font, smaller than drawFont, to fit in
			// one cell, and the matching data cells use the same size.
			e.Graphics.DrawString("出资额[万元]", new Font("宋体", 9, FontStyle.Regular), 
				new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith, cellHeight), drawFormatLeft);
			//9
			CellXYn = startX+cellWith*9;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			e.Graphics.DrawString("所占股份[%]", new Font("宋体", 9, FontStyle.Regular), 
				new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith, cellHeight), drawFormatLeft);
			//10
			CellXYn = startX+cellWith*10;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			e.Graphics.DrawString("出资方式", drawFont, 
				new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith, cellHeight), drawFormatLeft);
			//11
			CellXYn = startX+cellWith*11;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			e.Graphics.DrawString("备注", drawFont, 
				new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith, cellHeight), drawFormatLeft);
			
			
			// i numbers the shareholder rows from 1; it is incremented before drawing, so the
			// first row shows 1.
			int i=0;
			// A row is drawn for each record returned for the customer id in textBox1_csid, with
			// no page break, so the grid grows downward by cellHeight per record.
			dr = DbManageSql.cscomgudong_select_bycsid(textBox1_csid.Text);
			while (dr.Read())
			{
				// Each field is converted with ToString before drawing, so a database null prints
				// as an empty cell.
				string vgudongname, vzhjname, vzhjid, vaddress, vchuzicash, vgufen , vchuziway, vremark;
				vgudongname = dr["gudongname"].ToString();
				vzhjname = dr["zhjname"].ToString();
				vzhjid = dr["zhjid"].ToString();
				vaddress = dr["address"].ToString();
				vchuzicash = dr["chuzicash"].ToString();
				vgufen = dr["gufen"].ToString();
				vchuziway = dr["chuziway"].ToString();
				vremark = dr["remark"].ToString();

				i++;
				CellXYn = startX;
				CellXnY = CellXnY + cellHeight;
			
				//1
				e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
				e.Graphics.DrawString(i.ToString(), drawFont, 
					new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith, cellHeight), drawFormatCenter);
				//2
				CellXYn = startX+cellWith;
				e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*2,cellHeight));
				e.Graphics.DrawString(vgudongname, drawFont, 
					new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*2, cellHeight), drawFormatLeft);
				//3
				CellXYn = startX+cellWith*3;
				e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
				e.Graphics.DrawString(vzhjname, drawFont, 
					new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith, cellHeight), drawFormatLeft);
				//4
				CellXYn = startX+cellWith*4;
				e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*2,cellHeight));
				e.Graphics.DrawString(vzhjid, drawFont, 
					new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*2, cellHeight), drawFormatLeft);
				//6
				CellXYn = startX+cellWith*6;
				e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*2,cellHeight));
				e.Graphics.DrawString(vaddress, drawFont, 
					new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*2, cellHeight), drawFormatLeft);
				//8
				CellXYn = startX+cellWith*8;
				e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
				e.Graphics.DrawString(vchuzicash, new Font("宋体", 9, FontStyle.Regular), 
					new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith, cellHeight), drawFormatLeft);
				//9
				CellXYn = startX+cellWith*9;
				e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
				e.Graphics.DrawString(vgufen, new Font("宋体", 9, FontStyle.Regular), 
					new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith, cellHeight), drawFormatLeft);
				//10
				CellXYn = startX+cellWith*10;
				e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
				e.Graphics.DrawString(vchuziway, drawFont, 
					new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith, cellHeight), drawFormatLeft);
				//11
				CellXYn = startX+cellWith*11;
				e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
				e.Graphics.DrawString(vremark, drawFont, 
					new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith, cellHeight), drawFormatLeft);

			}
			dr.Close();

			// The signature lines are placed 130 and then 90 above the bottom margin, whatever
			// number of rows was drawn. The customer signature goes on the left, and the handler
			// name from label_jbanren sits 60 past the middle of the margins.
			CellXYn = e.MarginBounds.Left + 60;
			CellXnY = e.MarginBounds.Top + e.MarginBounds.Height -130;
			e.Graphics.DrawString("客户签字（签章）：",
				new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), CellXYn, CellXnY);

			CellXYn = e.MarginBounds.Left + e.MarginBounds.Width/2 + 60;
			e.Graphics.DrawString("经办人："+label_jbanren.Text,
				new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), CellXYn, CellXnY);

			string vriqi;
			// Same unpadded year-month-day form as the information sheet; it is computed once, so
			// both date lines match.
			vriqi = DateTime.Now.Year.ToString() + "年" 
				+ DateTime.Now.Month.ToString() + "月" 
				+ DateTime.Now.Day.ToString() + "日" ;
			CellXYn = e.MarginBounds.Left + 60;
			CellXnY = e.MarginBounds.Top + e.MarginBounds.Height -90;
			e.Graphics.DrawString("            日期："+vriqi,
				new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), CellXYn, CellXnY);

			CellXYn = e.MarginBounds.Left + e.MarginBounds.Width/2+60;
			e.Graphics.DrawString("  日期："+vriqi,
				new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), CellXYn, CellXnY);

		}
		#endregion

		#region printDocument3 客户资料打印（合同附件）
		private void printDocument3_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{

			// Unlike the shareholder grid, this layout stays inside the margins:
			// MarginBounds.Width is split into 8 columns by integer division. Example: a width of
			// 650 gives cellWith 81 and a grid 648 wide.
			int startX = e.MarginBounds.Left;   
			int startY = e.MarginBounds.Top;   
			int Width = e.MarginBounds.Width;
			int Height = e.MarginBounds.Height;
			int dataWidth = Width;
			int cellWith = dataWidth /8;
			int cellHeight = 30;

			//第一部分位置参数
			int CellXY=0;
			int CellXnY=0;
			int CellXYn=0;
			 
			float fontSize=10.5f;
					
			System.Drawing.Font drawFont = new System.Drawing.Font("宋体", fontSize, FontStyle.Regular);
			StringFormat drawFormatLeft=new StringFormat ();
			drawFormatLeft.Alignment=StringAlignment.Near;//左对齐
			drawFormatLeft.LineAlignment=StringAlignment.Center;//垂直对齐 
			drawFormatLeft.Trimming=StringTrimming.EllipsisCharacter;//当下个字符超过该单元格，替换为省略号。
			StringFormat drawFormatCenter=new StringFormat ();
			drawFormatCenter.Alignment=StringAlignment.Center;//居中对齐
			drawFormatCenter.LineAlignment=StringAlignment.Center;//垂直对齐 
			drawFormatCenter.Trimming=StringTrimming.EllipsisCharacter;//当下个字符超过该单元格，替换为省略号。
			
			CellXY = startY;

			if(frmMain.UserDanwei.Trim()!="")
            {
				e.Graphics.DrawString(frmMain.UserDanwei,  new Font("黑体" ,  18,  FontStyle.Regular),
					Brushes.Black, startX+(Width - e.Graphics.MeasureString(frmMain.UserDanwei,  new Font("黑体" ,  18,  FontStyle.Regular),  Width).Width) / 2, CellXY);  
                CellXY+=45;
            }
			// The title text comes from CommDefine.PTCustomerComZHH and is centred over the margin
			// width.
			e.Graphics.DrawString(CommFunctions.CommDefine.PTCustomerComZHH(),  new Font("宋体" ,  16,  FontStyle.Bold), 
				Brushes.Black, startX+(Width - e.Graphics.MeasureString(CommFunctions.CommDefine.PTCustomerComZHH(),  new Font("宋体" ,  16,  FontStyle.Bold), Width).Width) / 2, CellXY);

			CellXY += 50;

			e.Graphics.DrawString("打印操作员："+frmMain.TrueName  ,  new Font("宋体"   ,  10,  FontStyle.Regular), 
				Brushes.Black, startX, CellXY);
			string PrintTime="打印时间：" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
			// Right-aligned to the right margin: the start is the left margin plus the margin
			// width minus the measured text width.
			e.Graphics.DrawString(PrintTime,  new Font("宋体"  ,  10,  FontStyle.Regular), 
				Brushes.Black, startX +(e.MarginBounds.Width - e.Graphics.MeasureString(PrintTime,  new Font("宋体",  10,  
				FontStyle.Regular),e.MarginBounds.Width).Width), CellXY);

			CellXYn = startX;
			CellXnY = CellXY +20;
			
			//左1
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			// Header rows split the 8 columns 1 + 4 + 1 + 2, with labels centred. The values,
			// taken from the form's controls and the csxingzhi field, are left-aligned.
			e.Graphics.DrawString("客户名称", drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith,cellHeight), drawFormatCenter);
			//右2
			CellXYn = startX+cellWith;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*4,cellHeight));
			e.Graphics.DrawString(textBox2_csname.Text , drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*4,cellHeight), drawFormatLeft);
			//左3
			CellXYn = startX+cellWith*5;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			e.Graphics.DrawString("客户编号", drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith,cellHeight), drawFormatCenter);
			//右4
			CellXYn = startX+cellWith*6;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*2,cellHeight));
			e.Graphics.DrawString(textBox1_csid.Text , drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*2,cellHeight), drawFormatLeft);

			CellXYn = startX;
			CellXnY = CellXnY + cellHeight;
			//左1
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			e.Graphics.DrawString("客户类型", drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith,cellHeight), drawFormatCenter);
			//右2
			CellXYn = startX+cellWith;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*4,cellHeight));
			e.Graphics.DrawString(comboBox1_leixing.Text , drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*4,cellHeight), drawFormatLeft);
			//左3
			CellXYn = startX+cellWith*5;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			e.Graphics.DrawString("客户性质", drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith,cellHeight), drawFormatCenter);
			//右4
			CellXYn = startX+cellWith*6;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*2,cellHeight));
			e.Graphics.DrawString(csxingzhi , drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*2,cellHeight), drawFormatLeft);

			CellXYn = startX;
			CellXnY = CellXnY + cellHeight;
			//灰色通栏
			e.Graphics.FillRectangle(new SolidBrush (Color.LightGray), new Rectangle(CellXYn, CellXnY, cellWith*8,cellHeight));
		
				//1
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
			// Heading spans match the data rows: serial 1 column, bank name 4, account number 3,
			// filling all 8 columns under the grey band.
			e.Graphics.DrawString("序号", drawFont, 
				new SolidBrush (Color.Black), new RectangleF(CellXYn, CellXnY, cellWith,cellHeight), drawFormatCenter);
			//2
			CellXYn = startX+cellWith;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*4,cellHeight));
			e.Graphics.DrawString("开户银行", drawFont, 
				new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*4, cellHeight), drawFormatLeft);
			//3
			CellXYn = startX+cellWith*5;
			e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*3,cellHeight));
			e.Graphics.DrawString("银行账号", drawFont, 
				new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*3, cellHeight), drawFormatLeft);
		
			
			
			int i=0;
			// One row per record returned for the customer id. i gives the 1-based serial in the
			// first column, and a null field prints as an empty cell through ToString.
			dr = DbManageSql.customerbankid_select_bycsid(textBox1_csid.Text);
			while (dr.Read())
			{
				string vbankname, vbankid;
				vbankname = dr["bankname"].ToString();
				vbankid = dr["bankid"].ToString();
				i++;
				CellXYn = startX;
				CellXnY = CellXnY + cellHeight;
			
				//1
				e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith,cellHeight));
				e.Graphics.DrawString(i.ToString(), drawFont, 
					new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith, cellHeight), drawFormatCenter);
				//2
				CellXYn = startX+cellWith;
				e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*4,cellHeight));
				e.Graphics.DrawString(vbankname, drawFont, 
					new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*4, cellHeight), drawFormatLeft);
				//3
				CellXYn = startX+cellWith*5;
				e.Graphics.DrawRectangle(Pens.Black, new Rectangle(CellXYn, CellXnY, cellWith*3,cellHeight));
				e.Graphics.DrawString(vbankid, drawFont, 
					new SolidBrush(Color.Black), new RectangleF(CellXYn, CellXnY, cellWith*3, cellHeight), drawFormatLeft);
			}
			// Closed before the signature block, since dr is the form-level reader shared with the
			// other print handlers.
			dr.Close();

			CellXYn = startX;
			// Signature and date lines sit 130 and 90 above the bottom margin. The right-hand
			// column starts 30 past the middle of the margins, nearer the centre than the 60 used
			// on the shareholder page.
			CellXnY = startY + e.MarginBounds.Height -130;
			e.Graphics.DrawString("客户签字（签章）：",
				new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), CellXYn, CellXnY);

			CellXYn = startX + e.MarginBounds.Width/2 + 30;
			e.Graphics.DrawString("经办人："+label_jbanren.Text,
				new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), CellXYn, CellXnY);

			string vriqi;
			vriqi = DateTime.Now.Year.ToString() + "年" 
				+ DateTime.Now.Month.ToString() + "月" 
				+ DateTime.Now.Day.ToString() + "日" ;
			CellXYn = startX;
			CellXnY = startY + e.MarginBounds.Height -90;
			e.Graphics.DrawString("            日期："+vriqi,
				new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), CellXYn, CellXnY);

			CellXYn = startX + e.MarginBounds.Width/2+30;
			// Both date lines carry the same date, computed once in vriqi.
			e.Graphics.DrawString("  日期："+vriqi,
				new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), CellXYn, CellXnY);

		}
		#endregion
	}
}
