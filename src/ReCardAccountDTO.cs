using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 会员账户余额返回结果
    /// </summary>
    public class ReCardAccountDTO : CVBaseReponse
    {
        /// <summary>
        /// 会员账户信息
        /// </summary>
        public List<VipCardAccountDTO>  dataInfo { get; set; }
    }
}
