using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 查询卡账户Api返回对象
    /// 2025-12-09 15:16
    /// </summary>
    public class ReCardAccountDTO : CVBaseReponse
    {
        /// <summary>
        /// 列表
        /// </summary>
        public List<VipCardAccountDTO> dataInfo { get; set; }
    }
}
