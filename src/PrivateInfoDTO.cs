using System;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 私有信息(Private Info)
    /// 参照微商后台
    /// </summary>
    public class PrivateInfoDTO
    {
        /// <summary>
        /// 门店编号
        /// </summary>
        public string branchNo { get; set; }

        /// <summary>
        /// 应用软件号
        /// </summary>
        public string appSoftwareNo { get; set; }

        /// <summary>
        /// 数据权限标识
        /// </summary>
        public int dataPermissionFlag { get; set; }

        /// <summary>
        /// 门店编号,按英文逗号分割
        /// </summary>
        public string dataBranchNoArr { get; set; }

        /// <summary>
        /// 单据参数对象
        /// </summary>
        public Object paramData { get; set; }
    }
}
