/*
 * Holds the criteria that pick member cards for a batch update: store, card face and card number
 * lists, status, sex, level, account fields, serial-number settings, and expiry and validity date
 * ranges. Every field is nullable and starts as null, so an object counts as filled only where a
 * caller has set something. IsValadate is the one piece of logic: it reports whether at least one
 * criterion carries a value. The class stores dates and serial bounds as plain strings and never
 * parses or compares them, so any check on format or order must happen elsewhere.
 */
using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService.models
{
    public class VipBatchUpdateMemberCardDataFilterDTO
    {
        /// <summary>
        /// 1卡面编号 2 卡号 3全部
        /// </summary>
        private int? _cardNoFlag;
        /// <summary>
        /// 门店编号列表，数组形式
        /// </summary>
        private List<string> _branchNoList;
        /// <summary>
        /// 卡面编号列表，数组形式
        /// </summary>
        private List<string> _cardFaceNoList;
        /// <summary>
        /// 卡号列表，数组形式
        /// </summary>
        private List<string> _cardNoList;
        /// <summary>
        /// 卡状态
        /// </summary>
        private int? _cardStatus;
        /// <summary>
        /// 到期日结束时间
        /// </summary>
        private string _expiredEndDate;
        /// <summary>
        /// 到期日开始时间
        /// </summary>
        private string _expiredStartDate;
        /// <summary>
        /// 发卡人账号
        /// </summary>
        private string _issuedId;
        /// <summary>
        /// 会员卡等级编号，数组形式
        /// </summary>
        private List<string> _levelNoList;
        /// <summary>
        /// 会员性别
        /// </summary>
        private int? _memberSex;
        /// <summary>
        /// 操作员账号
        /// </summary>
        private string _operateId;
        /// <summary>
        /// 推荐人账号
        /// </summary>
        private string _recommendId;
        /// <summary>
        /// 序列号结束编号
        /// </summary>
        private string _serialEndNo;
        /// <summary>
        /// 序列号前置符号 0无 1 V 2 VIP
        /// </summary>
        private int? _serialNoFlag;
        /// <summary>
        /// 序列号长度
        /// </summary>
        private int? _serialNoLength;
        /// <summary>
        /// 序列号开始编号
        /// </summary>
        private string _serialStartNo;
        /// <summary>
        /// 有效天数结束时间
        /// </summary>
        private string _validEndDate;
        /// <summary>
        /// 有效天数开始时间
        /// </summary>
        private string _validStartDate;

        /// <summary>
        /// Returns true when at least one criterion is set, and false only when every list is null
        /// or empty, every nullable number is null and every string is null, empty or whitespace.
        /// For example, a new object with only cardStatus = 0 returns true, while one with
        /// branchNoList = an empty list and expiredEndDate = "  " returns false.
        /// </summary>
        public bool IsValadate()
        {
            // Each check ORs into isSet and is skipped once isSet is true. No check has side
            // effects, so reordering them does not change the result.
            var isSet = false;
            // Each list counts as set only if it is non-null and has at least one item, so an
            // empty list is treated the same as null.
            isSet = isSet || (this.branchNoList != null && this.branchNoList.Count > 0);
            isSet = isSet || (this.cardFaceNoList != null && this.cardFaceNoList.Count > 0);
            isSet = isSet || (this.cardNoList != null && this.cardNoList.Count > 0);
            // Nullable numbers count as set whenever they hold any value, including 0. Only null
            // means unset.
            isSet = isSet || (this.cardStatus != null);
            // String criteria use IsNullOrWhiteSpace, so null, "" and strings of only spaces or
            // tabs all count as unset.
            isSet = isSet || (!string.IsNullOrWhiteSpace(this.expiredEndDate));
            isSet = isSet || (!string.IsNullOrWhiteSpace(this.expiredStartDate));
            isSet = isSet || (!string.IsNullOrWhiteSpace(this.issuedId));
            isSet = isSet || (this.levelNoList != null && this.levelNoList.Count > 0);
            isSet = isSet || (this.memberSex != null);
            isSet = isSet || (!string.IsNullOrWhiteSpace(this.operateId));
            isSet = isSet || (!string.IsNullOrWhiteSpace(this.recommendId));
            isSet = isSet || (!string.IsNullOrWhiteSpace(this.serialEndNo));
            isSet = isSet || (this.serialNoFlag != null);
            isSet = isSet || (this.serialNoLength != null);
            isSet = isSet || (!string.IsNullOrWhiteSpace(this.serialStartNo));
            isSet = isSet || (!string.IsNullOrWhiteSpace(this.validEndDate));
            isSet = isSet || (!string.IsNullOrWhiteSpace(this.validStartDate));
            // cardNoFlag alone is enough to return true, whatever its value, even the value the
            // existing comment lists as 3.
            isSet = isSet || (this.cardNoFlag != null);

            // The result only says whether something is set. It does not check that values fit
            // together, such as a start date before its end date.
            return isSet;

        }

        /// <summary>
        /// Sets nothing, so every field starts as null and IsValadate on a fresh object returns
        /// false.
        /// </summary>
        public VipBatchUpdateMemberCardDataFilterDTO()
        {
        }

        /// <summary>
        /// 1卡面编号 2 卡号 3全部
        /// </summary>
        public int? cardNoFlag
        {
            // The setter accepts any int or null. The 1, 2 and 3 codes in the summary are not
            // enforced here.
            get
            {
                return this._cardNoFlag;
            }
            set
            {
                this._cardNoFlag = value;
            }
        }

        /// <summary>
        /// 门店编号列表，数组形式
        /// </summary>
        public List<string> branchNoList
        {
            // The setter keeps the list reference it is given, so later changes the caller makes
            // to that same list show through this property and through IsValadate.
            get
            {
                return this._branchNoList;
            }
            set
            {
                this._branchNoList = value;
            }
        }

        /// <summary>
        /// 卡面编号列表，数组形式
        /// </summary>
        public List<string> cardFaceNoList
        {
            get
            {
                return this._cardFaceNoList;
            }
            set
            {
                this._cardFaceNoList = value;
            }
        }

        /// <summary>
        /// 卡号列表，数组形式
        /// </summary>
        public List<string> cardNoList
        {
            get
            {
                return this._cardNoList;
            }
            set
            {
                this._cardNoList = value;
            }
        }

        /// <summary>
        /// 卡状态
        /// </summary>
        public int? cardStatus
        {
            get
            {
                return this._cardStatus;
            }
            set
            {
                this._cardStatus = value;
            }
        }

        /// <summary>
        /// 到期日结束时间
        /// </summary>
        public string expiredEndDate
        {
            // Kept as a raw string. Its format and its order relative to expiredStartDate are not
            // checked here.
            get
            {
                return this._expiredEndDate;
            }
            set
            {
                this._expiredEndDate = value;
            }
        }

        /// <summary>
        /// 到期日开始时间
        /// </summary>
        public string expiredStartDate
        {
            get
            {
                return this._expiredStartDate;
            }
            set
            {
                this._expiredStartDate = value;
            }
        }

        /// <summary>
        /// 发卡人账号
        /// </summary>
        public string issuedId
        {
            // Whitespace-only values are ignored by IsValadate but are still returned here exactly
            // as they were set.
            get
            {
                return this._issuedId;
            }
            set
            {
                this._issuedId = value;
            }
        }

        /// <summary>
        /// 会员卡等级编号，数组形式
        /// </summary>
        public List<string> levelNoList
        {
            get
            {
                return this._levelNoList;
            }
            set
            {
                this._levelNoList = value;
            }
        }

        /// <summary>
        /// 会员性别
        /// </summary>
        public int? memberSex
        {
            get
            {
                return this._memberSex;
            }
            set
            {
                this._memberSex = value;
            }
        }

        /// <summary>
        /// 操作员账号
        /// </summary>
        public string operateId
        {
            get
            {
                return this._operateId;
            }
            set
            {
                this._operateId = value;
            }
        }

        /// <summary>
        /// 推荐人账号
        /// </summary>
        public string recommendId
        {
            get
            {
                return this._recommendId;
            }
            set
            {
                this._recommendId = value;
            }
        }

        /// <summary>
        /// 序列号结束编号
        /// </summary>
        public string serialEndNo
        {
            // The serial bounds are strings, so any numeric range comparison between serialStartNo
            // and serialEndNo is left to whoever reads them.
            get
            {
                return this._serialEndNo;
            }
            set
            {
                this._serialEndNo = value;
            }
        }

        /// <summary>
        /// 序列号前置符号 0无 1 V 2 VIP
        /// </summary>
        public int? serialNoFlag
        {
            // Any int is accepted. The 0, 1 and 2 codes in the summary are not checked, and 0
            // still counts as set in IsValadate.
            get
            {
                return this._serialNoFlag;
            }
            set
            {
                this._serialNoFlag = value;
            }
        }

        /// <summary>
        /// 序列号长度
        /// </summary>
        public int? serialNoLength
        {
            // Not checked against the length of serialStartNo or serialEndNo.
            get
            {
                return this._serialNoLength;
            }
            set
            {
                this._serialNoLength = value;
            }
        }

        /// <summary>
        /// 序列号开始编号
        /// </summary>
        public string serialStartNo
        {
            get
            {
                return this._serialStartNo;
            }
            set
            {
                this._serialStartNo = value;
            }
        }

        /// <summary>
        /// 有效天数结束时间
        /// </summary>
        public string validEndDate
        {
            // Kept unparsed like the other date strings. IsValadate counts it as set as soon as it
            // holds a non-whitespace character.
            get
            {
                return this._validEndDate;
            }
            set
            {
                this._validEndDate = value;
            }
        }

        /// <summary>
        /// 有效天数开始时间
        /// </summary>
        public string validStartDate
        {
            get
            {
                return this._validStartDate;
            }
            set
            {
                this._validStartDate = value;
            }
        }
    }
}
