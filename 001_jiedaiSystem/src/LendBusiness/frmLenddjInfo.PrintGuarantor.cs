/*
 * Draws a one-page guarantor registration form for the guarantor selected in dataGridView1_danbao,
 * as the PrintPage handler of printDocument3. Cell 0 of the selected row gives the customer id and
 * cell 2 gives the customer type. The type chooses which DbManageSql lookup fills the form field
 * dr and which layout is drawn: one for natural persons, and one shared by corporate legal
 * entities and individual businesses. Both layouts take their guarantee details from cells 3 to 6
 * of the same grid row, and their header from frmMain.UserDanwei, frmMain.TrueName and
 * textBox18_lendhtid. Both share a three-column grid across the margin width and a running
 * vertical cursor, flag_j, that each row advances.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Windows.Forms.Design;
using DataUsing;
using CommFunctions;

namespace jiedaiSystem.LendBusiness {
    public partial class frmLenddjInfo : Form {
    /// <summary>
    /// Everything is drawn on e.Graphics relative to e.MarginBounds. e.HasMorePages keeps its
    /// default of false, so the print job ends after this single page however far the content runs.
    /// </summary>
    private void printDocument3_PrintPage(object sender, PrintPageEventArgs e) {
        // f is the 10.5-point body font used for labels and most values. getFontWidth and
        // getFontHeight are also passed 10.5f, so the offsets they return follow this size.
        Font f = new Font("宋体", 10.5f, FontStyle.Regular);
        int x, y, yWidth, flag_j, yy;
        string sCustomerId, sCustomerType, strPrintTime;
        // x and y are the top-left corner of the printable area. Every row position is computed
        // from them.
        x = e.MarginBounds.Left;
        y = e.MarginBounds.Top;
        // yWidth is used only to centre the unit name. The other rows read e.MarginBounds.Width
        // directly, which holds the same value.
        yWidth = e.MarginBounds.Width;
        // flag_j is the vertical cursor. Each row adds a fixed step to it, and the next row is
        // drawn at the new value.
        flag_j = 0;

        // This needs a selected row. A null CurrentRow, or a null Value in any cell read here or
        // later, throws NullReferenceException. Cell 0's text is the id passed to the customer
        // lookup.
        sCustomerId = dataGridView1_danbao.CurrentRow.Cells[0].Value.ToString();
        // The type text is compared exactly against three strings. Any other value runs no query
        // and draws nothing, which leaves the page blank.
        sCustomerType = dataGridView1_danbao.CurrentRow.Cells[2].Value.ToString();
        
        // 自然人 (natural person) layout.
        if (sCustomerType == "自然人") {
            // The reader goes into the form field dr rather than a local variable, and it is
            // closed only after the read loop below.
            dr = DbManageSql.CustomerInfo_select_byCustomerId(sCustomerId);
            // Each row the reader yields is drawn from scratch at the same positions, because
            // flag_j is reset to y at the start of each pass. With one matching row the page holds
            // one form.
            while (dr.Read()) {

                //--------------------------------------------------- 打印头-------------------------------------
                flag_j = y;
                // The unit name is drawn only when it is non-blank after trimming. When present it
                // takes 45 units and pushes the title down; otherwise the title sits at the top
                // margin.
                if (frmMain.UserDanwei.Trim() != "") {
                    // yy holds the same top-margin value as y and is used only as the unit name's
                    // vertical position.
                    yy = System.Convert.ToInt32(y);
                    // The text is centred as x + (yWidth - measured width) / 2. For example, a
                    // 650-wide margin and a name measuring 300 give x + 175. MeasureString is
                    // limited to the margin width, so a longer name measures at most 650 and is
                    // placed at x.
                    e.Graphics.DrawString(frmMain.UserDanwei, new Font("黑体", 18f, FontStyle.Regular), Brushes.Black, x + (yWidth - e.Graphics.MeasureString(frmMain.UserDanwei, new Font("黑体", 18f, FontStyle.Regular), e.MarginBounds.Width).Width) / 2, yy);
                    flag_j = flag_j + 45;
                }
                // The title text comes from CommDefine.PTLDJDB() and is centred the same way, in
                // 16-point bold. The method is called twice: once for the text and once for the
                // measurement.
                e.Graphics.DrawString(CommDefine.PTLDJDB(), new Font("宋体", 16f, FontStyle.Bold), Brushes.Black, x + (e.MarginBounds.Width - e.Graphics.MeasureString(CommDefine.PTLDJDB(), new Font("宋体", 16f, FontStyle.Bold), e.MarginBounds.Width).Width) / 2, flag_j);
                // The vertical steps are 55 after the title, 25 between the serial line and the
                // operator line, 35 before a section heading and 30 per field row. Without a unit
                // name: title at y, serial at y+55, operator at y+80, heading at y+115, first
                // field row at y+145.
                flag_j = flag_j + 55;
                // The serial number comes from textBox18_lendhtid on this form, not from the
                // reader.
                e.Graphics.DrawString("登记流水号：" + textBox18_lendhtid.Text.Trim(), new Font("宋体", 10f, FontStyle.Regular), Brushes.Black, x, flag_j);
                flag_j = flag_j + 25;
                e.Graphics.DrawString("打印操作员：" + frmMain.TrueName, new Font("宋体", 10f, FontStyle.Regular), Brushes.Black, x, flag_j);
                strPrintTime = "打印时间：" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
                // The print time is right-aligned at x + (width - measured width), so its right
                // edge meets the right margin. It shares a line with the operator name.
                e.Graphics.DrawString(strPrintTime, new Font("宋体", 10f, FontStyle.Regular), Brushes.Black, x + (e.MarginBounds.Width - e.Graphics.MeasureString(strPrintTime, new Font("宋体", 10f, FontStyle.Regular), e.MarginBounds.Width).Width), flag_j);

                flag_j = flag_j + 35;
                e.Graphics.DrawString("客户信息 ", new Font("宋体", 12f, FontStyle.Bold), Brushes.Black, x, flag_j);

                //第2行
                flag_j = flag_j + 30;
                // Each field is drawn the same way. The label goes at the column start. The value
                // goes at the column start plus the getFontWidth result for a reference label. An
                // underline runs below the value at the getFontHeight result. The columns start at
                // x, x + W/3 and x + W/3*2.
                e.Graphics.DrawString("客户编号 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(sCustomerId, f, Brushes.Black, x + getFontWidth(e, "客户编号 ", 10.5f), flag_j);
                // Underlines in the first two columns stop 10 short of the next column; those in
                // the third run to the right margin. Integer division applies: for W = 650, W/3 is
                // 216 and W/3*2 is 432 (not 433). So the first underline ends at x+206, the second
                // at x+422 and the third at x+650.
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "客户编号 ", 10.5f), flag_j + getFontHeight(e, "客户编号 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "客户编号 ", 10.5f));
                e.Graphics.DrawString("客户姓名 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                // Second-column values are offset by the width of "客户名称 " here and in several
                // later rows, so those values start at the same x whatever label is printed beside
                // them.
                e.Graphics.DrawString(dr["customername"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), flag_j + getFontHeight(e, "客户名称 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "客户名称 ", 10.5f));

                e.Graphics.DrawString("客户性质 ", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                // The customer type printed here is the grid text that chose this branch, not a
                // reader column.
                e.Graphics.DrawString(sCustomerType, f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "客户名称 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "客户名称 ", 10.5f), flag_j + getFontHeight(e, "客户名称 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "客户名称 ", 10.5f));


                //第3行
                flag_j = flag_j + 30;
                e.Graphics.DrawString("性    别 ", f, Brushes.Black, x, flag_j);
                // First-column values in this and later rows are offset by the width of "联系电话 ",
                // not by their own label. This lines up values after padded labels such as "性    别
                // ".
                e.Graphics.DrawString(dr["sex"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));
                e.Graphics.DrawString("证件名称 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                e.Graphics.DrawString(dr["cardname"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), flag_j + getFontHeight(e, "客户名称 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "客户名称 ", 10.5f));
                e.Graphics.DrawString("证件号码 ", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                e.Graphics.DrawString(dr["cardid"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f), flag_j + getFontHeight(e, "证件号码 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "证件号码 ", 10.5f));

                //第4行
                flag_j = flag_j + 30;
                e.Graphics.DrawString("电    话 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(dr["linktel"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));
                e.Graphics.DrawString("手    机 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                // The mobile number's offset is measured on "企业注册 ", a label of the same length as
                // the other second-column reference labels.
                e.Graphics.DrawString(dr["mobytel"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "企业注册 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "企业注册 ", 10.5f), flag_j + getFontHeight(e, "企业注册 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "企业注册 ", 10.5f));
                e.Graphics.DrawString("电子邮箱 ", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                // The email is drawn at 9 points, but its offset and underline height are measured
                // at 10.5. The smaller text lets longer addresses fit the narrower third column.
                e.Graphics.DrawString(dr["email"].ToString(), new Font("宋体", 9f, FontStyle.Regular), Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j + getFontHeight(e, "注册编号", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "注册编号", 10.5f));

                //第5行
                flag_j = flag_j + 30;
                e.Graphics.DrawString("住    址 ", f, Brushes.Black, x, flag_j);
                // The address spans from its offset to the right margin, using the single-field
                // full-width pattern. The offset is measured on "电子邮箱 ".
                e.Graphics.DrawString(dr["address"].ToString(), f, Brushes.Black, x + getFontWidth(e, "电子邮箱 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "电子邮箱 ", 10.5f), flag_j + getFontHeight(e, "电子邮箱 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "电子邮箱 ", 10.5f));

                //第6行
                flag_j = flag_j + 30;
                e.Graphics.DrawString("婚姻状况 ", f, Brushes.Black, x, flag_j);
                // Marital status occupies only the first column; the rest of this row is left
                // empty.
                e.Graphics.DrawString(dr["marrystate"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));

                // This extra row is drawn only when marrystate exactly equals 已婚 (married). It
                // adds 30 units, so every row below, up to the fixed signature block, moves down
                // by one row.
                if (dr["marrystate"].ToString() == "已婚") {
                    //第7行
                    flag_j = flag_j + 30;
                    e.Graphics.DrawString("结婚证号 ", f, Brushes.Black, x, flag_j);
                    // The marriage certificate number uses the same first-column offset as the
                    // other rows.
                    e.Graphics.DrawString(dr["marryid"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                    e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));

                    e.Graphics.DrawString("配偶姓名 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                    // The spouse's name and ID number come from the same reader row as the
                    // customer's own data.
                    e.Graphics.DrawString(dr["pname"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), flag_j);
                    e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), flag_j + getFontHeight(e, "客户名称 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "客户名称 ", 10.5f));

                    e.Graphics.DrawString("身份证号 ", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                    e.Graphics.DrawString(dr["pcardid"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f), flag_j);
                    e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f), flag_j + getFontHeight(e, "证件号码 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "证件号码 ", 10.5f));
                }
                //最后1行
                flag_j = flag_j + 30;
                e.Graphics.DrawString("备    注 ", f, Brushes.Black, x, flag_j);
                // This remark comes from the customer record (reader column remark). The guarantee
                // remark further down comes from grid cell 6.
                e.Graphics.DrawString(dr["remark"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "联系电话 ", 10.5f));
                flag_j = flag_j + 35;
                // The guarantee section starts after the 35-unit heading step, as the customer
                // section did.
                e.Graphics.DrawString("担保信息 ", new Font("宋体", 12f, FontStyle.Bold), Brushes.Black, x, flag_j);
                //担保责任 
                flag_j = flag_j + 30;
                e.Graphics.DrawString("担保责任 ", f, Brushes.Black, x, flag_j);
                // The liability text is printed exactly as it appears in grid cell 3.
                e.Graphics.DrawString(dataGridView1_danbao.CurrentRow.Cells[3].Value.ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));
                e.Graphics.DrawString("担保责任开始日期 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                // The start date is the text of cell 4 parsed with Convert.ToDateTime and redrawn
                // as a short date. Text that is not a date throws FormatException and stops the
                // page.
                e.Graphics.DrawString(System.Convert.ToDateTime(dataGridView1_danbao.CurrentRow.Cells[4].Value.ToString()).ToShortDateString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "担保责任开始日期 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "担保责任开始日期 ", 10.5f), flag_j + getFontHeight(e, "担保责任开始日期 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "担保责任开始日期 ", 10.5f));

                e.Graphics.DrawString("担保责任截止日期 ", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                // The end date from cell 5 is parsed and formatted the same way.
                e.Graphics.DrawString(System.Convert.ToDateTime(dataGridView1_danbao.CurrentRow.Cells[5].Value.ToString()).ToShortDateString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "担保责任截止日期 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "担保责任截止日期 ", 10.5f), flag_j + getFontHeight(e, "担保责任截止日期 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "担保责任截止日期 ", 10.5f));
                //户口本号
                //户主姓名
                flag_j = flag_j + 30;
                e.Graphics.DrawString("户口本号 ", f, Brushes.Black, x, flag_j);
                // The household register number and head-of-household name are read from the
                // customer record, although they are printed inside the guarantee section.
                e.Graphics.DrawString(dr["homeid"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));
                e.Graphics.DrawString("户主姓名 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                e.Graphics.DrawString(dr["huzhuxm"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), flag_j + getFontHeight(e, "客户名称 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "客户名称 ", 10.5f));
                //经办人
                e.Graphics.DrawString("经 办 人 ", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                // The handler field is the third column of the same row; flag_j is not advanced
                // before it.
                e.Graphics.DrawString(dr["caozuoyuan"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5f), flag_j + getFontHeight(e, "证件号码 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "证件号码 ", 10.5f));

                //备注
                flag_j = flag_j + 30;
                e.Graphics.DrawString("备    注 ", f, Brushes.Black, x, flag_j);
                // The guarantee remark from grid cell 6 spans the full width.
                e.Graphics.DrawString(dataGridView1_danbao.CurrentRow.Cells[6].Value.ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "联系电话 ", 10.5f));

                // The signature block is placed at a fixed y+730 instead of following flag_j. The
                // married row does not move it, and anything drawn below y+730 shares the space.
                flag_j = y + 730;
                // The signature label starts 100 units right of the second column's start.
                e.Graphics.DrawString("担保人签字(签章):", f, Brushes.Black, x + e.MarginBounds.Width / 3 + 100, flag_j);
                flag_j = flag_j + 50;
                // The date is built from DateTime.Now parts joined with 年, 月 and 日 (year, month,
                // day), with no zero padding: month 3, day 7 prints as 3月7日. The leading spaces
                // shift the text right within the same starting column.
                e.Graphics.DrawString("            日期: " + System.DateTime.Now.Year.ToString() + "年" + System.DateTime.Now.Month.ToString() + "月"    +System.DateTime.Now.Day.ToString()+"日", f, Brushes.Black, x + e.MarginBounds.Width / 3 + 100, flag_j);

            }
            // The reader is closed once all rows are read, before the handler returns. The next
            // print pass assigns dr again.
            dr.Close();
            //--------------------------------------------------以下为 企业------------------------------------------
        } else if (sCustomerType == "企业法人" || sCustomerType == "个体工商") {
            // The company lookup returns columns such as comname, workplace, zhizhaoid and frenxm,
            // which the rows below read by name.
            dr = DbManageSql.CustomerInfoCom_select_byCustomerId(sCustomerId);
            // As in the first branch, every returned row redraws the whole form from y.
            while (dr.Read()) {

                //--------------------------------------------------- 打印头-------------------------------------
                flag_j = y;
                if (frmMain.UserDanwei.Trim() != "") {
                    yy = System.Convert.ToInt32(y);
                    e.Graphics.DrawString(frmMain.UserDanwei, new Font("黑体", 18f, FontStyle.Regular), Brushes.Black, x + (yWidth - e.Graphics.MeasureString(frmMain.UserDanwei, new Font("黑体", 18f, FontStyle.Regular), e.MarginBounds.Width).Width) / 2, yy);
                    flag_j = flag_j + 45;
                }
                e.Graphics.DrawString(CommDefine.PTLDJDB(), new Font("宋体", 16f, FontStyle.Bold), Brushes.Black, x + (e.MarginBounds.Width - e.Graphics.MeasureString(CommDefine.PTLDJDB(), new Font("宋体", 16f, FontStyle.Bold), e.MarginBounds.Width).Width) / 2, flag_j);
                flag_j = flag_j + 55;
                e.Graphics.DrawString("登记流水号：" + textBox18_lendhtid.Text.Trim(), new Font("宋体", 10f, FontStyle.Regular), Brushes.Black, x, flag_j);
                flag_j = flag_j + 25;
                e.Graphics.DrawString("打印操作员：" + frmMain.TrueName, new Font("宋体", 10f, FontStyle.Regular), Brushes.Black, x, flag_j);
                strPrintTime = "打印时间：" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
                e.Graphics.DrawString(strPrintTime, new Font("宋体", 10f, FontStyle.Regular), Brushes.Black, x + (e.MarginBounds.Width - e.Graphics.MeasureString(strPrintTime, new Font("宋体", 10f, FontStyle.Regular), e.MarginBounds.Width).Width), flag_j);
                flag_j = flag_j + 35;
                // The company section heading uses the same 35 and 30 steps as the customer
                // heading in the other branch.
                e.Graphics.DrawString("企业信息 ", new Font("宋体", 12f, FontStyle.Bold), Brushes.Black, x, flag_j);
                flag_j = flag_j + 30;
                e.Graphics.DrawString("客户编号 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(sCustomerId, f, Brushes.Black, x + getFontWidth(e, "客户编号 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "客户编号 ", 10.5f), flag_j + getFontHeight(e, "客户编号 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "客户编号 ", 10.5f));

                // This row has only two fields. The type goes in the second column, and its
                // underline runs to the right margin instead of stopping at x + W/3*2 - 10.
                e.Graphics.DrawString("客户性质 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                e.Graphics.DrawString(sCustomerType, f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5f), flag_j + getFontHeight(e, "客户名称 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "客户名称 ", 10.5f));
                flag_j = flag_j + 30;
                e.Graphics.DrawString("企业名称 ", f, Brushes.Black, x, flag_j);
                // Name, address, company type and business scope each take a full-width row. Their
                // values are offset by the width of "企业名称 ".
                e.Graphics.DrawString(dr["comname"].ToString(), f, Brushes.Black, x + getFontWidth(e, "企业名称 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "企业名称 ", 10.5f), flag_j + getFontHeight(e, "企业名称 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "企业名称 ", 10.5f));
                flag_j = flag_j + 30;
                e.Graphics.DrawString("企业地址 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(dr["workplace"].ToString(), f, Brushes.Black, x + getFontWidth(e, "企业名称 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "企业名称 ", 10.5f), flag_j + getFontHeight(e, "企业名称 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "企业名称 ", 10.5f));
                flag_j = flag_j + 30;
                e.Graphics.DrawString("公司类型 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(dr["comtype"].ToString(), f, Brushes.Black, x + getFontWidth(e, "企业名称 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "企业名称 ", 10.5f), flag_j + getFontHeight(e, "企业名称 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "企业名称 ", 10.5f));

                flag_j = flag_j + 30;
                e.Graphics.DrawString("经营范围 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(dr["yyfanwei"].ToString(), f, Brushes.Black, x + getFontWidth(e, "企业名称 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "企业名称 ", 10.5f), flag_j + getFontHeight(e, "企业名称 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "企业名称 ", 10.5f));
                //成立日期，执照有效期，注册编号
                flag_j = flag_j + 30;
                e.Graphics.DrawString("成立日期 ", f, Brushes.Black, x, flag_j);
                // Convert.ToDateTime receives the raw column value. A database null makes it throw
                // InvalidCastException, so a missing founding or licence end date stops the page.
                e.Graphics.DrawString(System.Convert.ToDateTime(dr["startdate"]).ToShortDateString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));
                e.Graphics.DrawString("执照有效期 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                // The licence end-date value is offset by the width of its own label, which is
                // longer than the other second-column reference labels.
                e.Graphics.DrawString(System.Convert.ToDateTime(dr["enddate"]).ToShortDateString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "执照有效期 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "执照有效期 ", 10.5f), flag_j + getFontHeight(e, "执照有效期 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "执照有效期 ", 10.5f));
                e.Graphics.DrawString("注册编号", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                // The licence number is drawn at 9 points to fit the third column. Its offset and
                // underline still use 10.5-point measurements of "注册编号".
                e.Graphics.DrawString(dr["zhizhaoid"].ToString(), new Font("宋体", 9f, FontStyle.Regular), Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j + getFontHeight(e, "注册编号", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "注册编号", 10.5f));

                //注册编号，注册资本，实收资本
                flag_j = flag_j + 30;
                e.Graphics.DrawString("注 册 号 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(dr["zhuceid"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));
                e.Graphics.DrawString("注册资本 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                // The capital values are printed as stored, followed by " [万元]" (ten-thousand
                // yuan); no number formatting is applied.
                e.Graphics.DrawString(dr["zhucezb"].ToString() + " [万元]", f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5f), flag_j + getFontHeight(e, "注册资本 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "注册资本 ", 10.5f));
                e.Graphics.DrawString("实收资本", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                // Third-column values in the rest of this layout are offset by the width of
                // "注册编号", whatever label is printed beside them.
                e.Graphics.DrawString(dr["shishouzb"].ToString() + " [万元]", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j + getFontHeight(e, "注册编号", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "注册编号", 10.5f));

                flag_j = flag_j + 30;
                e.Graphics.DrawString("电话号码 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(dr["comtel"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));
                e.Graphics.DrawString("传真号码 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                e.Graphics.DrawString(dr["comchzh"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5f), flag_j + getFontHeight(e, "注册资本 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "注册资本 ", 10.5f));
                e.Graphics.DrawString("税    号", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                // The tax number is followed by the tax kind in square brackets, drawn at 10
                // points.
                e.Graphics.DrawString(dr["shuihao"].ToString() + "[" + dr["shuikind"].ToString() + "]", new Font("宋体", 10f, FontStyle.Regular), Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j + getFontHeight(e, "注册编号", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "注册编号", 10.5f));

                flag_j = flag_j + 30;
                e.Graphics.DrawString("企业代码 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(dr["comdaima"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));
                e.Graphics.DrawString("人行代码 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                e.Graphics.DrawString(dr["renhdaima"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5f), flag_j + getFontHeight(e, "注册资本 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "注册资本 ", 10.5f));
                e.Graphics.DrawString("贷款卡号", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                e.Graphics.DrawString(dr["dkcardid"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j + getFontHeight(e, "注册编号", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "注册编号", 10.5f));

                flag_j = flag_j + 30;
                e.Graphics.DrawString("基本开户行 ", f, Brushes.Black, x, flag_j);
                // The two bank rows use the width of "基本开户行 " as their offset. That label is one
                // character longer than the four-character labels, so the values sit further right
                // than in other full-width rows.
                e.Graphics.DrawString(dr["basickhh"].ToString(), f, Brushes.Black, x + getFontWidth(e, "基本开户行 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "基本开户行 ", 10.5f), flag_j + getFontHeight(e, "基本开户行 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "基本开户行 ", 10.5f));

                flag_j = flag_j + 30;
                e.Graphics.DrawString("开户行账号 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(dr["khhid"].ToString(), f, Brushes.Black, x + getFontWidth(e, "基本开户行 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "基本开户行 ", 10.5f), flag_j + getFontHeight(e, "基本开户行 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "基本开户行 ", 10.5f));

                flag_j = flag_j + 35;
                // The legal-person section follows the 35-unit heading step used by the other
                // section headings.
                e.Graphics.DrawString("法人信息 ", new Font("宋体", 12f, FontStyle.Bold), Brushes.Black, x, flag_j);

                flag_j = flag_j + 30;
                e.Graphics.DrawString("姓    名 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(dr["frenxm"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));
                e.Graphics.DrawString("性    别 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                // In this layout, sex, mobile and link telephone are read from the company reader
                // as the legal person's details.
                e.Graphics.DrawString(dr["sex"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5f), flag_j + getFontHeight(e, "注册资本 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "注册资本 ", 10.5f));
                e.Graphics.DrawString("职    务", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                e.Graphics.DrawString(dr["duty"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j + getFontHeight(e, "注册编号", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "注册编号", 10.5f));


                // This row advances 35 instead of 30, which leaves a slightly wider gap above the
                // ID number row.
                flag_j = flag_j + 35;
                e.Graphics.DrawString("身份证号 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(dr["cardid"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));
                e.Graphics.DrawString("手机号码 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                e.Graphics.DrawString(dr["mobytel"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "注册资本 ", 10.5f), flag_j + getFontHeight(e, "注册资本 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "注册资本 ", 10.5f));
                e.Graphics.DrawString("联系电话", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                e.Graphics.DrawString(dr["linktel"].ToString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5f), flag_j + getFontHeight(e, "注册编号", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "注册编号", 10.5f));

                flag_j = flag_j + 30;
                e.Graphics.DrawString("联系地址 ", f, Brushes.Black, x, flag_j);
                // The contact address and the remark below use the width of "联系地址 " as their
                // offset and span to the right margin.
                e.Graphics.DrawString(dr["linkaddress"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系地址 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系地址 ", 10.5f), flag_j + getFontHeight(e, "联系地址 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "联系地址 ", 10.5f));

                flag_j = flag_j + 30;
                e.Graphics.DrawString("备    注 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(dr["remark"].ToString(), f, Brushes.Black, x + getFontWidth(e, "联系地址 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系地址 ", 10.5f), flag_j + getFontHeight(e, "联系地址 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "联系地址 ", 10.5f));
                flag_j = flag_j + 35;
                e.Graphics.DrawString("担保信息 ", new Font("宋体", 12f, FontStyle.Bold), Brushes.Black, x, flag_j);
                //担保责任 
                flag_j = flag_j + 30;
                // The guarantee rows repeat the natural-person layout, but without the household
                // register and handler row.
                e.Graphics.DrawString("担保责任 ", f, Brushes.Black, x, flag_j);
                e.Graphics.DrawString(dataGridView1_danbao.CurrentRow.Cells[3].Value.ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width / 3 - 10, flag_j + getFontHeight(e, "联系电话 ", 10.5f));
                e.Graphics.DrawString("担保责任开始日期 ", f, Brushes.Black, x + e.MarginBounds.Width / 3, flag_j);
                // A cell 4 value that is not date text throws FormatException here, exactly as in
                // the first branch.
                e.Graphics.DrawString(System.Convert.ToDateTime(dataGridView1_danbao.CurrentRow.Cells[4].Value.ToString()).ToShortDateString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 + getFontWidth(e, "担保责任开始日期 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 + getFontWidth(e, "担保责任开始日期 ", 10.5f), flag_j + getFontHeight(e, "担保责任开始日期 ", 10.5f), x + e.MarginBounds.Width / 3 * 2 - 10, flag_j + getFontHeight(e, "担保责任开始日期 ", 10.5f));

                e.Graphics.DrawString("担保责任截止日期 ", f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2, flag_j);
                e.Graphics.DrawString(System.Convert.ToDateTime(dataGridView1_danbao.CurrentRow.Cells[5].Value.ToString()).ToShortDateString(), f, Brushes.Black, x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "担保责任截止日期 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "担保责任截止日期 ", 10.5f), flag_j + getFontHeight(e, "担保责任截止日期 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "担保责任截止日期 ", 10.5f));

                flag_j = flag_j + 30;
                e.Graphics.DrawString("备    注 ", f, Brushes.Black, x, flag_j);
                // The guarantee remark is again taken from grid cell 6, not from the reader.
                e.Graphics.DrawString(dataGridView1_danbao.CurrentRow.Cells[6].Value.ToString(), f, Brushes.Black, x + getFontWidth(e, "联系电话 ", 10.5f), flag_j);
                e.Graphics.DrawLine(new Pen(Color.Black), x + getFontWidth(e, "联系电话 ", 10.5f), flag_j + getFontHeight(e, "联系电话 ", 10.5f), x + e.MarginBounds.Width, flag_j + getFontHeight(e, "联系电话 ", 10.5f));

                // The signature block sits at a fixed y+860, lower than the natural-person
                // layout's y+730, because this layout has more rows above it.
                flag_j = y + 860;
                e.Graphics.DrawString("担保人签字(签章):", f, Brushes.Black, x + e.MarginBounds.Width / 3 + 100, flag_j);
                flag_j = flag_j + 50;
                // The signing date uses the same unpadded year, month and day format as the
                // natural-person layout.
                e.Graphics.DrawString("            日期: " + System.DateTime.Now.Year.ToString() + "年" + System.DateTime.Now.Month.ToString() + "月" + System.DateTime.Now.Day.ToString() + "日", f, Brushes.Black, x + e.MarginBounds.Width / 3 + 100, flag_j);
            }
            // This branch's reader is closed only after its loop finishes, as in the first branch.
            dr.Close();
        }
    }

    }
}
