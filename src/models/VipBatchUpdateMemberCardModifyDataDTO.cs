namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// The values a batch update writes to every card its dataFilter picks. A null field is left
    /// unchanged (and not sent).
    /// </summary>
    public class VipBatchUpdateMemberCardModifyDataDTO
    {
        /// <summary>
        /// 会员卡等级编号
        /// </summary>
        public string levelNo { get; set; }

        /// <summary>
        /// 卡状态
        /// </summary>
        public int? cardStatus { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        public string branchNo { get; set; }

        /// <summary>
        /// 到期日(毫秒时间戳)
        /// </summary>
        public long? expiredDate { get; set; }
    }
}
