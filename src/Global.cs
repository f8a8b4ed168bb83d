using System.Collections.Generic;
using JalviNo.eShop.Pos.ApiServiceClient;
using JalviNo.eShop.Pos.ApiServiceClient.Inf;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 全局参数: values the rest of the POS sets before calling this library.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// 云会员商户ID
        /// </summary>
        public static string MerchantId { get; set; }

        /// <summary>
        /// 云会员AES密钥
        /// </summary>
        public static string PrivateSecretKey { get; set; }

        /// <summary>
        /// 云会员AES偏移量
        /// </summary>
        public static string PrivateSecretOffset { get; set; }

        /// <summary>
        /// 门店数据库: "server;port;database" (an empty port means 1433)
        /// </summary>
        public static string ConnectionString { get; set; }

        /// <summary>
        /// 数据库用户
        /// </summary>
        public static string DBUser { get; set; }

        /// <summary>
        /// 数据库密码
        /// </summary>
        public static string DBPassword { get; set; }

        /// <summary>
        /// true: the store database is reached through the POS API server (ServerBll).
        /// </summary>
        public static bool IsApi { get; set; }

        /// <summary>
        /// POS API服务客户端
        /// </summary>
        public static IServerBll ServerBll { get; } = new ServerBll();

        /// <summary>
        /// 各服务的基础地址, such as "http://host:port/", read by CloudMemberService.GetUrl.
        /// </summary>
        public static Dictionary<DomainUrl, string> DomainUrls { get; } = new Dictionary<DomainUrl, string>();
    }
}
