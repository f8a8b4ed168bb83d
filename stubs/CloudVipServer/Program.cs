// Stand-in for the cloud member service (云会员), which can't be had here: a small HTTP server on
// 127.0.0.1 for one merchant. It decrypts each request (AES-CBC-PKCS7 with the merchant's key and
// offset), does the work of each CloudConfig operation on the members it keeps, and saves them as
// JSON to the file named on its command line after every request it decrypts.
//
//     mono CloudVipServer.exe PORT MERCHANT_ID KEY OFFSET MEMBERS_FILE
//
// returnCode: 1000 done, 1001 request doesn't decrypt, 1003 unknown card, 1004 wrong password,
// 1005 card exists already, 1006 bad request (unknown operation, empty filter), 1007 unknown merchant.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace CloudVipServer
{
    internal class Program
    {
        private static long merchantId;
        private static byte[] key;
        private static byte[] offset;
        private static string membersFile;
        private static JObject members = new JObject();

        private static void Main(string[] args)
        {
            merchantId = long.Parse(args[1]);
            key = Encoding.UTF8.GetBytes(args[2]);
            offset = Encoding.UTF8.GetBytes(args[3]);
            membersFile = args[4];
            if (File.Exists(membersFile))
            {
                members = JObject.Parse(File.ReadAllText(membersFile));
            }
            JsonListener.Serve(args[0], Handle);
        }

        private static JObject Reply(int returnCode, string message, JToken dataInfo = null)
        {
            return new JObject { ["returnCode"] = returnCode, ["message"] = message, ["dataInfo"] = dataInfo };
        }

        private static JObject Handle(string operation, string body)
        {
            JToken param;
            try
            {
                JObject envelope = JObject.Parse(body);
                if ((long)envelope["merchantId"] != merchantId)
                {
                    return Reply(1007, "商户不存在");
                }
                byte[] cipher = Convert.FromBase64String((string)envelope["data"]);
                using (Aes aes = Aes.Create())
                using (ICryptoTransform decryptor = aes.CreateDecryptor(key, offset))
                {
                    param = JObject.Parse(Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length)))["paramData"];
                }
            }
            catch (Exception)
            {
                return Reply(1001, "请求解密失败");
            }
            JObject reply;
            try
            {
                reply = Do(operation, param);
            }
            catch (Exception ex)
            {
                return Reply(1006, "参数错误:" + ex.Message);
            }
            File.WriteAllText(membersFile, members.ToString());
            return reply;
        }

        private static JObject Do(string operation, JToken param)
        {
            JObject member = param.Type == JTokenType.Object ? members[(string)param["cardNo"] ?? ""] as JObject : null;
            switch (operation)
            {
                case "member/card/batchCreate":
                    JArray wrong = new JArray();
                    foreach (JObject item in param["memberList"])
                    {
                        string cardNo = (string)item["cardNo"];
                        if (string.IsNullOrEmpty(cardNo) || members[cardNo] != null)
                        {
                            wrong.Add(new JObject { ["cardNo"] = cardNo, ["wrongMsg"] = "会员卡号已存在" });
                            continue;
                        }
                        members[cardNo] = item;
                    }
                    return wrong.Count == 0 ? Reply(1000, "成功") : Reply(1005, "部分会员卡已存在", wrong);
                case "member/merchant/enableData":
                    members.RemoveAll();
                    return Reply(1000, "成功");
                case "member/card/batchUpdate":
                    return BatchUpdate((JObject)param["dataFilter"], (JObject)param["modifyData"]);
                case "member/card/replace":
                    return Replace(member, (string)param["newCardNo"], (string)param["newCardFaceNo"], (string)param["branchNo"]);
            }
            if (member == null)
            {
                return Reply(1003, "会员卡不存在");
            }
            switch (operation)
            {
                case "member/card/update":
                    member.Merge(param, new JsonMergeSettings { MergeNullValueHandling = MergeNullValueHandling.Ignore });
                    return Reply(1000, "成功");
                case "member/card/updateLevel":
                    member["levelNo"] = param["levelNo"];
                    return Reply(1000, "成功");
                case "member/card/updateBranch":
                    member["branchNo"] = param["branchNo"];
                    return Reply(1000, "成功");
                case "member/card/updatePwd":
                    member["password"] = param["cardPwd"];
                    return Reply(1000, "成功");
                case "member/card/checkPwd":
                    return (string)member["password"] == (string)param["cardPwd"] ? Reply(1000, "成功") : Reply(1004, "会员卡密码错误");
            }
            return Reply(1006, "未知的接口:" + operation);
        }

        /// <summary>
        /// Writes modifyData to every card that meets all the conditions the filter sets.
        /// </summary>
        private static JObject BatchUpdate(JObject filter, JObject modify)
        {
            string[][] lists = { new[] { "cardNoList", "cardNo" }, new[] { "cardFaceNoList", "cardFaceNo" }, new[] { "branchNoList", "branchNo" }, new[] { "levelNoList", "levelNo" } };
            string[][] values = { new[] { "cardStatus", "status" }, new[] { "memberSex", "memberSex" }, new[] { "operateId", "operateId" }, new[] { "recommendId", "recommendId" }, new[] { "issuedId", "issuedId" } };
            string[][] fields = { new[] { "levelNo", "levelNo" }, new[] { "cardStatus", "status" }, new[] { "branchNo", "branchNo" }, new[] { "expiredDate", "endDate" } };
            // cardNoFlag 3 picks every card; otherwise at least one condition must be set.
            if (filter == null || modify == null || (!lists.Concat(values).Any(name => filter[name[0]] != null) && (int?)filter["cardNoFlag"] != 3))
            {
                return Reply(1006, "筛选条件为空");
            }
            List<JObject> picked = members.Properties().Select(p => (JObject)p.Value).Where(m =>
                lists.All(name => filter[name[0]] == null || filter[name[0]].Any(v => (string)v == (string)m[name[1]]))
                && values.All(name => filter[name[0]] == null || (string)filter[name[0]] == (string)m[name[1]])).ToList();
            foreach (JObject m in picked)
            {
                foreach (string[] field in fields.Where(f => modify[f[0]] != null))
                {
                    m[field[1]] = modify[field[0]];
                }
            }
            return Reply(1000, "成功", picked.Count);
        }

        /// <summary>
        /// The member leaves the old card for the new card and face number.
        /// </summary>
        private static JObject Replace(JObject member, string newCardNo, string newCardFaceNo, string branchNo)
        {
            if (member == null)
            {
                return Reply(1003, "会员卡不存在");
            }
            if (string.IsNullOrEmpty(newCardNo) || members[newCardNo] != null)
            {
                return Reply(1005, "新卡号已存在");
            }
            member.Parent.Remove();
            member["cardNo"] = newCardNo;
            member["cardFaceNo"] = newCardFaceNo;
            member["branchNo"] = branchNo ?? (string)member["branchNo"];
            members[newCardNo] = member;
            return Reply(1000, "成功");
        }
    }
}
