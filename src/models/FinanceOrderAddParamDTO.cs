/*
 * Request body for creating a stored-value order, such as a top-up, consumption, refund or return,
 * or a points operation, selected by operateType and operateSubType. Values pass through the
 * setters and getters unchanged. The only behaviour is the two Newtonsoft.Json JsonIgnore
 * attributes: they keep previewAmout and vipid out of the serialized request and leave them unset
 * when a payload is read back. Newtonsoft uses property names as JSON keys by default, so these
 * lower-camel-case names are the wire names, and renaming a property changes the payload.
 */
using Newtonsoft.Json;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 会员储值订单新增接口
    /// </summary>
    public class FinanceOrderAddParamDTO
    {

        //储值金额
        private int _amount;

        //营业员编号
        private string _branchNo;

        //描述
        private string _description;

        //会员卡号
        private string _cardNo;

        //商户ID
        private long _merchantId;

        //操作员ID
        private string _operateBy;

        //操作订单号
        private string _operateOrderNo;

        //储值订单子类型  0-充值  1-消费  2-兑换  3-积分清零
        private int _operateSubType;

        //操作时间
        private string _operateTime;

        //储值订单操作类型  0-储值充值  1-储值消费 2-储值退款 3-储值归还 4-积分清零 5-积分抵扣退款  6-积分兑换现金
        private int _operateType;

        //支付方式  0-现金  1-支票  2-银联卡  3-微信  4-支付宝
        private int _payWay;

        //活动返利金额
        private int _rebateAmount;

        //储值充值金额
        private int _rechargeAmount;

        //储值状态  0-成功  1-失败
        private int _status;

        //储值密码(储值退款时需要使用)
        private string _chargePwd;

        //是否限制储值指定商品  0-不限制  1-限制  (仅用于前端判断是否可以进行储值消费操作)
        private int _limitQuantityFlag;

        //零钱红包充值或退款或归还金额
        private int _pettyAmount;

        //简易POS交易后显示账户余额的前台引用属性，不需要传递
        private decimal _previewAmout;

        //会员卡对应的会员ID
        private string _vipid;

        //消费订单的主订单号
        private string _mainOrderNo;

        //备注
        private string _remark;

        //支付方式编号(通用支付 需要传 线下通用支付的编码)
        private string _payCode;

        //支付方式名称(通用支付 需要传 线下通用支付的名称)
        private string _payWayName;

        /// <summary>
        /// This is an int, so only whole numbers fit. amount, rebateAmount, rechargeAmount and
        /// pettyAmount share this, while previewAmout is decimal.
        /// </summary>
        public int amount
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
        /// merchantId is long here, but ConsumeRefundOrderParamDTO and FinanceOrderInfo keep it as
        /// a string, so copying between them needs long.Parse or ToString.
        /// </summary>
        public long merchantId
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

        public string operateBy
        {
            get
            {
                return this._operateBy;
            }
            set
            {
                this._operateBy = value;
            }
        }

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
        /// Defaults to 0, which the field note lists as top-up. It is read together with
        /// operateType; for example, operateType 1 with operateSubType 1 describes a stored-value
        /// consumption.
        /// </summary>
        public int operateSubType
        {
            get
            {
                return this._operateSubType;
            }
            set
            {
                this._operateSubType = value;
            }
        }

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
        /// Defaults to 0, which the field note lists as a stored-value top-up, so a request built
        /// without setting it is sent as a top-up.
        /// </summary>
        public int operateType
        {
            get
            {
                return this._operateType;
            }
            set
            {
                this._operateType = value;
            }
        }

        public int payWay
        {
            get
            {
                return this._payWay;
            }
            set
            {
                this._payWay = value;
            }
        }

        public int rebateAmount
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

        public int rechargeAmount
        {
            get
            {
                return this._rechargeAmount;
            }
            set
            {
                this._rechargeAmount = value;
            }
        }

        /// <summary>
        /// Also 0 by default, which the field note reads as success; nothing in this class sets it
        /// from a result.
        /// </summary>
        public int status
        {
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
        /// Serialized like any other string field, because only previewAmout and vipid carry
        /// JsonIgnore.
        /// </summary>
        public string chargePwd
        {
            get
            {
                return this._chargePwd;
            }
            set
            {
                this._chargePwd = value;
            }
        }

        /// <summary>
        /// Has no JsonIgnore, so unlike previewAmout it is still written into the request JSON.
        /// </summary>
        public int limitQuantityFlag
        {
            get
            {
                return this._limitQuantityFlag;
            }
            set
            {
                this._limitQuantityFlag = value;
            }
        }

        public int pettyAmount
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
        /// 简易POS交易后显示账户余额的前台引用属性，不需要传递
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public decimal previewAmout
        {
            // Because of JsonIgnore, serializing an instance whose previewAmout is 35.5 produces
            // JSON with no previewAmout key. Reading JSON that does contain the key leaves the
            // value at 0.
            get
            {
                return this._previewAmout;
            }
            set
            {
                this._previewAmout = value;
            }
        }

        /// <summary>
        /// 会员卡对应的会员ID
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string vipid
        {
            // Ignored in the same way, so the member ID stays inside the process while the request
            // itself carries cardNo.
            get
            {
                return this._vipid;
            }
            set
            {
                this._vipid = value;
            }
        }

        /// <summary>
        /// This and the other string fields have no JsonIgnore, so under Newtonsoft's default
        /// settings a null value is still written as null.
        /// </summary>
        public string mainOrderNo
        {
            get
            {
                return this._mainOrderNo;
            }
            set
            {
                this._mainOrderNo = value;
            }
        }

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
        /// payCode and payWayName are only described for generic offline payment. Nothing here ties
        /// them to payWay, so the caller must keep the three consistent.
        /// </summary>
        public string payCode
        {
            get
            {
                return this._payCode;
            }
            set
            {
                this._payCode = value;
            }
        }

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
