using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 返回结果类
    /// </summary>
    public class CVBaseReponse
    {
        /// <summary>
        /// 返回码
        /// </summary>
        public int returnCode { get; set; }
        /// <summary>
        /// 返回消息
        /// </summary>
        public string message { get; set; }
    }
    /// <summary>
    /// 会员上传结果
    /// </summary>
    public class ReMemberUploadDTO : CVBaseReponse
    {
        /// <summary>
        /// Each entry pairs a cardNo with its wrongMsg. Nothing initializes this list, so it stays
        /// null when the response has no dataInfo. Check it before looping over it.
        /// </summary>
        public List<ReVipUploadDTO> dataInfo { get; set; }
    }
    /// <summary>
    /// 会员上传结果项
    /// </summary>
    public class ReVipUploadDTO
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string cardNo { get; set; }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string wrongMsg { get; set; }
    }

    /// <summary>
    /// 请求会员卡详细信息返回结果
    /// </summary>
    public class ReVipInfoDTO : CVBaseReponse
    {
        /// <summary>
        /// 会员实体信息
        /// </summary>
        public object dataInfo { get; set; }
        /// <summary>
        /// 会员信息集合,返回参数对象集合，分页使用
        /// </summary>
        public object records { get; set; }
    }
}
