/*
 * Drives CloudMemberService's static calls against the CloudVipServer process started by
 * CloudFixture. Results are checked through cloud.Member, which reads the member file that process
 * keeps. One process and one file serve every test in the class, so members stay between tests,
 * and each test works on its own card numbers (C100, C110, and so on) to keep clear of the others.
 * Create seeds cards through the same service, with level 01, branch 001 and the name 会员 plus the
 * card number, and several assertions count on those values staying where nothing changed them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalviNo.eShop.CloudVIpService.models;
using Xunit;

namespace JalviNo.eShop.CloudVIpService.Tests
{
    /// <summary>
    /// CloudMemberService's jobs against the cloud member service stand-in.
    /// </summary>
    public class CloudMemberServiceTests : IClassFixture<CloudFixture>
    {
        private readonly CloudFixture cloud;

        public CloudMemberServiceTests(CloudFixture cloud)
        {
            this.cloud = cloud;
            // Runs before every test, because the rejection test overwrites
            // Global.PrivateSecretKey and Global.MerchantId; without it, later tests would run
            // with the wrong key or merchant.
            cloud.Apply();
        }

        /// <summary>
        /// New cards on the cloud, through BatchCreateVipInfo.
        /// </summary>
        private void Create(params string[] cardNos)
        {
            List<MemberDetailedInfoDTO> list = cardNos.Select(no => new MemberDetailedInfoDTO { cardNo = no, cardFaceNo = "F" + no, levelNo = "01", branchNo = "001", status = 0, memberName = "会员" + no }).ToList();
            // Asserting true means seeding a card that already exists fails the test instead of
            // going on with stale data.
            Assert.True(CloudMemberService.BatchCreateVipInfo(list, new Dictionary<string, string>()));
        }

        [Fact]
        public void BatchCreateVipInfo_creates_members_and_reports_existing_cards()
        {
            Create("C100");
            Assert.Equal("会员C100", (string)cloud.Member("C100")["memberName"]);

            Dictionary<string, string> errData = new Dictionary<string, string>();
            List<MemberDetailedInfoDTO> list = new List<MemberDetailedInfoDTO> { new MemberDetailedInfoDTO { cardNo = "C100" }, new MemberDetailedInfoDTO { cardNo = "C101" } };
            // One card already exists and one is new. The call reports false, errData holds only
            // the rejected card, and C101 is still created, so one bad card does not stop the
            // rest.
            Assert.False(CloudMemberService.BatchCreateVipInfo(list, errData));
            Assert.Equal(new[] { "C100" }, errData.Keys);
            Assert.NotNull(cloud.Member("C101"));

            // The reply lists C100 twice: the failure is logged and reported, not thrown.
            errData.Clear();
            list = new List<MemberDetailedInfoDTO> { new MemberDetailedInfoDTO { cardNo = "C100" }, new MemberDetailedInfoDTO { cardNo = "C100" } };
            Assert.False(CloudMemberService.BatchCreateVipInfo(list, errData));
            // One key results even though the reply names C100 twice.
            Assert.Equal(new[] { "C100" }, errData.Keys);
        }

        [Fact]
        public void EnableMerchantData_clears_the_merchants_members()
        {
            Create("C110");
            // Merchant "0" gives a null result and leaves the members in place.
            Assert.Null(CloudMemberService.EnableMerchantData("0", StandIns.Key, StandIns.Offset));
            Assert.NotNull(cloud.Member("C110"));

            // With the real merchant and the extra true argument, the reply's returnCode is 1000
            // and the member file no longer holds C110.
            models.CVBaseReponse result = CloudMemberService.EnableMerchantData(StandIns.MerchantId, StandIns.Key, StandIns.Offset, true);
            Assert.Equal(1000, result.returnCode);
            Assert.Null(cloud.Member("C110"));
        }

        [Fact]
        public void BatchUpdate_and_BatchUpdateByCol_update_each_member_and_count_rejected_ones()
        {
            Create("C120", "C121");
            // Local column names: the checks below show card_type arriving as levelNo and card_no
            // as cardFaceNo.
            DataTable dt = new DataTable();
            foreach (string column in new[] { "branch_no", "card_id", "card_no", "card_type" })
            {
                dt.Columns.Add(column);
            }
            dt.Rows.Add("002", "C120", "F120-2", "03");
            // C999 was never created, so it is the one rejected row; BatchUpdate still returns
            // true and reports it only through errCount.
            dt.Rows.Add("002", "C999", "F999", "03");
            int errCount = 0;
            Assert.True(CloudMemberService.BatchUpdate(dt, StandIns.MerchantId, StandIns.Key, StandIns.Offset, ref errCount));
            Assert.Equal(1, errCount);
            Assert.Equal("03", (string)cloud.Member("C120")["levelNo"]);
            Assert.Equal("F120-2", (string)cloud.Member("C120")["cardFaceNo"]);

            List<MemberDetailedInfoDTO> list = new List<MemberDetailedInfoDTO> { new MemberDetailedInfoDTO { cardNo = "C121", memberMobile = "13800000000" } };
            // errCount still holds 1 from BatchUpdate, so the 0 after this call shows the count is
            // set anew, not added to.
            Assert.True(CloudMemberService.BatchUpdateByCol(list, StandIns.MerchantId, StandIns.Key, StandIns.Offset, ref errCount));
            Assert.Equal(0, errCount);
            Assert.Equal("13800000000", (string)cloud.Member("C121")["memberMobile"]);
            // Only the field sent is changed; the name from Create survives.
            Assert.Equal("会员C121", (string)cloud.Member("C121")["memberName"]);
        }

        [Fact]
        public void BatchUpdateMemberCard_writes_modifyData_to_the_cards_the_filter_picks()
        {
            Create("C130", "C131", "C132");
            VipBatchUpdateMemberCardDTO data = new VipBatchUpdateMemberCardDTO
            {
                dataFilter = new VipBatchUpdateMemberCardDataFilterDTO(),
                modifyData = new VipBatchUpdateMemberCardModifyDataDTO { levelNo = "05", branchNo = "009" },
                updatedBy = "1001"
            };
            // A filter with nothing set is not valid; a card list alone makes it valid.
            Assert.False(data.dataFilter.IsValadate());
            data.dataFilter.cardNoList = new List<string> { "C130", "C131" };
            Assert.True(data.dataFilter.IsValadate());

            string errMsg = null;
            Assert.True(CloudMemberService.BatchUpdateMemberCard(data, ref errMsg), errMsg);
            Assert.Equal("05", (string)cloud.Member("C131")["levelNo"]);
            Assert.Equal("009", (string)cloud.Member("C130")["branchNo"]);
            // C132 was left out of the card list, so it keeps level 01 from Create.
            Assert.Equal("01", (string)cloud.Member("C132")["levelNo"]);
        }

        [Fact]
        public void UpdateVipInfo1_and_UpdateVipInfoByColumn_update_the_member()
        {
            Create("C140");
            // Local values with cloud counterparts checked below: card_status "3" becomes status
            // 4, vip_tax 1250 becomes memberFee 12.5, and the birthday becomes a millisecond
            // stamp.
            t_rm_vip_info vip = new t_rm_vip_info
            {
                card_id = "C140", card_no = "F140", card_type = "02", branch_no = "001", vip_name = "张三", vip_sex = "0", mobile = "13900000000",
                bth_flag = "0", card_status = "3", vip_tax = 1250, oper_date = new DateTime(2024, 1, 2), birthday = new DateTime(1990, 5, 6)
            };
            string errMsg = null;
            Assert.True(CloudMemberService.UpdateVipInfo1(StandIns.MerchantId, StandIns.Key, StandIns.Offset, vip, null, ref errMsg), errMsg);
            // The two records count as one in the HashSet, so the model's equality looks past
            // every field that differs here and goes by card_id, the only field they share.
            Assert.Single(new HashSet<t_rm_vip_info> { vip, new t_rm_vip_info { card_id = "C140" } });
            Assert.Equal("张三", (string)cloud.Member("C140")["memberName"]);
            Assert.Equal(4, (int)cloud.Member("C140")["status"]);
            Assert.Equal(12.5m, (decimal)cloud.Member("C140")["memberFee"]);
            // new DateTimeOffset of a DateTime with Unspecified kind takes the machine's local
            // offset, so the expected stamp is 1990-05-06 midnight local time.
            Assert.Equal(new DateTimeOffset(new DateTime(1990, 5, 6)).ToUnixTimeMilliseconds(), (long)cloud.Member("C140")["memberBirthday"]);

            // An anonymous object carries only the fields to change: remark is set and memberName
            // is kept.
            Assert.True(CloudMemberService.UpdateVipInfoByColumn(new { cardNo = "C140", remark = "老客户" }, ref errMsg), errMsg);
            Assert.Equal("老客户", (string)cloud.Member("C140")["remark"]);
            Assert.Equal("张三", (string)cloud.Member("C140")["memberName"]);
        }

        [Fact]
        public void UpdateVipType_and_VipChangeLevel_change_the_cards_level()
        {
            Create("C150");
            string message = null;
            // The record's card_type is what becomes the cloud levelNo.
            Assert.True(CloudMemberService.UpdateVipType(new t_rm_vip_info { card_id = "C150", card_type = "07" }, ref message), message);
            Assert.Equal("07", (string)cloud.Member("C150")["levelNo"]);
            // The card number and level are padded with spaces, yet C150 is found and stored as
            // "08", so both are trimmed before use.
            Assert.True(CloudMemberService.VipChangeLevel(" C150 ", " 08 ", "1001", ref message), message);
            Assert.Equal("08", (string)cloud.Member("C150")["levelNo"]);
        }

        [Fact]
        public void UpdateVipBranch_changes_the_cards_branch()
        {
            Create("C160");
            string errMsg = null;
            Assert.True(CloudMemberService.UpdateVipBranch(new { cardNo = "C160", branchNo = "006" }, ref errMsg), errMsg);
            Assert.Equal("006", (string)cloud.Member("C160")["branchNo"]);
        }

        [Fact]
        public void UpdateVipCardPwd_sets_the_password_CheckCardPwd_checks()
        {
            Create("C170");
            string err = null;
            // The password is sent in a VipUserAccountInfoDTO; CheckCardPwd below gives true only
            // for that same text.
            Assert.True(CloudMemberService.UpdateVipCardPwd(new VipUserAccountInfoDTO { cardNo = "C170", cardPwd = "654321" }, ref err), err);
            Assert.True(CloudMemberService.CheckCardPwd("C170", "654321", ref err), err);
            Assert.False(CloudMemberService.CheckCardPwd("C170", "000000", ref err));
            // A wrong password gives false, with the service's own message in err.
            Assert.Equal("会员卡密码错误", err);
        }

        [Fact]
        public void ReplaceMemberCard_moves_the_member_to_the_new_card()
        {
            Create("C180");
            string err = null;
            // Afterwards the old card C180 is gone, and C181 holds face number F181 with the
            // member's name from C180.
            Assert.True(CloudMemberService.ReplaceMemberCard("C180", "001", "F181", "C181", "1001", ref err), err);
            Assert.Null(cloud.Member("C180"));
            Assert.Equal("F181", (string)cloud.Member("C181")["cardFaceNo"]);
            Assert.Equal("会员C180", (string)cloud.Member("C181")["memberName"]);
        }

        [Fact]
        public void Rejected_requests_fail_with_the_services_message()
        {
            Create("C190");
            string err = null;
            // An unknown card is rejected, and err takes the message the service returned.
            Assert.False(CloudMemberService.UpdateVipType(new t_rm_vip_info { card_id = "C999", card_type = "02" }, ref err));
            Assert.Equal("会员卡不存在", err);

            // A key of the right length but the wrong text makes the service fail to decrypt the
            // request, and the branch stays 001 from Create.
            Global.PrivateSecretKey = "WrongKeyWrongKey";
            Assert.False(CloudMemberService.UpdateVipBranch(new { cardNo = "C190", branchNo = "002" }, ref err));
            Assert.Equal("请求解密失败", err);
            Assert.Equal("001", (string)cloud.Member("C190")["branchNo"]);

            // With an empty merchant id the batch gives false and no member is created.
            Global.MerchantId = "";
            Assert.False(CloudMemberService.BatchCreateVipInfo(new List<MemberDetailedInfoDTO> { new MemberDetailedInfoDTO { cardNo = "C191" } }, new Dictionary<string, string>()));
            Assert.Null(cloud.Member("C191"));
        }
    }
}
