/*
 * Runs CloudVIpBll's store database jobs in direct mode, through SqlClient, against the SQL Server
 * process that DatabaseFixture starts on a fresh SQLite file. One database serves every test in
 * the class, so rows stay between tests; each test uses its own card ids (Q, D, B) and counts with
 * at least rather than exact totals. The Vip helper fetches one row by card id with a
 * parameterised GetData; its SingleOrDefault gives null when the card is missing and throws if two
 * rows share it. Stamp builds the millisecond text that cloud members carry, so downloaded dates
 * can be compared with DateTime values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using JalviNo.eShop.CloudVIpService.bll;
using Xunit;

namespace JalviNo.eShop.CloudVIpService.Tests
{
    /// <summary>
    /// CloudVIpBll's store database jobs, through DBCommon's SqlClient code, against the SQL Server
    /// stand-in.
    /// </summary>
    public class StoreDatabaseTests : IClassFixture<DatabaseFixture>
    {
        private readonly CloudVIpBll bll = new CloudVIpBll();

        public StoreDatabaseTests(DatabaseFixture database)
        {
            // Runs before every test, because ApiModeTests and the tools tests change the static
            // Global settings.
            database.Apply();
        }

        private static string Stamp(DateTime time)
        {
            // new DateTimeOffset of a DateTime with Unspecified kind takes the local offset, so
            // 2024-03-01 08:30 local becomes milliseconds since 1970 UTC, the same form as
            // updatedTime.
            return new DateTimeOffset(time).ToUnixTimeMilliseconds().ToString();
        }

        private DataRow Vip(string cardId)
        {
            return bll.GetData("select * from t_rm_vip_info where card_id = @card_id", new List<SqlParameter> { new SqlParameter("@card_id", cardId) }).Rows.Cast<DataRow>().SingleOrDefault();
        }

        [Fact]
        public void SetSysValue_then_GetSysValue_reads_it_back()
        {
            // The first set inserts the variable and the second overwrites it; both report true,
            // and the read returns the last value.
            Assert.Equal("默认", bll.GetSysValue("pos_test_var", "默认"));
            Assert.True(bll.SetSysValue("pos_test_var", "1"));
            Assert.True(bll.SetSysValue("pos_test_var", "值2"));
            Assert.Equal("值2", bll.GetSysValue("pos_test_var", "默认"));
        }

        [Fact]
        public void Queries_and_ExecuteSql_reach_the_rows()
        {
            bll.ExecuteSql("insert into t_rm_vip_info(card_id, card_no, mobile, vip_tax) values('Q1', 'FQ1', '13700000001', 12.5)");
            bll.ExecuteSql("insert into t_rm_vip_info(card_id, card_no, mobile) values('Q2', 'FQ2', '13700000002')");

            DataTable one = bll.GetVipDataByWhere("card_id = 'Q1'");
            // The returned table is named after the database table.
            Assert.Equal("t_rm_vip_info", one.TableName);
            Assert.Equal("13700000001", one.Rows[0]["mobile"]);
            Assert.Equal(12.5m, one.Rows[0]["vip_tax"]);
            // A null condition returns every row; the count is "at least 2" because other tests
            // add rows to the same database.
            Assert.True(bll.GetVipDataByWhere(null).Rows.Count >= 2);
            // The column list decides which columns come back and in what order.
            DataTable columns = bll.GetVipDataByWhere("card_id in ('Q1','Q2')", new List<string> { "card_id", "mobile" });
            Assert.Equal(new[] { "card_id", "mobile" }, columns.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(2, columns.Rows.Count);

            Assert.Equal("FQ2", Vip("Q2")["card_no"]);
            // Assert.Equal compares the boxed result with the int 1 by Equals, so count(*) must
            // come back as an Int32, not a long.
            Assert.Equal(1, bll.GetSingle("select count(*) from t_rm_vip_info where mobile = @mobile", new[] { new SqlParameter("@mobile", SqlDbType.VarChar, 20) { Value = "13700000002" } }));
            // In direct mode the SQL error surfaces as SqlException.
            Assert.Throws<SqlException>(() => bll.ExecuteSql("update no_such_table set a = 1"));
        }

        [Fact]
        public void DownloadCloudData_inserts_updates_and_deletes_members()
        {
            // D2 starts with a name, openid wx-old and card_status '1', which show below which
            // fields an update replaces.
            bll.ExecuteSql("insert into t_rm_vip_info(card_id, vip_name, openid, card_status) values('D2', '老名字', 'wx-old', '1')");
            bll.ExecuteSql("insert into t_rm_vip_info(card_id, vip_name) values('D3', '待删除')");
            DateTime start = new DateTime(2024, 3, 1, 8, 30, 0);
            // D1 is new, the member with no card number is bad data, D2 updates an existing row,
            // and deleted = 2 marks D3 for removal.
            List<models.VipDetailDTO> lst = new List<models.VipDetailDTO>
            {
                new models.VipDetailDTO { cardNo = "D1", cardFaceNo = "FD1", levelNo = "01 ", memberName = "新会员", memberSex = 1, birthFlag = 2, marriage = 2, status = 0, startDate = Stamp(start), memberFee = 500, updatedTime = "1700000000001" },
                new models.VipDetailDTO { cardNo = null, memberName = "坏数据", updatedTime = "1700000000002" },
                new models.VipDetailDTO { cardNo = "D2", memberName = "改名", memberMobile = "13900000002", status = 2, memberSex = 2, updatedTime = "1700000000003" },
                new models.VipDetailDTO { cardNo = "D3", deleted = 2, updatedTime = "1700000000004" }
            };
            List<VipAccountDTO> accounts = new List<VipAccountDTO> { new VipAccountDTO { memberCardNo = "D1", appAccount = "wx-new" } };

            bll.DownloadCloudData(lst, accounts);

            DataRow d1 = Vip("D1");
            Assert.Equal("新会员", d1["vip_name"]);
            // levelNo "01 " is trimmed to "01". The lines below show the other conversions: status
            // 0 gives "1", memberSex 1 gives 女, birthFlag 2 gives "1", marriage 2 gives 已婚, and
            // memberFee 500 cents gives 5.
            Assert.Equal("01", d1["card_type"]);
            Assert.Equal("1", d1["card_status"]);
            Assert.Equal("女", d1["vip_sex"]);
            Assert.Equal("1", d1["bth_flag"]);
            Assert.Equal("已婚", d1["marriage"]);
            // openid comes from the account whose memberCardNo is D1.
            Assert.Equal("wx-new", d1["openid"]);
            Assert.Equal(5m, d1["vip_tax"]);
            Assert.Equal(start, d1["vip_start_date"]);
            // The member had no end date, and it gets 2050-12-31.
            Assert.Equal(new DateTime(2050, 12, 31), d1["vip_end_date"]);
            DataRow d2 = Vip("D2");
            // An existing member keeps the name already stored, while mobile and status are
            // replaced and openid stays wx-old, since no account names D2.
            Assert.Equal("老名字", d2["vip_name"]);
            Assert.Equal("13900000002", d2["mobile"]);
            Assert.Equal("2", d2["card_status"]);
            Assert.Equal("wx-old", d2["openid"]);
            // The row of the member flagged deleted is removed.
            Assert.Null(Vip("D3"));
            // The marker stays before the member that failed, so the next sync downloads it again.
            Assert.Equal("1700000000001", bll.GetSysValue("UptDt4vipinfo", ""));
            // The bad member is logged with an empty card number rather than thrown, so the rest
            // of the batch still runs.
            Assert.Contains("卡号[]会员资料下载异常#1", StandIns.ErrorLog());
        }

        [Fact]
        public void UpdateVipBalance_stores_the_balance_text()
        {
            bll.ExecuteSql("insert into t_rm_vip_info(card_id) values('B1')");
            // A balance text holding a single quote comes back unchanged, so the value is stored
            // as text and does not break the statement.
            bll.UpdateVipBalance("12'50", "B1");
            Assert.Equal("12'50", Vip("B1")["residual_amt"]);
        }
    }
}
