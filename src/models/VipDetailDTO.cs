/*
 * Describes one member card together with its member's profile: card identity, level, issuing
 * store, parent card, status codes, personal details, contact data, audit fields and stored
 * credential strings. Every member is a plain property over a private field, with no validation,
 * conversion or derived value. Number fields are non-nullable, so an object that was never filled
 * reads 0 in them, while every string reads null. Dates, times and the balance are kept as
 * strings, so parsing and formatting are left to the code that fills or reads the object.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// Numeric codes are stored exactly as set. No setter rejects a value outside the ranges listed
    /// in the field summaries.
    /// </summary>
    public class VipDetailDTO
    {
        /// <summary>
        /// 0为未删除，1已删除；
        /// </summary>
        private int _deleted;
        /// <summary>
        /// 0不可修改，1可修改。客户资料中性别、生日、证件类型增加标识使用；
        /// </summary>
        private int _birthFlag;
        /// <summary>
        ///出生地
        /// </summary>
        private string _birthPlace;
        /// <summary>
        /// 生日修改次数
        /// </summary>
        private int _birthUpdated;
        /// <summary>
        /// 血型
        /// </summary>
        private string _bloodType;
        /// <summary>
        ///发卡门店id
        /// </summary>
        private long _branchId;
        /// <summary>
        /// 发卡门店名称
        /// </summary>
        private string _branchName;
        /// <summary>
        /// 发卡门店编号
        /// </summary>
        private string _branchNo;
        /// <summary>
        /// 卡面编号
        /// </summary>
        private string _cardFaceNo;
        /// <summary>
        /// 会员卡号
        /// </summary>
        private string _cardNo;
        /// <summary>
        /// 证件号码
        /// </summary>
        private string _certNo;
        /// <summary>
        /// 证件类型1-身份证2-护照3-军官证4-台胞证5-港澳通行证6-驾驶证
        /// </summary>
        private int _certType;
        /// <summary>
        /// 公司名称
        /// </summary>
        private string _company;
        /// <summary>
        /// 公司电话
        /// </summary>
        private string _companyTel;
        /// <summary>
        /// 文化程度
        /// </summary>
        private string _degree;
        /// <summary>
        ///职务
        /// </summary>
        private string _duty;
        /// <summary>
        /// 邮箱
        /// </summary>
        private string _email;
        /// <summary>
        /// 终止日期
        /// </summary>
        private string _endDate;
        /// <summary>
        ///  人脸平台供应商
        /// </summary> 
        private string _facePlatform;
        /// <summary>
        /// 是否签收会员章程 1是 0否
        /// </summary>
        private int _featureFlag;
        /// <summary>
        /// 身高
        /// </summary>
        private decimal _height;
        /// <summary>
        /// 爱好
        /// </summary>
        private string _hobby;
        /// <summary>
        /// 会员卡id
        /// </summary>
        private long _id;
        /// <summary>
        /// 会员卡等级id
        /// </summary>
        private long _levelId;
        /// <summary>
        /// 会员卡等级名称
        /// </summary>
        private string _levelName;
        /// <summary>
        /// 会员卡等级no
        /// </summary>
        private string _levelNo;
        /// <summary>
        /// 车牌号
        /// </summary>
        private string _licensePlate;
        /// <summary>
        /// 会员限购数量
        /// </summary>
        private int _limitQuantity;
        /// <summary>
        /// 居住地
        /// </summary>
        private string _livePlace;
        /// <summary>
        /// 婚姻状况
        /// </summary>
        private int _marriage;
        /// <summary>
        /// 会员账号
        /// </summary>
        private string _memberAccount;
        /// <summary>
        /// 会员生日
        /// </summary>
        private string _memberBirthday;
        /// <summary>
        /// 会员手续费；0不收取，1收取
        /// </summary>
        private int _memberFee;
        /// <summary>
        /// 会员id
        /// </summary>
        private long _memberId;
        /// <summary>
        /// 会员手机号
        /// </summary>
        private string _memberMobile;
        /// <summary>
        /// 会员名称
        /// </summary>
        private string _memberName;
        /// <summary>
        /// 会员头像
        /// </summary>
        private string _memberPortrait;
        /// <summary>
        /// 会员性别；0未知，1男，2女
        /// </summary>
        private int _memberSex;
        /// <summary>
        /// 会员来源；1发卡，2零散机具
        /// </summary>
        private int _memberSource;
        /// <summary>
        /// 会员状态；0禁用，1启用
        /// </summary>
        private int _memberStatus;
        /// <summary>
        /// 商户id
        /// </summary>
        private long _merchantId;
        /// <summary>
        /// 民族
        /// </summary>
        private string _nation;
        /// <summary>
        /// 操作日期
        /// </summary>
        private string _operateDate;
        /// <summary>
        /// 操作员账号
        /// </summary>
        private string _operateId;
        /// <summary>
        /// 父会员卡id
        /// </summary>
        private long _parentCardId;
        /// <summary>
        /// 父会员卡号
        /// </summary>
        private string _parentCardNo;
        /// <summary>
        /// 职业
        /// </summary>
        private int _profession;
        /// <summary>
        /// 推荐人账号
        /// </summary>
        private string _recommendId;
        /// <summary>
        /// 户口
        /// </summary>
        private string _registerPlace;
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        /// <summary>
        /// 月薪
        /// </summary>
        private string _salaryLevel;
        /// <summary>
        /// 开始日期
        /// </summary>
        private string _startDate;
        /// <summary>
        /// 会员卡状态；2:有效/3:冻结/4:卡挂失(原全套挂失)
        /// </summary>
        private int _status;
        /// <summary>
        /// 座机号码
        /// </summary>
        private string _telephone;
        /// <summary>
        /// qq号
        /// </summary>
        private string _tencentNo;
        /// <summary>
        /// 修改人
        /// </summary>
        private string _updatedBy;
        /// <summary>
        /// 修改时间
        /// </summary>
        private string _updatedTime;
        /// <summary>
        /// 微信号
        /// </summary>
        private string _wechatNo;
        /// <summary>
        /// 体重
        /// </summary>
        private decimal _weight;
        /// <summary>
        /// 密码
        /// </summary>
        private string _password;
        /// <summary>
        /// 加密盐
        /// </summary>
        private string _salt;   
    
    
        /// <summary>
        /// 发卡人账号
        /// </summary>
        private string _issuedId;
        /// <summary>
        /// 金额
        /// </summary>
        private string _balanceStr;


        /// <summary>
        /// 0为未删除，1已删除；
        /// </summary>
        public int deleted {
            // An object that was never set reads 0 here, which the summary defines as not deleted,
            // so a missing value and an explicit 0 look the same.
            get {
                return this._deleted;
            }
            set {
                this._deleted = value;
            }
        }
        
        /// <summary>
        /// 0不可修改，1可修改。客户资料中性别、生日、证件类型增加标识使用；
        /// </summary>
        public int birthFlag {
            // Defaults to 0, which the summary maps to not modifiable, so an unset object reads as
            // locked.
            get {
                return this._birthFlag;
            }
            set {
                this._birthFlag = value;
            }
        }
        
        /// <summary>
        ///出生地
        /// </summary>
        public string birthPlace {
            get {
                return this._birthPlace;
            }
            set {
                this._birthPlace = value;
            }
        }
        
        /// <summary>
        /// 生日修改次数
        /// </summary>
        public int birthUpdated {
            // A plain counter. Nothing in this class increments it when memberBirthday changes, so
            // it only changes when a caller sets it.
            get {
                return this._birthUpdated;
            }
            set {
                this._birthUpdated = value;
            }
        }
        
        /// <summary>
        /// 血型
        /// </summary>
        public string bloodType {
            get {
                return this._bloodType;
            }
            set {
                this._bloodType = value;
            }
        }
        
        /// <summary>
        ///发卡门店id
        /// </summary>
        public long branchId {
            // A long that defaults to 0 when unset. It is stored separately from branchName and
            // branchNo, and nothing here keeps the three consistent.
            get {
                return this._branchId;
            }
            set {
                this._branchId = value;
            }
        }
        
        /// <summary>
        /// 发卡门店名称
        /// </summary>
        public string branchName {
            get {
                return this._branchName;
            }
            set {
                this._branchName = value;
            }
        }
        
        /// <summary>
        /// 发卡门店编号
        /// </summary>
        public string branchNo {
            get {
                return this._branchNo;
            }
            set {
                this._branchNo = value;
            }
        }
        
        /// <summary>
        /// 卡面编号
        /// </summary>
        public string cardFaceNo {
            get {
                return this._cardFaceNo;
            }
            set {
                this._cardFaceNo = value;
            }
        }
        
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string cardNo {
            // Stored separately from cardFaceNo and from the numeric id. Setting one does not
            // update the others.
            get {
                return this._cardNo;
            }
            set {
                this._cardNo = value;
            }
        }
        
        /// <summary>
        /// 证件号码
        /// </summary>
        public string certNo {
            get {
                return this._certNo;
            }
            set {
                this._certNo = value;
            }
        }
        
        /// <summary>
        /// 证件类型1-身份证2-护照3-军官证4-台胞证5-港澳通行证6-驾驶证
        /// </summary>
        public int certType {
            // Defaults to 0, which is outside the 1 to 6 range listed in the summary, so readers
            // can tell an unset certificate type from a listed one.
            get {
                return this._certType;
            }
            set {
                this._certType = value;
            }
        }
        
        /// <summary>
        /// 公司名称
        /// </summary>
        public string company {
            get {
                return this._company;
            }
            set {
                this._company = value;
            }
        }
        
        /// <summary>
        /// 公司电话
        /// </summary>
        public string companyTel {
            get {
                return this._companyTel;
            }
            set {
                this._companyTel = value;
            }
        }
        
        /// <summary>
        /// 文化程度
        /// </summary>
        public string degree {
            get {
                return this._degree;
            }
            set {
                this._degree = value;
            }
        }
        
        /// <summary>
        ///职务
        /// </summary>
        public string duty {
            get {
                return this._duty;
            }
            set {
                this._duty = value;
            }
        }
        
        /// <summary>
        /// 邮箱
        /// </summary>
        public string email {
            get {
                return this._email;
            }
            set {
                this._email = value;
            }
        }
        
        /// <summary>
        /// 终止日期
        /// </summary>
        public string endDate {
            // A raw string with no parsing. Its format and its order relative to startDate are not
            // checked here.
            get {
                return this._endDate;
            }
            set {
                this._endDate = value;
            }
        }
        
        /// <summary>
        ///  人脸平台供应商
        /// </summary>
        public string facePlatform {
            get {
                return this._facePlatform;
            }
            set {
                this._facePlatform = value;
            }
        }
        
        /// <summary>
        /// 是否签收会员章程 1是 0否
        /// </summary>
        public int featureFlag {
            // Defaults to 0, meaning not signed, when the object is never filled.
            get {
                return this._featureFlag;
            }
            set {
                this._featureFlag = value;
            }
        }
        
        /// <summary>
        /// 身高
        /// </summary>
        public decimal height {
            // A decimal that defaults to 0m, so an unset height cannot be told apart from an
            // explicit 0.
            get {
                return this._height;
            }
            set {
                this._height = value;
            }
        }
        
        /// <summary>
        /// 爱好
        /// </summary>
        public string hobby {
            get {
                return this._hobby;
            }
            set {
                this._hobby = value;
            }
        }
        
        /// <summary>
        /// 会员卡id
        /// </summary>
        public long id {
            // The card's own numeric id, kept separate from memberId, levelId and parentCardId.
            // All four default to 0.
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// 会员卡等级id
        /// </summary>
        public long levelId {
            // Not tied to levelName or levelNo. Changing one does not update the other two.
            get {
                return this._levelId;
            }
            set {
                this._levelId = value;
            }
        }
        
        /// <summary>
        /// 会员卡等级名称
        /// </summary>
        public string levelName {
            get {
                return this._levelName;
            }
            set {
                this._levelName = value;
            }
        }
        
        /// <summary>
        /// 会员卡等级no
        /// </summary>
        public string levelNo {
            get {
                return this._levelNo;
            }
            set {
                this._levelNo = value;
            }
        }
        
        /// <summary>
        /// 车牌号
        /// </summary>
        public string licensePlate {
            get {
                return this._licensePlate;
            }
            set {
                this._licensePlate = value;
            }
        }
        
        /// <summary>
        /// 会员限购数量
        /// </summary>
        public int limitQuantity {
            // An int with no lower bound, so any value, including negative ones, is stored as
            // given.
            get {
                return this._limitQuantity;
            }
            set {
                this._limitQuantity = value;
            }
        }
        
        /// <summary>
        /// 居住地
        /// </summary>
        public string livePlace {
            get {
                return this._livePlace;
            }
            set {
                this._livePlace = value;
            }
        }
        
        /// <summary>
        /// 婚姻状况
        /// </summary>
        public int marriage {
            // Stored as an int code with no mapping in this class. It defaults to 0.
            get {
                return this._marriage;
            }
            set {
                this._marriage = value;
            }
        }
        
        /// <summary>
        /// 会员账号
        /// </summary>
        public string memberAccount {
            get {
                return this._memberAccount;
            }
            set {
                this._memberAccount = value;
            }
        }
        
        /// <summary>
        /// 会员生日
        /// </summary>
        public string memberBirthday {
            // The birthday is a plain string, so date parsing and validation happen outside this
            // class.
            get {
                return this._memberBirthday;
            }
            set {
                this._memberBirthday = value;
            }
        }
        
        /// <summary>
        /// 会员手续费；0不收取，1收取
        /// </summary>
        public int memberFee {
            // Defaults to 0, which the summary defines as no fee being charged.
            get {
                return this._memberFee;
            }
            set {
                this._memberFee = value;
            }
        }
        
        /// <summary>
        /// 会员id
        /// </summary>
        public long memberId {
            // Identifies the member rather than the card. It is stored separately from id and
            // defaults to 0.
            get {
                return this._memberId;
            }
            set {
                this._memberId = value;
            }
        }
        
        /// <summary>
        /// 会员手机号
        /// </summary>
        public string memberMobile {
            get {
                return this._memberMobile;
            }
            set {
                this._memberMobile = value;
            }
        }
        
        /// <summary>
        /// 会员名称
        /// </summary>
        public string memberName {
            get {
                return this._memberName;
            }
            set {
                this._memberName = value;
            }
        }
        
        /// <summary>
        /// 会员头像
        /// </summary>
        public string memberPortrait {
            get {
                return this._memberPortrait;
            }
            set {
                this._memberPortrait = value;
            }
        }
        
        /// <summary>
        /// 会员性别；0未知，1男，2女
        /// </summary>
        public int memberSex {
            // The default 0 matches the summary's unknown, so an unfilled object reads as unknown
            // sex.
            get {
                return this._memberSex;
            }
            set {
                this._memberSex = value;
            }
        }
        
        /// <summary>
        /// 会员来源；1发卡，2零散机具
        /// </summary>
        public int memberSource {
            // Defaults to 0, which is neither of the two sources listed in the summary.
            get {
                return this._memberSource;
            }
            set {
                this._memberSource = value;
            }
        }

        /// <summary>
        /// 会员状态；0禁用，1启用
        /// </summary>
        public int memberStatus
        {
            // Defaults to 0, which the summary defines as disabled, so an object that was never
            // filled reads as a disabled member.
            get
            {
                return this._memberStatus;
            }
            set
            {
                this._memberStatus = value;
            }
        }

        /// <summary>
        /// 商户id
        /// </summary>
        public long merchantId {
            // A non-nullable long here, unlike the nullable merchantId on the batch update
            // request, so an absent merchant reads as 0.
            get {
                return this._merchantId;
            }
            set {
                this._merchantId = value;
            }
        }
        
        /// <summary>
        /// 民族
        /// </summary>
        public string nation {
            get {
                return this._nation;
            }
            set {
                this._nation = value;
            }
        }
        
        /// <summary>
        /// 操作日期
        /// </summary>
        public string operateDate {
            // Stored as a string, with its format defined by whatever code fills it.
            get {
                return this._operateDate;
            }
            set {
                this._operateDate = value;
            }
        }
        
        /// <summary>
        /// 操作员账号
        /// </summary>
        public string operateId {
            get {
                return this._operateId;
            }
            set {
                this._operateId = value;
            }
        }
        
        /// <summary>
        /// 父会员卡id
        /// </summary>
        public long parentCardId {
            // Defaults to 0 when there is no value. It is stored separately from parentCardNo, and
            // nothing links the two.
            get {
                return this._parentCardId;
            }
            set {
                this._parentCardId = value;
            }
        }
        
        /// <summary>
        /// 父会员卡号
        /// </summary>
        public string parentCardNo {
            get {
                return this._parentCardNo;
            }
            set {
                this._parentCardNo = value;
            }
        }
        
        /// <summary>
        /// 职业
        /// </summary>
        public int profession {
            // An int code like marriage, not a text value, and it defaults to 0.
            get {
                return this._profession;
            }
            set {
                this._profession = value;
            }
        }
        
        /// <summary>
        /// 推荐人账号
        /// </summary>
        public string recommendId {
            get {
                return this._recommendId;
            }
            set {
                this._recommendId = value;
            }
        }
        
        /// <summary>
        /// 户口
        /// </summary>
        public string registerPlace {
            get {
                return this._registerPlace;
            }
            set {
                this._registerPlace = value;
            }
        }
        
        /// <summary>
        /// 备注
        /// </summary>
        public string remark {
            get {
                return this._remark;
            }
            set {
                this._remark = value;
            }
        }
        
        /// <summary>
        /// 月薪
        /// </summary>
        public string salaryLevel {
            get {
                return this._salaryLevel;
            }
            set {
                this._salaryLevel = value;
            }
        }
        
        /// <summary>
        /// 生效日期
        /// </summary>
        public string startDate
        {
            // A raw string. Nothing here compares it to endDate.
            get {
                return this._startDate;
            }
            set {
                this._startDate = value;
            }
        }
        
        /// <summary>
        /// 会员卡状态；2:有效/3:冻结/4:卡挂失(原全套挂失)
        /// </summary>
        public int status
        {
            // Defaults to 0, which is none of the 2, 3 or 4 codes in the summary, and no setter
            // limits the value.
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
        
        /// <summary>
        /// 座机号码
        /// </summary>
        public string telephone {
            get {
                return this._telephone;
            }
            set {
                this._telephone = value;
            }
        }
        
        /// <summary>
        /// qq号
        /// </summary>
        public string tencentNo {
            get {
                return this._tencentNo;
            }
            set {
                this._tencentNo = value;
            }
        }
        
        /// <summary>
        /// 修改人
        /// </summary>
        public string updatedBy {
            get {
                return this._updatedBy;
            }
            set {
                this._updatedBy = value;
            }
        }
        
        /// <summary>
        /// 修改时间
        /// </summary>
        public string updatedTime {
            // Kept as a string. This class does not set it automatically when any other property
            // changes.
            get {
                return this._updatedTime;
            }
            set {
                this._updatedTime = value;
            }
        }
        
        /// <summary>
        /// 微信号
        /// </summary>
        public string wechatNo {
            get {
                return this._wechatNo;
            }
            set {
                this._wechatNo = value;
            }
        }
        
        /// <summary>
        /// 体重
        /// </summary>
        public decimal weight {
            // A decimal defaulting to 0m, like height, with no unit conversion or range check.
            get {
                return this._weight;
            }
            set {
                this._weight = value;
            }
        }
        
        /// <summary>
        /// 密码
        /// </summary>
        public string password {
            // Holds whatever string the caller sets. This class does no hashing or comparison with
            // salt.
            get {
                return this._password;
            }
            set {
                this._password = value;
            }
        }
        
        /// <summary>
        /// 加密盐
        /// </summary>
        public string salt {
            // Stored next to password but not combined with it anywhere in this class.
            get {
                return this._salt;
            }
            set {
                this._salt = value;
            }
        }
        
        /// <summary>
        /// 发卡人账号
        /// </summary>
        public string issuedId {
            // Independent of operateId and recommendId, though all three hold account strings.
            get {
                return this._issuedId;
            }
            set {
                this._issuedId = value;
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public string balanceStr {
            // The amount is a string, so any arithmetic requires the caller to parse it first. An
            // unset balance reads as null rather than 0.
            get {
                return this._balanceStr;
            }
            set {
                this._balanceStr = value;
            }
        }
    }
}
