/*
 * Sends member (VIP) data and system-variable reads and writes either to a remote server object or
 * to the local database, choosing between them on each call by Global.IsApi. Query helpers build
 * SQL against t_rm_vip_info from caller-supplied column lists and conditions. DownloadCloudData
 * applies cloud member records one by one as deletes or upserts, pairs each with an app account's
 * openid, and advances the incremental-sync marker in t_sys_system. In API mode the SQL-level
 * methods pass their SQL to Global.ServerBll, and DownloadCloudData hands both lists over whole,
 * so the remote side does that work. Failures in DownloadCloudData and UpdateVipBalance are logged
 * rather than thrown.
 */
using JalviNo.eShop.CloudVIpService.dal;
using JalviNo.eShop.CloudVIpService.models;
using JalviNo.eShop.Pos.ApiServiceClient.Inf;
using JalviNo.eShop.PosModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JalviNo.eShop.CloudVIpService.bll
{
    /// <summary>
    /// Each method reads Global.IsApi afresh, so changing that flag between calls changes the
    /// backend without creating a new instance.
    /// </summary>
    public class CloudVIpBll
    {
        private CloudVIpDal CvDal = new CloudVIpDal();

        /// <summary>
        /// Forwards varId and the fallback defValue to the chosen backend and returns its answer
        /// unchanged. The local path uses DBCommon.GetSystemValue_Service.
        /// </summary>
        public string GetSysValue(string varId, string defValue)
        {
            if (Global.IsApi)
            {
                return Global.ServerBll.GetSysValue(varId, defValue);
            }
            else
            {
                return DBCommon.GetSystemValue_Service(varId, defValue);
            }
        }
        /// <summary>
        /// Forwards varId and defValue to the backend's SetSysValue or SetSystemValue and returns
        /// that bool unchanged.
        /// </summary>
        public bool SetSysValue(string varId, string defValue)
        {
            if (Global.IsApi)
            {
                return Global.ServerBll.SetSysValue(varId, defValue);
            }
            else
            {
                return DBCommon.SetSystemValue(varId, defValue);
            }
        }   

        /// <summary>
        /// Reads t_rm_vip_info with(nolock), so rows from uncommitted transactions can appear.
        /// sqlWhere is condition text without the WHERE keyword. columns names the columns to
        /// select; when it is null or empty, all columns are selected.
        /// </summary>
        public DataTable GetVipDataByWhere(string sqlWhere,List<string> columns = null)
        {
            DataTable dt = new DataTable();

            string sql = string.Empty;
            if (columns == null || columns.Count == 0)
            {
                // A null or empty sqlWhere is passed through, which leaves no WHERE clause.
                // Otherwise "where " is prefixed, so "card_status='0'" becomes "where
                // card_status='0'".
                sql = string.Format(@"select * from t_rm_vip_info with(nolock) {0}", string.IsNullOrEmpty(sqlWhere) ? sqlWhere : "where "+sqlWhere);
            }
            else
            {
                // Names are joined with a trailing comma, then the text is cut at the last comma.
                // For example, ["card_id","mobile"] gives "card_id,mobile," and then
                // "card_id,mobile". Names go into the SQL as written.
                string col = string.Empty;
                foreach(var el in columns)
                {
                    col += el + ",";
                }
                col = col.Remove(col.LastIndexOf(","));
                // {1} is the column list and {0} the optional WHERE clause, so the argument order
                // is the reverse of their position in the text.
                sql = string.Format(@"select {1} from t_rm_vip_info with(nolock) {0}", string.IsNullOrEmpty(sqlWhere) ? sqlWhere : "where " + sqlWhere,col);


            }

            // The API path sends the SQL with no parameters, while the local path also names the
            // result table t_rm_vip_info.
            if (Global.IsApi)
            {
                dt = Global.ServerBll.GetData(sql,null);
            }
            else
            {
                dt = DBCommon.dbService.GetData(sql, "t_rm_vip_info");
            }


            return dt;
        }

        /// <summary>
        /// Runs any query with optional SqlClient parameters on the chosen backend.
        /// </summary>
        public DataTable GetData(string sql, List<System.Data.SqlClient.SqlParameter> parms = null)
        {
            DataTable dt = new DataTable();

            if (Global.IsApi)
            {
                dt = Global.ServerBll.GetData(sql, parms);
            }
            else
            {
                // The local call takes an array, so the list is converted. A null list stays null
                // rather than becoming an empty array.
                dt = DBCommon.dbService.GetData(sql, parms == null ? null : parms.ToArray());
            }


            return dt;
        }

        /// <summary>
        /// Writes cloud member records into t_rm_vip_info. lstAccount supplies openids by matching
        /// each account's memberCardNo to a record's cardNo. Locally each record runs in its own
        /// try block, so a failing record is logged and the loop continues with the next.
        /// </summary>
        public void DownloadCloudData(List<models.VipDetailDTO> lst,List<VipAccountDTO> lstAccount)
        {
            if (Global.IsApi)
            {
                Global.ServerBll.DownloadCloudData(lst, lstAccount);
            }
            else
            {
                string vipSql = string.Empty;
                string openid = string.Empty;
                bool failed = false;
                foreach (models.VipDetailDTO dto in lst)
                {
                    try
                    {
                        vipSql = string.Empty;
                        openid = string.Empty;
                        // When several accounts share a memberCardNo, Find returns the first one
                        // in list order.
                        if (lstAccount.Exists(t => t.memberCardNo == dto.cardNo))
                        {
                            openid = lstAccount.Find(t => t.memberCardNo == dto.cardNo).appAccount;
                        }
                        else
                        {
                            // '-1' means no linked account. The UPDATE branch below then keeps the
                            // stored openid, but a newly inserted row stores '-1' itself.
                            openid = "-1";
                        }
                        // A deleted value of 2 removes the row by card_id. Any other value inserts
                        // or updates it.
                        if (dto.deleted == 2)
                        {
                            vipSql = "DELETE FROM t_rm_vip_info WHERE card_id = @card_id";
                        }
                        else
                        {
                            // The row is inserted when card_id is new and updated otherwise. The
                            // UPDATE does not touch vip_name, vip_tax, marriage, homeplace,
                            // reg_place, company, duty or degree, so those keep their inserted
                            // values. It only turns NULL consum_amt and consum_count into 0.
                            vipSql = @"IF NOT EXISTS(SELECT 1 FROM t_rm_vip_info WHERE card_id = @card_id) 
                                        INSERT INTO t_rm_vip_info(card_id,card_no,card_type,vip_name,vip_sex,mobile,vip_email,social_id,bth_flag,birthday,vip_add,vip_tax,vip_start_date,vip_end_date,sav_start_date,sav_end_date,use_num,save_amt,card_status,branch_no,oper_date,father_card,marriage,homeplace,reg_place,live_place,company,duty,degree,favor,memo,oper_id,modify_date,openid,sale_id)
                                        VALUES(@card_id,@card_no,@card_type,@vip_name,@vip_sex,@mobile,@vip_email,@social_id,@bth_flag,@birthday,@vip_add,@vip_tax,@vip_start_date,@vip_end_date,@sav_start_date,@sav_end_date,@use_num,@save_amt,@card_status,@branch_no,@oper_date,@father_card,@marriage,@homeplace,@reg_place,@live_place,@company,@duty,@degree,@favor,@memo,@oper_id,@modify_date,@openid,@sale_id)
                                    ELSE
                                        UPDATE t_rm_vip_info SET card_no=@card_no,card_type=@card_type,vip_sex=@vip_sex,vip_add=@vip_add,vip_email=@vip_email,card_status=@card_status
											,oper_id=@oper_id,oper_date=@oper_date,vip_start_date=@vip_start_date,vip_end_date=@vip_end_date,use_num=@use_num,birthday=@birthday
											,social_id=@social_id,consum_amt=isnull(consum_amt,0.00),consum_count=isnull(consum_count,0.00),mobile=@mobile,favor=@favor,memo=@memo
											,modify_date=@modify_date,bth_flag=@bth_flag,save_amt=@save_amt,father_card=@father_card,sav_start_date=@sav_start_date
											,sav_end_date=@sav_end_date,branch_no=@branch_no 
											,openid=(case when @openid = '-1' then openid else @openid end)
											,sale_id=@sale_id,live_place=@live_place   
                                        WHERE card_id=@card_id
                                    ";

                        }
                        // Missing start or end stamps fall back to 1971-01-01 and 2050-12-31, and
                        // the same pair feeds both the vip_ and sav_ dates. memberSex 1 maps to
                        // the first literal and any other value to the second. birthFlag
                        // 2 becomes 1, otherwise 0. parentCardId 0 becomes an empty string, and a
                        // null updatedBy becomes "1001".
                        DBCommon.dbService.ExecuteSql(vipSql, new System.Data.SqlClient.SqlParameter("@card_id", dto.cardNo) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 20 }, new System.Data.SqlClient.SqlParameter("@card_no", dto.cardFaceNo) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 32 }, new System.Data.SqlClient.SqlParameter("@card_type", SIString.TryStr(dto.levelNo).Trim()) { SqlDbType = System.Data.SqlDbType.Char }, new System.Data.SqlClient.SqlParameter("@vip_name", dto.memberName) { SqlDbType = System.Data.SqlDbType.NVarChar, Size = 20 }, new System.Data.SqlClient.SqlParameter("@vip_sex", dto.memberSex == 1 ? "女" : "男") { SqlDbType = System.Data.SqlDbType.Char, Size = 2 }, new System.Data.SqlClient.SqlParameter("@mobile", dto.memberMobile) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 20 }, new System.Data.SqlClient.SqlParameter("@vip_email", dto.email) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 30 }, new System.Data.SqlClient.SqlParameter("@social_id", dto.certNo) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 18 }, new System.Data.SqlClient.SqlParameter("@bth_flag", dto.birthFlag == 2 ? 1 : 0) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 10 }, new System.Data.SqlClient.SqlParameter("@birthday", Tools.GetSqlTime(Tools.GetStampToDateTime(dto.memberBirthday))) { SqlDbType = System.Data.SqlDbType.DateTime }, new System.Data.SqlClient.SqlParameter("@vip_add", dto.livePlace) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 40 }, new System.Data.SqlClient.SqlParameter("@vip_tax", CloudMemberService.Amount2Decimal(dto.memberFee)) { SqlDbType = System.Data.SqlDbType.Decimal }, new System.Data.SqlClient.SqlParameter("@vip_start_date", (Tools.GetStampToDateTime(dto.startDate) == DBNull.Value) ? new DateTime(1971, 1, 1) : Tools.GetSqlTime(Tools.GetStampToDateTime(dto.startDate))) { SqlDbType = System.Data.SqlDbType.DateTime }, new System.Data.SqlClient.SqlParameter("@vip_end_date", (Tools.GetStampToDateTime(dto.endDate) == DBNull.Value) ? new DateTime(2050, 12, 31) : Tools.GetSqlTime(Tools.GetStampToDateTime(dto.endDate))) { SqlDbType = System.Data.SqlDbType.DateTime }, new System.Data.SqlClient.SqlParameter("@sav_start_date", (Tools.GetStampToDateTime(dto.startDate) == DBNull.Value) ? new DateTime(1971, 1, 1) : Tools.GetSqlTime(Tools.GetStampToDateTime(dto.startDate))) { SqlDbType = System.Data.SqlDbType.DateTime }, new System.Data.SqlClient.SqlParameter("@sav_end_date", (Tools.GetStampToDateTime(dto.endDate) == DBNull.Value) ? new DateTime(2050, 12, 31) : Tools.GetSqlTime(Tools.GetStampToDateTime(dto.endDate))) { SqlDbType = System.Data.SqlDbType.DateTime }, new System.Data.SqlClient.SqlParameter("@use_num", dto.limitQuantity) { SqlDbType = System.Data.SqlDbType.Int }, new System.Data.SqlClient.SqlParameter("@save_amt", 0L) { SqlDbType = System.Data.SqlDbType.Decimal }, new System.Data.SqlClient.SqlParameter("@residual_amt", dto.balanceStr) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 40 }, new System.Data.SqlClient.SqlParameter("@card_status", CloudMemberService.VipStatus2Map(dto.status.ToString(), false)) { SqlDbType = System.Data.SqlDbType.Char, Size = 1 }, new System.Data.SqlClient.SqlParameter("@branch_no", dto.branchNo) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 8 }, new System.Data.SqlClient.SqlParameter("@oper_date", Tools.GetSqlTime(Tools.GetStampToDateTime(dto.operateDate))) { SqlDbType = System.Data.SqlDbType.DateTime }, new System.Data.SqlClient.SqlParameter("@father_card", (dto.parentCardId == 0) ? "" : dto.parentCardId.ToString()) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 20 }, new System.Data.SqlClient.SqlParameter("@marriage", Tools.VipMarriage2Map(SIString.TryStr(dto.marriage), false)) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 20 }, new System.Data.SqlClient.SqlParameter("@homeplace", dto.birthPlace) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 20 }, new System.Data.SqlClient.SqlParameter("@reg_place", dto.registerPlace) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 20 }, new System.Data.SqlClient.SqlParameter("@live_place", dto.livePlace) { SqlDbType = System.Data.SqlDbType.NVarChar, Size = 50 }, new System.Data.SqlClient.SqlParameter("@company", dto.company) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 40 }, new System.Data.SqlClient.SqlParameter("@duty", dto.duty) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 20 }, new System.Data.SqlClient.SqlParameter("@degree", dto.degree) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 20 }, new System.Data.SqlClient.SqlParameter("@favor", dto.hobby) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 50 }, new System.Data.SqlClient.SqlParameter("@memo", dto.remark) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 255 }, new System.Data.SqlClient.SqlParameter("@oper_id", dto.updatedBy ?? "1001") { SqlDbType = System.Data.SqlDbType.VarChar, Size = 6 }, new System.Data.SqlClient.SqlParameter("@modify_date", Tools.GetSqlTime(Tools.GetStampToDateTime(dto.updatedTime))) { SqlDbType = System.Data.SqlDbType.DateTime }, new System.Data.SqlClient.SqlParameter("@openid", openid) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 60 }, new System.Data.SqlClient.SqlParameter("@sale_id", dto.operateId) { SqlDbType = System.Data.SqlDbType.VarChar, Size = 6 });

                        // This runs after every member until one fails, so the stored marker
                        // ends at the updatedTime of the last member in list order written before
                        // the first failure, not necessarily the latest time. The next incremental
                        // sync then downloads the failed member again.
                        string sql = @"IF NOT EXISTS(SELECT 1 FROM t_sys_system WHERE sys_var_id = 'UptDt4vipinfo')
                                      	INSERT INTO t_sys_system(sys_var_id,sys_var_name,sys_var_value,is_changed,sys_var_desc) VALUES('UptDt4vipinfo','会员资料增量同步时间',@sys_var_value,'否',@sys_var_desc)
                                      ELSE
                                      	UPDATE t_sys_system SET sys_var_value = @sys_var_value, sys_var_desc = @sys_var_desc WHERE sys_var_id = 'UptDt4vipinfo'";

                        // The value is the raw updatedTime stamp, and the description is that
                        // stamp converted by Tools.GetStampToDateTime.
                        System.Data.SqlClient.SqlParameter[] parm = new System.Data.SqlClient.SqlParameter[]
                        {
                            new System.Data.SqlClient.SqlParameter("@sys_var_value", dto.updatedTime){SqlDbType = System.Data.SqlDbType.VarChar, Size = 200},
                            new System.Data.SqlClient.SqlParameter("@sys_var_desc", Tools.GetStampToDateTime(dto.updatedTime)){SqlDbType = System.Data.SqlDbType.VarChar, Size = 100}
                        };

                        // A record whose own ExecuteSql throws jumps to the catch before reaching
                        // this line. If this marker write throws, it also sets failed, which stops
                        // marker writes for the rest of the call.
                        if (!failed) DBCommon.dbService.ExecuteSql(sql, parm);

                    }
                    catch (Exception exception)
                    {
                        // failed is local to this call, so the next call starts writing the marker
                        // again.
                        failed = true;
                        Gfunc.WriteErrorLog($@"卡号[{dto.cardNo}]会员资料下载异常#1:{exception.Message}");
                    }
                }
            }
        }

        /// <summary>
        /// Stores balanceStr in residual_amt for card_id through ExecuteSql, so the API or local
        /// choice still applies. Errors go to LogDal and are not rethrown, so callers get no
        /// failure signal.
        /// </summary>
        public void UpdateVipBalance(string balanceStr,string card_id)
        {
            try
            {
                // Both values are embedded as quoted literals after SqlQuote. A null argument is
                // formatted as empty text, which gives ''.
                string sql = string.Format(@"update t_rm_vip_info set residual_amt = '{0}' where card_id = '{1}' ", SqlQuote(balanceStr), SqlQuote(card_id));
                ExecuteSql(sql);
            }
            catch(Exception ex)
            {
                LogDal.WriteLine("更新会员余额异常:"+ex.Message);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays a single SQL string literal, so O'Neil
        /// becomes O''Neil. null is returned as null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs a statement without parameters or a result. On the API side the method is named
        /// ExcuteSql. Nothing is caught here, so exceptions reach the caller.
        /// </summary>
        public void ExecuteSql(string sql)
        {
            if (Global.IsApi)
            {
                Global.ServerBll.ExcuteSql(sql);
            }
            else
            {
                DBCommon.dbService.ExecuteSql(sql);
            }
        }

        /// <summary>
        /// Returns one scalar from the query. parm, which is null by default, goes to the chosen
        /// backend unchanged.
        /// </summary>
        public object GetSingle(string sql,System.Data.SqlClient.SqlParameter[] parm = null)
        {
            if (Global.IsApi)
            {
                return Global.ServerBll.GetSingle(sql,parm);
            }
            else
            {
                return DBCommon.dbService.GetSingle(sql, parm);
            }
        }
    }
}
