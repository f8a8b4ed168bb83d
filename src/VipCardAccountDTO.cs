namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 会员账户信息
    /// </summary>
    public class VipCardAccountDTO
    {
        /// <summary>
        /// 结算金额
        /// </summary>
        public long balance { get; set; }

        ///<summary>
        ///生日标识
        /// </summary>   	
        public int birthFlag { get; set; }


        ///<summary>
        ///绑定状态(1=已绑定，2=未绑定
        /// </summary>   
        public int bindRealCard { get; set; }


        ///<summary>
        ///门店ID
        /// </summary>   	
        public long branchId { get; set; }


        ///<summary>
        ///门店名称
        /// </summary>   
        public string branchName { get; set; }


        ///<summary>
        ///门店编号
        /// </summary>   
        public string branchNo { get; set; }


        ///<summary>
        ///卡面编号
        /// </summary>   
        public string cardFaceNo { get; set; }


        ///<summary>
        ///会员卡号
        /// </summary>   
        public string cardNo { get; set; }


        ///<summary>
        ///公司
        /// </summary>   
        public string company { get; set; }


        ///<summary>
        ///公司电话
        /// </summary>   
        public string companyTel { get; set; }

        ///<summary>
        ///公司职位
        /// </summary>   
        public string companyDuty { get; set; }


        ///<summary>
        ///创建时间（yyyy-MM-dd hh24:mm:ss)
        /// </summary>   
        public string createdTime { get; set; }


        ///<summary>
        ///结束日期
        /// </summary>   
        public string endDate { get; set; }


        ///<summary>
        ///发卡时间
        /// </summary>   
        public string issuedDate { get; set; }


        ///<summary>
        ///会员卡ID
        /// </summary>   	
        public long id { get; set; }


        ///<summary>
        ///会员卡等级ID
        /// </summary>   	
        public long levelId { get; set; }


        ///<summary>
        ///会员卡等级名称
        /// </summary>   
        public string levelName { get; set; }


        ///<summary>
        ///会员卡等级编号
        /// </summary>   
        public string levelNo { get; set; }


        ///<summary>
        ///车牌号
        /// </summary>   
        public string licensePlate { get; set; }


        ///<summary>
        ///发卡总量
        /// </summary>   
        public int limitQuantity { get; set; }


        ///<summary>
        ///会员账户
        /// </summary>   
        public string memberAccount { get; set; }


        ///<summary>
        ///生日
        /// </summary>   
        public string memberBirthday { get; set; }


        ///<summary>
        ///会员年费(单位：分)
        /// </summary>   	
        public int memberFee { get; set; }


        ///<summary>
        ///会员主键
        /// </summary>   	
        public long memberId { get; set; }


        ///<summary>
        ///手机号
        /// </summary>   
        public string memberMobile { get; set; }


        ///<summary>
        ///会员性别（0=未知，1=男，2=女）
        /// </summary>   	
        public int memberSex { get; set; }


        ///<summary>
        ///会员姓名
        /// </summary>   
        public string memberName { get; set; }


        ///<summary>
        ///会员来源(1=自然人，2=推荐人，3=注册人)
        /// </summary>   	
        public int memberSource { get; set; }


        ///<summary>
        ///商户ID
        /// </summary>   	
        public long merchantId { get; set; }


        ///<summary>
        ///操作人ID
        /// </summary>   
        public string operateId { get; set; }


        ///<summary>
        ///绑定的实体卡ID
        /// </summary>   	
        public long parentCardId { get; set; }


        ///<summary>
        ///绑定的实体卡编号
        /// </summary>   
        public string parentCardNo { get; set; }


        ///<summary>
        ///推荐人ID
        /// </summary>   
        public string recommendId { get; set; }


        ///<summary>
        ///备注
        /// </summary>   
        public string remark { get; set; }


        ///<summary>
        ///开始日期
        /// </summary>   
        public string startDate { get; set; }


        ///<summary>
        ///启用状态
        /// </summary>   	
        public int status { get; set; }
        /// <summary>
        /// 零钱余额
        /// </summary>
        public long pettyBalance { get; set; }
        /// <summary>
        /// 返利余额
        /// </summary>
        public long rebateBalance { get; set;}
        /// <summary>
        /// 储值余额
        /// </summary>
        public long rechargeBalance { get; set; }
        /// <summary>
        /// 积分余额
        /// </summary>
        public decimal surplusScore { get; set; }
      
    }
}
