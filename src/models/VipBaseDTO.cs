/*
 * Holds a flat set of card, member, company and branch values with no logic of its own: each
 * public property reads and writes only its own private backing field, and nothing validates,
 * converts or links one value to another. On a new instance, the int and long values read 0 and
 * the string values read null until a setter runs, so an unset id cannot be told apart from a real
 * 0 through this type. Date and time values are kept as strings, so their format is whatever the
 * code filling the object supplies, and any parsing or comparison happens outside this class.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class VipBaseDTO
    {
        /// <summary>
        /// Like every int and long property in this class, nothing here checks the range, so any
        /// value is stored as given, including a negative one.
        /// </summary>
        private int _bindRealCard;
        public int bindRealCard
        {
            get => _bindRealCard;
            set => _bindRealCard = value;
        }

        /// <summary>
        /// branchId is a long while branchNo and branchName are strings, and each is set on its
        /// own, so nothing keeps the three describing the same branch.
        /// </summary>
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


        /// <summary>
        /// createdTime, endDate, issuedDate and startDate are plain strings that are never parsed
        /// here, so a check that startDate comes before endDate would compare text rather than
        /// dates unless the caller parses them first.
        /// </summary>
        private string _createdTime;
        public string createdTime
        {
            get => _createdTime;
            set => _createdTime = value;
        }


        private string _endDate;
        public string endDate
        {
            get => _endDate;
            set => _endDate = value;
        }

        /// <summary>
        /// id, memberId, merchantId, levelId and parentCardId are separate longs with no link
        /// between them, and an unset one reads 0 rather than null.
        /// </summary>
        private long _id;
        public long id
        {
            get => _id;
            set => _id = value;
        }


        private string _issuedDate;
        public string issuedDate
        {
            get => _issuedDate;
            set => _issuedDate = value;
        }

        private long _levelId;
        public long levelId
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


        private string _licensePlate;
        public string licensePlate
        {
            get => _licensePlate;
            set => _licensePlate = value;
        }


        private int _limitQuantity;
        public int limitQuantity
        {
            get => _limitQuantity;
            set => _limitQuantity = value;
        }


        private string _memberAccount;
        public string memberAccount
        {
            get => _memberAccount;
            set => _memberAccount = value;
        }

        /// <summary>
        /// memberFee is an int, so it can only hold whole numbers, and the caller must convert any
        /// fractional amount before assigning it.
        /// </summary>
        private int _memberFee;
        public int memberFee
        {
            get => _memberFee;
            set => _memberFee = value;
        }

        private long _memberId;
        public long memberId
        {
            get => _memberId;
            set => _memberId = value;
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


        private int _memberSource;
        public int memberSource
        {
            get => _memberSource;
            set => _memberSource = value;
        }

        private long _merchantId;
        public long merchantId
        {
            get => _merchantId;
            set => _merchantId = value;
        }


        private string _operateId;
        public string operateId
        {
            get => _operateId;
            set => _operateId = value;
        }

        private long _parentCardId;
        public long parentCardId
        {
            get => _parentCardId;
            set => _parentCardId = value;
        }


        private string _parentCardNo;
        public string parentCardNo
        {
            get => _parentCardNo;
            set => _parentCardNo = value;
        }


        private string _recommendId;
        public string recommendId
        {
            get => _recommendId;
            set => _recommendId = value;
        }


        private string _remark;
        public string remark
        {
            get => _remark;
            set => _remark = value;
        }


        private string _startDate;
        public string startDate
        {
            get => _startDate;
            set => _startDate = value;
        }

        /// <summary>
        /// status, memberSource, bindRealCard and memberSex are bare ints with no enumeration or
        /// check in this type, so any integer is accepted, and the code that reads them decides
        /// what each value means.
        /// </summary>
        private int _status;
        public int status
        {
            get => _status;
            set => _status = value;
        }

        /// <summary>
        /// No constructor is declared, so the compiler-supplied parameterless one leaves memberSex
        /// and every other field at its default until it is assigned.
        /// </summary>
        private int _memberSex;
        public int memberSex
        {
            get => _memberSex;
            set => _memberSex = value;
        }

    }
}
