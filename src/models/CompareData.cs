using System;
using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 对比数据
    /// </summary>
    public class CompareData
    {
        /// <summary>
        /// Member rows from the online side. Neither list has an initializer, so each is null until
        /// assigned or deserialized and must be checked before iterating. Both lists use
        /// CompareVip, so rows can be matched field by field.
        /// </summary>
        public List<CompareVip> OnlineData { get; set; }
        /// <summary>
        /// Member rows from the offline side. In CompareVip, residual_amt and card_status are
        /// strings, so a text comparison treats "100" and "100.00" as different. now_acc_num is a
        /// nullable decimal, so null and 0 also differ.
        /// </summary>
        public List<CompareVip> OfflineData { get; set; }
    }




   
    /// <summary>
    /// 会员数据对比
    /// </summary>
    public class CompareVip
    {
        /// <summary>
        /// 行编号
        /// </summary>
        public int row_id { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string card_id { get; set; }
        /// <summary>
        /// /会员姓名
        /// </summary>
        public string vip_name { get; set; }
        /// <summary>
        /// /会员类型
        /// </summary>
        public string vip_type { get; set; }
        /// <summary>
        /// /手机号码
        /// </summary>
        public string mobile { get; set; }
        /// <summary>
        /// /卡类代码
        /// </summary>
        public string card_type { get; set; }
        /// <summary>
        /// /积分扣率
        /// </summary>
        public decimal vip_tax { get; set; }
        /// <summary>
        /// /开卡日期在该日期前的不算会员(只在设置会员优惠时比较)
        /// </summary>
        public DateTime? vip_start_date { get; set; }
        /// <summary>
        /// /卡停用日期===> 营业日期
        /// </summary>
        public DateTime? vip_end_date { get; set; }
        /// <summary>
        /// /在这一日开始消费积分为正
        /// </summary>
        public DateTime? sav_start_date { get; set; }
        /// <summary>
        /// /在这一日停止消费积分为正
        /// </summary>
        public DateTime? sav_end_date { get; set; }
        /// <summary>
        /// /已使用次数(已取消)
        /// </summary>
        public int use_num { get; set; }
        /// <summary>
        /// /账户余额
        /// </summary>
        public string residual_amt { get; set; }
        /// <summary>
        /// /卡状态：0、可用 1、挂失 2、停用
        /// </summary>
        public string card_status { get; set; }
        /// <summary>
        /// 门店编码
        /// </summary>
        public string branch_no { get; set; }
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime? oper_date { get; set; }
        /// <summary>
        /// 父卡卡号
        /// </summary>
        public string father_card { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string oper_id { get; set; }
        /// <summary>
        /// 推荐人
        /// </summary>
        public string referrer_id { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string pass { get; set; }
        /// <summary>
        /// 会员性别(卡或营业网点/门店)
        /// </summary>
        public string other3 { get; set; }
        /// <summary>
        /// 会员按单位开的(公司名称)
        /// </summary>
        public string company { get; set; }
        /// <summary>
        /// 当前累计积分
        /// </summary>
        public decimal? now_acc_num { get; set; }
        /// <summary>
        /// 是否生日符
        /// </summary>
        public string bth_flag { get; set; }
        /// <summary>
        /// 生日(卡或营业网点/门店)
        /// </summary>
        public DateTime? birthday { get; set; }
        /// <summary>
        /// 手机符 N 否 性别,1 男 2 女
        /// </summary>
        public string vip_sex { get; set; }

    }


}
