/*
 * Holds card, level, branch and member values together with a nested memberInfo object, as plain
 * properties over private backing fields with no logic. Unlike VipBaseDTO and VipCardAccountDTO,
 * memberFee, memberId and parentCardId are nullable here, so an unset value reads null instead of
 * 0, and levelId is a string rather than a long. Nothing here copies values between memberInfo and
 * flat member fields such as memberName or memberMobile, so the two can disagree.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class VipDefaultUserInfo
    {
        private long _branchId;
        public long branchId
        {
            get => _branchId;
            set => _branchId = value;
        }


        private string _branchName;
        public string branchName
        {
            get => _branchName;
            set => _branchName = value;
        }


        private string _branchNo;
        public string branchNo
        {
            get => _branchNo;
            set => _branchNo = value;
        }

        private string _endDate;
        public string endDate
        {
            get => _endDate;
            set => _endDate = value;
        }


        /// <summary>
        /// levelId is a string here, so moving it to or from the long levelId of the other models
        /// needs an explicit parse or ToString. For example, "12" parses to 12, while null or
        /// non-numeric text makes long.Parse throw.
        /// </summary>
        private string _levelId;
        public string levelId
        {
            get => _levelId;
            set => _levelId = value;
        }


        private string _levelName;
        public string levelName
        {
            get => _levelName;
            set => _levelName = value;
        }


        private string _levelNo;
        public string levelNo
        {
            get => _levelNo;
            set => _levelNo = value;
        }


        private string _cardFaceNo;
        public string cardFaceNo
        {
            get => _cardFaceNo;
            set => _cardFaceNo = value;
        }


        private string _cardNo;
        public string cardNo
        {
            get => _cardNo;
            set => _cardNo = value;
        }


        /// <summary>
        /// memberFee is int?, so callers must check HasValue or use a fallback such as memberFee ??
        /// 0 before treating it as a number, and it reads null, not 0, on a new instance.
        /// </summary>
        private int? _memberFee;
        public int? memberFee
        {
            get => _memberFee;
            set => _memberFee = value;
        }


        /// <summary>
        /// memberId is long?, and reading .Value while it is null throws InvalidOperationException,
        /// so code that copies it into the non-nullable memberId of the other models must pick a
        /// default first.
        /// </summary>
        private long? _memberId;
        public long? memberId
        {
            get => _memberId;
            set => _memberId = value;
        }

        private string _memberNo;
        public string memberNo
        {
            get => _memberNo;
            set => _memberNo = value;
        }


        private string _memberAccount;
        public string memberAccount
        {
            get => _memberAccount;
            set => _memberAccount = value;
        }

        /// <summary>
        /// memberSource is a non-nullable int, unlike memberFee, so an absent value still reads 0.
        /// </summary>
        private int _memberSource;
        public int memberSource
        {
            get => _memberSource;
            set => _memberSource = value;
        }


        /// <summary>
        /// operateDate, updatedTime and the start, end and issued dates are strings with no parsing
        /// or format check in this class.
        /// </summary>
        private string _operateDate;
        public string operateDate
        {
            get => _operateDate;
            set => _operateDate = value;
        }


        private string _operateId;
        public string operateId
        {
            get => _operateId;
            set => _operateId = value;
        }

        /// <summary>
        /// parentMemberId is a plain long and reads 0 when unset, while parentCardId further down
        /// is long? and reads null, and neither is linked to parentMemberNo or parentCardNo.
        /// </summary>
        private long _parentMemberId;
        public long parentMemberId
        {
            get => _parentMemberId;
            set => _parentMemberId = value;
        }


        private string _parentMemberNo;
        public string parentMemberNo
        {
            get => _parentMemberNo;
            set => _parentMemberNo = value;
        }


        private string _recommendId;
        public string recommendId
        {
            get => _recommendId;
            set => _recommendId = value;
        }


        private string _startDate;
        public string startDate
        {
            get => _startDate;
            set => _startDate = value;
        }

        private int _status;
        public int status
        {
            get => _status;
            set => _status = value;
        }


        private string _updatedBy;
        public string updatedBy
        {
            get => _updatedBy;
            set => _updatedBy = value;
        }


        private string _updatedTime;
        public string updatedTime
        {
            get => _updatedTime;
            set => _updatedTime = value;
        }

        private long _merchantId;
        public long merchantId
        {
            get => _merchantId;
            set => _merchantId = value;
        }


        private string _parentCardNo;
        public string parentCardNo
        {
            get => _parentCardNo;
            set => _parentCardNo = value;
        }


        /// <summary>
        /// parentCardId and parentCardNo are set independently, so either can be present without
        /// the other.
        /// </summary>
        private long? _parentCardId;
        public long? parentCardId
        {
            get => _parentCardId;
            set => _parentCardId = value;
        }

        private string _remark;
        public string remark
        {
            get => _remark;
            set => _remark = value;
        }

        /// <summary>
        /// memberInfo is a reference that starts null and is never created by this class, so any
        /// member access through it must check for null first.
        /// </summary>
        private MemberInfoDTO _memberInfo;
        public MemberInfoDTO memberInfo
        {
            get => _memberInfo;
            set => _memberInfo = value;
        }

        /// <summary>
        /// limitQuantity is an int that defaults to 0 and has no upper or lower bound enforced
        /// here.
        /// </summary>
        private int _limitQuantity;
        public int limitQuantity
        {
            get => _limitQuantity;
            set => _limitQuantity = value;
        }


        private string _licensePlate;
        public string licensePlate
        {
            get => _licensePlate;
            set => _licensePlate = value;
        }


        private string _memberMobile;
        public string memberMobile
        {
            get => _memberMobile;
            set => _memberMobile = value;
        }


        private string _memberName;
        public string memberName
        {
            get => _memberName;
            set => _memberName = value;
        }


        private string _company;
        public string company
        {
            get => _company;
            set => _company = value;
        }


        private string _companyDuty;
        public string companyDuty
        {
            get => _companyDuty;
            set => _companyDuty = value;
        }


        private string _companyTel;
        public string companyTel
        {
            get => _companyTel;
            set => _companyTel = value;
        }


        private string _issuedDate;
        public string issuedDate
        {
            get => _issuedDate;
            set => _issuedDate = value;
        }

    }
}
