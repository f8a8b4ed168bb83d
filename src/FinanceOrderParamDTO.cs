using Newtonsoft.Json;

namespace JalviNo.eShop.CloudVIpService
{ /// <summary>
    /// 充值参数对象
    /// </summary>
    public class FinanceOrderAddParamDTO
    {
        /// <summary>
        /// 消费金额（以分为单位）
        /// </summary>    
        public int amount { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>   
        public string branchNo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>   
        public string description { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>    
        public string cardNo { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>   
        public long merchantId { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>  
        public string operateBy { get; set; }

        /// <summary>
        /// 操作订单号
        /// </summary>  
        public string operateOrderNo { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>  
        public int operateSubType { get; set; }

        /// <summary>
        /// 业务时间(yyyyMMddHHmmss格式)
        /// </summary>   
        public string operateTime { get; set; }

        
        /// <summary>
        /// 业务类型(1=消费，2=收銀，3=充值，4=退货，5=赠送，6=充正，7=冲退）
        /// </summary>  
        public int operateType { get; set; }

        /// <summary>
        /// 支付方式(1=现金，2=刷卡，3=微信支付)
        /// </summary>   
        public int payWay { get; set; }

        /// <summary>
        /// 返利金额（以分为单位）
        /// </summary>   
        public int rebateAmount { get; set; }

        /// <summary>
        /// 储值金额（以分为单位）
        /// </summary>    
        public int rechargeAmount { get; set; }

        /// <summary>
        /// 状态(2=待确认，3=已废单，4=正常，5=充正(已冲正))
        /// </summary>  
        public int status { get; set; }

        /// <summary>
        /// 充值密码,确认充值时需要
        /// </summary>
        public string chargePwd { get; set; }

        /// <summary>
        /// With Json.NET's default settings, unset int fields such as these two are still written,
        /// and they are sent as 0.
        /// </summary>
        public int limitQuantityFlag { get; set; }

        /// <summary>
        /// The fen amounts in this class are int, so one order can carry at most 2,147,483,647 fen,
        /// which is 21,474,836.47 yuan.
        /// </summary>
        public int pettyAmount { get; set; }

        /// <summary>
        /// 预览的交易金额
        /// </summary>
        [JsonIgnore]
        public decimal previewAmout{ get; set; }

        /// <summary>
        /// Like previewAmout, vipid is marked [JsonIgnore]. It is never written to the request and
        /// is never filled when JSON is read, so it exists only in local code.
        /// </summary>
        [JsonIgnore]
        public string vipid { get; set; }

        /// <summary>
        /// If left unset, these two strings are sent as null rather than left out. The consume
        /// order parameter types carry the same mainOrderNo field.
        /// </summary>
        public string mainOrderNo { get; set; }
        public string remark { get; set; }
    }

    /// <summary>
    /// 确认充值参数对象
    /// </summary>
    public class FinanceOrderConfirmParamDTO
    {
        /// <summary>
        ///确认标志(1=确认，0=取消)
        /// </summary>   
        public int confirmTag { get; set; }

        /// <summary>
        /// 备注
        /// </summary>  
        public string description { get; set; }

        /// <summary>
        ///商户ID
        /// </summary>  
        public long merchantId { get; set; }

        /// <summary>
        /// 操作订单号
        /// </summary>  
        public string operateOrderNo { get; set; }

        /// <summary>
        ///更新人
        /// </summary>  
        public string updatedBy { get; set; }
    }
}
