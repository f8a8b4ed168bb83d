/*
 * Holds the fields of a member grant sheet as plain auto-properties with no logic, in one part of
 * the partial VipGrantDTO that VipGrantHandler receives. The non-nullable value-type fields
 * BranchNo, SheetDate and Amt can't signal absence, so when never set they read as 0 or
 * DateTime.MinValue. The fields declared with ? read as null when unset.
 */
using System;

namespace JalviNo.eShop.CloudVIpService.models
{
    public partial class VipGrantDTO
    {
        /// <summary>
        /// 会员授权状态1保存，2已签收，3授权确认，4拒绝确认
        /// </summary>
        public int? GrantState { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 所在门店ID
        /// </summary>
        public int BranchNo { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime SheetDate { get; set; }
        /// <summary>
        /// 授权类型：1、付款授权
        /// </summary>
        public string GrantType { get; set; }
        /// <summary>
        /// 收款额
        /// </summary>
        public decimal Amt { get; set; }
        /// <summary>
        /// 会员付款凭证1会员码2指纹
        /// </summary>
        public string AuthType { get; set; }
        public string MemType { get; set; }
        /// <summary>
        /// This is a nullable bool with three states, so code reading it must treat null as
        /// distinct from false.
        /// </summary>
        public bool? GrantFlag { get; set; }
        public string FailDesc { get; set; }
        public string Phone { get; set; }
        public string VipNo { get; set; }
        public string VipName { get; set; }
        /// <summary>
        /// This is a nullable decimal, so arithmetic with it yields null, not 0, while it is unset.
        /// </summary>
        public decimal? VipGrade { get; set; }
        /// <summary>
        /// Like the other int? fields, this reads as null until assigned, so code must check
        /// HasValue before using .Value.
        /// </summary>
        public int? FPAcceptBranch { get; set; }
        public int? FPRequestNo { get; set; }
        public int? FPCateenNo { get; set; }
        public string FPNo { get; set; }
        public int? TicketNo { get; set; }
        public string GuideNo { get; set; }
        public int? VisitCls { get; set; }
        public int? VisitSubject { get; set; }
        public string VisitClsName { get; set; }
        public string VisitClsShowName { get; set; }
        public string VisitSubjectName { get; set; }
        public string VisitSubjectShowName { get; set; }
        public int? VipTypeCode { get; set; }
        public int? Counter { get; set; }
        public string AccountNo { get; set; }
        public int? SaleNo { get; set; }
        public int? MemberBranch { get; set; }
        public int? Units { get; set; }
        public string DeviceNo { get; set; }
        public string SheetMemo { get; set; }
        public string SheetMemoTitle { get; set; }
        public string CheckNo { get; set; }
    }
}
