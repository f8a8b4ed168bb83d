using System;
using JalviNo.eShop.CloudVIpService.models;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// Property names are camelCase because Newtonsoft.Json uses them as the JSON keys by default,
    /// so renaming one changes what the cloud back end receives. Most members are nullable, so a
    /// field the caller never set stays null rather than becoming 0. merchantId and scoredOrderFlag
    /// are the exceptions. The @ on operator only escapes the C# keyword, and the serialized key is
    /// still "operator". Dates and times such as issuedDate, startDate and memberBirthday are long
    /// values here. MemberInfoDTO holds memberBirthday as a string, so copying between the two
    /// classes needs a conversion. accountBalance and realAmount are long, unlike the decimal
    /// accountScore and memberFee, so they cannot carry a fractional part. The code lists in the
    /// summaries for status, bindRealCard, birthFlag and certType are not enforced by this class,
    /// so any int is accepted. The class is declared in the parent namespace rather than in models,
    /// although it sits in the models folder.
    /// </summary>
    public class MemberDetailedInfoDTO
    {
        /// <summary>
        /// 记录ID(UUID,添加时放空)
        /// </summary>
        public long? id { get; set; }

        /// <summary>
        /// 会员总部
        /// </summary>
        public long merchantId { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        public long? branchId { get; set; }

        /// <summary>
        ///门店编号
        /// </summary>
        public String branchNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public String branchName { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public String cardNo { get; set; }

        /// <summary>
        /// 卡面编号:原POS系统见非人脸会员需要在读取会员卡上的条码编号
        /// </summary>
        public String cardFaceNo { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public long? memberId { get; set; }

        /// <summary>
        /// 会员账号
        /// </summary>
        public String memberAccount { get; set; }

        /// <summary>
        /// 会员姓名
        /// </summary>
        public String memberName { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public String memberMobile { get; set; }

        /// <summary>
        /// 发卡日期
        /// </summary>
        public long? issuedDate { get; set; }

        /// <summary>
        /// 建档时间
        /// </summary>
        public long? createdTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public String remark { get; set; }

        /// <summary>
        /// 会员等级Id
        /// </summary>
        public long? levelId { get; set; }

        /// <summary>
        /// 会员等级编号,分为系统设置会员登记,如果会员登记为系统保留编码时不允许用户修改,具体如下:
        /// 00:社会会员、01:超级会员,10:员工会员、11:总经理会员、12:店长会员、13:
        /// 员工促销①②③④
        /// </summary>
        public String levelNo { get; set; }

        /// <summary>
        /// levelNo对应会员等级名称
        /// </summary>
        public String levelName { get; set; }

        /// <summary>
        /// 会员状态:1:正常,2:停卡
        /// </summary>
        public int? status { get; set; }

        /// <summary>
        /// 有效开始日期
        /// </summary>
        public long? startDate { get; set; }

        /// <summary>
        /// 有效结束日期
        /// </summary>
        public long? endDate { get; set; }

        /// <summary>
        /// 限额,当会员等级账户类型为积分或储值则为0,当会员等级账户类型为额度时非负数
        /// </summary>
        public int? limitQuantity { get; set; }

        /// <summary>
        /// 会员来源:1:手工
        /// </summary>
        public int? memberSource { get; set; }

        /// <summary>
        /// 会员费,如果超级会员才支持负数,非超级会员不支持负数
        /// </summary>
        public decimal? memberFee { get; set; }

        /// <summary>
        /// 是否绑定实物卡:1:未绑定的虚拟卡,2:已绑定的实物卡,如果是新建会员时为未绑定的虚拟卡,当虚拟卡绑定后更改为绑定的实物卡,如果实物卡解
        /// 绑定时变更为未绑定的虚拟卡
        /// </summary>
        public int? bindRealCard { get; set; }

        /// <summary>
        /// 上级会员卡ID
        /// </summary>
        public long? parentCardId { get; set; }

        /// <summary>
        /// 上级会员卡号
        /// </summary>
        public String parentCardNo { get; set; }

        /// <summary>
        /// 操作员编号:由系统自动生成,新建操作
        /// 员时,由系统自增分配,保证每位操作员的编码唯一,且操作员编号与操作员姓名是唯一对应的关系,当POS系统操作员缓存中存在该编码则覆盖缓
        /// 存中该操作员的相关数据,否则修改失败
        /// </summary>
        public String operateId { get; set; }

        /// <summary>
        /// 推荐人编号:只能是会员卡号,不能是卡面号
        /// </summary>
        public String recommendId { get; set; }

        /// <summary>
        /// 操作时间,该处时间为会员申请办卡的时间
        /// </summary>
        public long? operateDate { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public String createdBy { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public long? updatedTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public String updatedBy { get; set; }

        /// <summary>
        /// 逻辑删除
        /// </summary>
        public int? deleted { get; set; }

        /// <summary>
        /// 会员性别
        /// </summary>
        public int? memberSex { get; set; }

        /// <summary>
        /// 会员生日
        /// </summary>
        public long? memberBirthday { get; set; }

        /// <summary>
        /// 是否农历:1:农历,2:公历,3:闰月
        /// </summary>
        public int? birthFlag { get; set; }

        /// <summary>
        /// 证件类型:1:身份证
        /// </summary>
        public int? certType { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        public String certNo { get; set; }

        /// <summary>
        /// 人脸平台
        /// </summary>
        public String facePlatform { get; set; }

        /// <summary>
        /// 固定电话
        /// </summary>
        public String telephone { get; set; }

        /// <summary>
        /// 微信号码
        /// </summary>
        public String wechatNo { get; set; }

        /// <summary>
        /// QQ号码
        /// </summary>
        public String tencentNo { get; set; }

        /// <summary>
        /// 邮箱地址
        /// </summary>
        public String email { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        public String nation { get; set; }

        /// <summary>
        /// 车牌号码
        /// </summary>
        public String licensePlate { get; set; }

        /// <summary>
        /// 现居住地
        /// </summary>
        public String livePlace { get; set; }

        /// <summary>
        /// 兴趣
        /// </summary>
        public String hobby { get; set; }

        /// <summary>
        /// 积分值
        /// </summary>
        public decimal? accountScore { get; set; }

        /// <summary>
        /// 储值余额
        /// </summary>
        public long? accountBalance { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public String password { get; set; }

        /// <summary>
        /// 会员绑定第三方登录账号
        /// </summary>
        public App3PartInfo appAccount { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        public String @operator { get; set; }

        /// <summary>
        /// 密码加密盐值
        /// </summary>
        public String salt { get; set; }

        /// <summary>
        /// 会员储值的实收金额
        /// </summary>
        public long? realAmount { get; set; }

        /// <summary>
        /// 会员储值的是否允许编辑
        /// </summary>
        public int? allowEdit { get; set; }

        /// <summary>
        /// 建档员ID
        /// </summary>
        public String issuedId { get; set; }

        /// <summary>
        /// scoredOrderFlag is a non-nullable int, so it is always serialized and reads 0 when the
        /// server omits it.
        /// </summary>
        public int scoredOrderFlag { get; set; }
    }

}
