namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 分页查询会员对象
    /// 2025-12-09 10:12
    /// </summary>
    public class PageMemberQueryDTO
    {
        /// <summary>
        /// 绑定实体卡号
        /// </summary>
        public string bindRealCard { get; set; }

        /// <summary>
        /// 店铺编码
        /// </summary>
        public string branchNo { get; set; }

        /// <summary>
        /// 业务类型(0全部,1线上会员,2线下会员)
        /// </summary>
        public int businessType { get; set; }

        /// <summary>
        /// 卡面号
        /// </summary>
        public string cardFaceNo { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string cardNo { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public string endDate { get; set; }

        /// <summary>
        /// 关键字-卡面号/卡号/姓名
        /// </summary>
        public string keyword { get; set; }

        /// <summary>
        /// 会员等级编码
        /// </summary>
        public string levelNo { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string memberMobile { get; set; }

        /// <summary>
        /// 会员姓名
        /// </summary>
        public string memberName { get; set; }

        /// <summary>
        /// 商家编号
        /// </summary>
        public long merchantId { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int pageNum { get; set; }

        /// <summary>
        /// 每页条数
        /// </summary>
        public int pageSize { get; set; }

        /// <summary>
        /// 推荐人
        /// </summary>
        public string recommendId { get; set; }

        /// <summary>
        /// 排序字段
        /// </summary>
        public int sortField { get; set; }

        /// <summary>
        /// 排序方式
        /// </summary>
        public int sortMode { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string startDate { get; set; }

        /// <summary>
        /// 起始行数
        /// </summary>
        public int startRow { get; set; }

        /// <summary>
        /// 状态（0有效，2挂失）
        /// </summary>
        public int status { get; set; }
    }
}
