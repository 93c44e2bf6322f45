/*
 * Checks that the interest calculator form shows the same interest and total as Business.CalcRate
 * for the same amount, rate and dates; no database is used, so the class is outside the Database
 * collection.
 */
using System.Windows.Forms;
using jiedaiSystem.BasicInfo;
using Xunit;
using static jiedaiSystem.Tests.Forms;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// 利息计算器 (Tools.frmRateCalc) as the user fills it and clicks 计算.
    /// </summary>
    public class ToolsTests
    {
        [Fact]
        public void InterestCalculatorGivesTheInterestOfBusinessCalcRate()
        {
            using (var f = new Tools.frmRateCalc())
            {
                f.Show();
                Field<userctrl.MyNumberTextBox>(f, "myNumberTextBox1_borrowsum").InputText = "10000";
                Field<userctrl.MyNumberTextBox>(f, "myNumberTextBox2_rate").InputText = "5";
                Field<ComboBox>(f, "comboBox1_ratekind").SelectedItem = "按月";
                Field<userctrl.MyDate>(f, "myDate1_startdate").Date = "2024-01-01";
                Field<userctrl.MyDate>(f, "myDate2_enddate").Date = "2024-02-15";
                Call(f, "button1_calc_Click");

                // The expected figures come from CalcRate with the form's inputs, the end date
                // passed as both end and interest end; their ToString output is compared with the
                // boxes' text.
                Rate expected = new Business().CalcRate(10000, "2024-01-01", "2024-02-15", "2024-02-15", new RateSet { Rate = 5, Ratekind = "按月" });
                Assert.Equal(expected.Backlixi.ToString(), Field<TextBox>(f, "textBox1_lixi").Text);
                Assert.Equal(expected.Backbenxi.ToString(), Field<TextBox>(f, "textBox2_benxi").Text);
                // 45 days at 5‰ a month are one and a half months' interest.
                Assert.Equal("75", Field<TextBox>(f, "textBox1_lixi").Text);
            }
        }
    }
}
