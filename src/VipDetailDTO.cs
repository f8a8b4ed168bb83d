using System;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 会员卡实体类
    /// </summary>
    public class VipDetailDTO
    {
        /// <summary>
        /// 删除状态
        /// </summary>
        public int deleted { get; set; }

        /// <summary>
        /// 生日标志
        /// </summary>
        public int bth_flag { get; set; }

        /// <summary>
        /// 出生地
        /// </summary>
        public String birthPlace { get; set; }

        /// <summary>
        /// 更新生日次数
        /// </summary>
        public int birthUpdated { get; set; }

        /// <summary>
        /// 血型
        /// </summary>
        public String bloodType { get; set; }

        /// <summary>
        /// 所属门店Id
        /// </summary>
        public long branchId { get; set; }

        /// <summary>
        /// 所属门店名称
        /// </summary>
        public String branchName { get; set; }

        /// <summary>
        /// 所属门店编号
        /// </summary>
        public String branchNo { get; set; }

        /// <summary>
        /// 卡面编号
        /// </summary>
        public String cardFaceNo { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        public String cardNo { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        public String certNo { get; set; }

        /// <summary>
        /// 证件类型(1=身份证，2=军官证，3=护照，4=学生证，5=驾驶证，6=学员证，7=外国人居留证，8=警官证，9=营业执照，10=其他）
        /// </summary>
        public int certType { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public String company { get; set; }

        /// <summary>
        /// 单位电话
        /// </summary>
        public String companyTel { get; set; }

        /// <summary>
        /// 学历((1=博士及以上， 2=硕士， 3=本科， 4=大专， 5=高中，6=中专，7=初中，8=小学，9=其他）
        /// </summary>
        public String degree { get; set; }

        /// <summary>
        /// 职位
        /// </summary>
        public String duty { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public String email { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public String endDate { get; set; }

        /// <summary>
        /// 人脸对应第三方平台来源（1=Face++、2=图普、3=亚马逊）
        /// </summary>
        public String facePlatform { get; set; }

        /// <summary>
        /// 特征值标识[0=无，1=有]
        /// </summary>
        public int featureFlag { get; set; }

        /// <summary>
        /// 身高
        /// </summary>
        public decimal height { get; set; }

        /// <summary>
        /// 喜欢的活动
        /// </summary>
        public String hobby { get; set; }

        /// <summary>
        /// 会员卡ID
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 会员卡等级ID
        /// </summary>
        public long levelId { get; set; }

        /// <summary>
        /// 会员卡等级名称
        /// </summary>
        public String levelName { get; set; }

        /// <summary>
        /// 会员卡等级编号
        /// </summary>
        public String levelNo { get; set; }

        /// <summary>
        /// 车牌号
        /// </summary>
        public String licensePlate { get; set; }

        /// <summary>
        /// 发卡总量
        /// </summary>
        public int limitQuantity { get; set; }

        /// <summary>
        /// 现居地
        /// </summary>
        public String livePlace { get; set; }

        /// <summary>
        /// 婚姻状况（1=未婚，2=已婚，3=离异，4=丧偶）
        /// </summary>
        public int marriage { get; set; }

        /// <summary>
        /// 会员账户
        /// </summary>
        public String memberAccount { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        public String memberBirthday { get; set; }

        /// <summary>
        /// 会员年费(单位：分)
        /// </summary>
        public int memberFee { get; set; }

        /// <summary>
        /// 会员主键
        /// </summary>
        public long memberId { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public String memberMobile { get; set; }

        /// <summary>
        /// 会员姓名
        /// </summary>
        public String memberName { get; set; }

        /// <summary>
        /// 会员头像
        /// </summary>
        public String memberPortrait { get; set; }

        /// <summary>
        /// 会员性别（0=未知，1=男，2=女）
        /// </summary>
        public int memberSex { get; set; }

        /// <summary>
        /// 会员来源(1=自然人，2=推荐人，3=注册人)
        /// </summary>
        public int memberSource { get; set; }

        /// <summary>
        /// 会员状态[1=未激活，2=已激活，3=已冻结，4=已锁定]
        /// </summary>
        public int memberStatus { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>
        public long merchantId { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        public String nation { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public String operateDate { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public String operateId { get; set; }

        /// <summary>
        /// 绑定的实体卡ID
        /// </summary>    
        public long parentCardId { get; set; }

        /// <summary>
        /// 绑定的实体卡编号
        /// </summary>    
        public String parentCardNo { get; set; }

        /// <summary>
        /// 会员的职业（1=公务员，2=办事人员，3=专业技术人员，4=农，林，牧，渔，水利业，5=生产，运输设备操作人员，6=军人，7=不便分类的其他劳动者，8=企业事业单位负责人，9=其他）
        /// </summary>    
        public int profession { get; set; }

        /// <summary>
        /// 推荐人ID
        /// </summary>
        public String recommendId { get; set; }

        /// <summary>
        /// 籍贯
        /// </summary>
        public String registerPlace { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public String remark { get; set; }

        /// <summary>
        /// 工资水平
        /// </summary>
        public String salaryLevel { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public String startDate { get; set; }

        /// <summary>
        /// 启用状态
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 固定电话
        /// </summary>
        public String telephone { get; set; }

        /// <summary>
        /// QQ号
        /// </summary>
        public String tencentNo { get; set; }

        /// <summary>
        /// 修改人ID
        /// </summary>
        public String updatedBy { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public String updatedTime { get; set; }

        /// <summary>
        /// 微信号
        /// </summary>
        public String wechatNo { get; set; }

        /// <summary>
        /// 体重
        /// </summary>
        public decimal weight { get; set; }

        /// <summary>
        /// 会员卡密码(已经加密）
        /// </summary>
        public string password { get; set; }

        /// <summary>
        /// 密码盐
        /// </summary>
        public string salt { get; set; }
    }
}
