/*
 * Covers the parts that work without the cloud service: reading the settings file, handing QR
 * codes to the IsolateVipApi helper process, and the static conversions between cloud values and
 * store values. The Global settings these tests change are set again by the fixtures of the other
 * classes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Xunit;

namespace JalviNo.eShop.CloudVIpService.Tests
{
    /// <summary>
    /// The settings file, the QR-code helper and the value tools.
    /// </summary>
    public class SettingsAndToolsTests
    {
        [Fact]
        public void GetCloudVipConfig_reads_the_shipped_settings_file_from_above_the_program_folder()
        {
            // GetCloudVipConfig looks for the file in the parent of the program folder, so the
            // shipped file from src is copied there; the finally block deletes it so later tests
            // and the empty case below do not see it.
            string settings = Path.Combine(Directory.GetParent(CloudVipConfig.AssemblyDirectory).FullName, "CloudVipSetting.xml");
            File.Copy(Path.Combine(StandIns.Folder, "..", "..", "..", "..", "src", "CloudVipSetting.xml"), settings, true);
            // OnlineUrl is expected to equal the CloudUri set here.
            Global.DomainUrls[DomainUrl.CloudUri] = "http://127.0.0.1:1/";
            try
            {
                CloudVipConfigDTO config = CloudVipConfig.GetCloudVipConfig();
                Assert.Equal(StandIns.MerchantId, config.MerchantId);
                Assert.Equal(StandIns.Key, config.MerchantKey);
                Assert.Equal(StandIns.Offset, config.SecretOffset);
                Assert.Equal("http://127.0.0.1:1/", config.OnlineUrl);
            }
            finally
            {
                File.Delete(settings);
            }
            // With the file gone the call still returns a config, with null fields rather than an
            // exception.
            CloudVipConfigDTO empty = CloudVipConfig.GetCloudVipConfig();
            Assert.Null(empty.MerchantId);
            Assert.Null(empty.OnlineUrl);
        }

        [Fact]
        public void BatchDecrypt_hands_the_codes_to_the_helper()
        {
            // The connection string has an empty port between its semicolons; the helper receives
            // these settings on its command line.
            Global.ConnectionString = "127.0.0.1;;store";
            Global.DBUser = "sa";
            Global.DBPassword = "store";
            // The helper decodes each comma-separated code, and its '|'-separated reply line is
            // split back into one result per code.
            Assert.Equal(new[] { "hello", "二维码" }, CloudMemberService.BatchDecrypt("aGVsbG8=,5LqM57u056CB"));
            // One unreadable code makes the helper reply with an error line, and the whole batch
            // then gives a single empty string.
            Assert.Equal(new[] { "" }, CloudMemberService.BatchDecrypt("aGVsbG8=,not base64!"));
            Assert.Equal(new[] { "" }, CloudMemberService.BatchDecrypt(""));
            Global.ConnectionString = "";
            // With no connection string the result is again a single empty string.
            Assert.Equal(new[] { "" }, CloudMemberService.BatchDecrypt("aGVsbG8="));
        }

        [Fact]
        public void Amount2Decimal_turns_cents_into_yuan()
        {
            // 1250 cents is 12.50; DBNull and text that is not a number both give 0.
            Assert.Equal(12.50m, CloudMemberService.Amount2Decimal("1250"));
            Assert.Equal(0m, CloudMemberService.Amount2Decimal(DBNull.Value));
            Assert.Equal(0m, CloudMemberService.Amount2Decimal("12元"));
        }

        [Fact]
        public void VipStatus2Map_maps_local_codes_to_the_clouds_and_back()
        {
            // Each local code sits next to its cloud code: 1↔0, 2↔2, 3↔4, 4↔5, 5↔3. The second
            // argument false runs the map from cloud to local.
            string[] local = { "1", "2", "3", "4", "5" };
            string[] cloud = { "0", "2", "4", "5", "3" };
            for (int i = 0; i < local.Length; i++)
            {
                Assert.Equal(cloud[i], CloudMemberService.VipStatus2Map(local[i]));
                Assert.Equal(local[i], CloudMemberService.VipStatus2Map(cloud[i], false));
            }
            // null maps to cloud "5", and an unknown cloud code such as "9" maps to local "4".
            Assert.Equal("5", CloudMemberService.VipStatus2Map(null));
            Assert.Equal("4", CloudMemberService.VipStatus2Map("9", false));
        }

        [Fact]
        public void CreateParameter_gives_unset_input_values_DBNull()
        {
            SqlParameter input = new SqlParameter("@a", SqlDbType.VarChar);
            SqlParameter output = new SqlParameter("@b", SqlDbType.Int) { Direction = ParameterDirection.Output };
            // Input parameters left without a value get DBNull.Value; output parameters keep null.
            CloudMemberService.CreateParameter(new[] { input, output });
            Assert.Equal(DBNull.Value, input.Value);
            Assert.Null(output.Value);
        }

        [Fact]
        public void Cloud_stamps_turn_into_store_values()
        {
            DateTime time = new DateTime(2024, 2, 29, 13, 5, 9);
            // The stamp round trip keeps the time to the second.
            Assert.Equal(time, Tools.GetStampToDateTime(Tools.GetTimeStamp(time)));
            Assert.Equal(DBNull.Value, Tools.GetStampToDateTime(""));
            // 1700 lies before 1753-01-01, the earliest value of SQL Server's datetime, and gives
            // DBNull.
            Assert.Equal(DBNull.Value, Tools.GetSqlTime(new DateTime(1700, 1, 1)));
            // Marriage codes map both ways: "3" gives 离异 with false, and 丧偶 gives "4" with true.
            Assert.Equal("离异", Tools.VipMarriage2Map("3", false));
            Assert.Equal("4", Tools.VipMarriage2Map("丧偶", true));
            // Text that is not a whole number gives 0.
            Assert.Equal(0, SIString.TryLong("12a"));
        }
    }
}
