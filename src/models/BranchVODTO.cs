/*
 * Holds one store's record as a plain data carrier. Each public property reads and writes its own
 * private backing field with no checks or conversion, so any value passes through unchanged,
 * including null, times outside the noted range or status codes beyond the listed ones. Nothing is
 * derived or shared between properties, and no call order is required.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class BranchVODTO
    {
        /// <summary>
        /// 门店地址(非空)
        /// </summary>   
        private string _address;

        /// <summary>
        /// 城市区域编码：120101
        /// </summary>   
        private string _areaCode;

        /// <summary>
        /// 区域id：10001(非空)
        /// </summary>   
        private int? _areaId;

        /// <summary>
        /// 门店图片
        /// </summary>   
        private string _branchImg;

        /// <summary>
        /// 门店名称(非空)
        /// </summary>   
        private string _branchName;

        /// <summary>
        /// 营业网站编码/门店编码(通常是4位编码，非空)
        /// </summary>   
        private string _branchNo;

        /// <summary>
        /// 营业网点状态  0 ：正常 1 ：停用 (非空)
        /// </summary>   
        private int _branchStatus;

        /// <summary>
        /// 门店类型：0：直营 1：加盟 (非空)
        /// </summary>   
        private int? _branchType;

        /// <summary>
        /// 门店城市编码
        /// </summary>   
        private int? _cityCode;

        /// <summary>
        /// 所属城市名称
        /// </summary>   
        private string _cityName;

        /// <summary>
        /// 门店营业结束时间(24小时，单位：分钟):0~1439
        /// </summary>   
        private int? _closeTime;

        /// <summary>
        /// 店铺联系人
        /// </summary>   
        private string _contact;

        /// <summary>
        /// 门店联系电话
        /// </summary>   
        private string _contactPhone;

        /// <summary>
        /// 创建时间
        /// </summary>   
        private string _createdTime;

        /// <summary>
        /// 门店区域编码
        /// </summary>   
        private int? _districtCode;

        /// <summary>
        /// 门店所属区域
        /// </summary>   
        private string _districtName;

        /// <summary>
        /// 主键id(非空)
        /// </summary>   
        private long? _id;

        /// <summary>
        /// 门店地址纬度
        /// </summary>   
        private decimal? _latitude;

        /// <summary>
        /// 门店地址经度
        /// </summary>   
        private decimal? _longitude;

        /// <summary>
        /// 管理模式：0 ：自己管理 1 ：代理管理  (非空)
        /// </summary>   
        private int? _manageModel;

        /// <summary>
        /// 所属商户id(非空)
        /// </summary>   
        private long _merchantId;

        /// <summary>
        /// 所属商户名称
        /// </summary>   
        private string _merchantName;

        /// <summary>
        /// 门店营业开始时间(24小时，单位：分钟):0~1439
        /// </summary>   
        private int? _openTime;

        /// <summary>
        /// 父级商户id
        /// </summary>   
        private long? _parentMerchantId;

        /// <summary>
        /// 省编码：120000
        /// </summary>   
        private int? _provinceCode;

        /// <summary>
        /// 门店所属省份
        /// </summary>   
        private string _provinceName;

        /// <summary>
        /// 备注
        /// </summary>   
        private string _remark;

        /// <summary>
        /// 创建人
        /// </summary>   
        private string _createdBy;

        /// <summary>
        /// Property names are lower camel case and differ from the underscored fields, so any
        /// name-based mapping uses these names; renaming a property changes the key it maps to.
        /// </summary>
        public string address { get => _address; set => _address = value; }
        public string areaCode { get => _areaCode; set => _areaCode = value; }
        public int? areaId { get => _areaId; set => _areaId = value; }
        public string branchImg { get => _branchImg; set => _branchImg = value; }
        public string branchName { get => _branchName; set => _branchName = value; }
        public string branchNo { get => _branchNo; set => _branchNo = value; }
        /// <summary>
        /// Unlike branchType, this is a non-nullable int, so an instance that never sets it reads
        /// 0, which the field note lists as the normal (正常) status rather than "unknown".
        /// </summary>
        public int branchStatus { get => _branchStatus; set => _branchStatus = value; }
        public int? branchType { get => _branchType; set => _branchType = value; }
        public int? cityCode { get => _cityCode; set => _cityCode = value; }
        public string cityName { get => _cityName; set => _cityName = value; }
        /// <summary>
        /// The value is minutes since midnight, with no check against the noted 0~1439 range; for
        /// example, 21:30 is stored as 21*60+30 = 1290.
        /// </summary>
        public int? closeTime { get => _closeTime; set => _closeTime = value; }
        public string contact { get=>_contact; set => _contact =value;  }
        public string contactPhone { get => _contactPhone; set => _contactPhone =value;  }
        /// <summary>
        /// The creation time is kept as a raw string and never parsed here, so its format is
        /// whatever the caller supplies.
        /// </summary>
        public string createdTime { get => _createdTime; set => _createdTime =value; }
        public int? districtCode { get => _districtCode; set => _districtCode = value; }
        public string districtName { get => _districtName; set => _districtName =value; }
        /// <summary>
        /// The key is nullable even though the field note marks it non-empty, so a record with no
        /// id reads null instead of 0.
        /// </summary>
        public long? id { get => _id; set => _id =value; }
        /// <summary>
        /// Latitude and longitude are separate nullable decimals, so either can be set without the
        /// other.
        /// </summary>
        public decimal? latitude { get => _latitude; set => _latitude = value; }
        public decimal? longitude { get => _longitude; set => _longitude = value; }
        public int? manageModel { get => _manageModel; set => _manageModel =value; }
        /// <summary>
        /// The merchant id is a non-nullable long, so leaving it unset yields 0 rather than null,
        /// unlike parentMerchantId.
        /// </summary>
        public long merchantId { get => _merchantId; set => _merchantId =value; }
        public string merchantName { get => _merchantName; set => _merchantName =value; }
        /// <summary>
        /// Uses the same minutes-since-midnight encoding as closeTime; for example, 09:00 is 540.
        /// Nothing here checks that it comes before closeTime.
        /// </summary>
        public int? openTime { get => _openTime; set => _openTime =value; }
        public long? parentMerchantId { get => _parentMerchantId; set => _parentMerchantId =value; }
        public int? provinceCode { get => _provinceCode; set => _provinceCode =value; }
        public string provinceName { get => _provinceName; set => _provinceName =value; }
        public string remark { get => _remark; set => _remark =value; }
        public string createdBy { get => _createdBy; set => _createdBy =value; }
    }
}
