/*
 * Sends member operations to the cloud member service and holds small conversion helpers. Each
 * member method builds a payload (a DTO, anonymous object, dictionary or JObject) and posts it
 * through AuthenticationAES to a URL that GetUrl builds from a CloudConfig path and
 * DomainUrl.CloudUri. It then deserializes the JSON reply with nulls ignored, and returnCode 1000
 * is the success code checked everywhere. Most calls take the merchant id, key and offset from
 * Global, while EnableMerchantData, BatchUpdate, BatchUpdateByCol and UpdateVipInfo1 take them as
 * arguments. Failures come back as a false or null result, together with the error log or a ref
 * message. The tool section maps status codes, converts cent amounts and runs an external helper
 * process for BatchDecrypt, writing one request line and reading one reply line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalviNo.eShop.CloudVIpService.models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Diagnostics;

namespace JalviNo.eShop.CloudVIpService
{
    public partial class CloudMemberService
    {
        #region 会员

        /// <summary>
        /// 批量新增会员
        /// </summary>
        /// <param name="list"></param>
        /// <param name="errData"></param>
        /// <returns></returns>
        public static bool BatchCreateVipInfo(List<MemberDetailedInfoDTO> list, Dictionary<string, string> errData)
        {
            // An empty merchant id returns false before anything is sent or logged. The id must be
            // numeric text, because Convert.ToInt64 runs before the try block and any exception it
            // throws is not caught here.
            if (string.IsNullOrEmpty(Global.MerchantId))
            {
                return false;
            }
            long merchantId = Convert.ToInt64(Global.MerchantId);
            // The whole list goes out in one request, wrapped together with the merchant id as a
            // long. JObject.FromObject uses default settings here, so null DTO fields stay in the
            // payload, unlike in BatchUpdateMemberCard.
            var data = new
            {
                memberList = list,
                merchantId = merchantId
            };
            JObject jObject = JObject.FromObject(data);
            // Collects the raw reply so both failure logs can show it. It is still empty if
            // AuthenticationAES itself throws.
            StringBuilder debugBuilder = new StringBuilder();
            try
            {
                var postResult = AuthenticationAES(jObject, GetUrl(CloudConfig.VIP_BATCH_CREATE, DomainUrl.CloudUri), data.merchantId, Global.PrivateSecretKey, Global.PrivateSecretOffset, true);
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                debugBuilder.Append(postResult);
                // NullValueHandling.Ignore leaves a DTO property at its default when the reply
                // holds null for it. If the reply yields no object, the returnCode access throws
                // and the catch below handles it.
                ReMemberUploadDTO result = JsonConvert.DeserializeObject<ReMemberUploadDTO>(postResult, jsonSerializerSettings);
                // Both 1000 and 1002 count as success here. Every other code returns false after
                // logging.
                if (result.returnCode != 1000 && result.returnCode != 1002)
                {
                    // Only code 1005 fills errData. Each entry with a non-empty wrongMsg is added,
                    // keyed by cardNo, so two rejected cards give two entries. A repeated cardNo
                    // makes Dictionary.Add throw, and the catch then returns false with the
                    // generic log. Entries already added stay in errData.
                    if (result.returnCode == 1005)
                    {
                        foreach (var item in result.dataInfo)
                        {
                            if (!string.IsNullOrEmpty(item.wrongMsg))
                            {
                                errData.Add(item.cardNo, item.wrongMsg);
                            }
                        }

                    }
                    // Code and message are joined with no separator, followed by a tab and the raw
                    // reply.
                    Gfunc.WriteErrorLog(string.Format("云会员-新增会员卡失败:{0}", result.returnCode + result.message + "\t" + debugBuilder.ToString()));
                    return false;
                }
            }
            catch (Exception ex)
            {
                Gfunc.WriteErrorLog(string.Format("云会员-批量新增会员卡失败:{0}", ex.Message + "\t" + debugBuilder.ToString()));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 清除商户数据
        /// </summary>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        /// <returns></returns>
        public static JalviNo.eShop.CloudVIpService.models.CVBaseReponse EnableMerchantData(string merchantId, string MerchantKey, string SecretOffset, bool isAdmin = false)
        {
            try
            {
                // The merchant id, key and offset come from the caller. An id that converts to 0
                // returns null, which is the same result as an exception, so null covers both
                // cases.
                if (SIString.TryLong(merchantId) == 0) return null;

                var data = new Dictionary<string, object>();
                // The payload is only paramData = 0. The merchant is identified by the id passed
                // to AuthenticationAES, and isAdmin is forwarded as its last argument.
                data.Add("paramData", 0);
                var postResult = AuthenticationAES(data, GetUrl(CloudConfig.ENABLE_MERCHANT_DATA, DomainUrl.CloudUri), SIString.TryLong(merchantId), MerchantKey, SecretOffset, isAdmin);
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                JalviNo.eShop.CloudVIpService.models.CVBaseReponse result = JsonConvert.DeserializeObject<JalviNo.eShop.CloudVIpService.models.CVBaseReponse>(postResult, jsonSerializerSettings);
                // A failing code is only logged. The response is still returned, so the caller
                // reads returnCode from it.
                if (result.returnCode != 1000)
                {
                    Gfunc.WriteErrorLog("云会员-清除商户数据失败:" + result.returnCode + result.message);
                }
                return result;
            }
            catch (Exception ex)
            {
                Gfunc.WriteErrorLog("云会员-清除商户数据异常:" + ex.Message);
                return null;
            }
        }



        /// <summary>
        /// 批量修改会员
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        /// <param name="errCount"></param>
        /// <returns></returns>
        public static bool BatchUpdate(DataTable dt, string merchantId, string MerchantKey, string SecretOffset, ref int errCount)
        {
            // errCount is reset first. On an exception it holds the failures counted before the
            // throw, while the method returns false.
            errCount = 0;
            try
            {
                List<MemberDetailedInfoDTO> memberList = new List<MemberDetailedInfoDTO>();
                MemberDetailedInfoDTO vip;
                // Each row needs the columns branch_no, card_id, card_no and card_type, or the
                // indexer throws and false is returned before any request goes out. card_id
                // becomes cardNo and card_no becomes cardFaceNo, and status 1 and allowEdit 2 are
                // fixed for every row.
                foreach (DataRow row in dt.Rows)
                {
                    vip = new MemberDetailedInfoDTO
                    {
                        branchNo = SIString.TryStr(row["branch_no"]),
                        cardNo = SIString.TryStr(row["card_id"]),
                        cardFaceNo = SIString.TryStr(row["card_no"]),
                        levelNo = SIString.TryStr(row["card_type"]),
                        merchantId = SIString.TryLong(merchantId),
                        status = 1,
                        allowEdit = 2
                    };
                    memberList.Add(vip);
                }
                string info;
                JsonSerializerSettings jsonSerializerSettings;
                ReVipInfoDTO result;
                // Requests go one member at a time, in row order. A failing code only adds to
                // errCount and the loop carries on, so true means the loop finished. For example,
                // three rows with one rejection return true with errCount 1.
                foreach (var item in memberList)
                {
                    info = AuthenticationAES(item, GetUrl(CloudConfig.VIP_UPDATE, DomainUrl.CloudUri), SIString.TryLong(merchantId), MerchantKey, SecretOffset, true);
                    jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                    result = JsonConvert.DeserializeObject<ReVipInfoDTO>(info, jsonSerializerSettings);
                    if (result.returnCode != 1000)
                    {
                        Gfunc.WriteErrorLog("云会员-更新会员异常:" + result.returnCode + result.message);
                        errCount += 1;
                    }
                }
                return true;

            }
            catch (Exception)
            {
                // The exception is dropped without a log entry here, whereas BatchUpdateByCol logs
                // the same case.
                return false;
            }
        }

        /// <summary>
        /// 批量修改会员
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool BatchUpdateByCol(List<MemberDetailedInfoDTO> list, string merchantId, string MerchantKey, string SecretOffset, ref int errCount)
        {
            // Uses the same per-member loop as BatchUpdate, but the caller supplies finished DTOs
            // instead of DataTable rows. An empty list sends nothing and returns true with
            // errCount 0.
            errCount = 0;
            try
            {
                string info;
                JsonSerializerSettings jsonSerializerSettings;
                ReVipInfoDTO result;
                foreach (var item in list)
                {
                    info = AuthenticationAES(item, GetUrl(CloudConfig.VIP_UPDATE, DomainUrl.CloudUri), SIString.TryLong(merchantId), MerchantKey, SecretOffset, true);
                    jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                    result = JsonConvert.DeserializeObject<ReVipInfoDTO>(info, jsonSerializerSettings);
                    if (result.returnCode != 1000)
                    {
                        Gfunc.WriteErrorLog("云会员-更新会员失败:" + result.returnCode + result.message);
                        errCount += 1;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Gfunc.WriteErrorLog("云会员-更新会员异常:" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 批量修改会员卡
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool BatchUpdateMemberCard(VipBatchUpdateMemberCardDTO data, ref string errMsg)
        {
            try
            {
                // The merchantId on the caller's DTO is overwritten with the Global value, so the
                // object stays changed after the call.
                if (SIString.TryLong(Global.MerchantId) == 0) return false;

                data.merchantId = SIString.TryLong(Global.MerchantId);
                // Serializing with NullValueHandling.Ignore drops null properties from the
                // JObject, so only the fields the caller filled go into the payload.
                var jobject = JObject.FromObject(data, new JsonSerializer { NullValueHandling = NullValueHandling.Ignore });
                var postResult = AuthenticationAES(jobject, GetUrl(CloudConfig.VIP_BATCH_UPDATEMEMBERCARD, DomainUrl.CloudUri), SIString.TryLong(Global.MerchantId), Global.PrivateSecretKey, Global.PrivateSecretOffset, true);
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                CVBaseReponse result = JsonConvert.DeserializeObject<CVBaseReponse>(postResult, jsonSerializerSettings);
                // A null result and a failing code are told apart: the first gives a fixed
                // message, the second the code plus the server message. Neither path writes the
                // error log, so errMsg is the only report.
                if (result!=null&&result.returnCode != 1000)
                {
                    errMsg = "云会员-批量修改会员信息:" + result.returnCode + result.message;
                    return false;
                }
                else if(result==null)
                {
                    errMsg = "云会员-批量修改会员信息未返回正常信息";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = "云会员-批量修改会员信息异常" + ex.Message;
                return false;
            }
        }
        /// <summary>
        /// 修改会员信息
        /// </summary>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        /// <param name="vip"></param>
        /// <param name="appAccount"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool UpdateVipInfo1(string merchantId, string MerchantKey, string SecretOffset, t_rm_vip_info vip, App3PartInfo appAccount, ref string errMsg)
        {
            try
            {
                if (SIString.TryLong(merchantId) == 0) return false;
                // birthFlag and memberSex turn "0" into 1 and any other value into 2. memberFee
                // passes vip_tax through Amount2Decimal, so 1500 becomes 15. An empty mobile
                // becomes null, and a blank sale_id falls back to "9999". startDate uses whichever
                // start date compares earlier and endDate whichever end date compares later, with
                // a tie picking the sav_ date in both. status maps card_status through
                // VipStatus2Map toward cloud codes, so "1" becomes 0.
                MemberDetailedInfoDTO memberDTO = new MemberDetailedInfoDTO
                {
                    bindRealCard = 0,
                    birthFlag = vip.bth_flag == "0" ? 1 : 2,
                    branchId = 0,
                    branchNo = vip.branch_no,
                    cardNo = vip.card_id,
                    levelNo = vip.card_type,
                    memberFee = CloudMemberService.Amount2Decimal(vip.vip_tax),
                    memberMobile = string.IsNullOrEmpty(vip.mobile) ? null : vip.mobile,
                    memberName = vip.vip_name,
                    memberSex = vip.vip_sex == "0" ? 1 : 2,
                    merchantId = SIString.TryLong(merchantId),
                    operateId = string.IsNullOrEmpty(vip.sale_id) ? "9999" : vip.sale_id,
                    @operator = vip.oper_id,
                    operateDate = SIString.TryLong(Tools.GetTimeStamp(vip.oper_date)),
                    recommendId = vip.referrer_id,
                    startDate = SIString.TryLong(Tools.GetTimeStamp(SIString.TryDateTime(vip.vip_start_date, vip.oper_date) < SIString.TryDateTime(vip.sav_start_date, vip.oper_date) ? vip.vip_start_date : vip.sav_start_date)),
                    status = Convert.ToInt32(CloudMemberService.VipStatus2Map(vip.card_status)),
                    endDate = SIString.TryLong(Tools.GetTimeStamp(SIString.TryDateTime(vip.vip_end_date, new DateTime(2050, 12, 31)) > SIString.TryDateTime(vip.sav_end_date, new DateTime(2050, 12, 31)) ? vip.vip_end_date : vip.sav_end_date)),
                    certNo = vip.social_id,
                    parentCardNo = vip.father_card,
                    livePlace = vip.live_place,
                    cardFaceNo = vip.card_no
                };
                // memberBirthday is set only when a birthday exists. Otherwise it keeps the DTO's
                // default.
                if (vip.birthday.HasValue)
                {
                    memberDTO.memberBirthday = SIString.TryLong(Tools.GetTimeStamp(vip.birthday));
                }
                // appAccount is attached only when one is given.
                if (appAccount != null) memberDTO.appAccount = appAccount;
                var postResult = AuthenticationAES(memberDTO, GetUrl(CloudConfig.VIP_UPDATE, DomainUrl.CloudUri), SIString.TryLong(merchantId), MerchantKey, SecretOffset, true);
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                ReVipInfoDTO result = JsonConvert.DeserializeObject<ReVipInfoDTO>(postResult, jsonSerializerSettings);

                // On failure errMsg gets only the server message, while the log records the code
                // as well.
                if (result.returnCode != 1000)
                {
                    Gfunc.WriteErrorLog("云会员-更新会员异常:" + result.returnCode + result.message);
                    errMsg = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Gfunc.WriteErrorLog("云会员-更新会员异常:" + ex.Message);
                errMsg = ex.Message;
                return false;
            }
        }

        public static bool UpdateVipType(t_rm_vip_info vip, ref string errMsg)
        {
            try
            {
                // Sends only the card number, the level, the merchant id and a fixed updatedBy of
                // "1001" to the level endpoint. It uses the AuthenticationAES overload that also
                // takes BusinessType.后台业务.
                if (SIString.TryLong(Global.MerchantId) == 0) return false;
                MemberDetailedInfoDTO memberDTO = new MemberDetailedInfoDTO
                {
                    cardNo = vip.card_id,
                    levelNo = vip.card_type,
                    merchantId = SIString.TryLong(Global.MerchantId),
                    updatedBy = "1001"
                };
                var postResult = AuthenticationAES(memberDTO, GetUrl(CloudConfig.VIP_UPDATE_CARDLEVEL, DomainUrl.CloudUri), SIString.TryLong(Global.MerchantId), Global.PrivateSecretKey, Global.PrivateSecretOffset, BusinessType.后台业务, true);
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                ReVipInfoDTO result = JsonConvert.DeserializeObject<ReVipInfoDTO>(postResult, jsonSerializerSettings);
                // The null check comes before returnCode. A reply that yields no object gives a
                // fixed errMsg and logs the raw reply, or an empty string when the reply is blank.
                if (result == null)
                {
                    Gfunc.WriteErrorLog("云会员-更新会员所属等级异常:" + (string.IsNullOrWhiteSpace(postResult) ? "" : postResult));
                    errMsg = "未返回正常结果";
                    return false;
                }

                if (result.returnCode != 1000)
                {
                    Gfunc.WriteErrorLog("云会员-更新会员所属等级异常:" + result.returnCode + result.message);
                    errMsg = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Gfunc.WriteErrorLog("云会员-更新会员所属等级异常:" + ex.ToString());
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// dto is sent unchanged to the same update endpoint as UpdateVipInfo1, using the Global
        /// credentials. Nothing is added to dto here, so any merchant id or card number must
        /// already be in it.
        /// </summary>
        public static bool UpdateVipInfoByColumn(object dto,ref string errMsg)
        {
            try
            {
                if (SIString.TryLong(Global.MerchantId) == 0) return false;

                var postResult = AuthenticationAES(dto, GetUrl(CloudConfig.VIP_UPDATE, DomainUrl.CloudUri), SIString.TryLong(Global.MerchantId), Global.PrivateSecretKey, Global.PrivateSecretOffset, true);
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                ReVipInfoDTO result = JsonConvert.DeserializeObject<ReVipInfoDTO>(postResult, jsonSerializerSettings);

                if (result.returnCode != 1000)
                {
                    Gfunc.WriteErrorLog("云会员-更新会员异常:" + result.returnCode + result.message);
                    errMsg = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Gfunc.WriteErrorLog("云会员-更新会员异常:" + ex.Message);
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern for the branch endpoint. The reply is read as the base response
        /// type, since only returnCode and message are used.
        /// </summary>
        public static bool UpdateVipBranch(object dto, ref string errMsg)
        {
            try
            {
                if (SIString.TryLong(Global.MerchantId) == 0) return false;
                var postResult = AuthenticationAES(dto, GetUrl(CloudConfig.VIP_UPDATE_BRANCH, DomainUrl.CloudUri), SIString.TryLong(Global.MerchantId), Global.PrivateSecretKey, Global.PrivateSecretOffset, true);
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                CVBaseReponse result = JsonConvert.DeserializeObject<CVBaseReponse>(postResult, jsonSerializerSettings);
                if (result.returnCode != 1000)
                {
                    Gfunc.WriteErrorLog("云会员-更新会员门店失败:" + result.returnCode + result.message);
                    errMsg = result.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Gfunc.WriteErrorLog("云会员-更新会员门店异常:" + ex.Message);
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// card_id and new_level are trimmed, so a null value throws and ends in the catch.
        /// merchantId goes in as the Global string rather than a number. The last AuthenticationAES
        /// argument is false here, whereas the other member calls pass true.
        /// </summary>
        public static bool VipChangeLevel(string card_id, string new_level, string oper_id, ref string message)
        {
            try
            {
                if (SIString.TryLong(Global.MerchantId) == 0) return false;

                var data = new Dictionary<string, object>();
                data.Add("cardNo", card_id.Trim());
                data.Add("levelNo", new_level.Trim());
                data.Add("merchantId", Global.MerchantId);
                data.Add("updatedBy", oper_id);
                var postResult = AuthenticationAES(data, GetUrl(CloudConfig.VIP_UPDATE_CARD_LEVEL, DomainUrl.CloudUri), SIString.TryLong(Global.MerchantId), Global.PrivateSecretKey, Global.PrivateSecretOffset, false);
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                CVBaseReponse result = JsonConvert.DeserializeObject<CVBaseReponse>(postResult, jsonSerializerSettings);
                if (result != null)
                {
                    if (result.returnCode != 1000)
                    {
                        Gfunc.WriteErrorLog("云会员-更新会员所属等级失败:" + result.returnCode + result.message);
                        // The code is put in brackets before the message, so code 1003 with
                        // message X gives "[1003]X".
                        message = string.Format("[{0}]{1}", result.returnCode, result.message);
                        return false;
                    }
                }
                else
                {
                    // A null result returns false without a log entry. The message points the user
                    // to a member lookup to see the outcome.
                    message = "云会员更新会员所属等级异常，未返回正常信息，可查询会员信息确定";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                var msg = "云会员-更新会员所属等级异常:" + ex.Message;
                Gfunc.WriteErrorLog(msg);
                message = msg;
                return false;
            }
        }

        #endregion

        #region 密码

        /// <summary>
        /// 会员卡密码修改
        /// </summary>
        /// <param name="accountInfo"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool UpdateVipCardPwd(VipUserAccountInfoDTO accountInfo, ref string errMsg)
        {
            try
            {
                // There is no zero merchant-id check here. The converted id is written into the
                // caller's DTO and sent.
                accountInfo.merchantId = SIString.TryLong(Global.MerchantId);
                var postResult = AuthenticationAES(accountInfo, GetUrl(CloudConfig.VIP_PWD_UPDATE, DomainUrl.CloudUri), SIString.TryLong(Global.MerchantId), Global.PrivateSecretKey, Global.PrivateSecretOffset, true);
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                ReVipInfoDTO result = JsonConvert.DeserializeObject<ReVipInfoDTO>(postResult, jsonSerializerSettings);
                if (result.returnCode != 1000)
                {
                    Gfunc.WriteErrorLog("云会员-修改会员卡支付密码失败:" + result.returnCode + result.message);
                    errMsg = result.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Gfunc.WriteErrorLog("云会员-修改会员卡支付密码异常：" + ex.Message);
                errMsg = ex.Message;
                return false;
            }
        }

        public static bool CheckCardPwd(string cardId, string pwd, ref string err)
        {
            try
            {
                // Only code 1000 returns true. Any other code, a reply that yields no object, or
                // an exception returns false with err set.
                if (SIString.TryLong(Global.MerchantId) == 0) return false;
                var merchant = SIString.TryLong(Global.MerchantId);
                var param = new
                {
                    merchantId = merchant,
                    cardNo = cardId,
                    cardPwd = pwd
                };
                var postResult = AuthenticationAES(param, GetUrl(CloudConfig.VIP_CHECK_PWD, DomainUrl.CloudUri), SIString.TryLong(Global.MerchantId), Global.PrivateSecretKey, Global.PrivateSecretOffset, true);
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                ReVipInfoDTO result = JsonConvert.DeserializeObject<ReVipInfoDTO>(postResult, jsonSerializerSettings);
                if (result.returnCode != 1000)
                {
                    Gfunc.WriteErrorLog("云会员-线下校验会员卡密码失败:" + result.returnCode + result.message);
                    err = result.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Gfunc.WriteErrorLog("云会员-线下校验会员卡密码异常:" + ex.Message);
                err = ex.Message;
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 会员换卡
        /// </summary>
        /// <param name="cardId">原卡号</param>
        /// <param name="branchNo"></param>
        /// <param name="newCardFaceNo">新卡面号</param>
        /// <param name="newCardNo">新卡号</param>
        /// <param name="operId"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public static bool ReplaceMemberCard(string cardId, string branchNo, string newCardFaceNo, string newCardNo, string operId, ref string err)
        {
            try
            {
                if (SIString.TryLong(Global.MerchantId) == 0) return false;
                var merchant = SIString.TryLong(Global.MerchantId);
                // memo and oper = 2 are fixed for every replacement. operateTime comes from the
                // no-argument GetTimeStamp, not from the caller.
                var param = new
                {
                    cardNo = cardId,
                    branchNo = branchNo,
                    newCardFaceNo = newCardFaceNo,
                    newCardNo = newCardNo,
                    operateTime = Tools.GetTimeStamp(),
                    operateId = operId,
                    memo = "换卡",
                    merchantId = merchant,
                    oper = 2
                };
                var postResult = AuthenticationAES(param, GetUrl(CloudConfig.VIP_REPLACE, DomainUrl.CloudUri), SIString.TryLong(Global.MerchantId), Global.PrivateSecretKey, Global.PrivateSecretOffset, true);
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                ReVipInfoDTO result = JsonConvert.DeserializeObject<ReVipInfoDTO>(postResult, jsonSerializerSettings);
                // A null reply returns false with a fixed message and no log entry.
                if (result == null)
                {
                    err = "云会员接口未返回正常信息";
                    return false;
                }
                if (result.returnCode != 1000)
                {
                    Gfunc.WriteErrorLog("云会员-换卡异常:" + result.returnCode + result.message);
                    err = result.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Gfunc.WriteErrorLog("云会员-换卡异常:" + ex.ToString());
                err = ex.Message;
                return false;
            }
        }
        #region 工具

        /// <summary>
        /// 设置Parameters
        /// </summary>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public static System.Data.Common.DbParameter[] CreateParameter(System.Data.Common.DbParameter[] cmdParms)
        {
            // The foreach casts each element to SqlParameter, so any other DbParameter type throws
            // InvalidCastException. The array is changed in place and the same instance is
            // returned.
            foreach (System.Data.SqlClient.SqlParameter parameter in cmdParms)
            {
                //检查未分配值的输入参数,将其分配以DBNull.Value.
                if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) &&
                    (parameter.Value == null))
                {
                    // SqlClient treats a parameter whose Value is null as not supplied, while
                    // DBNull.Value sends SQL NULL. Output and ReturnValue parameters are left
                    // untouched.
                    parameter.Value = DBNull.Value;
                }
            }
            return cmdParms;
        }

       

        /// <summary>
        /// 金额换算,分换成元(计量单位为分,转金额需要除以100)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static decimal Amount2Decimal(object obj)
        {
            // Null, DBNull, the empty string and text that does not parse all give 0. Other input
            // is read as cents through obj.ToString() in the current culture and divided by 100,
            // so "250" gives 2.5 and 7 gives 0.07.
            decimal value = 0;
            if (obj == null || obj == DBNull.Value || obj.Equals(string.Empty))
                return 0;
            else if (decimal.TryParse(obj.ToString(), out value))
                return value / 100;
            else
                return 0;
        }


        /// <summary>
        /// With toOnline, local status codes are mapped to the cloud's: "1"→"0", "2"→"2", "3"→"4",
        /// "4"→"5", "5"→"3". Any other value, null included, gives "5". Without it a cloud code is
        /// mapped back: "0"→"1", "2"→"2", "4"→"3", "5"→"4", "3"→"5", and any other value gives "4".
        /// </summary>
        public static string VipStatus2Map(string status, bool toOnline = true)
        {
            // The two directions undo each other for "1" to "5": local "3" goes out as "4", and
            // "4" comes back as "3".
            if (!toOnline)
            {
                switch (status)
                {
                    case "0":
                        return "1";
                    case "2":
                        return "2";
                    case "4":
                        return "3";
                    case "5":
                        return "4";
                    case "3":
                        return "5";
                }
                return "4";
            }
            // The initial "0" is always replaced, since every case, default included, assigns
            // value.
            string value = "0";
            switch (status)
            {
                case "1":
                    value = "0";
                    break;
                case "2":
                    value = "2";
                    break;
                case "3":
                    value = "4";
                    break;
                case "4":
                    value = "5";
                    break;
                case "5":
                    value = "3";
                    break;
                default:
                    value = "5";
                    break;
            }
            return value;
        }

        private static string PreferentialWay(int? preferentialWay)
        {
            // A missing value, or any number outside 1 to 3, gives "0". The values 1, 2 and 3
            // shift down to "0", "1" and "2".
            if (!preferentialWay.HasValue) return "0";
            int way = preferentialWay.Value;
            string data = "0";
            switch (way)
            {
                case 1:
                    data = "0";
                    break;
                case 2:
                    data = "1";
                    break;
                case 3:
                    data = "2";
                    break;
            }
            return data;
        }

        private static string PriceType(string preferentialItem)
        {
            // Matching is exact and case-sensitive. vip_price through vip_price4 give "1" to "5",
            // and any other name, null included, falls back to "1", the same result as vip_price.
            switch (preferentialItem)
            {
                case "vip_price":
                    return "1";
                case "vip_price1":
                    return "2";
                case "vip_price2":
                    return "3";
                case "vip_price3":
                    return "4";
                case "vip_price4":
                    return "5";
            }
            return "1";
        }

        public static string[] O2OApiService(string opType, string source,bool useLog,string connectionString)
        {
            // The fallback is a one-element array holding an empty string, and Split also returns
            // at least one element, so result[0] always exists. It is returned without starting
            // the helper when source or connectionString is empty.
            string[] result = new string[] { "" };
            if (string.IsNullOrEmpty(source))
            {
                return result;
            }
            if (string.IsNullOrEmpty(connectionString))
            {
                return result;
            }
            string resultStr = string.Empty;
            try
            {
                //开启进程
                using (Process cmd = StartProcess(connectionString, useLog))
                {
                    //定义输出流，用于输出结果
                    System.IO.StreamReader reader = cmd.StandardOutput;
                    //定义输入流，用于程序输入
                    System.IO.StreamWriter writer = cmd.StandardInput;

                    #region 输入调用
                    // opType is prefixed to source with no separator, so opType "2" and source
                    // "a,b" send the line "2a,b". Each helper process gets exactly one request
                    // line.
                    writer.WriteLine(string.Format("{0}{1}", opType, source));
                    #endregion

                    //读取进程标准输出流
                    resultStr = reader.ReadLine();
                    // Only the first output line is read. A reply containing "error" anywhere
                    // leaves the result as a single empty string. Otherwise the reply is split on
                    // '|' into one item per field. If the helper closes its output without a line,
                    // ReadLine returns null and the exception is logged below.
                    if (!resultStr.Contains("error"))
                    {
                        result = resultStr.Split(new char[] { '|' });
                    }
                    // After the reply, "exit" is written and WaitForExit blocks until the helper
                    // ends, after which the using block disposes the Process. If this step throws,
                    // the result already split above is still returned.
                    cmd.StandardInput.WriteLine("exit");
                    cmd.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a malformed connection string, is only logged. The
                // method then returns whatever result holds at that point.
                Gfunc.WriteErrorLog("银联二维码解密异常:" + ex.Message);
            }
            return result;
        }
        private static Process StartProcess(string connectionString, bool useLog)
        {
            // The helper must sit in the application base directory. cmd.Start throws if it is
            // missing, and O2OApiService logs that and returns its empty result.
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Jalvino.IsolateVipApi.exe");
            string useLogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "uselog.config");

            #region Connection String
            // connectionString is read by position as server;port;database, and fewer than three
            // parts throws IndexOutOfRangeException. An empty port becomes 1433, so "srv;;shop"
            // gives Data Source "srv,1433" and database "shop", while "srv;1500;shop" gives
            // "srv,1500".
            string[] conStrArr = connectionString.Split(';');
            var dataSource = conStrArr[0] + "," + (string.IsNullOrEmpty(conStrArr[1]) ? "1433" : conStrArr[1]);
            var initialCatalog = conStrArr[2];
            // User and password come from Global.DBUser and Global.DBPassword, not from
            // connectionString. The pooling and packet settings are fixed in the template.
            var conStr = "Persist Security Info=False;Data Source={0};database={1};User ID={2};Password={3};Packet Size=4096;Pooling=true;Max Pool Size=100;Min Pool Size=1";
            string plainConStr = string.Format(conStr, dataSource, initialCatalog, Global.DBUser, Global.DBPassword);
            byte[] byteOut = Encoding.UTF8.GetBytes(plainConStr);
            // Base64 output contains no spaces, so the whole connection string travels as a single
            // argument.
            string encodedConStr = Convert.ToBase64String(byteOut);
            #endregion

            // Logging in the helper is switched on only when the caller allows it and uselog.config
            // sits next to the executable. Its contents are never read.
            string useLogArg = useLog && File.Exists(useLogPath) ? "1" : "0";

            Process cmd = new Process();
            ProcessStartInfo si = new ProcessStartInfo();
            si.FileName = fileName;
            // Arguments are space-separated: server, database, log flag and encoded connection
            // string. A server or database name containing a space would shift the positions the
            // helper reads.
            si.Arguments = string.Format("{0} {1} {2} {3}", dataSource, initialCatalog, useLogArg, encodedConStr);
            cmd.StartInfo = si;
            // Redirecting stdin and stdout requires UseShellExecute to be false. CreateNoWindow
            // keeps the console helper hidden.
            cmd.StartInfo.RedirectStandardOutput = true;
            cmd.StartInfo.RedirectStandardInput = true;
            cmd.StartInfo.UseShellExecute = false;
            cmd.StartInfo.CreateNoWindow = true;

            cmd.Start();

            // The caller owns the started Process and has to dispose it, as O2OApiService does
            // with its using block.
            return cmd;
        }

        /// <summary>
        /// 批量解密银联二维码
        /// </summary>
        /// <param name="source">银联二维码（多个英文状态下“,”号分割）</param>
        /// <returns></returns>
        public static string[] BatchDecrypt(string source, string opType = "2")
        {
            // useLog is always false on this path, so helper logging stays off.
            // Global.ConnectionString supplies the server;port;database text that StartProcess
            // parses, and opType defaults to "2".
            return O2OApiService(opType, source, false, Global.ConnectionString);
        }
        #endregion
    }

}
