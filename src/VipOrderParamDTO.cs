using System;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 总单参数对象
    /// </summary>
    public class ConsumeOrderParamDTO
    {
        /// <summary>
        /// 消费金额（单位：分）
        /// </summary>   
        public decimal amount { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>   
        public string branchNo { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>   
        public string cardNo { get; set; }


        /// <summary>
        /// 备注结果
        /// </summary>   	
        public string description { get; set; }

        /// <summary>
        /// 限量标志(0=未限量, 1=限量)
        /// </summary>   
        public int limitQuantityFlag { get; set; }

        /// <summary>
        /// 业主订单号
        /// </summary>  
        public string mainOrderNo { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>   	
        public string merchantId { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary> 
        public string operateBy { get; set; }

        /// <summary>
        /// 操作人名称
        /// </summary> 
        public string operateName { get; set; }

        /// <summary>
        /// 操作类型			
        /// </summary> 
        public int operateSubType { get; set; }

        /// <summary>
        /// 操作订单号
        /// </summary>   
        public string operateOrderNo { get; set; }

        /// <summary>
        /// 操作时间    授权时间（yyyyMMddHHmmss格式)
        /// </summary>   
        public string operateTime { get; set; }

        /// <summary>
        /// 订单来源（1=POS端，2=微商店）
        /// </summary> 
        public int orderOrigin { get; set; }

        /// <summary>
        /// 备注
        /// </summary> 
        public string remark { get; set; }

        /// <summary>
        /// 抵扣积分
        /// </summary>   
        public decimal scored { get; set; }

        /// <summary>
        /// 状态(2=待确认，3=已废单，4=正常)
        /// </summary>   
        public int status { get; set; }
    }

    /// <summary>
    ///  总单的返回结果类
    /// </summary>
    public class ConsumeOrderDTO
    {
        /// <summary>
        /// 业主订单号
        /// </summary>
        public string mainOrderNo { get; set; }

        /// <summary>
        /// 操作订单号
        /// </summary>
        public string operateOrderNo { get; set; }

        /// <summary>
        /// 交易订单ID
        /// </summary>
        public String orderId { get; set; }
    }

    /// <summary>
    ///  总单的确认参数
    /// </summary>
    public class ConsumeOrderConfirmBoDTO
    {
        /// <summary>
        /// 确认标志(1=确认，0=取消)
        /// </summary>
        public int confirmTag { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>
        public string merchantId { get; set; }

        /// <summary>
        /// 操作订单号
        /// </summary>
        public string operateOrderNo { get; set; }

        /// <summary>
        /// 更新人
        /// </summary>
        public string updatedBy { get; set; }
    }

    /// <summary>
    /// 总单退款参数对象
    /// </summary>
    public class ConsumeRefundOrderParamDTO
    {
        /// <summary>
        /// 消费金额（单位：分）
        /// </summary>   
        public decimal amount { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>   
        public string branchNo { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>   
        public string cardNo { get; set; }



        /// <summary>
        /// 描述
        /// </summary>   	
        public string description { get; set; }

        /// <summary>
        /// 业主订单号
        /// </summary>  
        public string mainOrderNo { get; set; }



        /// <summary>
        /// 商户ID
        /// </summary>   	
        public string merchantId { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary> 
        public string operateBy { get; set; }

        /// <summary>
        /// 操作人名称
        /// </summary> 
        public string operateName { get; set; }

        /// <summary>
        /// 操作订单号
        /// </summary>
        public string operateOrderNo { get; set; }

        /// <summary>
        /// 授权时间（yyyyMMddHHmmss格式)
        /// </summary>   
        public string operateTime { get; set; }

        /// <summary>
        /// 订单来源（1=POS端，2=微商店）
        /// </summary> 
        public int orderOrigin { get; set; }

        /// <summary>
        /// 退款订单号
        /// </summary> 
        public string refundOrderNo { get; set; }
        /// <summary>
        /// 备注
        /// </summary> 
        public string remark { get; set; }


        /// <summary>
        /// 抵扣积分
        /// </summary>   
        public decimal scored { get; set; }

        /// <summary>
        /// 操作类型			
        /// </summary> 
        public int operateSubType { get; set; }

    }
}
