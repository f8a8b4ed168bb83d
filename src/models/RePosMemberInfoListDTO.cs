using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 查询POS会员资料列表Api返回对象
    /// 2025-12-16 09:22
    /// </summary>
    public class RePosMemberInfoListDTO : CVBaseReponse
    {
        /// <summary>
        /// 数据区域
        /// </summary>
        public List<PosMemberInfoDTO> dataInfo { get; set; }
    }
}
