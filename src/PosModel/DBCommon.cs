using System;
using System.Data.SqlClient;

namespace JalviNo.eShop.PosModel
{
    /// <summary>
    /// 门店数据库公共操作
    /// </summary>
    public static class DBCommon
    {
        /// <summary>
        /// 门店数据库访问
        /// </summary>
        public static readonly DbService dbService = new DbService();

        /// <summary>
        /// 读取系统参数(t_sys_system): defValue when the id is missing or its value is null.
        /// </summary>
        public static string GetSystemValue_Service(string varId, string defValue)
        {
            object value = dbService.GetSingle("select sys_var_value from t_sys_system with(nolock) where sys_var_id = @sys_var_id",
                new SqlParameter[] { new SqlParameter("@sys_var_id", varId) });
            return value == null || value == DBNull.Value ? defValue : value.ToString();
        }

        /// <summary>
        /// 保存系统参数(t_sys_system): inserts the id when it is new. false when the database fails.
        /// </summary>
        public static bool SetSystemValue(string varId, string value)
        {
            try
            {
                dbService.ExecuteSql(@"IF NOT EXISTS(SELECT 1 FROM t_sys_system WHERE sys_var_id = @sys_var_id)
                                          INSERT INTO t_sys_system(sys_var_id,sys_var_value) VALUES(@sys_var_id,@sys_var_value)
                                      ELSE
                                          UPDATE t_sys_system SET sys_var_value = @sys_var_value WHERE sys_var_id = @sys_var_id",
                    new SqlParameter("@sys_var_id", varId), new SqlParameter("@sys_var_value", value));
                return true;
            }
            catch (Exception ex)
            {
                LogDal.WriteLine("保存系统参数异常:" + ex.Message);
                return false;
            }
        }
    }
}
