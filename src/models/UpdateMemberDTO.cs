/*
 * Carries the inputs of one member-card update: keys that pick the merchant and card, member
 * details, status and edit flags, the operator and a nested MemberInfoDTO. Each property only
 * reads or writes its own backing field, with no validation, so null strings, zero numbers and
 * out-of-range codes all pass through unchanged.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class UpdateMemberDTO
    {
		/// <summary>
		/// 商家ID
		/// </summary>
		private long _merchantId;
		/// <summary>
		/// A long that reads 0 when never set; nothing here rejects 0 or negative ids.
		/// </summary>
		public long merchantId
		{
			get { return _merchantId; }
			set { _merchantId = value; }
		}
        /// <summary>
        /// 卡号
        /// </summary>
        private string _cardNo;
        public string cardNo
        {
            get { return _cardNo; }
            set { _cardNo = value; }
        }
        /// <summary>
        /// 会员手机号
        /// </summary>
        private string _memberMobile;
        public string memberMobile
        {
            get { return _memberMobile; }
            set { _memberMobile = value; }
        }
        /// <summary>
        /// 会员名称
        /// </summary>
        private string _memberName;
        public string memberName
        {
            get { return _memberName; }
            set { _memberName = value; }
        }
        /// <summary>
        /// 卡片状态（1停用，2正常/可用）
        /// </summary>
        private int _status;
        /// <summary>
        /// Unset, this reads 0, which is neither of the two codes in its comment, so a caller that
        /// omits it sends a value outside that set.
        /// </summary>
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// 公司
        /// </summary>
        private string _company;
        public string company
        {
            get { return _company; }
            set { _company = value; }
        }
        /// <summary>
        /// 是否允许修改
        /// </summary>
        private int _allowEdit;
        /// <summary>
        /// 是否允许修改
        /// </summary>
        public int allowEdit
        {
            // An int rather than a bool; nothing here limits it to 0 and 1, and an unset value
            // reads 0.
            get { return _allowEdit; }
            set { _allowEdit = value; }
        }
        /// <summary>
        /// 员工ID
        /// </summary>
        private string _operateId;
        public string operateId
        {
            get { return _operateId; }
            set { _operateId = value; }
        }
        private MemberInfoDTO _memberInfo;
        public MemberInfoDTO memberInfo
        {
            // Null until assigned, so code reading its nested fields must check it first.
            get { return _memberInfo; }
            set { _memberInfo = value; }
        }
        /// <summary>
        /// 推荐员工号
        /// </summary>
        private string _recommendId;
        public string recommendId
        {
            get { return _recommendId; }
            set { _recommendId = value; }
        }
        /// <summary>
        /// 车牌号
        /// </summary>
        private string _licensePlate;
        public string licensePlate
		{
			get { return _licensePlate; }
			set { _licensePlate = value; }
		}
	}
}
