/*
 * Draws a one-page loan registration form onto the print page when printDocument1 raises
 * PrintPage. A single y cursor, pagecount, moves down the page in fixed steps. It passes an
 * optional unit name, a centred title, and the serial number, operator and print time. Then come
 * the borrower and lender blocks read from the database, the loan terms read from the form's own
 * controls, and two signature areas. Most rows split the margin width into three integer columns,
 * each holding a label, a value offset by getFontWidth of a label string, and an underline placed
 * getFontHeight below the row. The form field dr serves both customer queries and is closed after
 * each read loop before it is reused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Printing;

using DataUsing;
using Microsoft.CSharp;

namespace jiedaiSystem.BorrowBusiness
{
    public partial class frmJieKuanKHInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles one PrintPage call. It never sets e.HasMorePages, which defaults to false, so
        /// printing ends after this page however many rows are drawn.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Left, Top and Width are locals copied from the margin rectangle. Inside this method
            // they hide the form's own Left, Top and Width properties, so every x position below
            // is a page coordinate.
            int Left;
            int Top;
            int Width;
            // pagecount is not a page count. It holds the current y coordinate of the row being
            // drawn, and it only ever grows, except for the single step up before the unit name.
            int pagecount;
            Font myFont;

            Comm CommMethord;
            CustomerManage.LaiFang LFInfo;
            string NowDateTime;
            // ConvRestMoney and syye hold amounts already multiplied by 10000 for
            // ConvertNumber.ConvertToMoney.
            double ConvRestMoney;
            double syye;
            // ypwidth and ypzidth hold the measured width of the guarantee text and the room left
            // for it in the middle column. Comparing them decides where the customer manager field
            // is drawn.
            float ypwidth;
            float ypzidth;
            string s5;
            // MarginBounds is a Rectangle struct, so rect holds its own copy. The reassignments
            // that follow read the same bounds again, so rect keeps matching e.MarginBounds.
            Rectangle rect = e.MarginBounds;

            Left = rect.Left;
            rect = e.MarginBounds;
            Top = rect.Top;
            rect = e.MarginBounds;
            Width = rect.Width;
            pagecount = 0;

            // myFont, 宋体 at 10.5, is used for every label and value in the detail rows. The 10.5f
            // passed to getFontWidth and getFontHeight repeats this size.
            myFont = new Font("宋体", 10.5f, FontStyle.Regular);
            CommMethord = new Comm();
            // LFInfo starts as an empty LaiFang and is replaced by the result of GetLaiFang for
            // each customer row that is printed.
            LFInfo = new CustomerManage.LaiFang();

            #region 打印

            // The cursor starts at the top margin.
            pagecount = Top;
            // The unit name is printed only when frmMain.UserDanwei is non-blank after Trim.
            if (frmMain.UserDanwei.Trim() != "")
            {
                // Stepping up 30 and then down 45 places the unit name 30 units above the top
                // margin and leaves the title 15 units below it. Without a unit name, the title
                // sits exactly on the top margin.
                pagecount = pagecount - 30;
                // Centring puts the text at Left plus half the spare width. With Width 650 and a
                // measured width of 300, the string starts at Left + 175. The font passed to
                // MeasureString must match the one used for drawing, or the centre shifts.
                e.Graphics.DrawString(frmMain.UserDanwei, new Font("黑体", 18.000f, FontStyle.Regular), Brushes.Black,
                    Left + (Width - e.Graphics.MeasureString(frmMain.UserDanwei, new Font("黑体", 18.000f, FontStyle.Regular), Width).Width) / 2.000f, pagecount);
                pagecount = pagecount + 45;
            }

            // The title is CommDef.Borrow() followed by CommDefine.PTJKKH(), centred the same way
            // in 16-point bold 宋体 and measured with rect.Width as the layout width.
            e.Graphics.DrawString(CommDef.Borrow() + CommFunctions.CommDefine.PTJKKH(), new Font("宋体", 16.000f, FontStyle.Bold), Brushes.Black,
                    Left + (Width - e.Graphics.MeasureString(CommDef.Borrow() + CommFunctions.CommDefine.PTJKKH(), new Font("宋体", 16.000f, FontStyle.Bold), rect.Width).Width) / 2.000f, pagecount);

            // The larger 55-unit step leaves room below the 16-point title before the 10-point
            // detail lines begin.
            pagecount = pagecount + 55;

            // The serial number comes from the form's textBox18_borrowhtid, trimmed, not from the
            // database.
            e.Graphics.DrawString("登记流水号：" + this.textBox18_borrowhtid.Text.Trim(), new Font("宋体", 10.000f, FontStyle.Regular), Brushes.Black, Left , pagecount);
            pagecount = pagecount + 25;
            e.Graphics.DrawString("打印操作员：" + frmMain.TrueName, new Font("宋体", 10.000f, FontStyle.Regular), Brushes.Black, Left , pagecount);
            // ToShortDateString and ToShortTimeString follow the current culture, so the printed
            // format depends on the machine's regional settings.
            NowDateTime = "打印时间：" + System.DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            // This string is right-aligned: x is Left plus the margin width minus the text width,
            // so it ends at the right margin on the same row as the operator name.
            e.Graphics.DrawString(NowDateTime, new Font("宋体", 10.000f, FontStyle.Regular), Brushes.Black,
                Left  + (rect.Width - e.Graphics.MeasureString(NowDateTime, new Font("宋体", 10.000f, FontStyle.Regular), rect.Width).Width),
                pagecount);
            pagecount = pagecount + 35;

            // The borrower header is drawn before the query runs, so it appears even when the
            // customer id matches no row.
            e.Graphics.DrawString("借款人信息 ", new Font("宋体", 12.000f, FontStyle.Bold), Brushes.Black, Left , pagecount);
            // The borrower is looked up by the id in textBox2_customerid. The result is kept in
            // the form field dr, which the lender section reuses after Close.
            this.dr = DbManageSql.CustomerInfo_select_byCustomerId(this.textBox2_customerid.Text);
            // Each row the reader returns prints a full block, and pagecount carries on from one
            // block to the next. With no rows, the section shows only its header, and the cursor
            // moves on by the section gap alone.
            while (this.dr.Read())
            {
                // Rows use three columns starting at Left, Left + Width/3 and Left + Width/3*2, in
                // integer arithmetic. A margin width of 650 gives 216 and 432, because 650/3
                // truncates to 216 before the doubling. Each underline starts where the value
                // starts and ends 10 units short of the next column, or at the right margin in the
                // last column.
                pagecount = pagecount + 30;
                e.Graphics.DrawString("客户编号 ", myFont, Brushes.Black, Left , pagecount);
                // The id printed here is the text box value, not a database column.
                e.Graphics.DrawString(this.textBox2_customerid.Text, myFont, Brushes.Black, Left  + getFontWidth(e, "客户编号 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                   new Pen(Color.Black),
                   Left + getFontWidth(e, "客户编号 ", 10.5f),
                   pagecount + getFontHeight(e, "客户编号 ", 10.5f),
                   Left  + e.MarginBounds.Width / 3 - 10,
                   pagecount + getFontHeight(e, "客户编号 ", 10.5f));

                e.Graphics.DrawString("客户姓名 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3, pagecount);
                // The drawn label is 客户姓名, but the offset is taken from 客户名称. That string is used
                // for most middle-column values, so those values start at one shared x.
                e.Graphics.DrawString(dr["customername"].ToString(), myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                        new Pen(Color.Black),
                        Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                        Left  + e.MarginBounds.Width / 3 * 2 - 10,
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f));
                e.Graphics.DrawString("客户类型 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 * 2, pagecount);
                // Third-column values are offset by the width of 证件号码, whichever label is drawn,
                // and are underlined up to the right margin.
                e.Graphics.DrawString(dr["kind"].ToString(), myFont, Brushes.Black,
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                    Left  + e.MarginBounds.Width,
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f));

                pagecount = pagecount + 30;
                e.Graphics.DrawString("性    别 ", myFont, Brushes.Black, Left , pagecount);
                // From this row on, first-column values are offset by the width of 联系电话 rather
                // than by the label that is drawn.
                e.Graphics.DrawString(dr["sex"].ToString(), myFont, Brushes.Black, Left  + getFontWidth(e, "联系电话 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                  new Pen(Color.Black),
                  Left  + getFontWidth(e, "联系电话 ", 10.5f),
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f),
                  Left  + e.MarginBounds.Width / 3 - 10,
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f));

                e.Graphics.DrawString("证件名称 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3, pagecount);
                e.Graphics.DrawString(dr["cardname"].ToString(), myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                        new Pen(Color.Black),
                        Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                        Left  + e.MarginBounds.Width / 3 * 2 - 10,
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f));
                e.Graphics.DrawString("证件号码 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 * 2, pagecount);
                e.Graphics.DrawString(dr["cardid"].ToString(), myFont, Brushes.Black,
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                    Left  + e.MarginBounds.Width,
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f));

                pagecount = pagecount + 30;
                e.Graphics.DrawString("电    话 ", myFont, Brushes.Black, Left , pagecount);
                e.Graphics.DrawString(dr["linktel"].ToString(), myFont, Brushes.Black, Left  + getFontWidth(e, "联系电话 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                  new Pen(Color.Black),
                  Left  + getFontWidth(e, "联系电话 ", 10.5f),
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f),
                  Left  + e.MarginBounds.Width / 3 - 10,
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f));

                e.Graphics.DrawString("手    机 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3, pagecount);
                e.Graphics.DrawString(dr["mobytel"].ToString(), myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "企业注册 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                        new Pen(Color.Black),
                        Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "企业注册 ", 10.5f),
                        pagecount + getFontHeight(e, "企业注册 ", 10.5f),
                        Left  + e.MarginBounds.Width / 3 * 2 - 10,
                        pagecount + getFontHeight(e, "企业注册 ", 10.5f));
                e.Graphics.DrawString("电子邮箱 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 * 2, pagecount);
                e.Graphics.DrawString(dr["email"].ToString(), myFont, Brushes.Black,
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f),
                    pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f),
                    pagecount + getFontHeight(e, "注册编号", 10.5f),
                    Left  + e.MarginBounds.Width,
                    pagecount + getFontHeight(e, "注册编号", 10.5f));

                pagecount = pagecount + 30;
                e.Graphics.DrawString("住    址 ", myFont, Brushes.Black, Left , pagecount);
                // The address takes the whole row. Its underline runs from the value start to the
                // right margin instead of stopping at the first column.
                e.Graphics.DrawString(dr["address"].ToString(), myFont, Brushes.Black, Left  + getFontWidth(e, "电子邮箱 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                     Left  + getFontWidth(e, "电子邮箱 ", 10.5f),
                     pagecount + getFontHeight(e, "电子邮箱 ", 10.5f),
                     Left  + e.MarginBounds.Width,
                     pagecount + getFontHeight(e, "电子邮箱 ", 10.5f));

                pagecount = pagecount + 30;
                e.Graphics.DrawString("婚姻状况 ", myFont, Brushes.Black, Left , pagecount);
                e.Graphics.DrawString(dr["marrystate"].ToString(), myFont, Brushes.Black, Left  + getFontWidth(e, "联系电话 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                  new Pen(Color.Black),
                  Left  + getFontWidth(e, "联系电话 ", 10.5f),
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f),
                  Left  + e.MarginBounds.Width / 3 - 10,
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f));
                // The spouse row is printed only when marrystate equals 已婚 exactly. Any other text
                // skips the row and its 30-unit step, so everything below moves up by one row.
                if (dr["marrystate"].ToString() == "已婚")
                {
                    pagecount = pagecount + 30;
                    e.Graphics.DrawString("结婚证号 ", myFont, Brushes.Black, Left , pagecount);
                    e.Graphics.DrawString(dr["marryid"].ToString(), myFont, Brushes.Black, Left + getFontWidth(e, "联系电话 ", 10.5f), pagecount);
                    e.Graphics.DrawLine(
                      new Pen(Color.Black),
                      Left + getFontWidth(e, "联系电话 ", 10.5f),
                      pagecount + getFontHeight(e, "联系电话 ", 10.5f),
                      Left  + e.MarginBounds.Width / 3 - 10,
                      pagecount + getFontHeight(e, "联系电话 ", 10.5f));

                    e.Graphics.DrawString("配偶姓名 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3, pagecount);
                    e.Graphics.DrawString(dr["pname"].ToString(), myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
                    e.Graphics.DrawLine(
                            new Pen(Color.Black),
                            Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                            pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                            Left  + e.MarginBounds.Width / 3 * 2 - 10,
                            pagecount + getFontHeight(e, "客户名称 ", 10.5f));
                    e.Graphics.DrawString("身份证号 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 * 2, pagecount);
                    e.Graphics.DrawString(dr["pcardid"].ToString(), myFont, Brushes.Black,
                        Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                        pagecount);
                    e.Graphics.DrawLine(
                        new Pen(Color.Black),
                        Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                        pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                        Left  + e.MarginBounds.Width,
                        pagecount + getFontHeight(e, "证件号码 ", 10.5f));
                }
                // The household row is printed whatever the marital state.
                pagecount = pagecount + 30;
                e.Graphics.DrawString("户口本号 ", myFont, Brushes.Black, Left , pagecount);
                e.Graphics.DrawString(dr["homeid"].ToString(), myFont, Brushes.Black, Left  + getFontWidth(e, "联系电话 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                  new Pen(Color.Black),
                  Left  + getFontWidth(e, "联系电话 ", 10.5f),
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f),
                  Left  + e.MarginBounds.Width / 3 - 10,
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f));

                e.Graphics.DrawString("户主姓名 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3, pagecount);
                e.Graphics.DrawString(dr["huzhuxm"].ToString(), myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                        new Pen(Color.Black),
                        Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                        Left  + e.MarginBounds.Width / 3 * 2 - 10,
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f));
                // The handler shown here is the record's caozuoyuan column, not the logged-in user
                // printed in the header.
                e.Graphics.DrawString("经 办 人 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 * 2, pagecount);
                e.Graphics.DrawString(dr["caozuoyuan"].ToString(), myFont, Brushes.Black,
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                    Left  + e.MarginBounds.Width,
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f));

                pagecount = pagecount + 30;
                e.Graphics.DrawString("来访登记号 ", myFont, Brushes.Black, Left , pagecount);
                // The visit registration label is five characters, so its value is offset by its
                // own label width rather than by a shared four-character string.
                e.Graphics.DrawString(dr["lfdjid"].ToString(), myFont, Brushes.Black, Left  + getFontWidth(e, "来访登记号 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                     Left  + getFontWidth(e, "来访登记号 ", 10.5f),
                     pagecount + getFontHeight(e, "来访登记号 ", 10.5f),
                     Left  + e.MarginBounds.Width / 3 - 10,
                     pagecount + getFontHeight(e, "来访登记号 ", 10.5f));

                // GetLaiFang is called once per customer row with that row's lfdjid. The visit
                // date and registered amount come from its result, not from dr.
                LFInfo = CommMethord.GetLaiFang(dr["lfdjid"].ToString());
                e.Graphics.DrawString("来访日期 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3, pagecount);
                // Lfdate is passed through Convert.ToDateTime, and only the culture's short date
                // is printed, without the time part.
                e.Graphics.DrawString(Convert.ToDateTime(LFInfo.Lfdate).ToShortDateString(), myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                        new Pen(Color.Black),
                        Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                        Left  + e.MarginBounds.Width / 3 * 2 - 10,
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f));
                // The registered amount is multiplied by 10000 before ConvertToMoney formats it,
                // so a stored 1.5 is passed as 15000.
                ConvRestMoney = Convert.ToDouble(LFInfo.Djmoney)*10000.000;
                e.Graphics.DrawString("登记资金 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 * 2, pagecount);
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(ConvRestMoney), myFont, Brushes.Black,
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                    Left  + e.MarginBounds.Width,
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f));

            }
            // The reader must be closed here because dr is reassigned to a new query just below.
            this.dr.Close();

            pagecount = pagecount + 35;
            e.Graphics.DrawString("出借人信息 ", new Font("宋体", 12.000f, FontStyle.Bold), Brushes.Black, Left , pagecount);

            // The lender block repeats the borrower layout field for field, keyed by the id in
            // textBox13. A layout change in one block has to be repeated in the other to keep them
            // alike.
            dr = DbManageSql.CustomerInfo_select_byCustomerId(textBox13.Text);
            while (dr.Read())
            {
                pagecount = pagecount + 30;
                e.Graphics.DrawString("客户编号 ", myFont, Brushes.Black, Left , pagecount);
                // As above, the id printed is the text box value.
                e.Graphics.DrawString(this.textBox13.Text, myFont, Brushes.Black, Left  + getFontWidth(e, "客户编号 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                   new Pen(Color.Black),
                   Left + getFontWidth(e, "客户编号 ", 10.5f),
                   pagecount + getFontHeight(e, "客户编号 ", 10.5f),
                   Left  + e.MarginBounds.Width / 3 - 10,
                   pagecount + getFontHeight(e, "客户编号 ", 10.5f));

                e.Graphics.DrawString("客户姓名 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3, pagecount);
                e.Graphics.DrawString(dr["customername"].ToString(), myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                        new Pen(Color.Black),
                        Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                        Left  + e.MarginBounds.Width / 3 * 2 - 10,
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f));
                e.Graphics.DrawString("客户类型 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 * 2, pagecount);
                e.Graphics.DrawString(dr["kind"].ToString(), myFont, Brushes.Black,
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                    Left  + e.MarginBounds.Width,
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f));

                pagecount = pagecount + 30;
                e.Graphics.DrawString("性    别 ", myFont, Brushes.Black, Left , pagecount);
                e.Graphics.DrawString(dr["sex"].ToString(), myFont, Brushes.Black, Left  + getFontWidth(e, "联系电话 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                  new Pen(Color.Black),
                  Left  + getFontWidth(e, "联系电话 ", 10.5f),
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f),
                  Left  + e.MarginBounds.Width / 3 - 10,
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f));

                e.Graphics.DrawString("证件名称 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3, pagecount);
                e.Graphics.DrawString(dr["cardname"].ToString(), myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                        new Pen(Color.Black),
                        Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                        Left  + e.MarginBounds.Width / 3 * 2 - 10,
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f));
                e.Graphics.DrawString("证件号码 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 * 2, pagecount);
                e.Graphics.DrawString(dr["cardid"].ToString(), myFont, Brushes.Black,
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                    Left  + e.MarginBounds.Width,
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f));

                pagecount = pagecount + 30;
                e.Graphics.DrawString("电    话 ", myFont, Brushes.Black, Left , pagecount);
                e.Graphics.DrawString(dr["linktel"].ToString(), myFont, Brushes.Black, Left  + getFontWidth(e, "联系电话 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                  new Pen(Color.Black),
                  Left  + getFontWidth(e, "联系电话 ", 10.5f),
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f),
                  Left  + e.MarginBounds.Width / 3 - 10,
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f));

                e.Graphics.DrawString("手    机 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3, pagecount);
                e.Graphics.DrawString(dr["mobytel"].ToString(), myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "企业注册 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                        new Pen(Color.Black),
                        Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "企业注册 ", 10.5f),
                        pagecount + getFontHeight(e, "企业注册 ", 10.5f),
                        Left  + e.MarginBounds.Width / 3 * 2 - 10,
                        pagecount + getFontHeight(e, "企业注册 ", 10.5f));
                e.Graphics.DrawString("电子邮箱 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 * 2, pagecount);
                e.Graphics.DrawString(dr["email"].ToString(), myFont, Brushes.Black,
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f),
                    pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f),
                    pagecount + getFontHeight(e, "注册编号", 10.5f),
                    Left  + e.MarginBounds.Width,
                    pagecount + getFontHeight(e, "注册编号", 10.5f));

                pagecount = pagecount + 30;
                e.Graphics.DrawString("住    址 ", myFont, Brushes.Black, Left , pagecount);
                e.Graphics.DrawString(dr["address"].ToString(), myFont, Brushes.Black, Left  + getFontWidth(e, "电子邮箱 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                     Left  + getFontWidth(e, "电子邮箱 ", 10.5f),
                     pagecount + getFontHeight(e, "电子邮箱 ", 10.5f),
                     Left  + e.MarginBounds.Width,
                     pagecount + getFontHeight(e, "电子邮箱 ", 10.5f));

                pagecount = pagecount + 30;
                e.Graphics.DrawString("婚姻状况 ", myFont, Brushes.Black, Left , pagecount);
                e.Graphics.DrawString(dr["marrystate"].ToString(), myFont, Brushes.Black, Left  + getFontWidth(e, "联系电话 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                  new Pen(Color.Black),
                  Left  + getFontWidth(e, "联系电话 ", 10.5f),
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f),
                  Left  + e.MarginBounds.Width / 3 - 10,
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f));
                // As for the borrower, only an exact 已婚 adds the spouse row and its extra 30
                // units.
                if (dr["marrystate"].ToString() == "已婚")
                {
                    pagecount = pagecount + 30;
                    e.Graphics.DrawString("结婚证号 ", myFont, Brushes.Black, Left , pagecount);
                    e.Graphics.DrawString(dr["marryid"].ToString(), myFont, Brushes.Black, Left + getFontWidth(e, "联系电话 ", 10.5f), pagecount);
                    e.Graphics.DrawLine(
                      new Pen(Color.Black),
                      Left + getFontWidth(e, "联系电话 ", 10.5f),
                      pagecount + getFontHeight(e, "联系电话 ", 10.5f),
                      Left  + e.MarginBounds.Width / 3 - 10,
                      pagecount + getFontHeight(e, "联系电话 ", 10.5f));

                    e.Graphics.DrawString("配偶姓名 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3, pagecount);
                    e.Graphics.DrawString(dr["pname"].ToString(), myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
                    e.Graphics.DrawLine(
                            new Pen(Color.Black),
                            Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                            pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                            Left  + e.MarginBounds.Width / 3 * 2 - 10,
                            pagecount + getFontHeight(e, "客户名称 ", 10.5f));
                    e.Graphics.DrawString("身份证号 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 * 2, pagecount);
                    e.Graphics.DrawString(dr["pcardid"].ToString(), myFont, Brushes.Black,
                        Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                        pagecount);
                    e.Graphics.DrawLine(
                        new Pen(Color.Black),
                        Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                        pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                        Left  + e.MarginBounds.Width,
                        pagecount + getFontHeight(e, "证件号码 ", 10.5f));
                }
                pagecount = pagecount + 30;
                e.Graphics.DrawString("户口本号 ", myFont, Brushes.Black, Left , pagecount);
                e.Graphics.DrawString(dr["homeid"].ToString(), myFont, Brushes.Black, Left  + getFontWidth(e, "联系电话 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                  new Pen(Color.Black),
                  Left  + getFontWidth(e, "联系电话 ", 10.5f),
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f),
                  Left  + e.MarginBounds.Width / 3 - 10,
                  pagecount + getFontHeight(e, "联系电话 ", 10.5f));

                e.Graphics.DrawString("户主姓名 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3, pagecount);
                e.Graphics.DrawString(dr["huzhuxm"].ToString(), myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                        new Pen(Color.Black),
                        Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                        Left  + e.MarginBounds.Width / 3 * 2 - 10,
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f));
                e.Graphics.DrawString("经 办 人 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 * 2, pagecount);
                e.Graphics.DrawString(dr["caozuoyuan"].ToString(), myFont, Brushes.Black,
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                    Left  + e.MarginBounds.Width,
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f));

                pagecount = pagecount + 30;
                e.Graphics.DrawString("来访登记号 ", myFont, Brushes.Black, Left , pagecount);
                e.Graphics.DrawString(dr["lfdjid"].ToString(), myFont, Brushes.Black, Left  + getFontWidth(e, "来访登记号 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                     Left  + getFontWidth(e, "来访登记号 ", 10.5f),
                     pagecount + getFontHeight(e, "来访登记号 ", 10.5f),
                     Left  + e.MarginBounds.Width / 3 - 10,
                     pagecount + getFontHeight(e, "来访登记号 ", 10.5f));

                // This is the same per-row visit lookup as for the borrower, here using the lender
                // row's lfdjid.
                LFInfo = CommMethord.GetLaiFang(dr["lfdjid"].ToString());
                e.Graphics.DrawString("来访日期 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3, pagecount);
                e.Graphics.DrawString(Convert.ToDateTime(LFInfo.Lfdate).ToShortDateString(), myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
                e.Graphics.DrawLine(
                        new Pen(Color.Black),
                        Left  + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                        Left  + e.MarginBounds.Width / 3 * 2 - 10,
                        pagecount + getFontHeight(e, "客户名称 ", 10.5f));
                ConvRestMoney = Convert.ToDouble(LFInfo.Djmoney)*10000.000;
                e.Graphics.DrawString("登记资金 ", myFont, Brushes.Black, Left  + e.MarginBounds.Width / 3 * 2, pagecount);
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(ConvRestMoney), myFont, Brushes.Black,
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left  + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                    Left  + e.MarginBounds.Width,
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f));
            }
            dr.Close();

            pagecount = pagecount + 35;
            // The loan terms section reads only from the form's controls; nothing here queries the
            // database.
            e.Graphics.DrawString("借款信息 ", new Font("宋体", 12.000f, FontStyle.Bold), Brushes.Black, Left, pagecount);
            pagecount = pagecount + 30;
            e.Graphics.DrawString("借款利率 ", myFont, Brushes.Black, Left, pagecount);
            // The rate text is printed as typed, with a ‰ suffix appended and no conversion.
            e.Graphics.DrawString(textBox24_rate.Text + " ‰", myFont, Brushes.Black, Left + getFontWidth(e, "客户编号 ", 10.5f), pagecount);
            e.Graphics.DrawLine(
              new Pen(Color.Black),
              Left + getFontWidth(e, "客户编号 ", 10.5f),
              pagecount + getFontHeight(e, "客户编号 ", 10.5f),
              Left + e.MarginBounds.Width / 3 - 10,
              pagecount + getFontHeight(e, "客户编号 ", 10.5f));

            e.Graphics.DrawString("利率类别 ", myFont, Brushes.Black, Left + e.MarginBounds.Width / 3, pagecount);
            e.Graphics.DrawString(textBox17_ratekind.Text, myFont, Brushes.Black, Left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
            e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                    pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                    Left + e.MarginBounds.Width / 3 * 2 - 10,
                    pagecount + getFontHeight(e, "客户名称 ", 10.5f));
            e.Graphics.DrawString("还款方式 ", myFont, Brushes.Black, Left + e.MarginBounds.Width / 3 * 2, pagecount);
            e.Graphics.DrawString(textBox17_backway.Text, myFont, Brushes.Black,
                Left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                pagecount);
            e.Graphics.DrawLine(
                new Pen(Color.Black),
                Left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                Left  + e.MarginBounds.Width,
                pagecount + getFontHeight(e, "证件号码 ", 10.5f));

            pagecount = pagecount + 30;
            // The loan total is read from myNumberTextBox1_borrowsum.InputText and scaled by 10000
            // like the registered amount, so an input of 20 is formatted as 200000.
            syye = Convert.ToDouble(myNumberTextBox1_borrowsum.InputText) * 10000.000;
            e.Graphics.DrawString("借款总额 ", myFont, Brushes.Black, Left, pagecount);
            e.Graphics.DrawString(ConvertNumber.ConvertToMoney(syye), myFont, Brushes.Black, Left + getFontWidth(e, "客户编号 ", 10.5f), pagecount);
            e.Graphics.DrawLine(
                new Pen(Color.Black),
                Left + getFontWidth(e, "客户编号 ", 10.5f),
                pagecount + getFontHeight(e, "客户编号 ", 10.5f),
                Left + e.MarginBounds.Width / 3 - 10,
                pagecount + getFontHeight(e, "客户编号 ", 10.5f));

            // The date labels are six characters, so their values are offset by their own label
            // widths instead of the shared four-character strings.
            e.Graphics.DrawString("借款开始日期 ", myFont, Brushes.Black, Left + e.MarginBounds.Width / 3, pagecount);
            e.Graphics.DrawString(textBox1_startdate.Text, myFont, Brushes.Black, Left + e.MarginBounds.Width / 3 + getFontWidth(e, "借款开始日期 ", 10.5f), pagecount);
            e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left + e.MarginBounds.Width / 3 + getFontWidth(e, "借款开始日期 ", 10.5f),
                    pagecount + getFontHeight(e, "借款开始日期 ", 10.5f),
                    Left + e.MarginBounds.Width / 3 * 2 - 10,
                    pagecount + getFontHeight(e, "借款开始日期 ", 10.5f));
            e.Graphics.DrawString("借款截止日期 ", myFont, Brushes.Black, Left + e.MarginBounds.Width / 3 * 2, pagecount);
            e.Graphics.DrawString(textBox1_enddate.Text, myFont, Brushes.Black,
                Left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "借款截止日期 ", 10.5f),
                pagecount);
            e.Graphics.DrawLine(
                new Pen(Color.Black),
                Left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "借款截止日期 ", 10.5f),
                pagecount + getFontHeight(e, "借款截止日期 ", 10.5f),
                Left + e.MarginBounds.Width,
                pagecount + getFontHeight(e, "借款截止日期 ", 10.5f));

            pagecount = pagecount + 30;
            e.Graphics.DrawString("付款方式 ", myFont, Brushes.Black, Left, pagecount);
            e.Graphics.DrawString(textBox2_paidway.Text, myFont, Brushes.Black, Left + getFontWidth(e, "客户编号 ", 10.5f), pagecount);
            e.Graphics.DrawLine(
              new Pen(Color.Black),
              Left + getFontWidth(e, "客户编号 ", 10.5f),
              pagecount + getFontHeight(e, "客户编号 ", 10.5f),
              Left + e.MarginBounds.Width / 3 - 10,
              pagecount + getFontHeight(e, "客户编号 ", 10.5f));

            e.Graphics.DrawString("计息开始日期 ", myFont, Brushes.Black, Left + e.MarginBounds.Width / 3, pagecount);
            e.Graphics.DrawString(textBox4_jixistartdate.Text, myFont, Brushes.Black, Left + e.MarginBounds.Width / 3 + getFontWidth(e, "计息开始日期 ", 10.5f), pagecount);
            e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left + e.MarginBounds.Width / 3 + getFontWidth(e, "计息开始日期 ", 10.5f),
                    pagecount + getFontHeight(e, "计息开始日期 ", 10.5f),
                    Left + e.MarginBounds.Width / 3 * 2 - 10,
                    pagecount + getFontHeight(e, "计息开始日期 ", 10.5f));
            e.Graphics.DrawString("计息截止日期 ", myFont, Brushes.Black, Left + e.MarginBounds.Width / 3 * 2, pagecount);
            // The interest end date is offset by the width of the start label 计息开始日期, which has
            // the same number of characters as the end label.
            e.Graphics.DrawString(textBox5_jixienddate.Text, myFont, Brushes.Black,
                Left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "计息开始日期 ", 10.5f),
                pagecount);
            e.Graphics.DrawLine(
                new Pen(Color.Black),
                Left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "计息开始日期 ", 10.5f),
                pagecount + getFontHeight(e, "计息开始日期 ", 10.5f),
                Left + e.MarginBounds.Width,
                pagecount + getFontHeight(e, "计息开始日期 ", 10.5f));

            pagecount = pagecount + 30;
            e.Graphics.DrawString("借款用途 ", myFont, Brushes.Black, Left, pagecount);
            e.Graphics.DrawString(textBox21_yongtu.Text, myFont, Brushes.Black, Left + getFontWidth(e, "客户编号 ", 10.5f), pagecount);
            e.Graphics.DrawLine(
              new Pen(Color.Black),
              Left + getFontWidth(e, "客户编号 ", 10.5f),
              pagecount + getFontHeight(e, "客户编号 ", 10.5f),
              Left + e.MarginBounds.Width / 3 - 10,
              pagecount + getFontHeight(e, "客户编号 ", 10.5f));

            // The guarantee value starts at the usual middle-column x; its width is checked just
            // below.
            e.Graphics.DrawString("担保方式 ", myFont, Brushes.Black, Left + e.MarginBounds.Width / 3, pagecount);
            e.Graphics.DrawString(textBox1_dbtype.Text, myFont, Brushes.Black, Left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
            e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                    pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                    Left + e.MarginBounds.Width / 3 * 2 - 10,
                    pagecount + getFontHeight(e, "客户名称 ", 10.5f));

            // The guarantee text is measured with the margin width as the layout width. ypzidth is
            // the room from the value start to 10 units before the third column. For example, a
            // margin width of 650 and a label width of 70 give (432 - 10) - (216 + 70) = 136.
            ypwidth = e.Graphics.MeasureString(textBox1_dbtype.Text, myFont, e.MarginBounds.Width).Width;
            ypzidth = (Left + e.MarginBounds.Width / 3 * 2 - 10) - (Left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f));

            // When the guarantee text fits in that room, the manager field keeps its normal
            // third-column place.
            if (ypwidth <= ypzidth)
            {
                e.Graphics.DrawString("客户经理 ", myFont, Brushes.Black, Left + e.MarginBounds.Width / 3 *2, pagecount);
                e.Graphics.DrawString(textBox31_caozuoren.Text, myFont, Brushes.Black,Left + e.MarginBounds.Width / 3*2 + getFontWidth(e, "证件号码 ", 10.5f),pagecount);
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                    Left + e.MarginBounds.Width,
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f));
            }
            else
            {
                // When it does not fit, the manager label starts right after the guarantee text
                // instead of at the third column. With the numbers above and a 200-unit text, it
                // lands at Left + 216 + 70 + 200 = Left + 486, and the value follows one 客户名称
                // width later.
                e.Graphics.DrawString("客户经理 ", myFont, Brushes.Black, Left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f) + ypwidth, pagecount);
                e.Graphics.DrawString(textBox31_caozuoren.Text, myFont, Brushes.Black, Left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f) + ypwidth + getFontWidth(e, "客户名称 ", 10.5f), pagecount);
                // The manager underline starts one 证件号码 width past the label start and runs to the
                // right margin.
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f) + ypwidth + getFontWidth(e, "证件号码 ", 10.5f),
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f),
                    Left + e.MarginBounds.Width,
                    pagecount + getFontHeight(e, "证件号码 ", 10.5f));
                // The underline drawn earlier for the guarantee stops at the column gap. This
                // second line runs under the full measured text, so the long value is underlined
                // to its end.
                e.Graphics.DrawLine(
                    new Pen(Color.Black),
                    Left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f),
                    pagecount + getFontHeight(e, "客户名称 ", 10.5f),
                    Left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f) + ypwidth,
                    pagecount + getFontHeight(e, "客户名称 ", 10.5f));
            }
            pagecount = pagecount + 30;
            // Both account rows use the widest label, 借款人银行账户, as their offset, so the two account
            // numbers align. Both underlines run to the right margin.
            e.Graphics.DrawString("借款人银行账户 ", myFont, Brushes.Black, Left, pagecount);
            e.Graphics.DrawString(textBox1_bankzhh.Text, myFont, Brushes.Black, Left + getFontWidth(e, "借款人银行账户 ", 10.5f), pagecount);
            e.Graphics.DrawLine(
                new Pen(Color.Black),
                Left + getFontWidth(e, "借款人银行账户 ", 10.5f),
                pagecount + getFontHeight(e, "借款人银行账户 ", 10.5f),
                Left  + e.MarginBounds.Width,
                pagecount + getFontHeight(e, "借款人银行账户 ", 10.5f));

            pagecount = pagecount + 30;
            e.Graphics.DrawString("出借人银行账户 ", myFont, Brushes.Black, Left, pagecount);
            // The lender account comes from textBox1_bankzhhchj and is offset by the borrower
            // label's width.
            e.Graphics.DrawString(textBox1_bankzhhchj.Text, myFont, Brushes.Black, Left + getFontWidth(e, "借款人银行账户 ", 10.5f), pagecount);
            e.Graphics.DrawLine(
                new Pen(Color.Black),
                Left + getFontWidth(e, "借款人银行账户 ", 10.5f),
                pagecount + getFontHeight(e, "借款人银行账户 ", 10.5f),
                Left  + e.MarginBounds.Width,
                pagecount + getFontHeight(e, "借款人银行账户 ", 10.5f));

            pagecount = pagecount + 30;
            e.Graphics.DrawString("备    注 ", myFont, Brushes.Black, Left, pagecount);
            // The remark is drawn from a point with no layout rectangle, so it is not wrapped at
            // the margin.
            e.Graphics.DrawString(textBox19_remark.Text, myFont, Brushes.Black, Left + getFontWidth(e, "客户编号 ", 10.5f), pagecount);
            e.Graphics.DrawLine(
                new Pen(Color.Black),
                Left + getFontWidth(e, "客户编号 ", 10.5f),
                pagecount + getFontHeight(e, "客户编号 ", 10.5f),
                Left  + e.MarginBounds.Width,
                pagecount + getFontHeight(e, "客户编号 ", 10.5f));

            // The 80-unit step leaves a wider gap than the 30 used between rows before the
            // signature captions.
            pagecount = pagecount + 80;
            e.Graphics.DrawString("借款人签字(签章):", myFont, Brushes.Black, Left, pagecount);

            // The lender caption starts at the horizontal middle of the margin area, Left +
            // Width/2.
            e.Graphics.DrawString("出借人签字(签章):", myFont, Brushes.Black, Left + e.MarginBounds.Width / 2, pagecount);

            pagecount = pagecount + 30;
            // s5 is built from the current year, month and day without zero-padding, so the
            // seventh day of the third month reads 3月7日 after the year.
            s5 = System.DateTime.Now.Year.ToString() + "年" + System.DateTime.Now.Month.ToString() + "月" + System.DateTime.Now.Day.ToString() + "日";
            // The leading spaces indent the date under each caption. The same date string is
            // printed under both signatures, on the same row.
            e.Graphics.DrawString("            日期: " + s5, myFont, Brushes.Black, Left, pagecount);
            e.Graphics.DrawString("            日期: " + s5, myFont, Brushes.Black, Left + e.MarginBounds.Width / 2, pagecount);

            #endregion
            
        }

    }
}
