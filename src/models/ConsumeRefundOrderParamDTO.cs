/*
 * Request body for refunding a member's consumption order. It identifies the original order by
 * mainOrderNo, operateOrderNo and cardNo, names the new refund by refundOrderNo, and copies the
 * original amount and points. Every property writes straight to its backing field, so no value is
 * validated, defaulted or derived from another. Amount and points are decimal, so a value such as
 * 12.50 keeps its exact decimal digits.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 会员消费退款接口
    /// </summary>
    public class ConsumeRefundOrderParamDTO
    {

        //退款订单关联的原消费订单的金额
        private decimal _amount;

        //营业员编号
        private string _branchNo;

        //退款订单对应的原消费订单的会员卡号
        private string _cardNo;

        //描述
        private string _description;

        //退款订单对应的原消费订单的主订单号
        private string _mainOrderNo;

        //商户ID
        private string _merchantId;

        //操作员ID
        private string _operateBy;

        //操作员名称
        private string _operateName;

        //退款订单对应的原消费的操作订单号
        private string _operateOrderNo;

        //操作子类型：1-消费[buyIn]
        private int _operateSubType;

        //退款订单操作时间
        private string _operateTime;

        //订单来源：1-POS收银机；2-掌柜APP；3-收银机APP；4-导购APP
        private int _orderOrigin;

        //退款订单主订单号
        private string _refundOrderNo;

        //备注
        private string _remark;

        //退款订单关联的原消费订单的积分
        private decimal _scored;

        //积分订单标记：0-金额订单（默认）；1-积分订单
        private int _scoredOrderFlag;

        /// <summary>
        /// Both amount and scored are sent on every request. The class does not clear one of them
        /// based on scoredOrderFlag, so the caller decides what each one holds.
        /// </summary>
        public decimal amount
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

        /// <summary>
        /// merchantId is a string here, but EffectMemberDataDTO and FinanceOrderAddParamDTO use
        /// long, so copying it between them needs a conversion such as long.Parse or ToString.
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
        /// An instance that never sets this leaves it at 0, which is not the listed value 1
        /// (consumption), so the caller must assign it explicitly.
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

        /// <summary>
        /// Held as text, so the time format is whatever the caller writes; nothing here formats a
        /// DateTime.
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
        /// Defaults to 0 when not assigned, which is outside the listed origins 1 to 4.
        /// </summary>
        public int orderOrigin
        {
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
        /// This is the refund's own main order number, while mainOrderNo and operateOrderNo point
        /// at the consumption being refunded. Swapping them would point the request at the wrong
        /// order.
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

        public decimal scored
        {
            get
            {
                return this._scored;
            }
            set
            {
                this._scored = value;
            }
        }

        /// <summary>
        /// Defaults to 0, which the field note defines as an amount order, so only a points refund
        /// needs to set it to 1.
        /// </summary>
        public int scoredOrderFlag
        {
            get
            {
                return this._scoredOrderFlag;
            }
            set
            {
                this._scoredOrderFlag = value;
            }
        }
    }
}
