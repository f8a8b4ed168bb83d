namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// Return code and message shared by every generic ReVipInfoDTO&lt;T&gt; envelope; dataInfo
    /// holds the typed payload.
    /// </summary>
    public class ReVipDTOBase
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
    /// 单据返回结果类
    /// </summary>
    public class ReVipInfoDTO<T> : ReVipDTOBase
    {
        /// <summary>
        /// 数据载体
        /// </summary>
        public T dataInfo { get; set; }
    }
}
