/*
 * Carries the filters, sorting and paging of a member fund transaction query; every value-typed
 * property is nullable, so an unset criterion stays null instead of becoming zero.
 */
using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 分页查询会员资金交易明细对象
    /// 2025-12-08 10:44
    /// </summary>
    public class PageMemberFundUseReportQueryDTO
    {
        public string branchNo { set; get; }
        /// <summary>
        /// List form beside the single branchNo; the class links neither to the other, so both may
        /// be set.
        /// </summary>
        public List<string> branchNos { set; get; }
        public string cardNo { set; get; }
        public int? dateType { set; get; }
        public int? filterPetty { set; get; }
        public string endDate { set; get; }
        public string keyword { set; get; }
        public long? levelId { set; get; }
        public long? merchantId { set; get; }
        public string operateOrderNo { set; get; }
        public int? operateSubType { set; get; }
        public List<int> operateSubTypeList { set; get; }
        public int? operateType { set; get; }
        /// <summary>
        /// The @ lets the C# keyword operator serve as the property name, which is operator without
        /// the @.
        /// </summary>
        public string @operator { set; get; }
        public int? orderCategory { set; get; }
        public int? orderOrigin { set; get; }
        public int? pageNum { set; get; }
        public int? pageSize { set; get; }
        public int? sortField { set; get; }
        public int? sortMode { set; get; }
        public string startDate { set; get; }
        public int? startRow { set; get; }
    }
}
