using System;

namespace JalviNo.eShop.CloudVIpService
{
    /**
     * ResponseDTO的数据结构是统一的：返回码、提示消息、数据对象。
     */
    public class CloudBaseResponse<T>
    {
        /// <summary>
        /// 数据载体
        /// </summary>
        public T dataInfo { get; set; }

        /// <summary>
        /// 返回消息
        /// </summary>
        public String message { get; set; }

        /// <summary>
        /// 返回状态
        /// </summary>
        public int returnCode { get; set; }
    }
}
