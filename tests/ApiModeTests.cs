/*
 * Runs CloudVIpBll's store jobs with Global.IsApi set, so each call goes as a JSON POST to the
 * PosApiServer process, which repeats it directly against the store database. It then switches the
 * same object to direct mode and reads the rows again to compare them. ApiFixture extends
 * DatabaseFixture, so one database process and one API server process serve the whole test class.
 * Global is static and shared with every other test class, so UseApi must run before each test to
 * set the mode this class expects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using JalviNo.eShop.CloudVIpService.bll;
using Xunit;

namespace JalviNo.eShop.CloudVIpService.Tests
{
    /// <summary>
    /// The SQL Server stand-in with the POS API server stand-in in front of it.
    /// </summary>
    public class ApiFixture : DatabaseFixture
    {
        private readonly Process process;
        /// <summary>
        /// Picked while the object is built; the same port goes to the server's command line and to
        /// PosUri in UseApi, so client and server meet on it.
        /// </summary>
        private readonly int port = StandIns.FreePort();

        public ApiFixture()
        {
            // The base constructor has already started the database and set ConnectionString. The
            // arguments follow the server's order PORT "server;port;database" DB_USER DB_PASSWORD,
            // with sa/store matching what DatabaseFixture.Apply gives Global.
            process = StandIns.Start(Path.Combine(StandIns.Folder, "PosApiServer.exe"), string.Format("{0} \"{1}\" sa store", port, ConnectionString));
        }

        /// <summary>
        /// API mode: setting IsApi is all a caller does. The client then has no database settings, so
        /// only the API server reaches the database.
        /// </summary>
        public void UseApi(bool isApi)
        {
            // Apply first resets DBUser, DBPassword and IsApi to the direct settings, and the
            // lines below then override only the mode and the connection string.
            Apply();
            Global.IsApi = isApi;
            Global.ConnectionString = isApi ? null : ConnectionString;
            Global.DomainUrls[DomainUrl.PosUri] = "http://127.0.0.1:" + port + "/";
        }

        public override void Dispose()
        {
            // The API server is killed first; the base Dispose then kills the database process and
            // deletes its file.
            process.Kill();
            base.Dispose();
        }
    }

    /// <summary>
    /// CloudVIpBll's jobs with Global.IsApi set, through ServerBll and the POS API server stand-in.
    /// </summary>
    public class ApiModeTests : IClassFixture<ApiFixture>
    {
        private readonly ApiFixture api;
        /// <summary>
        /// xUnit builds a new instance for each test, so the constructor, and with it UseApi(true),
        /// runs before every test.
        /// </summary>
        private readonly CloudVIpBll bll = new CloudVIpBll();

        public ApiModeTests(ApiFixture api)
        {
            this.api = api;
            // Needed because the first test ends in direct mode after calling UseApi(false).
            api.UseApi(true);
        }

        [Fact]
        public void Jobs_in_api_mode_reach_the_store_database()
        {
            // The non-ASCII value has to come back unchanged through the JSON request and reply.
            Assert.True(bll.SetSysValue("api_var", "接口值"));
            Assert.Equal("接口值", bll.GetSysValue("api_var", ""));
            // A missing variable gives back the default that was passed in.
            Assert.Equal("缺省", bll.GetSysValue("api_missing", "缺省"));
            bll.ExecuteSql("insert into t_rm_vip_info(card_id, mobile, vip_tax) values('A1', '13600000001', 3.25)");
            // status 0 and updatedTime 1700000000009 are checked below as card_status "1" and as
            // the UptDt4vipinfo marker.
            bll.DownloadCloudData(new List<models.VipDetailDTO> { new models.VipDetailDTO { cardNo = "A2", memberName = "接口会员", status = 0, updatedTime = "1700000000009" } }, new List<VipAccountDTO>());
            bll.UpdateVipBalance("8.80", "A1");

            DataTable viaApi = bll.GetVipDataByWhere("card_id in ('A1','A2')");
            // The parameters cross the wire as name, type, size and value and are rebuilt on the
            // server. The row matches only if modify_date was written as the local time of
            // updatedTime 1700000000009.
            DataTable byParameter = bll.GetData("select vip_name, oper_date from t_rm_vip_info where card_id = @card_id and modify_date = @modify_date",
                new List<SqlParameter> { new SqlParameter("@card_id", SqlDbType.VarChar, 20) { Value = "A2" }, new SqlParameter("@modify_date", SqlDbType.DateTime) { Value = DateTimeOffset.FromUnixTimeMilliseconds(1700000000009).LocalDateTime } });
            object single = bll.GetSingle("select mobile from t_rm_vip_info where card_id = @card_id", new[] { new SqlParameter("@card_id", "A1") });

            // Direct mode from here on, so these reads bypass the API server.
            api.UseApi(false);
            DataTable direct = bll.GetVipDataByWhere("card_id in ('A1','A2')");
            Assert.Equal(2, direct.Rows.Count);
            for (int row = 0; row < direct.Rows.Count; row++)
            {
                // Assert.Equal on the two arrays compares element by element, value and type
                // alike. It passes only if the DataTable's XML round trip, written with its
                // schema, keeps each column's type, and only if both queries return the rows in
                // the same order.
                Assert.Equal(direct.Rows[row].ItemArray, viaApi.Rows[row].ItemArray);
            }
            Assert.Equal("接口会员", byParameter.Rows[0]["vip_name"]);
            Assert.Equal("13600000001", single);
            Assert.Equal("8.80", direct.Select("card_id = 'A1'")[0]["residual_amt"]);
            // vip_tax comes back as the decimal 3.25, not as text or a double.
            Assert.Equal(3.25m, direct.Select("card_id = 'A1'")[0]["vip_tax"]);
            Assert.Equal("1", direct.Select("card_id = 'A2'")[0]["card_status"]);
            // DownloadCloudData moved the marker to the last downloaded updatedTime.
            Assert.Equal("1700000000009", bll.GetSysValue("UptDt4vipinfo", ""));
        }

        [Fact]
        public void A_failure_reported_by_the_server_throws_its_message()
        {
            // The server replies with returnCode 1001 and the SQL error's text, and the client
            // throws it as a plain Exception. xUnit's Throws<Exception> demands that exact type,
            // while the same statement in direct mode throws SqlException.
            Exception ex = Assert.Throws<Exception>(() => bll.ExecuteSql("update no_such_table set a = 1"));
            Assert.Contains("no_such_table", ex.Message);
        }
    }
}
