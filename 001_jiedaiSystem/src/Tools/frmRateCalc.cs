/*
 * Puts the inputs into a RateSet and hands them to Business.CalcRate. The form does no arithmetic
 * of its own and only shows the returned Backlixi and Backbenxi.
 */
using System;
using System.Windows.Forms;
using jiedaiSystem.BasicInfo;

namespace jiedaiSystem.Tools
{
    /// <summary>
    /// 利息计算器：按借款金额、利率(‰)、计息方式和起止日期，由 Business.CalcRate 算出利息和本息合计。
    /// </summary>
    public partial class frmRateCalc : Form
    {
        public frmRateCalc()
        {
            InitializeComponent();
        }

        private void frmRateCalc_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // Index 1 preselects 按月 from the designer's list, so Ratekind is never empty on the
            // first calculation.
            comboBox1_ratekind.SelectedIndex = 1;
        }

        //计算
        private void button1_calc_Click(object sender, EventArgs e)
        {
            try
            {
                RateSet objRateSet = new RateSet();
                objRateSet.Rate = Convert.ToDouble(myNumberTextBox2_rate.InputText);
                objRateSet.Ratekind = comboBox1_ratekind.Text;
                Business objBusiness = new Business();
                Rate objRate = objBusiness.CalcRate(Convert.ToDouble(myNumberTextBox1_borrowsum.InputText), myDate1_startdate.Date, myDate2_enddate.Date, myDate2_enddate.Date, objRateSet);
                textBox1_lixi.Text = objRate.Backlixi.ToString();
                textBox2_benxi.Text = objRate.Backbenxi.ToString();
            }
            catch (Exception exc)
            {
                MessageBox.Show("操作错误：" + exc.Message);
            }
        }

        //关闭
        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
