/*
 * Tests the helpers that need no database: amount-to-capital conversion, money formatting, input
 * validators, contract mark lookup and the date control. It then tests Comm.ZiliaoIsOK against
 * document settings it seeds. HelpersTests takes no fixture. HelpersDatabaseTests takes
 * DatabaseFixture and joins the "Database" collection, so it runs apart from the other database
 * tests.
 */
using System;
using DataUsing;
using jiedaiSystem.BorrowBusiness;
using jiedaiSystem.CustomerManage;
using jiedaiSystem.userctrl;
using Xunit;

namespace jiedaiSystem.Tests
{
    public class HelpersTests
    {
        /// <summary>
        /// The cases cover zeros inside the amount, a zero 角 written as 零 before 分, and a whole
        /// amount that ends in 整.
        /// </summary>
        [Theory]
        [InlineData("10030.45", "壹万零叁拾元肆角伍分")]
        [InlineData("100.05", "壹佰元零伍分")]
        [InlineData("20000000", "贰仟万元整")]
        public void ConvertSumWritesCapitalYuanJiaoFen(string sum, string expected)
        {
            Assert.Equal(expected, new ConvertNumber().ConvertSum(sum));
        }

        [Fact]
        public void ConvertToMoneyGroupsThousandsWithTwoDecimals()
        {
            // Both the double and the string overload group thousands with commas and pad to two
            // decimals, so 12.3 becomes 12.30.
            Assert.Equal("1,234,567.50", ConvertNumber.ConvertToMoney(1234567.5));
            Assert.Equal("12.30", ConvertNumber.ConvertToMoney("12.3"));
        }

        [Fact]
        public void InputValidateTellsGoodFromBadValues()
        {
            Assert.True(InputValidate.IsShenFenCard("11010519491231002X"));
            // The two ID numbers differ only in their last character, so the check rests on that
            // character.
            Assert.False(InputValidate.IsShenFenCard("110105194912310021"));
            Assert.True(InputValidate.IsMobilephone("13812345678"));
            Assert.False(InputValidate.IsMobilephone("1381234567"));
            Assert.True(InputValidate.IsTelphone("010-62345678"));
            Assert.False(InputValidate.IsTelphone("62-34"));
            Assert.True(InputValidate.IsEmail("li@example.com"));
            Assert.False(InputValidate.IsEmail("li@example"));
            Assert.True(InputValidate.IsPlusFloat("0.5"));
            // IsPlusFloat rejects zero while IsUnMinusFloat accepts it; negatives fail both.
            Assert.False(InputValidate.IsPlusFloat("0"));
            Assert.True(InputValidate.IsUnMinusFloat("0"));
            Assert.False(InputValidate.IsUnMinusFloat("-1"));
            Assert.True(InputValidate.IsPlusInt("12"));
            Assert.False(InputValidate.IsPlusInt("1.5"));
        }

        [Fact]
        public void HtMarkValueComesFromTheNamedPropertyOrIsNull()
        {
            Comm c = new Comm();
            Customer cu = new Customer();
            cu.Customername = "张三";
            Assert.Equal("张三", c.GetHtMarkValueFromCustomer("{customername}", cu));
            // A mark naming no property of Customer gives the string "null" rather than a null
            // reference, and so does a null borrow object.
            Assert.Equal("null", c.GetHtMarkValueFromCustomer("{borrowhtid}", cu));
            JieKuanKH jk = new JieKuanKH();
            jk.Borrowhtid = "JK001";
            Assert.Equal("JK001", c.GetHtMarkValueFromBorrow("{borrowhtid}", jk));
            Assert.Equal("null", c.GetHtMarkValueFromBorrow("{borrowhtid}", null));
        }

        [Fact]
        public void MyDateKeepsTheDateItIsGiven()
        {
            MyDate d = new MyDate();
            d.Date = "2010-08-30";
            Assert.Equal("2010-08-30", d.Date);
            // Setting OnlyYearAndMouth after the date changes what Date returns to year and month
            // only.
            d.OnlyYearAndMouth = true;
            Assert.Equal("2010-08", d.Date);
        }
    }

    [Collection("Database")]
    public class HelpersDatabaseTests
    {
        /// <summary>
        /// Empty on purpose: taking the fixture is what places the class in the database
        /// collection.
        /// </summary>
        public HelpersDatabaseTests(DatabaseFixture fixture)
        {
        }

        [Fact]
        public void ZiliaoIsOKOnlyWhenEveryRequiredDocumentIsSigned()
        {
            // A unique kind keeps other runs' settings out of the check; the customer id is
            // derived from it.
            string kind = Forms.Unique("K", 8), csid = "C" + kind;
            DbManageSql.ziliaoset_add(kind, "自然人", "身份证", 1, "");
            DbManageSql.ziliaoset_add(kind, "自然人", "配偶身份证", 1, "");
            Comm c = new Comm();
            // No document is signed yet, so the check fails.
            Assert.False(c.ZiliaoIsOK(csid, "未婚", kind, "自然人"));

            DbManageSql.csziliaolist_add(csid, "身份证", 1, 1, "", "admin", DateTime.Now.ToString(), "", "");
            // The same signed records fail for 已婚, so the 配偶身份证 setting is required only in that
            // case.
            Assert.True(c.ZiliaoIsOK(csid, "未婚", kind, "自然人"));
            Assert.False(c.ZiliaoIsOK(csid, "已婚", kind, "自然人"));
        }
    }
}
