/*
 * Draws a single-page loan registration form onto the printer graphics whenever the print document
 * raises its page event. The handler lays everything out from top to bottom by moving a running y
 * coordinate, h. First come an optional unit-name heading, the title, the serial number, the
 * operator and the print time. Then come a lender block and a borrower block, each read from a
 * customer query, and a loan-terms block read from the form's text boxes. Signature and date lines
 * close the form. Most data rows split the margin width into three columns, each holding a label,
 * a value and an underline, and the shared reader field dr is closed after the lender query before
 * it is reused for the borrower query.
 */
using System;
using System.Drawing;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;
using jiedaiSystem.CustomerManage;


namespace jiedaiSystem.LendBusiness
{
	/// <summary>
	/// frmLenddjInfo 的摘要说明。
	/// </summary>
	public partial class frmLenddjInfo : System.Windows.Forms.Form
	{
        /// <summary>
        /// e.HasMorePages is never set here, so the print job ends after this one page, however far
        /// down h has moved.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// i is the left margin x, j the top margin y, p the margin width and h the y of the
			// row being drawn. Every row first adds a fixed step to h, so inserting, removing or
			// resizing a row shifts everything below it.
			int i,j,p,h;
			// PrintFont draws every body label and value. Every getFontWidth and getFontHeight
			// call below passes the same 10.5 size, so offsets measured with it match the text
			// that PrintFont draws.
			Font PrintFont=new Font("宋体",10.5F,FontStyle.Regular);
			// c is used only to call GetLaiFang, once for each customer row read. The LaiFang
			// created on the next line is replaced by that call's result before any of its fields
			// are read.
			Comm c =new Comm();
			LaiFang l = new LaiFang();

			i=e.MarginBounds.Left;         //页算文本磅边界的左边缘 
			j=e.MarginBounds.Top;  
			p=e.MarginBounds.Width;

			// h starts at the top margin; with no unit name, the title is drawn at y equal to
			// MarginBounds.Top.
			h=j;
            // 公司名称
            if (frmMain.UserDanwei.Trim() != "")
            {
                // The unit name is drawn 30 above the top margin, and h then moves down 45, a net
                // shift of 15. With a top margin of 100, the name sits at y 70 and the title at
                // 115.
                h = h - 30;
                // Centred text uses x = i + (p - measured width) / 2, measured in the same
                // 18-point font with p as the wrap width. For a left margin of 100, a width of 650
                // and a text width of 250, x = 100 + 400 / 2 = 300.
                e.Graphics.DrawString(frmMain.UserDanwei,
               new System.Drawing.Font("黑体", 18, FontStyle.Regular),
               System.Drawing.Brushes.Black, i + (p - e.Graphics.MeasureString(frmMain.UserDanwei,
               new System.Drawing.Font("黑体", 18, FontStyle.Regular), p).Width) / 2, h);
                h = h + 45;
            }
            //打印来访登记
			e.Graphics.DrawString(CommDef.Lend()+CommDefine.PTLDJ(),
				new System.Drawing.Font("宋体", 16, FontStyle.Bold),
				System.Drawing.Brushes.Black, i + (p - e.Graphics.MeasureString(CommDef.Lend()+CommDefine.PTLDJ(),
				new System.Drawing.Font("宋体", 16, FontStyle.Bold), e.MarginBounds.Width).Width) / 2, h);
			// A 55 step clears the 16-point bold title before the serial-number line; without a
			// unit name, the serial line lands at top + 55.
			h+=55;

            //打印登记号,操作员及时间
             e.Graphics.DrawString("登记流水号："+textBox18_lendhtid.Text.Trim(),new Font("宋体",10F,FontStyle.Regular),
                Brushes.Black, i,h);
            
