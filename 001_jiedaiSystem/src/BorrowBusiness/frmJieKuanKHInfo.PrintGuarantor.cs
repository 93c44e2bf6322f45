/*
 * Prints one page for the guarantor selected in dataGridView1_danbao when printDocument3 raises
 * PrintPage. The grid's current row gives the customer id and kind. The kind picks one of two
 * layouts: a natural-person sheet filled from DbManageSql.CustomerInfo_select_byCustomerId, or an
 * enterprise sheet for 企业法人 and 个体工商 filled from DbManageSql.CustomerInfoCom_select_byCustomerId.
 * Both draw a header, then rows of label, value and underline on a three-column grid, advancing
 * the cursor nowpointH down the page. They then add the guarantee terms read from grid cells 3 to
 * 6, and a signature block at a fixed distance below the top margin. The query result is read
 * through dr and closed after its loop. HasMorePages is never set, so each print job gives one
 * page.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataUsing;
using CommFunctions;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Drawing;
using DataAccess;
using System.Net.NetworkInformation;
using System.Management;
using ScaneTool;
using FileClient;
using System.Data.OleDb;
using ScaneAndPrint;
using Word = Microsoft.Office.Interop.Word;

namespace jiedaiSystem.BorrowBusiness
{
	public partial class frmJieKuanKHInfo : Form
	{
        #region 打印担保客户信息
        /// <summary>
        /// All positions are in the same units as e.MarginBounds. Columns start at the left margin,
        /// one third and two thirds of the margin width, and rows are stacked by adding fixed steps
        /// to nowpointH. Labels, values and underlines are each placed separately, so moving a
        /// field means changing its DrawString and its DrawLine together.
        /// </summary>
        private void printDocument3_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Shared 10.5 point font for nearly every label and value. Headings and the few
            // smaller values create their own Font objects inline.
            System.Drawing.Font prnFontp105 = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular);
            // leftmarginY holds the left x edge despite its name. nowpointT is the fixed top y of
            // the printable area, prnwidth is its width, and nowpointH is the running y cursor
            // that every row is drawn at.
            int leftmarginY, nowpointT, prnwidth, nowpointH;
            string InfoTitle, customkind;
            // RectTmp is read from e.MarginBounds again before each value, but all three values
            // come from the same margin rectangle. For example, a 100,100 origin with width 650
            // gives leftmarginY 100, nowpointT 100 and prnwidth 650.
            System.Drawing.Rectangle RectTmp = e.MarginBounds;
            leftmarginY = RectTmp.Left; RectTmp = e.MarginBounds; nowpointT = RectTmp.Top;
            RectTmp = e.MarginBounds; prnwidth = RectTmp.Width; nowpointH = 0;
            // Cell 0 of the current guarantor row is the customer id; it is the key for both
            // queries and is also printed as 客户编号. A row must be current and cells 0 and 2 must
            // hold values, because CurrentRow and Value are dereferenced directly.
            InfoTitle = dataGridView1_danbao.CurrentRow.Cells[0].Value.ToString();
            // Cell 2 holds the customer kind, which is compared as exact text to choose the layout
            // and is printed as 客户性质 in both layouts.
            customkind = dataGridView1_danbao.CurrentRow.Cells[2].Value.ToString();
            // The match is exact and case-sensitive on the whole string. Any kind other than 自然人,
            // 企业法人 or 个体工商, including one with extra spaces, matches neither branch, and the page
            // comes out blank.
            if (customkind == "自然人")
            {
                // dr now holds the person-customer query result for this id. Its columns are read
                // by name below, so each name used, such as customername, sex and marryid, must
                // exist in the result.
                dr = DbManageSql.CustomerInfo_select_byCustomerId(InfoTitle);
                // Each time Read returns true, the whole sheet is drawn again from nowpointT. Two
                // rows for one id would therefore overprint on the same page, and no rows leaves
                // the page blank.
                while (dr.Read())
                {
                    // The cursor goes back to the top margin on every pass, which is why repeated
                    // rows land on top of each other rather than below.
                    nowpointH = nowpointT;
                    
                    #region 担保客户信息
                    // The unit name header is drawn only when frmMain.UserDanwei is not blank
                    // after trimming. When it is drawn, everything below moves down by 45.
                    if (frmMain.UserDanwei.Trim() != "")
                    {
                        // Centring: x = left + (width - measured width) / 2. With left 100, width
                        // 650 and a text 300 wide, x = 100 + 175 = 275. MeasureString is given the
                        // width as a wrap limit, so text wider than the margin is measured as
                        // wrapped.
                        e.Graphics.DrawString(frmMain.UserDanwei, new System.Drawing.Font("黑体", 18F, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, leftmarginY + (prnwidth - e.Graphics.MeasureString(frmMain.UserDanwei, new System.Drawing.Font("黑体", 18F, System.Drawing.FontStyle.Regular), prnwidth).Width) / 2, nowpointH);
                        nowpointH = nowpointH + 45;
                    }

                    // The title text comes from CommDefine.PTJKKHDB() and is centred the same way.
                    // It uses e.MarginBounds.Width, which equals prnwidth, and is called twice,
                    // once to draw and once to measure.
                    e.Graphics.DrawString(CommDefine.PTJKKHDB(), new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, leftmarginY + (prnwidth - e.Graphics.MeasureString(CommDefine.PTJKKHDB(), new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold), e.MarginBounds.Width).Width) / 2, nowpointH);
                    // 55 leaves room below the 16 point bold title before the smaller detail
                    // lines.
                    nowpointH = nowpointH + 55;
                    // The registration serial comes from the form's textBox18_borrowhtid, trimmed,
                    // not from the guarantor query.
                    e.Graphics.DrawString("登记流水号：" + textBox18_borrowhtid.Text.Trim(), new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    nowpointH = nowpointH + 25;
                    // The operator name from frmMain.TrueName sits at the left, and the print time
                    // shares the same line at the right.
                    e.Graphics.DrawString("打印操作员：" + frmMain.TrueName, new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // Date and time use the current culture's short formats, so the printed text
                    // follows the machine's regional settings.
                    string datestring = "打印时间：" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
                    // Right alignment: x = left + (width - measured width), so the text ends at
                    // the right margin. With left 100, width 650 and text 180 wide, x = 570.
                    e.Graphics.DrawString(datestring, new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, leftmarginY + (prnwidth - e.Graphics.MeasureString(datestring, new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular), e.MarginBounds.Width).Width), nowpointH);
                    nowpointH = nowpointH + 35;

                    // Section heading in 12 point bold, then 30 down to the first field row.
                    e.Graphics.DrawString("客户信息 ", new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    nowpointH = nowpointH + 30;

                    // Field row pattern used throughout. The label is drawn at the column start,
                    // the value at the column start plus the width getFontWidth gives for a label
                    // string, and the underline runs under the value at nowpointH plus the height
                    // getFontHeight gives.
                    e.Graphics.DrawString("客户编号 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // The value printed here is the id taken from grid cell 0, not a query column.
                    e.Graphics.DrawString(InfoTitle, prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "客户编号 ", 10.5F), nowpointH);
                    // First column underline ends at left + W/3 - 10, leaving a gap of 10 before
                    // the next column. With W 650, W/3 is 216 in integer division, so the line
                    // ends at left + 206.
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "客户编号 ", 10.5F), (nowpointH + getFontHeight(e, "客户编号 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "客户编号 ", 10.5F)));

                    //客户姓名
                    e.Graphics.DrawString("客户姓名 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3), nowpointH);
                    // The offset is measured on 客户名称 rather than the drawn label 客户姓名; both have
                    // four characters plus a space. Values in the middle column are placed the
                    // same way in later rows too.
                    e.Graphics.DrawString(dr["customername"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), nowpointH);
                    // Middle column underline ends at left + W/3*2 - 10. Integer division comes
                    // first, so W 650 gives 216*2 = 432, then 422, not two thirds of 650 exactly.
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), (nowpointH + getFontHeight(e, "客户名称 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "客户名称 ", 10.5F)));

                    //客户性质
                    e.Graphics.DrawString("客户性质 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);
                    // The kind printed here is the grid's cell 2 text, the same string that chose
                    // this branch.
                    e.Graphics.DrawString(customkind, prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "客户名称 ", 10.5F), nowpointH);
                    // The last column underline runs to the right margin with no 10 unit gap, so
                    // the row's lines end flush with the page text area.
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "客户名称 ", 10.5F), (nowpointH + getFontHeight(e, "客户名称 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "客户名称 ", 10.5F)));

                    // Each following field row is 30 below the previous one, enough for one line
                    // of the 10.5 point font plus its underline.
                    nowpointH = nowpointH + 30;
                    // The label is padded with spaces, so its own width is not used for the value
                    // offset.
                    e.Graphics.DrawString("性    别 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // First-column values are offset by the width measured on 联系电话, so they start
                    // at one x whatever their label is.
                    e.Graphics.DrawString(dr["sex"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    //证件名称
                    e.Graphics.DrawString("证件名称 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3), nowpointH);
                    // The offset is measured on 客户名称, not on the drawn label, to keep the
                    // middle-column values aligned with those above.
                    e.Graphics.DrawString(dr["cardname"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), (nowpointH + getFontHeight(e, "客户名称 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "客户名称 ", 10.5F)));

                    //证件号码
                    e.Graphics.DrawString("证件号码 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);
                    // The value offset for this column is measured on 证件号码, the label it is drawn
                    // beside.
                    e.Graphics.DrawString(dr["cardid"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5F), (nowpointH + getFontHeight(e, "证件号码 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "证件号码 ", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("电    话 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // The fixed-line phone uses the same first-column offset as the other
                    // first-column values.
                    e.Graphics.DrawString(dr["linktel"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    //手机
                    e.Graphics.DrawString("手    机 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3), nowpointH);
                    // The offset is measured on 企业注册, another four-character string, so this value
                    // lines up with the other middle-column values.
                    e.Graphics.DrawString(dr["mobytel"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "企业注册 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "企业注册 ", 10.5F), (nowpointH + getFontHeight(e, "企业注册 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "企业注册 ", 10.5F)));

                    //邮箱
                    e.Graphics.DrawString("电子邮箱 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);
                    // The email is drawn in 9 point, smaller than the other values, and its offset
                    // is measured on 注册编号 with no trailing space.
                    e.Graphics.DrawString(dr["email"].ToString(), new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), (nowpointH + getFontHeight(e, "注册编号", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "注册编号", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("住    址 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // Address fills a whole row. Its value starts after the width of 电子邮箱 and its
                    // underline goes to the right margin.
                    e.Graphics.DrawString(dr["address"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "电子邮箱 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "电子邮箱 ", 10.5F), (nowpointH + getFontHeight(e, "电子邮箱 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "电子邮箱 ", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("婚姻状况 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // Marital status is printed as stored; the text is also compared below to
                    // decide whether spouse rows appear.
                    e.Graphics.DrawString(dr["marrystate"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));
                    // Only the exact text 已婚 adds the marriage row of certificate number, spouse
                    // name and spouse id number. That row pushes every later row down by 30; any
                    // other value, including empty, skips it.
                    if (dr["marrystate"].ToString() == "已婚")
                    {
                        nowpointH = nowpointH + 30;
                        e.Graphics.DrawString("结婚证号 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                        // The marriage certificate number from marryid goes in the first column of
                        // the extra row.
                        e.Graphics.DrawString(dr["marryid"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                        e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                        //配偶姓名
                        e.Graphics.DrawString("配偶姓名 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3), nowpointH);
                        // The spouse name from pname goes in the middle column.
                        e.Graphics.DrawString(dr["pname"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), nowpointH);
                        e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), (nowpointH + getFontHeight(e, "客户名称 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "客户名称 ", 10.5F)));

                        //配偶身份证号
                        e.Graphics.DrawString("身份证号 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);
                        // The spouse id number from pcardid goes in the last column and uses the
                        // same offset as the customer's 证件号码 above.
                        e.Graphics.DrawString(dr["pcardid"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5F), nowpointH);
                        e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5F), (nowpointH + getFontHeight(e, "证件号码 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "证件号码 ", 10.5F)));
                    }
                    // The household row follows, at either the marital row + 30 or the marriage
                    // row + 30, depending on the branch above.
                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("户口本号 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    e.Graphics.DrawString(dr["homeid"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    //户主姓名
                    e.Graphics.DrawString("户主姓名 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3), nowpointH);
                    // The household head name from huzhuxm goes in the middle column.
                    e.Graphics.DrawString(dr["huzhuxm"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), (nowpointH + getFontHeight(e, "客户名称 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "客户名称 ", 10.5F)));

                    //经办人
                    e.Graphics.DrawString("经 办 人 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);
                    // The handling staff value comes from the query's caozuoyuan column, not from
                    // the printing operator shown in the header.
                    e.Graphics.DrawString(dr["caozuoyuan"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5F), (nowpointH + getFontHeight(e, "证件号码 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "证件号码 ", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("备    注 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // The customer remark starts at the first-column offset but its underline runs
                    // to the right margin, so long remarks get the full row.
                    e.Graphics.DrawString(dr["remark"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    //担保信息部分
                    nowpointH = nowpointH + 35;
                    // The guarantee block starts 35 below the remark, a wider step than field
                    // rows, to set it apart as a new section.
                    e.Graphics.DrawString("担保信息 ", new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("担保责任 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // Liability text comes straight from grid cell 3 of the selected guarantor
                    // row, not from the database query.
                    e.Graphics.DrawString(dataGridView1_danbao.CurrentRow.Cells[3].Value.ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    // This longer label has its own offset measured on itself, so the
                    // middle-column date starts later than middle-column values in other rows.
                    e.Graphics.DrawString("担保责任开始日期 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3), nowpointH);
                    // Cell 4 is turned to text and parsed by Convert.ToDateTime under the current
                    // culture. It must parse as a date, and only the short date part is printed.
                    e.Graphics.DrawString(Convert.ToDateTime(dataGridView1_danbao.CurrentRow.Cells[4].Value.ToString()).ToShortDateString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "担保责任开始日期 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "担保责任开始日期 ", 10.5F), (nowpointH + getFontHeight(e, "担保责任开始日期 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "担保责任开始日期 ", 10.5F)));

                    e.Graphics.DrawString("担保责任截止日期 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);
                    // Cell 5 is the end date, parsed and printed the same way. Its long label
                    // leaves little room before the right margin.
                    e.Graphics.DrawString(Convert.ToDateTime(dataGridView1_danbao.CurrentRow.Cells[5].Value.ToString()).ToShortDateString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "担保责任截止日期 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "担保责任截止日期 ", 10.5F), (nowpointH + getFontHeight(e, "担保责任截止日期 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "担保责任截止日期 ", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("备    注 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // The guarantee remark comes from grid cell 6 and uses a full-width underline.
                    e.Graphics.DrawString(dataGridView1_danbao.CurrentRow.Cells[6].Value.ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));
                    //签章位置说明

                    nowpointH = nowpointT + 730;
                    // The signature line is placed at nowpointT + 730, not after the content.
                    // Traced with the unit header and the marriage row, the last content row is
                    // the remark at nowpointT + 495, so the signature always sits well below the
                    // body.
                    e.Graphics.DrawString("担保人签字(签章):", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 + 100), nowpointH);

                    // The date line goes 50 below the signature label and starts at the same x,
                    // one third of the width plus 100.
                    nowpointH = nowpointH + 50;
                    // The date is built as year, 年, month, 月, day, 日 from DateTime.Now.
                    // int.ToString is used, so month and day have no zero padding.
                    string dateString = string.Concat(new string[] { System.DateTime.Now.Year.ToString(), "年", System.DateTime.Now.Month.ToString(), "月", System.DateTime.Now.Day.ToString(), "日" });
                    // The leading spaces push 日期 to the right, roughly under the signature label
                    // text.
                    e.Graphics.DrawString("            日期: " + dateString, prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 + 100), nowpointH);
                    #endregion
                }
                // dr is closed once, after its loop, and only in this branch. The enterprise
                // branch closes its own result separately.
                dr.Close();
            }
            else if (customkind == "企业法人" || customkind == "个体工商")
            {
                #region 打印企业客户信息
                // Enterprise and individual-business guarantors are read by the same id from a
                // separate query. Its columns, such as comname, zhuceid and frenxm, feed the
                // layout below.
                dr = DbManageSql.CustomerInfoCom_select_byCustomerId(InfoTitle);
                // Same loop rule as the person branch: each row returned redraws the sheet from
                // the top, and no rows gives a blank page.
                while (dr.Read())
                {
                    nowpointH = nowpointT;
                    // Same optional unit header as the person sheet; when present it adds 45 to
                    // every later y.
                    if (frmMain.UserDanwei.Trim() != "")
                    {
                        e.Graphics.DrawString(frmMain.UserDanwei, new System.Drawing.Font("黑体", 18F, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, leftmarginY + (prnwidth - e.Graphics.MeasureString(frmMain.UserDanwei, new System.Drawing.Font("黑体", 18F, System.Drawing.FontStyle.Regular), prnwidth).Width) / 2, nowpointH);
                        nowpointH = nowpointH + 45;
                    }

                    // The title is centred with e.MarginBounds.Width, the same value as prnwidth
                    // used in the person branch.
                    e.Graphics.DrawString(CommDefine.PTJKKHDB(), new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width - e.Graphics.MeasureString(CommDefine.PTJKKHDB(), new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold), e.MarginBounds.Width).Width) / 2, nowpointH);
                    nowpointH = nowpointH + 55;
                    e.Graphics.DrawString("登记流水号：" + textBox18_borrowhtid.Text.Trim(), new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    nowpointH = nowpointH + 25;
                    e.Graphics.DrawString("打印操作员：" + frmMain.TrueName, new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    string datestring = "打印时间：" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
                    // Right-aligned print time, computed as left + width - measured width, as on
                    // the person sheet.
                    e.Graphics.DrawString(datestring, new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width - e.Graphics.MeasureString(datestring, new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular), e.MarginBounds.Width).Width), nowpointH);
                    nowpointH = nowpointH + 35;

                    // The enterprise section heading replaces 客户信息 but uses the same font and
                    // spacing.
                    e.Graphics.DrawString("企业信息 ", new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    nowpointH = nowpointH + 30;

                    e.Graphics.DrawString("客户编号 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // The customer id from grid cell 0 is printed in the first column.
                    e.Graphics.DrawString(InfoTitle, prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "客户编号 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "客户编号 ", 10.5F), (nowpointH + getFontHeight(e, "客户编号 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "客户编号 ", 10.5F)));
                    //客户性质
                    e.Graphics.DrawString("客户性质 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 ), nowpointH);
                    // This row has only two fields, so the kind sits in the middle column.
                    e.Graphics.DrawString(customkind, prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), nowpointH);
                    // The underline runs from the middle column to the right margin, since there
                    // is no third field on this row.
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), (nowpointH + getFontHeight(e, "客户名称 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "客户名称 ", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("企业名称 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // Company name, address, type and business scope each take a full row, with
                    // values offset by the width of 企业名称 and underlines to the right margin.
                    e.Graphics.DrawString(dr["comname"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "企业名称 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "企业名称 ", 10.5F), (nowpointH + getFontHeight(e, "企业名称 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "企业名称 ", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("企业地址 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    e.Graphics.DrawString(dr["workplace"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "企业名称 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "企业名称 ", 10.5F), (nowpointH + getFontHeight(e, "企业名称 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "企业名称 ", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("公司类型 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    e.Graphics.DrawString(dr["comtype"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "企业名称 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "企业名称 ", 10.5F), (nowpointH + getFontHeight(e, "企业名称 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "企业名称 ", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("经营范围 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    e.Graphics.DrawString(dr["yyfanwei"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "企业名称 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "企业名称 ", 10.5F), (nowpointH + getFontHeight(e, "企业名称 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "企业名称 ", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("成立日期 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // Convert.ToDateTime is given the raw column value. startdate must hold a date
                    // or parseable text; a DBNull value makes it throw rather than print blank.
                    e.Graphics.DrawString(Convert.ToDateTime(dr["startdate"]).ToShortDateString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    e.Graphics.DrawString("执照有效期 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3), nowpointH);
                    // The licence end date follows the same rule. The offset is measured on the
                    // longer 执照有效期 label, so this middle-column value starts further right.
                    e.Graphics.DrawString(Convert.ToDateTime(dr["enddate"]).ToShortDateString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "执照有效期 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "执照有效期 ", 10.5F), (nowpointH + getFontHeight(e, "执照有效期 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "执照有效期 ", 10.5F)));

                    e.Graphics.DrawString("注册编号", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);
                    // The licence number is drawn in 9 point, like the email on the person sheet,
                    // to fit the last column.
                    e.Graphics.DrawString(dr["zhizhaoid"].ToString(), new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), (nowpointH + getFontHeight(e, "注册编号", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "注册编号", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("注 册 号 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    e.Graphics.DrawString(dr["zhuceid"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    e.Graphics.DrawString("注册资本 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3), nowpointH);
                    // The unit suffix [万元] is appended as text whatever zhucezb holds, including
                    // an empty value.
                    e.Graphics.DrawString(dr["zhucezb"].ToString() + " [万元]", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5F), (nowpointH + getFontHeight(e, "注册资本 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "注册资本 ", 10.5F)));

                    e.Graphics.DrawString("实收资本", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);
                    // The paid-in capital value gets the same suffix. Its offset is measured on
                    // 注册编号, although the label drawn is 实收资本.
                    e.Graphics.DrawString(dr["shishouzb"].ToString() + " [万元]", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), (nowpointH + getFontHeight(e, "注册编号", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "注册编号", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("电话号码 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    e.Graphics.DrawString(dr["comtel"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    e.Graphics.DrawString("传真号码 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3), nowpointH);
                    // The fax value reuses the 注册资本 offset so the middle column stays aligned.
                    e.Graphics.DrawString(dr["comchzh"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5F), (nowpointH + getFontHeight(e, "注册资本 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "注册资本 ", 10.5F)));

                    e.Graphics.DrawString("税    号", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);

                    // Tax number and tax kind are joined as number[kind] in 10 point. Empty values
                    // still print the brackets.
                    e.Graphics.DrawString(dr["shuihao"].ToString() + "[" + dr["shuikind"].ToString() + "]", new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), ( nowpointH + getFontHeight(e, "注册编号", 10.5F)), leftmarginY + e.MarginBounds.Width, ( nowpointH + getFontHeight(e, "注册编号", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("企业代码 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // The enterprise code uses the standard first-column offset.
                    e.Graphics.DrawString(dr["comdaima"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    e.Graphics.DrawString("人行代码 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3), nowpointH);
                    // The renhdaima value is placed in the middle column with the shared offset.
                    e.Graphics.DrawString(dr["renhdaima"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5F), (nowpointH + getFontHeight(e, "注册资本 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "注册资本 ", 10.5F)));

                    e.Graphics.DrawString("贷款卡号", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);
                    // The dkcardid value is placed in the last column with the 注册编号 offset.
                    e.Graphics.DrawString(dr["dkcardid"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), (nowpointH + getFontHeight(e, "注册编号", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "注册编号", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("基本开户行 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // Bank rows use the width of the five-character 基本开户行 label as their offset,
                    // wider than the four-character offset used elsewhere in the first column.
                    e.Graphics.DrawString(dr["basickhh"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "基本开户行 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "基本开户行 ", 10.5F), (nowpointH + getFontHeight(e, "基本开户行 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "基本开户行 ", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("开户行账号 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // The account number reuses the 基本开户行 offset so both bank rows align.
                    e.Graphics.DrawString(dr["khhid"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "基本开户行 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "基本开户行 ", 10.5F), (nowpointH + getFontHeight(e, "基本开户行 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "基本开户行 ", 10.5F)));

                    nowpointH = nowpointH + 35;
                    // The legal representative heading comes 35 below the bank rows, and its
                    // fields start 30 below the heading.
                    e.Graphics.DrawString("法人信息 ", new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("姓    名 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // frenxm is printed as the legal representative's name in the first column.
                    e.Graphics.DrawString(dr["frenxm"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    e.Graphics.DrawString("性    别 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 ), nowpointH);
                    // This sex column belongs to the enterprise query result and is placed in the
                    // middle column, unlike the person sheet.
                    e.Graphics.DrawString(dr["sex"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5F), (nowpointH + getFontHeight(e, "注册资本 ", 10.5F)) , leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "注册资本 ", 10.5F)));

                    e.Graphics.DrawString("职    务", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);
                    e.Graphics.DrawString(dr["duty"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), (nowpointH + getFontHeight(e, "注册编号", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "注册编号", 10.5F)));

                    // This row steps 35 rather than 30, leaving extra space between the name row
                    // and the id row.
                    nowpointH = nowpointH + 35;
                    e.Graphics.DrawString("身份证号 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // The id number and phone columns here are read from the enterprise result
                    // under the same names the person query uses.
                    e.Graphics.DrawString(dr["cardid"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    e.Graphics.DrawString("手机号码 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 ), nowpointH);
                    e.Graphics.DrawString(dr["mobytel"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5F), (nowpointH + getFontHeight(e, "注册资本 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "注册资本 ", 10.5F)));

                    e.Graphics.DrawString("联系电话", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);
                    // linktel goes in the last column with the 注册编号 offset.
                    e.Graphics.DrawString(dr["linktel"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), (nowpointH + getFontHeight(e, "注册编号", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "注册编号", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("联系地址 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // The contact address row uses the width of 联系地址 as its offset and runs to the
                    // right margin.
                    e.Graphics.DrawString(dr["linkaddress"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系地址 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系地址 ", 10.5F), (nowpointH + getFontHeight(e, "联系地址 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "联系地址 ", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("备    注 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // The enterprise remark shares the 联系地址 offset with the address above it.
                    e.Graphics.DrawString(dr["remark"].ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系地址 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系地址 ", 10.5F), (nowpointH + getFontHeight(e, "联系地址 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "联系地址 ", 10.5F)));

                    //担保信息部分
                    nowpointH = nowpointH + 35;
                    // The guarantee section matches the person sheet but begins after the legal
                    // representative rows.
                    e.Graphics.DrawString("担保信息 ", new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("担保责任 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // Cells 3 to 6 of the current guarantor row are read again here exactly as in
                    // the person branch.
                    e.Graphics.DrawString(dataGridView1_danbao.CurrentRow.Cells[3].Value.ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 - 10, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    e.Graphics.DrawString("担保责任开始日期 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 ), nowpointH);
                    // The start date text must parse as a date under the current culture; only the
                    // short date is printed.
                    e.Graphics.DrawString(Convert.ToDateTime(dataGridView1_danbao.CurrentRow.Cells[4].Value.ToString()).ToShortDateString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "担保责任开始日期 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 + getFontWidth(e, "担保责任开始日期 ", 10.5F), (nowpointH + getFontHeight(e, "担保责任开始日期 ", 10.5F)), leftmarginY + e.MarginBounds.Width / 3 * 2 - 10, (nowpointH + getFontHeight(e, "担保责任开始日期 ", 10.5F)));

                    e.Graphics.DrawString("担保责任截止日期 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 * 2), nowpointH);
                    // The end date is parsed and printed the same way.
                    e.Graphics.DrawString(Convert.ToDateTime(dataGridView1_danbao.CurrentRow.Cells[5].Value.ToString()).ToShortDateString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "担保责任截止日期 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "担保责任截止日期 ", 10.5F), (nowpointH + getFontHeight(e, "担保责任截止日期 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "担保责任截止日期 ", 10.5F)));

                    nowpointH = nowpointH + 30;
                    e.Graphics.DrawString("备    注 ", prnFontp105, System.Drawing.Brushes.Black, leftmarginY, nowpointH);
                    // The guarantee remark uses a full-width underline.
                    e.Graphics.DrawString(dataGridView1_danbao.CurrentRow.Cells[6].Value.ToString(), prnFontp105, System.Drawing.Brushes.Black, leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), nowpointH);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), leftmarginY + getFontWidth(e, "联系电话 ", 10.5F), (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)), leftmarginY + e.MarginBounds.Width, (nowpointH + getFontHeight(e, "联系电话 ", 10.5F)));

                    // The enterprise signature is placed at nowpointT + 860, further down than the
                    // person sheet's 730. Traced with the unit header, the guarantee remark ends
                    // at nowpointT + 745, so the signature stays below the body.
                    nowpointH = nowpointT + 860;
                    e.Graphics.DrawString("担保人签字(签章):", prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 + 100), nowpointH);

                    // The date line is again 50 below the signature, at nowpointT + 910.
                    nowpointH = nowpointH + 50;
                    // The date uses the same year 年 month 月 day 日 layout as the person sheet, with
                    // no zero padding.
                    string dateString = string.Concat(new string[] { System.DateTime.Now.Year.ToString(), "年", System.DateTime.Now.Month.ToString(), "月", System.DateTime.Now.Day.ToString(), "日" });
                    e.Graphics.DrawString("            日期: " + dateString, prnFontp105, System.Drawing.Brushes.Black, leftmarginY + (e.MarginBounds.Width / 3 + 100), nowpointH);
                }
                // Closes the enterprise result after its loop. The other-kind path never assigns
                // or closes dr.
                dr.Close();
                #endregion
            }

        }
        #endregion

    }
}
