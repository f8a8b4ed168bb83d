/*
 * Holds the same card and member values as VipBaseDTO plus birthday, birth flag, balance and score
 * values, again as plain properties over private backing fields with no logic. The class does not
 * derive from VipBaseDTO, so the shared properties are separate declarations, and a change to a
 * property in one class does not carry over to the other. The balances are longs and surplusScore
 * is a decimal, and no property checks, derives or recalculates any other.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class VipCardAccountDTO
    {
        /// <summary>
        /// balance is set on its own, and no code here adds pettyBalance, rebateBalance and
        /// rechargeBalance into it, so balance matches their total only if the caller assigns it
        /// that way. For example, setting rechargeBalance to 500 on a new instance leaves balance
        /// at 0.
        /// </summary>
        private long _balance;
        public long balance
        {
            get => _balance;
            set => _balance = value;
        }


        /// <summary>
        /// birthFlag is an int with no tie to memberBirthday, so setting one never updates the
        /// other.
        /// </summary>
        private int _birthFlag;
        public int birthFlag
        {
            get => _birthFlag;
            set => _birthFlag = value;
        }

        private int _bindRealCard;
        public int bindRealCard
        {
            get => _bindRealCard;
            set => _bindRealCard = value;
        }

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


        private string _companyTel;
        public string companyTel
        {
            get => _companyTel;
            set => _companyTel = value;
        }


        private string _companyDuty;
        public string companyDuty
        {
            get => _companyDuty;
            set => _companyDuty = value;
        }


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


        private string _issuedDate;
        public string issuedDate
        {
            get => _issuedDate;
            set => _issuedDate = value;
        }

        /// <summary>
        /// id and memberId are independent longs, and both read 0 on a new instance, so 0 cannot be
        /// told apart from a missing value.
        /// </summary>
        private long _id;
        public long id
        {
            get => _id;
            set => _id = value;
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
        /// memberBirthday is the date-like string this class adds over VipBaseDTO, and like the
        /// other dates it is stored as text and never parsed here.
        /// </summary>
        private string _memberBirthday;
        public string memberBirthday
        {
            get => _memberBirthday;
            set => _memberBirthday = value;
        }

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

        private int _memberSex;
        public int memberSex
        {
            get => _memberSex;
            set => _memberSex = value;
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
        /// status is a bare int that accepts any value, and its meaning is set only by the code
        /// that reads it.
        /// </summary>
        private int _status;
        public int status
        {
            get => _status;
            set => _status = value;
        }

        /// <summary>
        /// pettyBalance, rebateBalance and rechargeBalance are longs, so each holds whole numbers
        /// only and starts at 0, and nothing clamps them, so a negative value is kept as given.
        /// </summary>
        private long _pettyBalance;
        public long pettyBalance
        {
            get => _pettyBalance;
            set => _pettyBalance = value;
        }

        private long _rebateBalance;
        public long rebateBalance
        {
            get => _rebateBalance;
            set => _rebateBalance = value;
        }

        private long _rechargeBalance;
        public long rechargeBalance
        {
            get => _rechargeBalance;
            set => _rechargeBalance = value;
        }

        /// <summary>
        /// surplusScore is the only decimal in the class, so unlike the long balances it can hold a
        /// fraction such as 12.5 exactly. Adding a balance to it converts the long to decimal
        /// implicitly, while storing it in a long needs an explicit cast that drops the fraction,
        /// so 12.5 becomes 12.
        /// </summary>
        private decimal _surplusScore;
        public decimal surplusScore
        {
            get => _surplusScore;
            set => _surplusScore = value;
        }

    }
}