            // The serial and operator lines are 25 apart, and the print time is drawn on the
            // operator's row rather than on its own row.
            h+=25;
            e.Graphics.DrawString("打印操作员："+frmMain.TrueName,new Font("宋体",10F,FontStyle.Regular),
            Brushes.Black, i,h);
            // The date and time text follows the current culture's short date and short time
            // patterns.
            String dyTime="打印时间："+DateTime.Now.ToShortDateString()+" "+DateTime.Now.ToShortTimeString();
            // The time is right-aligned: x = i + p - measured width, so the text ends at the right
            // margin. For a left margin of 100, a width of 650 and a text width of 200, x = 550.
            e.Graphics.DrawString(dyTime,new Font("宋体",10F,FontStyle.Regular),
            Brushes.Black, i+(p-(e.Graphics.MeasureString(dyTime,new Font("宋体",10F,FontStyle.Regular),e.MarginBounds.Width).Width)),h);
            
			// A 35 step separates the header area from the first section heading, which uses a
			// 12-point bold font.
			h+=35;
			e.Graphics.DrawString("出借人信息 ",new Font("宋体",12F,FontStyle.Bold),Brushes.Black, i,h);
			// The lender query is keyed by textBox12.Text. Each row read draws one full block
			// below the previous one, and if no row is read, only the section heading appears and
			// h does not move.
			dr=DbManageSql.CustomerInfo_select_byCustomerId (textBox12.Text);
			while (dr.Read())
			{
				// Three columns start at i, i + W / 3 and i + W / 3 * 2, where W is the margin
				// width, and integer division happens before the multiply. A width of 650 gives
				// 216 and 432, so with a left margin of 100 the columns start at 100, 316 and 532.
				h+=30;
				e.Graphics.DrawString("客户编号 ",PrintFont,Brushes.Black, i,h);
				// The value starts right after its label, at the label x plus getFontWidth of the
				// label. This cell shows the id typed into textBox12, not a column from the reader
				// row.
				e.Graphics.DrawString(textBox12.Text,PrintFont,Brushes.Black, i+getFontWidth(e,"客户编号 ",10.5F),h);
				// The underline sits at h + getFontHeight of the label, under the text. It runs
				// from the value start to 10 short of the next column's start, which leaves a gap
				// before the next label.
				e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"客户编号 ",10.5F), h+getFontHeight(e,"客户编号 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"客户编号 ",10.5F));

                e.Graphics.DrawString("客户姓名 ", PrintFont, Brushes.Black, i+e.MarginBounds.Width / 3, h);
				// The offset is measured with "客户名称 " while the label drawn is "客户姓名 ". Both have
				// four characters and a trailing space, and every second-column cell that uses
				// this string starts its value at the same x.
				e.Graphics.DrawString(dr["customername"].ToString(), PrintFont, Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"客户名称 ",10.5F));

