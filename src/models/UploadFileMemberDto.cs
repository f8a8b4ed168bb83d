using System;
using JalviNo.eShop.CloudVIpService;
using JalviNo.eShop.CloudVIpService.Attributes;
namespace JalviNo.eShop.CloudVIpService.models
{
	/// <summary>
	/// 导入Excel的数据传输对象
	/// </summary>
	public class UploadFileMemberDto
	{
        /// <summary>
		/// 会员卡号
		/// </summary>
		[ExcelColumn(Caption = "会员卡号", Required = true, Order = 0)]
		public string cardNo { get; set; }
		
		/// <summary>
		/// 卡面卡号
		/// </summary>
		[ExcelColumn(Caption = "卡面卡号", Required = true,  Order = 1)]
		public string cardFaceNo { get; set; }
		
		/// <summary>
		/// 会员类别编码
		/// </summary>
		[ExcelColumn(Caption = "会员类别编码", Required = true,  Order = 2)]
		public string levelNo { get; set; }
		
		/// <summary>
		/// 发卡门店编码
		/// </summary>
		[ExcelColumn(Caption = "发卡门店编码", Required = true,  Order = 3)]
		public string branchNo { get; set; }
		
		/// <summary>
		/// 卡状态
		/// </summary>
		[ExcelColumn(Caption = "卡状态", Required = true,  Order = 4, Comment = "1:正常/2:挂失/3:黑名单/4:无效/过期/5:做废/6:禁用")]
		public int status { get; set; }
		
		/// <summary>
		/// 发卡日期
		/// </summary>
		[ExcelColumn(Caption = "发卡日期", Required = true,  Order = 5)]
		public string issuedDate { get; set; }
		
		/// <summary>
		/// 剩余积分
		/// </summary>
		[ExcelColumn(Caption = "剩余积分", Required = true,  Order = 6)]
		public decimal? accountScore { get; set; }
		
		/// <summary>
		/// 储值金额
		/// </summary>
		[ExcelColumn(Caption = "储值金额", Required = true,  Order = 7)]
		public decimal? accountBalance { get; set; }
		
		/// <summary>
		/// 零钱金额
		/// </summary>
		[ExcelColumn(Caption = "零钱金额", Required = true,  Order = 8)]
		public decimal? pettyAmount { get; set; }
		
		/// <summary>
		/// 手机号码
		/// </summary>
		[ExcelColumn(Caption = "手机号码",  Order = 9)]
		public string memberMobile { get; set; }
		
		/// <summary>
		/// 会员姓名
		/// </summary>
		[ExcelColumn(Caption = "会员姓名",  Order = 10)]
		public string memberName { get; set; }
		
		/// <summary>
		/// 开始日期
		/// </summary>
		[ExcelColumn(Caption = "开始日期",  Order = 11)]
		public string startDate { get; set; }
		
		/// <summary>
		/// 结束日期
		/// </summary>
		[ExcelColumn(Caption = "结束日期",  Order = 12)]
		public string endDate { get; set; }
		
		/// <summary>
		/// 限用次数
		/// </summary>
		[ExcelColumn(Caption = "限用次数",  Order = 13)]
		public Nullable<int> limitQuantity { get; set; }
		
		/// <summary>
		/// 支付密码
		/// </summary>
		[ExcelColumn(Caption = "支付密码",  Order = 14)]
		public string passwordPlain { get; set; }
		
		/// <summary>
		/// 发卡人
		/// </summary>
		[ExcelColumn(Caption = "发卡人",  Order = 15)]
		public string operateId { get; set; }
		
		/// <summary>
		/// 微信公众号
		/// </summary>
		[ExcelColumn(Caption = "微信公众号",  Order = 16)]
		public string openId { get; set; }
		
		/// <summary>
		/// 证件号码
		/// </summary>
		[ExcelColumn(Caption = "证件号码",  Order = 17)]
		public string certNo { get; set; }
		
		/// <summary>
		/// 性别
		/// </summary>
		[ExcelColumn(Caption = "性别",  Order = 18, Comment = "1:女/2:男")]
		public Nullable<int> memberSex { get; set; }

        /// <summary>
		/// 婚姻状况
		/// </summary>
		[ExcelColumn(Caption = "婚姻状况",  Order = 19, Comment = "1:未婚/2:已婚/3:离异/4:丧偶/5:其它")]
		public Nullable<int> marriage { get; set; }
		
		/// <summary>
		/// 生日
		/// </summary>
		[ExcelColumn(Caption = "生日",  Order = 20)]
		public string memberBirthday { get; set; }
		
		/// <summary>
		/// 生日类别
		/// </summary>
		[ExcelColumn(Caption = "生日类别",  Order = 21, Comment = "(1:公历/2:农历)")]
		public Nullable<int> birthFlag { get; set; }
		
		/// <summary>
		/// 联系电话
		/// </summary>
		[ExcelColumn(Caption = "联系电话", Required = true,  Order = 22)]
		public string telephone { get; set; }
		
		/// <summary>
		/// E-mail
		/// </summary>
		[ExcelColumn(Caption = "e-mail", Required = true,  Order = 23)]
		public string email { get; set; }
		
		/// <summary>
		/// 地址
		/// </summary>
		[ExcelColumn(Caption = "地址", Required = true,  Order = 24)]
		public string address { get; set; }
		
		/// <summary>
		/// 赠送金额
		/// </summary>
		[ExcelColumn(Caption = "赠送金额", Required = true,  Order = 25)]
		public decimal? rebateAmount { get; set; }
		
		
		
		/// <summary>
		/// 工作单位
		/// </summary>
		[ExcelColumn(Caption = "工作单位",  Order = 26)]
		public string company { get; set; }
		
	}
}
