/*
 * Prints two customer forms with System.Drawing and handles the visit-record and
 * counterpart-search buttons of the customer form. printDocument2_PrintPage draws, on one page, a
 * header block filled from the form's controls and a table of the customer's bank accounts read
 * through DbManageSql. printDocument3_BeginPrint resets the paging fields, which
 * printDocument3_PrintPage then carries from page to page while it lays out the customer's
 * material list. On each page it reopens the query into the shared dr field and skips rows already
 * printed, and DrawFooter stamps a page number before each break. The remaining handlers open
 * other forms modally, prefilled from this form, or remove a row from the visit grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace jiedaiSystem.CustomerManage
{
    public partial class frmCustomer : Form
    {
        #region 打印
        //打印
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Every position below is taken from the page's margin rectangle, so changing the
            // printer margins moves and rescales the whole layout.
            int left = e.MarginBounds.Left; //打印区域左边界坐标
            int top = e.MarginBounds.Top; //打印区域上边界坐标
            int width = e.MarginBounds.Width; //打印区域宽度
            int height = e.MarginBounds.Height; //打印区域高度
            int widthcell = width;
            // The table is laid out on a grid eight units wide. Integer division drops the
            // remainder: with a margin width of 650 each unit is 81, rows span 648, and 2 units
            // stay empty at the right.
            int cellwith = widthcell / 8;
            int cellheight = 30; //表格行高

            int dyy = 0; //单元格上坐标
            int dyx = 0; //单元格左坐标
            // Running number of bank rows, shown in the first column and starting at 1.
            int itemsno = 0; ///表中明细序号


            float fsize = 10.5f; //当前打印字体大小
            Font myfont = new Font("宋体", fsize, FontStyle.Regular); //内容所用字体
            //单元格左对齐
            StringFormat drawFormatRight = new StringFormat();
            // Near alignment with vertical centering; over-long text is cut with an ellipsis
            // instead of wrapping into the cell below.
            drawFormatRight.Alignment = StringAlignment.Near;
            drawFormatRight.LineAlignment = StringAlignment.Center;
            drawFormatRight.Trimming = StringTrimming.EllipsisCharacter;
            //单元格居中对齐
            StringFormat drawFormatCenter = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;
            drawFormatCenter.LineAlignment = StringAlignment.Center;
            drawFormatCenter.Trimming = StringTrimming.EllipsisCharacter;
            //头部
            dyy = top;
            // The organisation line is optional. dyy only advances by 45 when the line is drawn,
            // so a blank value moves the title up into its place.
            if (frmMain.UserDanwei.Trim() != "")
            {
                // The x value centres the text: left plus half of the space left over after
                // measuring the string in the same font, with the measurement limited to the
                // margin width.
                e.Graphics.DrawString(frmMain.UserDanwei,
                new Font("黑体", 18, FontStyle.Regular), Brushes.Black, left + (width - e.Graphics.MeasureString(frmMain.UserDanwei, new Font("黑体", 18, FontStyle.Regular), width).Width) / 2,
                 dyy);

                dyy = dyy + 45;
            }
            //绘制抬头
            e.Graphics.DrawString(CommDefine.PTCustomerZHH(),
               new Font("宋体", 16, FontStyle.Bold), Brushes.Black, left + (width - e.Graphics.MeasureString(CommDefine.PTCustomerZHH(), new Font("宋体", 16, FontStyle.Bold), width).Width) / 2,
                dyy);
            // The title takes 50 units. The operator and time line sits there, and the table
            // starts 20 below it.
            dyy = dyy + 50;
            //绘制制表人
            e.Graphics.DrawString(("打印操作员：" + frmMain.TrueName),
                 new Font("宋体", 10, FontStyle.Regular), Brushes.Black, left,
                 dyy);
            //绘制制表日期
            string date_now = "打印时间：" + System.DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            // Right-aligned: x is left plus the margin width minus the measured width of the
            // string.
            e.Graphics.DrawString(date_now,
                 new Font("宋体", 10, FontStyle.Regular), Brushes.Black,
                 left + (e.MarginBounds.Width - e.Graphics.MeasureString(date_now, new Font("宋体", 10, FontStyle.Regular), e.MarginBounds.Width).Width),
                 dyy);
            //主体表头

            dyx = left;
            dyy = dyy + 20;
            //第一行表头
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
            // The two header rows use column spans of 1, 4, 1 and 2 units, which add up to the
            // full eight.
            e.Graphics.DrawString("客户名称", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
            dyx = left + cellwith;

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 4, cellheight));
            e.Graphics.DrawString(this.textBox2_xm.Text, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 4, cellheight), drawFormatRight);
            dyx = left + cellwith * 5;

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
            e.Graphics.DrawString("客户编号", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
            dyx = left + cellwith * 6;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 2, cellheight));
            e.Graphics.DrawString(this.textBox1_id.Text, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 2, cellheight), drawFormatRight);

            dyx = left;
            dyy = dyy + cellheight;
            //第二行表头
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
            e.Graphics.DrawString("客户类型", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
            dyx = left + cellwith;

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 4, cellheight));
            e.Graphics.DrawString(this.comboBox1_leixing1.Text, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 4, cellheight), drawFormatRight);
            dyx = left + cellwith * 5;

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
            e.Graphics.DrawString("客户性质", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
            dyx = left + cellwith * 6;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 2, cellheight));
            // This cell always prints a fixed literal and does not read any control.
            e.Graphics.DrawString("自然人", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 2, cellheight), drawFormatRight);
            //第三排
            dyx = left;
            dyy = dyy + cellheight;
            // The title row is filled grey across all eight units first, so that the borders and
            // text drawn afterwards stay visible on top of the fill.
            e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), new Rectangle(dyx, dyy, cellwith * 8, cellheight));
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
            e.Graphics.DrawString("序号", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
            dyx = left + cellwith;

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 4, cellheight));
            e.Graphics.DrawString("开户银行", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 4, cellheight), drawFormatRight);
            dyx = left + cellwith * 5;

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 3, cellheight));
            // Bank rows use spans of 1, 4 and 3 units.
            e.Graphics.DrawString("银行账号", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 3, cellheight), drawFormatRight);

            itemsno = 0;
            // dr is a reader field shared with the other queries in this form. One row per bank
            // account is read for the customer number, and each row is drawn directly below the
            // previous one. HasMorePages is never set here and keeps its default of false, so the
            // job ends after this single page.
            dr = DbManageSql.customerbankid_select_bycsid(this.textBox1_id.Text);
            while (dr.Read())
            {
                string bankname = dr["bankname"].ToString();
                string bankid = dr["bankid"].ToString();

                itemsno = itemsno + 1;
                dyx = left;
                dyy = dyy + cellheight;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
                e.Graphics.DrawString(itemsno.ToString(), myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
                dyx = left + cellwith;

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 4, cellheight));
                e.Graphics.DrawString(bankname, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 4, cellheight), drawFormatRight);
                dyx = left + cellwith * 5;

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 3, cellheight));
                e.Graphics.DrawString(bankid, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 3, cellheight), drawFormatRight);

            }
            // The reader is closed before the signature block is drawn, which releases it before
            // dr is assigned by the next query.
            dr.Close();
            dyx = left;
            // The signature and date lines are anchored to the bottom margin, 130 and 90 units
            // above it, and not to the last table row.
            dyy = top + e.MarginBounds.Height - 130;
            e.Graphics.DrawString("客户签字（签章）：", new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), dyx, dyy);
            // The second column of the footer block starts 30 units to the right of the page
            // middle.
            dyx = left + (e.MarginBounds.Width / 2) + 30;
            e.Graphics.DrawString("经办人：" + this.label_jbanren.Text, new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), dyx, dyy);

            // Year, month and day are joined with 年, 月 and 日, without zero padding.
            string nian = System.DateTime.Now.Year.ToString() + "年" + System.DateTime.Now.Month.ToString() + "月" + System.DateTime.Now.Day.ToString() + "日";
            dyx = left;
            dyy = top + e.MarginBounds.Height - 90;
            e.Graphics.DrawString("            日期：" + nian, new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), dyx, dyy);
            dyx = left + (e.MarginBounds.Width / 2) + 30;
            e.Graphics.DrawString("  日期：" + nian, new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), dyx, dyy);
        }

        //投资资料移交确认单打印
        private void printDocument3_BeginPrint(object sender, PrintEventArgs e)
        {
            // BeginPrint runs once per print job, before the first PrintPage call. These fields
            // are what PrintPage uses to tell pages apart, so resetting them here makes every new
            // job start again as a first page.
            PageNumber = 0;
            IsFirstPage = true;
            IsEndPage = false;

            TotalRowCount = 0;
            PrintRowCount = 0;
            CurrentRowIndex = 0;
        }

        //投资资料移交确认单打印
        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
        {
            int left = e.MarginBounds.Left; //打印区域左边界坐标
            int top = e.MarginBounds.Top; //打印区域上边界坐标
            int width = e.MarginBounds.Width; //打印区域宽度
            int height = e.MarginBounds.Height; //打印区域高度
            int widthcell = width;
            // The same eight-unit grid as the bank form, recomputed on every page from that page's
            // margins.
            int cellwith = widthcell / 8;
            int cellheight = 30; //表格行高

            int dyy = 0; //单元格上坐标
            int dyx = 0; //单元格左坐标



            float fsize = 10.5f; //当前打印字体大小
            Font myfont = new Font("宋体", fsize, FontStyle.Regular); //内容所用字体
            //单元格左对齐
            StringFormat drawFormatRight = new StringFormat();
            drawFormatRight.Alignment = StringAlignment.Near;
            drawFormatRight.LineAlignment = StringAlignment.Center;
            drawFormatRight.Trimming = StringTrimming.EllipsisCharacter;
            //单元格居中对齐
            StringFormat drawFormatCenter = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;
            drawFormatCenter.LineAlignment = StringAlignment.Center;
            drawFormatCenter.Trimming = StringTrimming.EllipsisCharacter;


            #region 第一页表头
            // Only the first page gets the title block, the customer rows and the column titles.
            // Later pages start their rows just below the top margin.
            if (this.IsFirstPage)
            {
                //头部
                dyy = top;
                if (frmMain.UserDanwei.Trim() != "")
                {
                    e.Graphics.DrawString(frmMain.UserDanwei,
                    new Font("黑体", 18, FontStyle.Regular), Brushes.Black, left + (width - e.Graphics.MeasureString(frmMain.UserDanwei, new Font("黑体", 18, FontStyle.Regular), width).Width) / 2,
                     dyy);

                    dyy = dyy + 45;
                }
                //绘制抬头
                e.Graphics.DrawString(CommDefine.PTCustomerZL(),
                   new Font("宋体", 16, FontStyle.Bold), Brushes.Black, left + (width - e.Graphics.MeasureString(CommDefine.PTCustomerZL(), new Font("宋体", 16, FontStyle.Bold), width).Width) / 2,
                    dyy);
                dyy = dyy + 50;
                //绘制制表人
                e.Graphics.DrawString(("打印操作员：" + frmMain.TrueName),
                     new Font("宋体", 10, FontStyle.Regular), Brushes.Black, left,
                     dyy);
                //绘制制表日期
                string date_now = "打印时间：" + System.DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                e.Graphics.DrawString(date_now,
                     new Font("宋体", 10, FontStyle.Regular), Brushes.Black,
                     left + (e.MarginBounds.Width - e.Graphics.MeasureString(date_now, new Font("宋体", 10, FontStyle.Regular), e.MarginBounds.Width).Width),
                     dyy);


                //主体表头
                dyx = left;
                dyy = dyy + 20;
                //第一行表头
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
                e.Graphics.DrawString("客户名称", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
                dyx = left + cellwith;

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 4, cellheight));
                e.Graphics.DrawString(this.textBox2_xm.Text, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 4, cellheight), drawFormatRight);
                dyx = left + cellwith * 5;

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
                e.Graphics.DrawString("客户编号", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
                dyx = left + cellwith * 6;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 2, cellheight));
                e.Graphics.DrawString(this.textBox1_id.Text, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 2, cellheight), drawFormatRight);
                //第二排
                dyx = left;
                dyy = dyy + cellheight;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
                e.Graphics.DrawString("客户类型", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
                dyx = left + cellwith;

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 4, cellheight));
                e.Graphics.DrawString(this.comboBox1_leixing1.Text, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 4, cellheight), drawFormatRight);
                dyx = left + cellwith * 5;

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
                e.Graphics.DrawString("客户性质", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
                dyx = left + cellwith * 6;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 2, cellheight));
                e.Graphics.DrawString("自然人", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 2, cellheight), drawFormatRight);
                //第三排
                dyx = left;
                dyy = dyy + cellheight;
                e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), new Rectangle(dyx, dyy, cellwith * 8, cellheight));
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
                e.Graphics.DrawString("序号", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
                dyx = left + cellwith;

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 4, cellheight));
                e.Graphics.DrawString("材料名称", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 4, cellheight), drawFormatRight);
                dyx = left + cellwith * 5;

                // 份数 and 页数 each take half a unit, cast to int. With a unit of 81 each is 40 wide,
                // and the second starts at left + 405 (81 × 5.5 = 405.5, truncated).
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, (int)(cellwith * 0.5), cellheight));
                e.Graphics.DrawString("份数", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, (int)(cellwith * 0.5), cellheight), drawFormatCenter);
                dyx = (int)(left + cellwith * 5.5);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, (int)(cellwith * 0.5), cellheight));
                e.Graphics.DrawString("页数", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, (int)(cellwith * 0.5), cellheight), drawFormatCenter);

                dyx = left + cellwith * 6;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 2, cellheight));
                e.Graphics.DrawString("备注", myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 2, cellheight), drawFormatRight);

                // This first pass over the materials only counts rows into TotalRowCount. The
                // page-break test and the end check both use that count. It is kept across pages
                // because only BeginPrint resets it, and the query runs again below to draw the
                // rows.
                dr = DbManageSql.csziliaolist_select_bycsid(this.textBox1_id.Text);
                while (dr.Read())
                {
                    this.TotalRowCount = this.TotalRowCount + 1;
                }
                dr.Close();
            }

            #endregion


            // The reader is reopened from its first row on every page, so itemsno counts from 1
            // each time. It therefore numbers each material by its place in the whole list, not on
            // the page.
            int itemsno = 0;
            dr = DbManageSql.csziliaolist_select_bycsid(this.textBox1_id.Text);
            while (dr.Read())
            {
                string ziliaoname = dr["ziliaoname"].ToString();
                string num = dr["num"].ToString();
                string pagenumm = dr["pagenum"].ToString();
                string remark = dr["remark"].ToString();

                itemsno = itemsno + 1;
                #region 打印表格内容
                // On the first page each row goes directly under the previous one, starting below
                // the column titles.
                if (this.IsFirstPage) //第一页
                {
                    dyx = left;
                    dyy = dyy + cellheight;
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
                    e.Graphics.DrawString(itemsno.ToString(), myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
                    dyx = left + cellwith;

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 4, cellheight));
                    e.Graphics.DrawString(ziliaoname, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 4, cellheight), drawFormatRight);
                    dyx = left + cellwith * 5;

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, (int)(cellwith * 0.5), cellheight));
                    e.Graphics.DrawString(num, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, (int)(cellwith * 0.5), cellheight), drawFormatCenter);
                    dyx = (int)(left + cellwith * 5.5);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, (int)(cellwith * 0.5), cellheight));
                    e.Graphics.DrawString(pagenumm, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, (int)(cellwith * 0.5), cellheight), drawFormatCenter);

                    dyx = left + cellwith * 6;
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 2, cellheight));
                    e.Graphics.DrawString(remark, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 2, cellheight), drawFormatRight);

                    this.PrintRowCount = this.PrintRowCount + 1;
                }
                else //中间页
                {
                    // On later pages, rows up to CurrentRowIndex were printed already and are
                    // skipped, and skipped rows leave dyy unchanged. The y value is counted from
                    // the last break: with CurrentRowIndex 20 and itemsno 21, y is top + 30, so
                    // one row height below the top margin stays empty.
                    if ((itemsno > this.CurrentRowIndex) && (this.PageNumber >= 1))
                    {
                        dyx = left;
                        dyy = top + (cellheight * (itemsno-this.CurrentRowIndex));
                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith, cellheight));
                        e.Graphics.DrawString(itemsno.ToString(), myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith, cellheight), drawFormatCenter);
                        dyx = left + cellwith;

                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 4, cellheight));
                        e.Graphics.DrawString(ziliaoname, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 4, cellheight), drawFormatRight);
                        dyx = left + cellwith * 5;

                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, (int)(cellwith * 0.5), cellheight));
                        e.Graphics.DrawString(num, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, (int)(cellwith * 0.5), cellheight), drawFormatCenter);
                        dyx = (int)(left + cellwith * 5.5);

                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, (int)(cellwith * 0.5), cellheight));
                        e.Graphics.DrawString(pagenumm, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, (int)(cellwith * 0.5), cellheight), drawFormatCenter);

                        dyx = left + cellwith * 6;
                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(dyx, dyy, cellwith * 2, cellheight));
                        e.Graphics.DrawString(remark, myfont, new SolidBrush(Color.Black), new RectangleF(dyx, dyy, cellwith * 2, cellheight), drawFormatRight);

                        // PrintRowCount counts the rows drawn across all pages of the job.
                        // Reaching TotalRowCount is what marks the end page.
                        this.PrintRowCount = this.PrintRowCount + 1;
                    }
                    
                }
                #endregion
                //判断本页能否摆放
                // Below the last row the closing statement needs a row of its own above the
                // signature lines; without that room the closing block goes to the next page.
                if (dyy >= e.MarginBounds.Top + e.MarginBounds.Height - cellheight * 2
                    || (itemsno == this.TotalRowCount && dyy + cellheight * 2 + 10 > top + e.MarginBounds.Height - 130))
                {
                    // Worked example with top 100 and height 900. A break follows once a row's top
                    // reaches 940 (1000 − 60). For the last row, it also follows when dyy + 70
                    // exceeds 870, that is when dyy is above 800.
                    if (this.IsFirstPage)
                    {
                        this.IsFirstPage = false;
                        // CurrentRowIndex records the last row drawn, so the next page skips
                        // through it. PageNumber counts finished pages, so the footer of the first
                        // page reads 1.
                        this.CurrentRowIndex = itemsno;
                        PageNumber = PageNumber + 1;

                        //绘制页码及页脚
                        this.DrawFooter(e);
                        e.HasMorePages = true;
                        // The reader must be closed before returning, because the next PrintPage
                        // call opens a new one into the same field.
                        dr.Close();
                        return;
                    }
                    else
                    {
                        // PageNumber is at least 1 after the first break, so on later pages this
                        // branch always takes the break.
                        if (this.PageNumber >= 1)
                        {
                            this.CurrentRowIndex = itemsno;
                            PageNumber = PageNumber + 1;

                            //绘制页码及页脚
                            this.DrawFooter(e);
                            e.HasMorePages = true;
                            dr.Close();
                            return;
                        }
                    }

                }
            }

            dr.Close();
            // Reaching this point means no break happened on this page. If the customer has no
            // materials, TotalRowCount is 0 and the closing block follows the column titles on the
            // first page.
            if (this.PrintRowCount >= this.TotalRowCount)
            {
                this.IsEndPage = true;
            }
            
            //打印结尾
            if (this.IsEndPage)
            {
                ///绘制声明内容

                dyx = left;
                // The statement is placed 40 units below the top of the last drawn row, which is
                // 10 below its bottom edge. The break test above keeps room for it above the
                // signature lines.
                dyy = dyy + cellheight + 10; 
                e.Graphics.DrawString("声明：本司接受客户非原件资料一律不退还，本司自行保管或销毁。", new Font("黑体", 14, FontStyle.Italic), new SolidBrush(Color.Black), dyx, dyy);
                dyx = left;
                // As in the bank form, the signature and date lines are fixed relative to the
                // bottom margin.
                dyy = top + e.MarginBounds.Height - 130;
                e.Graphics.DrawString("客户签字（签章）：", new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), dyx, dyy);
                dyx = left + (e.MarginBounds.Width / 2) + 30;
                e.Graphics.DrawString("经办人：" + this.label_jbanren.Text, new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), dyx, dyy);

                string nian = System.DateTime.Now.Year.ToString() + "年" + System.DateTime.Now.Month.ToString() + "月" + System.DateTime.Now.Day.ToString() + "日";
                dyx = left;
                dyy = top + e.MarginBounds.Height - 90;
                e.Graphics.DrawString("            日期：" + nian, 
                    new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), dyx, dyy);
                dyx = left + (e.MarginBounds.Width / 2) + 30;
                e.Graphics.DrawString("  日期：" + nian, new Font("宋体", 12, FontStyle.Regular), new SolidBrush(Color.Black), dyx, dyy);
  
                // Ends the print job after the closing block.
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Centres the page label 31 units below the bottom margin, in the margin area. It is only
        /// called before a page break, so the last page gets no number.
        /// </summary>
        private void DrawFooter(PrintPageEventArgs e) //绘制页码
        {
            string pageinfo  = " 第 " + this.PageNumber.ToString() + " 页";
            e.Graphics.DrawString(pageinfo,
                                   new Font("宋体", 9, FontStyle.Regular), Brushes.Black,
                                   e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(pageinfo, new Font("宋体", 9, FontStyle.Regular), e.MarginBounds.Width).Width) / 2,
                                   e.MarginBounds.Top + e.MarginBounds.Height + 31);
        }
        #endregion
        private void textBox2_xm_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void textBox2_xm_DoubleClick(object sender, EventArgs e)
        {
        }
        //添加来访记录
        private void button1_laifang_Click(object sender, EventArgs e)
        {
            // Opens visit management in Find mode, prefilled to search by customer name with the
            // name from this form. The dialog also receives this form and its Name. ShowDialog
            // blocks until the dialog closes.
            frmLaiFangManage f = new frmLaiFangManage();
            f.OptionType = "Find";
            f.CurFormName = this.Name;
            f.ObjfrmCustomer = this;
            f.comboBox1_key.Text = "客户名称";
            f.textBox1_keyvalue.Text = textBox2_xm.Text;
            f.ShowDialog();
        }
        //删除来访记录
        private void button2_dellaifang_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks treat the grid's final row as no record: a grid with at most one row
                // has nothing to delete, and the final row itself cannot be removed.
                if (this.dataGridView1_laifang.RowCount <= 1)
                {
                    MessageBox.Show("没有数据可以删除！");
                    return;
                }

                if (this.dataGridView1_laifang.CurrentRow.Index == this.dataGridView1_laifang.RowCount - 1)
                {
                    MessageBox.Show("没有数据可以删除！");
                    return;
                }
                int curindex = this.dataGridView1_laifang.CurrentRow.Index;
                // The row is only removed from the grid; no database call is made here.
                this.dataGridView1_laifang.Rows.RemoveAt(curindex);
                this.dataGridView1_laifang.Refresh();
            }
            catch(Exception ex)
            {
                // Errors are shown only when CommDefine.Debug() returns true; otherwise they are
                // dropped silently.
                if (CommDefine.Debug() == true)
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }
        }

        private void dataGridView1_laifang_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The first cell holds the record id. If its Value is null, ToString throws and
                // the empty catch below ignores it, so the double-click does nothing.
                string xid = dataGridView1_laifang.CurrentRow.Cells[0].Value.ToString();
                if (xid == "")
                {
                    MessageBox.Show("请选择需要的行！");
                    return;
                }
                if (xid != "")
                {
                    // Opens the visit record in Edit mode with the new, review, save and submit
                    // buttons and four combo boxes disabled, leaving print enabled.
                    frmLaiFang f = new frmLaiFang();
                    f.InfoId = xid;
                    f.OptionType = "Edit";
                    f.toolStripButton1_new.Enabled = false;
                    f.toolStripButton1_shenhe.Enabled = false;
                    f.toolStripButton2_save.Enabled = false;
                    f.toolStripButton2_submit.Enabled = false;
                    f.toolStripDropDownButton1_print.Enabled = true;
                    f.comboBox4_cskind.Enabled = false;
                    f.comboBox5_csxingzhi.Enabled = false;
                    f.comboBox6_csmanager.Enabled = false;
                    f.comboBox7_bkind.Enabled = false;
                    f.ShowDialog();
                }
            }
            catch
            { }
        }

        private void button1_csid_Click(object sender, EventArgs e)
        {
            frmCustomerManage f = new frmCustomerManage();
            // Searches for a counterpart. A type containing 出借 searches the 借款 node for a latest
            // registered amount <= this form's amount, and 借款 searches 出借 with >=. The checks run
            // in order, so a type containing both words takes the first branch.
            if (comboBox1_leixing1.Text.Contains("出借") == true)
            {
                f.OptionType = "Find";
                f.CurrentFormName = "frmCustomer2";
                f.CurrentNodeName = "借款";
                f.FindradioButtonName = "radioButton1_zrren";
                f.FindKeyName = "最近来访登记资金";
                f.CaoZuoFu = "<=";
                f.textBox1_keyvalue.Text = this.textBox1_djmoney.Text;
                f.ObjfrmCustomer = this;
            }
            else if (comboBox1_leixing1.Text.Contains("借款") == true)
            {
                f.OptionType = "Find";
                f.CurrentFormName = "frmCustomer2";
                f.CurrentNodeName = "出借";
                f.FindradioButtonName = "radioButton1_zrren";
                f.FindKeyName = "最近来访登记资金";
                f.CaoZuoFu = ">=";
                f.textBox1_keyvalue.Text = this.textBox1_djmoney.Text;
                f.ObjfrmCustomer = this;
            }
            // When the type matches neither branch, the dialog opens with no Find options set.
            f.ShowDialog();
        }
    }
}