				e.Graphics.DrawString("客户类型 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
				// Third-column values in these rows are offset by the width of "证件号码 ", and their
				// underlines run to the right margin (i + W) instead of stopping 10 short.
				e.Graphics.DrawString(dr["kind"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));

				h+=30;
				e.Graphics.DrawString("性    别 ",PrintFont,Brushes.Black, i,h);
				// This first-column value is offset by the width of "联系电话 ", a label that is not
				// itself drawn anywhere in this method.
				e.Graphics.DrawString(dr["sex"].ToString(),PrintFont,Brushes.Black, i+getFontWidth(e,"联系电话 ",10.5F),h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"联系电话 ",10.5F), h+getFontHeight(e,"联系电话 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"联系电话 ",10.5F));

				e.Graphics.DrawString("证件名称 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
				e.Graphics.DrawString(dr["cardname"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"客户名称 ",10.5F));

				e.Graphics.DrawString("证件号码 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
				e.Graphics.DrawString(dr["cardid"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));

				h+=30;
				e.Graphics.DrawString("电    话 ",PrintFont,Brushes.Black, i,h);
				e.Graphics.DrawString(dr["linktel"].ToString(),PrintFont,Brushes.Black, i+getFontWidth(e,"联系电话 ",10.5F),h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"联系电话 ",10.5F), h+getFontHeight(e,"联系电话 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"联系电话 ",10.5F));

				e.Graphics.DrawString("手    机 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
				// The mobile-number value is offset by the width of "企业注册 ", another label that is
				// not drawn in this method.
				e.Graphics.DrawString(dr["mobytel"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"企业注册 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"企业注册 ",10.5F), h+getFontHeight(e,"企业注册 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"企业注册 ",10.5F));

				e.Graphics.DrawString("电子邮箱 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
				// The email value and underline are offset by the width of "注册编号", which has no
				// trailing space, unlike the "证件号码 " offset used by the other third-column cells.
				e.Graphics.DrawString(dr["email"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"注册编号",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"注册编号",10.5F), h+getFontHeight(e,"注册编号",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"注册编号",10.5F));

				h+=30;
				e.Graphics.DrawString("住    址 ",PrintFont,Brushes.Black, i,h);
				// The address row has one cell across the full width: its underline runs from the
				// value start to the right margin.
				e.Graphics.DrawString(dr["address"].ToString(), PrintFont, Brushes.Black, i+getFontWidth(e,"电子邮箱 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black), i+getFontWidth(e,"电子邮箱 ",10.5F), h + getFontHeight(e,"电子邮箱 ",10.5F),i+e.MarginBounds.Width, h + getFontHeight(e,"电子邮箱 ",10.5F));

				h+=30;
				e.Graphics.DrawString("婚姻状况 ",PrintFont,Brushes.Black, i,h);
				e.Graphics.DrawString(dr["marrystate"].ToString(), PrintFont, Brushes.Black, i+getFontWidth(e,"联系电话 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"联系电话 ",10.5F), h+getFontHeight(e,"联系电话 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"联系电话 ",10.5F));
				
				// The spouse row is drawn only when the marital-status text equals "已婚" exactly.
				// Any other text, including an empty value or one with extra spaces, skips the
				// row, and the block is then 30 shorter.
				if (dr["marrystate"].ToString() == "已婚")
				{
					h+=30;
					e.Graphics.DrawString("结婚证号 ",PrintFont,Brushes.Black, i,h);
					e.Graphics.DrawString(dr["marryid"].ToString(), PrintFont, Brushes.Black, i+getFontWidth(e,"联系电话 ",10.5F), h);
					e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"联系电话 ",10.5F), h+getFontHeight(e,"联系电话 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"联系电话 ",10.5F));

					e.Graphics.DrawString("配偶姓名 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
					e.Graphics.DrawString(dr["pname"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h);
					e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"客户名称 ",10.5F));

					e.Graphics.DrawString("身份证号 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
					e.Graphics.DrawString(dr["pcardid"].ToString(), PrintFont, Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h);
					e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));

				}
				h+=30;
				e.Graphics.DrawString("户口本号 ",PrintFont,Brushes.Black, i,h);
				e.Graphics.DrawString(dr["homeid"].ToString(), PrintFont, Brushes.Black, i+getFontWidth(e,"联系电话 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"联系电话 ",10.5F), h+getFontHeight(e,"联系电话 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"联系电话 ",10.5F));

				e.Graphics.DrawString("户主姓名 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
				e.Graphics.DrawString(dr["huzhuxm"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"客户名称 ",10.5F));

				e.Graphics.DrawString("经 办 人 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
				e.Graphics.DrawString(dr["caozuoyuan"].ToString(), PrintFont, Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));

				h+=30;
				e.Graphics.DrawString("来访登记号 ",PrintFont,Brushes.Black, i,h);
				e.Graphics.DrawString(dr["lfdjid"].ToString(),PrintFont,Brushes.Black, i+getFontWidth(e,"来访登记号 ",10.5F),h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"来访登记号 ",10.5F), h+getFontHeight(e,"来访登记号 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"来访登记号 ",10.5F));
				// GetLaiFang is called with this row's lfdjid. The result's Lfdate goes through
				// Convert.ToDateTime and is printed as a short date, and its Djmoney feeds the
				// funds cell.
				l=c.GetLaiFang(dr["lfdjid"].ToString());
				e.Graphics.DrawString("来访日期 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
				e.Graphics.DrawString(Convert.ToDateTime(l.Lfdate).ToShortDateString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"客户名称 ",10.5F));

				e.Graphics.DrawString("登记资金 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(Convert.ToDouble(l.Djmoney) * 10000), PrintFont, Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));

			}

			// The lender reader is closed here, before dr is assigned the borrower query.
			dr.Close();

			h+=35;
			e.Graphics.DrawString("借款人信息 ",new Font("宋体",12F,FontStyle.Bold),Brushes.Black, i,h);
			// The borrower block repeats the lender layout row for row, keyed by
			// textBox2_customerid.Text. Changing a row or step in one block without the other
			// makes the two blocks differ.
			dr=DbManageSql.CustomerInfo_select_byCustomerId (textBox2_customerid.Text);
			while (dr.Read())
			{
				h+=30;
				e.Graphics.DrawString("客户编号 ",PrintFont,Brushes.Black, i,h);
				// As in the lender block, the printed customer id comes from the text box, not
				// from the reader row.
				e.Graphics.DrawString(textBox2_customerid.Text,PrintFont,Brushes.Black, i+getFontWidth(e,"客户编号 ",10.5F),h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"客户编号 ",10.5F), h+getFontHeight(e,"客户编号 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"客户编号 ",10.5F));

				e.Graphics.DrawString("客户姓名 ", PrintFont, Brushes.Black, i+e.MarginBounds.Width / 3, h);
				e.Graphics.DrawString(dr["customername"].ToString(), PrintFont, Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"客户名称 ",10.5F));

				e.Graphics.DrawString("客户类型 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
				e.Graphics.DrawString(dr["kind"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));

				h+=30;
				e.Graphics.DrawString("性    别 ",PrintFont,Brushes.Black, i,h);
				e.Graphics.DrawString(dr["sex"].ToString(), PrintFont, Brushes.Black, i+getFontWidth(e,"联系电话 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"联系电话 ",10.5F), h+getFontHeight(e,"联系电话 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"联系电话 ",10.5F));


				e.Graphics.DrawString("证件名称 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
				e.Graphics.DrawString(dr["cardname"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"客户名称 ",10.5F));

				e.Graphics.DrawString("证件号码 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
				e.Graphics.DrawString(dr["cardid"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));

				h+=30;
				e.Graphics.DrawString("电    话 ",PrintFont,Brushes.Black, i,h);
				e.Graphics.DrawString(dr["linktel"].ToString(), PrintFont, Brushes.Black, i+getFontWidth(e,"联系电话 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"联系电话 ",10.5F), h+getFontHeight(e,"联系电话 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"联系电话 ",10.5F));

				e.Graphics.DrawString("手    机 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
				e.Graphics.DrawString(dr["mobytel"].ToString(), PrintFont, Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"企业注册 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"企业注册 ",10.5F), h+getFontHeight(e,"企业注册 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"企业注册 ",10.5F));

				e.Graphics.DrawString("电子邮箱 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
				e.Graphics.DrawString(dr["email"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"注册编号",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"注册编号",10.5F), h+getFontHeight(e,"注册编号",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"注册编号",10.5F));


				h+=30;
				e.Graphics.DrawString("住    址 ",PrintFont,Brushes.Black, i,h);
				e.Graphics.DrawString(dr["address"].ToString(), PrintFont, Brushes.Black, i+getFontWidth(e,"电子邮箱 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black), i+getFontWidth(e,"电子邮箱 ",10.5F), h + getFontHeight(e,"电子邮箱 ",10.5F), i+e.MarginBounds.Width, h + getFontHeight(e,"电子邮箱 ",10.5F));


				h+=30;
				e.Graphics.DrawString("婚姻状况 ",PrintFont,Brushes.Black, i,h);
				e.Graphics.DrawString(dr["marrystate"].ToString(), PrintFont, Brushes.Black, i+getFontWidth(e,"联系电话 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"联系电话 ",10.5F), h+getFontHeight(e,"联系电话 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"联系电话 ",10.5F));
				
				// The same exact-match test on "已婚" decides whether the borrower's spouse row is
				// drawn.
				if (dr["marrystate"].ToString() == "已婚")
				{
					h+=30;
					e.Graphics.DrawString("结婚证号 ",PrintFont,Brushes.Black, i,h);
					e.Graphics.DrawString(dr["marryid"].ToString(), PrintFont, Brushes.Black, i+getFontWidth(e,"联系电话 ",10.5F), h);
					e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"联系电话 ",10.5F), h+getFontHeight(e,"联系电话 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"联系电话 ",10.5F));

					e.Graphics.DrawString("配偶姓名 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
					e.Graphics.DrawString(dr["pname"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h);
					e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"客户名称 ",10.5F));

					e.Graphics.DrawString("身份证号 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
					e.Graphics.DrawString(dr["pcardid"].ToString(), PrintFont, Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h);
					e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));
				}


				h+=30;
				e.Graphics.DrawString("户口本号 ",PrintFont,Brushes.Black, i,h);
				e.Graphics.DrawString(dr["homeid"].ToString(), PrintFont, Brushes.Black, i+getFontWidth(e,"联系电话 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"联系电话 ",10.5F), h+getFontHeight(e,"联系电话 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"联系电话 ",10.5F));

				e.Graphics.DrawString("户主姓名 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
				e.Graphics.DrawString(dr["huzhuxm"].ToString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"客户名称 ",10.5F));

				e.Graphics.DrawString("经 办 人 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
				e.Graphics.DrawString(dr["caozuoyuan"].ToString(), PrintFont, Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));


				h+=30;
				e.Graphics.DrawString("来访登记号 ",PrintFont,Brushes.Black, i,h);
				e.Graphics.DrawString(dr["lfdjid"].ToString(),PrintFont,Brushes.Black, i+getFontWidth(e,"来访登记号 ",10.5F),h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"来访登记号 ",10.5F), h+getFontHeight(e,"来访登记号 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"来访登记号 ",10.5F));
				// The borrower's visit record is looked up from the borrower row's own lfdjid and
				// replaces the lender's value in l.
				l=c.GetLaiFang(dr["lfdjid"].ToString());
				e.Graphics.DrawString("来访日期 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
				e.Graphics.DrawString(Convert.ToDateTime(l.Lfdate).ToShortDateString(),PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"客户名称 ",10.5F));

				e.Graphics.DrawString("登记资金 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
                // The same scaling applies here: Djmoney times 10000, then ConvertToMoney.
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(Convert.ToDouble(l.Djmoney) * 10000), PrintFont, Brushes.Black, i + e.MarginBounds.Width / 3 * 2 + getFontWidth(e,"证件号码 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));

			}

			// From here on, every value comes from controls on the form rather than from a
			// database row.
			dr.Close();




			h+=35;
			e.Graphics.DrawString("借款信息 ", new Font("宋体",12F,FontStyle.Bold),Brushes.Black, i,h);

			h+=30;
			e.Graphics.DrawString("借款利率 ",PrintFont,Brushes.Black, i,h);
			// The rate text is printed as typed with " ‰" appended; for example, "5.1" prints as
			// "5.1 ‰" with no numeric conversion.
			e.Graphics.DrawString(textBox24_rate.Text+" ‰",PrintFont,Brushes.Black, i+getFontWidth(e,"客户编号 ",10.5F),h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"客户编号 ",10.5F), h+getFontHeight(e,"客户编号 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"客户编号 ",10.5F));
			e.Graphics.DrawString("利率类别 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
			e.Graphics.DrawString(textBox2_ratekind.Text,PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"客户名称 ",10.5F));
			e.Graphics.DrawString("还款方式 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
			e.Graphics.DrawString(textBox17_backway.Text,PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));


			h+=30;
			double sum = System.Convert.ToDouble (myNumberTextBox1_borrowsum.InputText)*10000;
			e.Graphics.DrawString("借款总额 ",PrintFont,Brushes.Black, i,h);
            e.Graphics.DrawString(ConvertNumber.ConvertToMoney(sum), PrintFont, Brushes.Black, i+getFontWidth(e,"客户编号 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"客户编号 ",10.5F), h+getFontHeight(e,"客户编号 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"客户编号 ",10.5F));

			e.Graphics.DrawString("借款开始日期 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
			// Six-character date labels are measured with their own width, so these values start
			// further right than those after four-character labels, and their underlines are
			// shorter.
			e.Graphics.DrawString(textBox1_startdate.Text,PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"借款开始日期 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"借款开始日期 ",10.5F), h+getFontHeight(e,"借款开始日期 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"借款开始日期 ",10.5F));
            e.Graphics.DrawString("借款截止日期 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
			e.Graphics.DrawString(textBox1_enddate.Text,PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"借款截止日期 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"借款截止日期 ",10.5F), h+getFontHeight(e,"借款截止日期 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"借款截止日期 ",10.5F));


			h+=30;
			e.Graphics.DrawString("付款方式 ",PrintFont,Brushes.Black, i,h);
			e.Graphics.DrawString(textBox2_paidway.Text,PrintFont,Brushes.Black, i+getFontWidth(e,"客户编号 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"客户编号 ",10.5F), h+getFontHeight(e,"客户编号 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"客户编号 ",10.5F));

			e.Graphics.DrawString("计息开始日期 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
			e.Graphics.DrawString(textBox4_jixistartdate.Text,PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"计息开始日期 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"计息开始日期 ",10.5F), h+getFontHeight(e,"计息开始日期 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"计息开始日期 ",10.5F));

			e.Graphics.DrawString("计息截止日期 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
			// The interest end-date value is offset by the width of "计息开始日期 ", which has the same
			// number of characters as its own label.
			e.Graphics.DrawString(textBox5_jixienddate.Text,PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"计息开始日期 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"计息开始日期 ",10.5F), h+getFontHeight(e,"计息开始日期 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"计息开始日期 ",10.5F));


			h+=30;
			e.Graphics.DrawString("借款用途 ",PrintFont,Brushes.Black, i,h);
			e.Graphics.DrawString(textBox6_jkytu.Text,PrintFont,Brushes.Black, i+getFontWidth(e,"客户编号 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"客户编号 ",10.5F), h+getFontHeight(e,"客户编号 ",10.5F),i+e.MarginBounds.Width/3-10, h+getFontHeight(e,"客户编号 ",10.5F));

			e.Graphics.DrawString("担保方式 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3, h);
			e.Graphics.DrawString(textBox7_danbaoway.Text,PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3*2-10, h+getFontHeight(e,"客户名称 ",10.5F));

			// 客户经理
			SizeF size=e.Graphics.MeasureString(textBox7_danbaoway.Text,PrintFont,e.MarginBounds.Width);
			float index1=size.Width;
			int index2=i+e.MarginBounds.Width/3*2-10;
			int index3=i;
			// index1 is the text width, index2 the x where the second-column underline ends, and
			// index4 the space available from the value start to index2. For a left margin of 100,
			// a width of 650 and a label width of 60, the value starts at 376, index2 is 522 and
			// index4 is 146, so a text width of 180 takes the first branch.
			float index4=index2-(index3+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F));
			if (index1 > index4) // 宽度不够
			{
				// The label is placed right after the guarantee text, at value start + index1,
				// instead of at the third column, which pushes the customer-manager cell to the
				// right.
				e.Graphics.DrawString("客户经理 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F)+index1, h);
				e.Graphics.DrawString(textBox31_caozuoren.Text,PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F)+index1+getFontWidth(e,"客户名称 ",10.5F), h);
				// This underline starts at the width of "证件号码 " past the shifted position, while
				// the name before it is offset by the width of "客户名称 ". It runs to the right
				// margin.
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F)+index1+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));
				// The guarantee underline is redrawn from the value start to the end of the text,
				// extending past the shorter line drawn for the second column.
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F), h+getFontHeight(e,"客户名称 ",10.5F),i+e.MarginBounds.Width / 3+getFontWidth(e,"客户名称 ",10.5F)+index1, h+getFontHeight(e,"客户名称 ",10.5F));          
			}
			else
			{
				// When the text fits, the customer-manager cell goes in the normal third column.
				e.Graphics.DrawString("客户经理 ",PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2, h);
				e.Graphics.DrawString(textBox31_caozuoren.Text,PrintFont,Brushes.Black, i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h);
				e.Graphics.DrawLine(new Pen(Color.Black),i+e.MarginBounds.Width / 3*2+getFontWidth(e,"证件号码 ",10.5F), h+getFontHeight(e,"证件号码 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"证件号码 ",10.5F));

			}



            h += 30;
			e.Graphics.DrawString("借款人银行账户 ",PrintFont,Brushes.Black, i,h);
			// Both bank-account rows offset their values by the width of "借款人银行账户 ", so the two
			// account values start at the same x, and both underlines run to the right margin.
			e.Graphics.DrawString(textBox1_bankzhhjk.Text,PrintFont,Brushes.Black, i+getFontWidth(e,"借款人银行账户 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"借款人银行账户 ",10.5F), h+getFontHeight(e,"借款人银行账户 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"借款人银行账户 ",10.5F));
			
			h += 30;
			e.Graphics.DrawString("出借人银行账户 ",PrintFont,Brushes.Black, i,h);
			e.Graphics.DrawString(textBox1_bankzhhchj.Text,PrintFont,Brushes.Black, i+getFontWidth(e,"借款人银行账户 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"借款人银行账户 ",10.5F), h+getFontHeight(e,"借款人银行账户 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"借款人银行账户 ",10.5F));

			h += 30;
			e.Graphics.DrawString("备    注 ",PrintFont,Brushes.Black, i,h);
			// The remark is drawn from a single point, so it stays on one line and does not wrap
			// to the margin width.
			e.Graphics.DrawString(textBox19_remark.Text,PrintFont,Brushes.Black, i+getFontWidth(e,"客户编号 ",10.5F), h);
			e.Graphics.DrawLine(new Pen(Color.Black),i+getFontWidth(e,"客户编号 ",10.5F), h+getFontHeight(e,"客户编号 ",10.5F),i+e.MarginBounds.Width, h+getFontHeight(e,"客户编号 ",10.5F));
	
        
			// The 80 step leaves blank space between the last data row and the signature labels.
			h+=80;

			e.Graphics.DrawString("借款人签字(签章):",PrintFont,Brushes.Black, i,h);
			// The second signature label starts at the horizontal middle of the margin area.
			e.Graphics.DrawString("出借人签字(签章):",PrintFont,Brushes.Black, i+e.MarginBounds.Width/2,h);

			h+=30;

			// The date is built from the separate year, month and day numbers, without zero
			// padding, and the characters 年, 月 and 日 are placed between them.
			String strCurDate=string.Concat(DateTime.Now.Year.ToString(),"年",DateTime.Now.Month.ToString(),"月",DateTime.Now.Day.ToString(),"日");
			// The leading spaces indent each date under its signature label, and both halves print
			// the same strCurDate text.
			e.Graphics.DrawString("            日期: "+strCurDate,PrintFont,Brushes.Black, i,h);
			e.Graphics.DrawString("            日期: "+strCurDate,PrintFont,Brushes.Black, i+e.MarginBounds.Width/2,h);

		}

	}
}
