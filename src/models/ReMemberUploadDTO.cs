using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 分页查询会员Api返回对象
    /// 2025-12-09 10:12
    /// </summary>
    public class ReMemberUploadDTO : CVBaseReponse
    {
        /// <summary>
        /// 数据列表
        /// </summary>
        public List<ReVipUploadDTO> dataInfo { get; set; }
    }
}
