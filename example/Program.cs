// A caller's part: what the rest of the POS does to use CloudMemberService and CloudVIpBll.
//
//     mono CloudVipExample.exe CLOUD_BASE_URL "server;port;database" DB_USER DB_PASSWORD
using System;
using System.Collections.Generic;
using System.Data;
using JalviNo.eShop.CloudVIpService;
using JalviNo.eShop.CloudVIpService.bll;
using VipDetailDTO = JalviNo.eShop.CloudVIpService.models.VipDetailDTO;

namespace CloudVipExample
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // Global must be filled before any call below. CloudMemberService.GetUrl builds
            // addresses from DomainUrls, and DbService reads ConnectionString, DBUser and
            // DBPassword each time it opens a connection. Fewer than four arguments throws
            // IndexOutOfRangeException.
            Global.DomainUrls[DomainUrl.CloudUri] = args[0];
            Global.ConnectionString = args[1];
            Global.DBUser = args[2];
            Global.DBPassword = args[3];
            CloudVipConfigDTO config = CloudVipConfig.GetCloudVipConfig();
            Global.MerchantId = config.MerchantId;
            Global.PrivateSecretKey = config.MerchantKey;
            Global.PrivateSecretOffset = config.SecretOffset;
            Console.WriteLine("云会员服务: " + config.OnlineUrl + " 商户: " + config.MerchantId);

            // The stamp makes this run's card numbers new. With a stamp of "123" the cards are
            // "E123" and "E1232", and the pattern 'E123%' used in the query below matches both.
            string stamp = Tools.GetTimeStamp();
            List<MemberDetailedInfoDTO> members = new List<MemberDetailedInfoDTO>
            {
                new MemberDetailedInfoDTO { cardNo = "E" + stamp, cardFaceNo = "F1", memberName = "张三", levelNo = "01", branchNo = "001", status = 0, password = "123456" },
                new MemberDetailedInfoDTO { cardNo = "E" + stamp + "2", cardFaceNo = "F2", memberName = "李四", levelNo = "01", branchNo = "001", status = 0 }
            };
            Dictionary<string, string> errData = new Dictionary<string, string>();
            Console.WriteLine("新增会员: " + CloudMemberService.BatchCreateVipInfo(members, errData));
            string message = null;
            // Only the second member moves to level "02", and the detail built below gives that
            // member "02" too, so the copy written to the store database agrees.
            Console.WriteLine("修改等级: " + CloudMemberService.VipChangeLevel(members[1].cardNo, "02", "1001", ref message) + " " + message);
            // Checks the password the first member was created with; the second member was given
            // none.
            Console.WriteLine("校验密码: " + CloudMemberService.CheckCardPwd(members[0].cardNo, "123456", ref message) + " " + message);

            List<VipDetailDTO> details = new List<VipDetailDTO>();
            foreach (MemberDetailedInfoDTO member in members)
            {
                // member == members[1] picks out the second member; every other member keeps the
                // level it was created with.
                details.Add(new VipDetailDTO { cardNo = member.cardNo, cardFaceNo = member.cardFaceNo, memberName = member.memberName, levelNo = member == members[1] ? "02" : member.levelNo, branchNo = member.branchNo, updatedTime = stamp });
            }
            CloudVIpBll bll = new CloudVIpBll();
            // Only member details are handed on; the account list is empty.
            bll.DownloadCloudData(details, new List<VipAccountDTO>());
            // The where clause selects this run's two cards by their card_id prefix. Each row is
            // printed with its five requested columns separated by tabs.
            foreach (DataRow row in bll.GetVipDataByWhere("card_id like 'E" + stamp + "%'", new List<string> { "card_id", "card_no", "vip_name", "card_type", "card_status" }).Rows)
            {
                Console.WriteLine(string.Join("\t", row.ItemArray));
            }
        }
    }
}
