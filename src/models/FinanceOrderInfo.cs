/*
 * Holds one stored-value order as returned by the order detail lookup, covering the account, card,
 * member, level, branch, operator, rule, payment and audit data of the record. Every field is a
 * string, including amounts, balances, IDs, flags and times. Any arithmetic or code comparison
 * therefore needs parsing or string matching by the caller. Properties only read and write their
 * backing fields, so no value is validated, converted or derived, and a field missing from the
 * source stays null.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 储值订单详情接口数据实体类
    /// </summary>
    public class FinanceOrderInfo
    {
        private string _accountId;

        /// <summary>
        /// amount, balance, realAmount, rebateAmount and pettyAmount are all text, so totals need
        /// parsing first. For example, decimal.Parse("100") + decimal.Parse("50") gives 150,
        /// whereas "100" + "50" concatenates to "10050".
        /// </summary>
        private string _amount;

        private string _balance;

        private string _branchId;

        private string _branchName;

        private string _branchNo;

        private string _cardFaceNo;

        private string _cardNo;

        private string _createdBy;

        private string _createdTime;

        /// <summary>
        /// deleted is "0" or "1" as text, so a check must compare strings, such as deleted == "1";
        /// comparing it to the number 1 does not compile.
        /// </summary>
        private string _deleted;

        private string _description;

        /// <summary>
        /// A snowflake ID is a 64-bit value. As a string it is kept digit for digit; if parsed, it
        /// needs long, because int overflows beyond 2,147,483,647.
        /// </summary>
        private string _id;

        private string _issuedBranch;

        private string _issuedDate;

        private string _levelId;

        private string _levelName;

        private string _levelNo;

        private string _mainOrderNo;

        private string _memberMobile;

        private string _memberName;

        private string _merchantId;

        private string _operateId;

        private string _operateName;

        private string _operateOrderNo;

        private string _operateSubType;

        private string _operateTime;

        private string _operateType;

        private string _orderCategory;

        private string _orderOrigin;

        private string _refundOrderId;

        private string _refundOrderNo;

        private string _remark;

        private string _ruleId;

        private string _ruleSnapId;

        private string _payWay;

        private string _pettyAmount;

        private string _realAmount;

        private string _rebateAmount;

        private string _rebateScore;

        private string _status;

        private string _updatedBy;

        private string _updatedTime;

        private string _payCode;

        private string _payWayName;

        /// <summary>
        /// 储值账户ID
        /// </summary>
        public string accountId
        {
            get
            {
                return this._accountId;
            }
            set
            {
                this._accountId = value;
            }
        }

        /// <summary>
        /// 储值金额
        /// </summary>
        public string amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this._amount = value;
            }
        }

        /// <summary>
        /// 账户余额
        /// </summary>
        public string balance
        {
            // No check ties balance to amount or realAmount; each is read exactly as sent.
            get
            {
                return this._balance;
            }
            set
            {
                this._balance = value;
            }
        }

        /// <summary>
        /// 发生门店ID
        /// </summary>
        public string branchId
        {
            // branchId, branchName and branchNo describe where the order happened, while
            // issuedBranch is the card-issuing branch, so the two can differ for one order.
            get
            {
                return this._branchId;
            }
            set
            {
                this._branchId = value;
            }
        }

        /// <summary>
        /// 发生门店名
        /// </summary>
        public string branchName
        {
            get
            {
                return this._branchName;
            }
            set
            {
                this._branchName = value;
            }
        }

        /// <summary>
        /// 发生门店编号
        /// </summary>
        public string branchNo
        {
            get
            {
                return this._branchNo;
            }
            set
            {
                this._branchNo = value;
            }
        }

        /// <summary>
        /// 会员卡面号
        /// </summary>
        public string cardFaceNo
        {
            // Separate from cardNo, and nothing here maps one to the other.
            get
            {
                return this._cardFaceNo;
            }
            set
            {
                this._cardFaceNo = value;
            }
        }

        /// <summary>
        /// 会员卡号 operateType=0充值，卡号为储值卡卡号,其余单据类型卡号为会员卡号
        ///             operateType!=0的场合，cardNo数据需要去CMS查库,关联储值账户表
        /// </summary>
        public string cardNo
        {
            get
            {
                return this._cardNo;
            }
            set
            {
                this._cardNo = value;
            }
        }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public string createdBy
        {
            get
            {
                return this._createdBy;
            }
            set
            {
                this._createdBy = value;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string createdTime
        {
            // Times are text in whatever format the source sends. To sort or compare them, parse
            // with DateTime.Parse or ParseExact, because string order only matches time order for
            // fixed-width formats such as yyyy-MM-dd HH:mm:ss.
            get
            {
                return this._createdTime;
            }
            set
            {
                this._createdTime = value;
            }
        }

        /// <summary>
        /// 是否删除(0-否1-是)
        /// </summary>
        public string deleted
        {
            get
            {
                return this._deleted;
            }
            set
            {
                this._deleted = value;
            }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public string description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        /// <summary>
        /// 储值订单ID(雪花算法)
        /// </summary>
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// 办卡门店编号
        /// </summary>
        public string issuedBranch
        {
            get
            {
                return this._issuedBranch;
            }
            set
            {
                this._issuedBranch = value;
            }
        }

        /// <summary>
        /// 会员办卡日期(办卡门店时间)
        /// </summary>
        public string issuedDate
        {
            get
            {
                return this._issuedDate;
            }
            set
            {
                this._issuedDate = value;
            }
        }

        /// <summary>
        /// 会员等级ID
        /// </summary>
        public string levelId
        {
            // levelId, levelName and levelNo are three independent strings; none is derived from
            // another, so a display should read levelName directly.
            get
            {
                return this._levelId;
            }
            set
            {
                this._levelId = value;
            }
        }

        /// <summary>
        /// 会员等级名称
        /// </summary>
        public string levelName
        {
            get
            {
                return this._levelName;
            }
            set
            {
                this._levelName = value;
            }
        }

        /// <summary>
        /// 会员等级编号
        /// </summary>
        public string levelNo
        {
            get
            {
                return this._levelNo;
            }
            set
            {
                this._levelNo = value;
            }
        }

        /// <summary>
        /// 当operateType=1,operateSubType=1 时 比如 VP202211211455252556142这种
        /// </summary>
        public string mainOrderNo
        {
            // Its summary ties a filled value to operateType "1" with operateSubType "1". For
            // other combinations nothing here guarantees it is set, so expect null or empty.
            get
            {
                return this._mainOrderNo;
            }
            set
            {
                this._mainOrderNo = value;
            }
        }

        /// <summary>
        /// 会员手机号
        /// </summary>
        public string memberMobile
        {
            // Copied as text, so leading zeros or a country prefix are kept exactly as sent.
            get
            {
                return this._memberMobile;
            }
            set
            {
                this._memberMobile = value;
            }
        }

        /// <summary>
        /// 会员姓名
        /// </summary>
        public string memberName
        {
            get
            {
                return this._memberName;
            }
            set
            {
                this._memberName = value;
            }
        }

        /// <summary>
        /// 商户ID
        /// </summary>
        public string merchantId
        {
            get
            {
                return this._merchantId;
            }
            set
            {
                this._merchantId = value;
            }
        }

        /// <summary>
        /// 操作人ID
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
        /// 操作人名称
        /// </summary>
        public string operateName
        {
            get
            {
                return this._operateName;
            }
            set
            {
                this._operateName = value;
            }
        }

        /// <summary>
        /// 操作单号
        /// </summary>
        public string operateOrderNo
        {
            get
            {
                return this._operateOrderNo;
            }
            set
            {
                this._operateOrderNo = value;
            }
        }

        /// <summary>
        /// 操作订单类型(0-充值  1-消费 2-兑换 3-积分清零  operateType0储值  operateType1积分)
        /// </summary>
        public string operateSubType
        {
            // Its codes reuse numbers from operateType with different meanings. "1" here is
            // consumption, while "1" in operateType is stored-value consumption, so each must be
            // read against its own list.
            get
            {
                return this._operateSubType;
            }
            set
            {
                this._operateSubType = value;
            }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string operateTime
        {
            get
            {
                return this._operateTime;
            }
            set
            {
                this._operateTime = value;
            }
        }

        /// <summary>
        /// 操作类型(0-储值充值  1-储值消费 2-储值退款 3-储值归还 4-积分清零 5-积分抵扣退款  6-积分兑换现金)
        /// </summary>
        public string operateType
        {
            // Compare against the listed codes as strings; for example, operateType == "2" selects
            // a stored-value refund. int.Parse throws on null, so check for null before parsing.
            get
            {
                return this._operateType;
            }
            set
            {
                this._operateType = value;
            }
        }

        /// <summary>
        /// 储值类别/订单类别(0-充值，1-消费，售卡，3-退卡)
        /// </summary>
        public string orderCategory
        {
            get
            {
                return this._orderCategory;
            }
            set
            {
                this._orderCategory = value;
            }
        }

        /// <summary>
        /// 订单来源:1-POS收银机；2-掌柜APP；3-收银机APP；4-导购APP
        /// </summary>
        public string orderOrigin
        {
            // Text here but int in ConsumeRefundOrderParamDTO, so the same origin arrives as "1"
            // here and as 1 there.
            get
            {
                return this._orderOrigin;
            }
            set
            {
                this._orderOrigin = value;
            }
        }

        /// <summary>
        /// 退款消费订单ID
        /// </summary>
        public string refundOrderId
        {
            // Pairs with refundOrderNo: this holds the original consumption order's ID and
            // refundOrderNo its order number, both as text.
            get
            {
                return this._refundOrderId;
            }
            set
            {
                this._refundOrderId = value;
            }
        }

        /// <summary>
        /// 退款关联的储值消费订单号(即退款针对的那笔储值消费,是哪一笔储值消费单据订单)
        /// </summary>
        public string refundOrderNo
        {
            get
            {
                return this._refundOrderNo;
            }
            set
            {
                this._refundOrderNo = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        }

        /// <summary>
        /// 规则ID
        /// </summary>
        public string ruleId
        {
            // ruleId and ruleSnapId are separate text IDs; the class does not link them or check
            // that either is present.
            get
            {
                return this._ruleId;
            }
            set
            {
                this._ruleId = value;
            }
        }

        /// <summary>
        /// 规则快照ID
        /// </summary>
        public string ruleSnapId
        {
            get
            {
                return this._ruleSnapId;
            }
            set
            {
                this._ruleSnapId = value;
            }
        }

        /// <summary>
        /// 0-现金，1-支票 ，2-银联卡 ，3-微信，4-支付宝
        /// </summary>
        public string payWay
        {
            // Uses the same 0 to 4 codes as FinanceOrderAddParamDTO.payWay but as text, so an int
            // from the request must be compared as payWay == request.payWay.ToString().
            get
            {
                return this._payWay;
            }
            set
            {
                this._payWay = value;
            }
        }

        /// <summary>
        /// 当使用通用接口收款时为其他线下收款方式的金额
        /// </summary>
        public string pettyAmount
        {
            get
            {
                return this._pettyAmount;
            }
            set
            {
                this._pettyAmount = value;
            }
        }

        /// <summary>
        /// 实际到账金额(单位分)
        /// </summary>
        public string realAmount
        {
            // Given in fen by its summary, so "1050" is 1050 fen, which is 10.50 in the main unit;
            // divide by 100 after parsing before showing it.
            get
            {
                return this._realAmount;
            }
            set
            {
                this._realAmount = value;
            }
        }

        /// <summary>
        /// 返利金额
        /// </summary>
        public string rebateAmount
        {
            get
            {
                return this._rebateAmount;
            }
            set
            {
                this._rebateAmount = value;
            }
        }

        /// <summary>
        /// 返利积分
        /// </summary>
        public string rebateScore
        {
            // Rebate points are kept apart from rebateAmount; both are text, and either stays null
            // when the source omits it.
            get
            {
                return this._rebateScore;
            }
            set
            {
                this._rebateScore = value;
            }
        }

        /// <summary>
        /// 储值状态(0-成功，1-失败)
        /// </summary>
        public string status
        {
            // Success is "0" and failure is "1", both as text; any other value, including null,
            // matches neither.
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
        /// 操作员ID
        /// </summary>
        public string updatedBy
        {
            // Its summary reads like operateId's, yet the fields are independent, and updatedTime
            // is likewise separate from operateTime; reading one never fills the other.
            get
            {
                return this._updatedBy;
            }
            set
            {
                this._updatedBy = value;
            }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string updatedTime
        {
            get
            {
                return this._updatedTime;
            }
            set
            {
                this._updatedTime = value;
            }
        }

        /// <summary>
        /// 支付方式编号(通用支付 需要传 线下通用支付的编码)
        /// </summary>
        public string payCode
        {
            // Nothing here links payCode and payWayName to payWay, so a reader must decide which
            // one describes the payment when both are present.
            get
            {
                return this._payCode;
            }
            set
            {
                this._payCode = value;
            }
        }

        /// <summary>
        /// 支付方式名称(通用支付 需要传 线下通用支付的名称)
        /// </summary>
        public string payWayName
        {
            get
            {
                return this._payWayName;
            }
            set
            {
                this._payWayName = value;
            }
        }
    }
}
