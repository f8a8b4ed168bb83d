using Newtonsoft.Json;
namespace JalviNo.eShop.CloudVIpService.models.SavCard
{
	/// <summary>
	///充值金额修改
	/// </summary>
	public class UpdateVipChangeAmtDTO
	{
        /// <summary>
        ///本金支付方式
        ///0-微信，1-ALIPAY，2-转账
        /// </summary>        
        public string payWay { get; set; }

         /// <summary>
        /// 卡ID
        /// </summary>        
        public string cardId { get; set; }
           /// <summary>
        ///充值金额
        /// </summary>        
        public decimal payAmt { get; set; }
           /// <summary>
        /// 门店编号
        /// </summary>        
        public string branch_no { get; set; }
           /// <summary>
        /// 店员工号
        /// </summary>        
        public string oper_id { get; set; }
          /// <summary>
        ///操作流水
        /// </summary>        
        public string flow_no { get; set; }
           /// <summary>
        /// 操作员带分公司和3字母的工号
        /// </summary>        
        public string oper_orderno { get; set; }

    }
}
