using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using JalviNo.eShop.CloudVIpService.models;

namespace JalviNo.eShop.Pos.ApiServiceClient.Inf
{
    /// <summary>
    /// POS API服务: the store database calls that CloudVIpBll hands on when Global.IsApi is set.
    /// </summary>
    public interface IServerBll
    {
        /// <summary>
        /// 读取系统参数
        /// </summary>
        string GetSysValue(string varId, string defValue);

        /// <summary>
        /// 保存系统参数
        /// </summary>
        bool SetSysValue(string varId, string value);

        /// <summary>
        /// 查询
        /// </summary>
        DataTable GetData(string sql, List<SqlParameter> parms);

        /// <summary>
        /// 下载云会员资料到门店数据库
        /// </summary>
        void DownloadCloudData(List<VipDetailDTO> lst, List<CloudVIpService.VipAccountDTO> lstAccount);

        /// <summary>
        /// 执行SQL
        /// </summary>
        void ExcuteSql(string sql);

        /// <summary>
        /// 查询单值
        /// </summary>
        object GetSingle(string sql, SqlParameter[] parms);
    }
}
