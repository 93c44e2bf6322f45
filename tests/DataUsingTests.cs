/*
 * Exercises the DbManageSql data layer directly against the shared test database. Each test writes
 * rows under fresh ids from NewId or RegisterLoan, calls the add, update, select or cancel method
 * under test, and checks counts and columns read back. Readers are closed once read before the
 * next query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using DataAccess;
using DataUsing;
using Xunit;

namespace jiedaiSystem.Tests
{
    [Collection("Database")]
    public class DataUsingTests
    {
        /// <summary>
        /// The fixture is taken only to tie this class to the collection's database; the body needs
        /// nothing from it.
        /// </summary>
        public DataUsingTests(DatabaseFixture fixture)
        {
        }

        private static string NewId()
        {
            // Twelve hex digits of a new GUID, so rows added by repeated runs do not collide on
            // names or ids.
            return Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        [Fact]
        public void SeededAdministratorLogsInWithEveryModuleRight()
        {
            string powers = null;
            // The seeded admin logs in with admin/admin; the loop reads the matching row's power
            // group and checks it has a name.
            SqlDataReader dr = DbManageSql.usersinfo_select_byuseridpwd("admin", "admin");
            while (dr.Read())
            {
                powers = dr["powers"].ToString();
                Assert.NotEqual("", dr["xm"].ToString());
            }
            dr.Close();
            Assert.Equal("系统管理员", powers);

            // The 系统管理员 group is granted 64 modules; Forms.Count reads the reader to its end and
            // closes it.
            Assert.Equal(64, Forms.Count(DbManageSql.userpowermodule_select_bypowers(powers)));
        }

        [Fact]
        public void EveryViewOfTheStartupQueriesAnswers()
        {
            DbObjectSql db = new DbObjectSql();
            // Each view is queried once; a returned table, even an empty one, shows its select
            // runs.
            foreach (string view in new[] { "view_customer", "view_csborrowjiechu", "view_csborrowjieru", "view_lendcsjiechu",
                "view_lendcsjieru", "view_borrowkaihu", "view_lenddengji", "view_bussiness", "view_bussinessdangtian",
                "view_bussinessdangtian2", "view_bussinessyuqi", "view_bussinessyuqi2", "view_tasktome_no" })
                Assert.NotNull(db.ExcuteDataSet("select * from " + view).Tables[0]);
        }

        [Fact]
        public void PaidwayIsAddedUpdatedAndListed()
        {
            string name = "网银" + NewId();
            Assert.Equal(1, DbManageSql.paidway_add(name));
            // paidway_select names its columns 编号 and 支付方式, whereas paidway_select_dr below
            // returns the raw paidway column.
            DataRow row = DbManageSql.paidway_select().Tables[0].Select("支付方式='" + name + "'")[0];

            Assert.Equal(1, DbManageSql.paidway_update(Convert.ToInt32(row["编号"]), name + "汇款"));

            bool found = false;
            SqlDataReader dr = DbManageSql.paidway_select_dr();
            while (dr.Read())
            {
                Assert.NotEqual(name, dr["paidway"].ToString());
                // Every row is checked: the old name must be gone and the renamed one present.
                found |= dr["paidway"].ToString() == name + "汇款";
            }
            dr.Close();
            Assert.True(found);
        }

        [Fact]
        public void CsziliaolistAddReturnsTheNewRowIdAndAnEmptyScan()
        {
            string customerid = NewId();
            // Each add returns the new row's id, so the second is larger than the first.
            int first = DbManageSql.csziliaolist_add(customerid, "身份证", 1, 1, "", "管理员", DateTime.Now.ToString(), "", "");
            int second = DbManageSql.csziliaolist_add(customerid, "户口本", 1, 2, "", "管理员", DateTime.Now.ToString(), "", "");
            Assert.True(first > 0 && second > first);

            SqlDataReader dr = DbManageSql.csziliaolist_select_bycsid(customerid);
            Assert.True(dr.Read());
            Assert.Equal(first.ToString(), dr["id"].ToString());
            // An entry added without a scan reads back as an empty byte array, and the reader
            // gives the rows in the order they were added.
            Assert.Empty((byte[])dr["scanepath"]);
            Assert.True(dr.Read());
            Assert.Equal(second.ToString(), dr["id"].ToString());
            dr.Close();
        }

        [Fact]
        public void ScanImageIsSavedToAndReadFromTheDatabase()
        {
            int id = DbManageSql.csziliaolist_add(NewId(), "营业执照", 1, 1, "", "管理员", DateTime.Now.ToString(), "", "");
            // Fixed bytes written to a temp file are saved into the image column, read back into a
            // file and compared byte for byte.
            byte[] image = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0x00, 0xFF, 0x10, 0x27 };
            string source = Path.GetTempFileName();
            File.WriteAllBytes(source, image);
            DbManageFile df = new DbManageFile();

            Assert.Equal(1, df.SaveFileToDB(SqlDbType.Image, "update tb_csziliaolist set scanepath=@scanepath where id=" + id, "@scanepath", source));
            string read = df.ReadFileFromDB("select scanepath from tb_csziliaolist where id=" + id, "scanepath", "scan" + id + ".png", "ScaneImages");

            Assert.Equal(image, File.ReadAllBytes(read));
        }

        [Fact]
        public void RepaymentDueTodayOrOverdueIsFoundByDateDiffOnTheWrittenDate()
        {
            string htid = NewId(), jkcsid = NewId(), now = DateTime.Now.ToString();
            DbManageSql.lenddengji_add(htid, "", NewId(), jkcsid, now, now, 10, "", "", "", "", "", now, now, "", "登记", now, "", "管理员", "审核通过", "", "");
            // One unpaid instalment dated today makes the contract due today for the borrower but
            // not overdue.
            DbManageSql.borrowbackplan_add(htid, 1, 1, 10, 11, DateTime.Now.ToShortDateString(), "", "否");

            Assert.Equal(new[] { htid }, Htids(DbManageSql.customer_dangtian_dr(jkcsid)));
            Assert.Empty(Htids(DbManageSql.customer_yuqi_dr(jkcsid)));

            // A second unpaid instalment dated yesterday makes the same contract overdue.
            DbManageSql.borrowbackplan_add(htid, 2, 1, 10, 11, DateTime.Now.AddDays(-1).ToShortDateString(), "", "否");
            Assert.Equal(new[] { htid }, Htids(DbManageSql.customer_yuqi_dr(jkcsid)));
        }

        private static string[] Htids(SqlDataReader dr)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            while (dr.Read())
                list.Add(dr["流水号"].ToString());
            dr.Close();
            return list.ToArray();
        }

        [Fact]
        public void RenamingACategoryRenamesEveryRowOfIt()
        {
            string kind = "类" + NewId(), newkind = "类" + NewId();
            DbManageSql.kemukind_add(kind, "借款", "", "", "", "");
            DbManageSql.kemukind_add(kind, "逾期", "", "", "", "");

            // Two rows share the category name, so the rename reports two rows changed and both
            // are found under the new name.
            Assert.Equal(2, DbManageSql.kemukindName_update(kind, newkind));
            Assert.Equal(2, DbManageSql.kemukind_select_bykindName(newkind).Tables[0].Rows.Count);
        }

        [Fact]
        public void UndoingAnExtensionOrAnEarlyRepaymentRestoresTheFinancing()
        {
            string htid = Forms.RegisterLoan();
            DbManageSql.borrowyanqi_add("lend", htid, "2024-02-20", "2024-06-01", "2024-03-01", "测试员", "");
            // Deleting the only extension puts the end date back to 2024-03-01, the one
            // RegisterLoan stored.
            DbManageSql.borrowyanqi_delete("lend", htid, LastId("tb_borrowyanqi", htid));
            SqlDataReader dr = DbManageSql.lenddengji_select_bylendhtid(htid);
            Assert.True(dr.Read());
            Assert.Equal(new DateTime(2024, 3, 1), Convert.ToDateTime(dr["enddate"]));
            dr.Close();

            // Instalment 1 was repaid as planned before the early repayment of the rest.
            new DbObjectSql().ExcuteSuccess("insert into tb_borrowhuishou(htid,qihao,guihaibenjin) values('" + htid + "',1,0)");
            new DbObjectSql().ExcuteSuccess("update tb_borrowbackplan set isback='是' where htid='" + htid + "' and qihao=1");
            // Instalment 2 repaid early as 100000 principal + 500 interest = 100500, then
            // cancelled.
            DbManageSql.tiqianhaikuan_add("lend", htid, "银行转账", 100000, 500, 100500, "2024-02-10", "测试员", "");
            DbManageSql.tiqianhaikuan_cancle("lend", LastId("tb_tiqianhaikuan", htid), htid);

            // The cancel removes the early repayment but keeps instalment 1's repayment record and
            // flag, reopens instalment 2 and returns the financing to 登记.
            Assert.Equal(0, Forms.Count("select * from tb_tiqianhaikuan where htid='" + htid + "'"));
            Assert.Equal(1, Forms.Count("select * from tb_borrowhuishou where htid='" + htid + "'"));
            Assert.Equal(1, Forms.Count("select * from tb_borrowbackplan where htid='" + htid + "' and qihao=1 and isback='是'"));
            Assert.Equal(1, Forms.Count("select * from tb_borrowbackplan where htid='" + htid + "' and qihao=2 and isback='否'"));
            Assert.Equal(1, Forms.Count("select * from tb_lenddengji where lendhtid='" + htid + "' and lendstate='登记'"));
        }

        private static int LastId(string table, string htid)
        {
            // The highest id for the contract is the row just added.
            return Convert.ToInt32(DbManageSql.SearchData("select max(id) from " + table + " where htid='" + htid + "'").Tables[0].Rows[0][0]);
        }

        [Fact]
        public void InvalidStatementReachesTheCallerAsSqlException()
        {
            // A statement on a missing table is not swallowed: ExcuteSuccess lets the SqlException
            // reach the caller.
            Assert.Throws<SqlException>(() => new DbObjectSql().ExcuteSuccess("update tb_nosuchtable set x=1"));
        }
    }
}
