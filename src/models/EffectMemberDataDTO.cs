/*
 * Request parameters for making member data take effect for one merchant, optionally tied to a
 * progress record. Only progressId is nullable, so leaving it unset can be told apart from sending
 * 0. The int flags default to 0, which matches the documented defaults of disallowing repeated
 * mobiles and treating orders as amount orders.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 生效会员数据接口
    /// </summary>
    public class EffectMemberDataDTO
    {

        //允许手机号重复：0-不允许（默认）；1-允许
        private int _allowRepeatMobile;

        //商户ID
        private long _merchantId;

        //进度ID
        private long? _progressId;

        //积分订单标记：0-金额订单（默认）；1-积分订单
        private int _scoredOrderFlag;

        public int allowRepeatMobile
        {
            get
            {
                return this._allowRepeatMobile;
            }
            set
            {
                this._allowRepeatMobile = value;
            }
        }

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

        /// <summary>
        /// A long? holds null when absent, unlike merchantId, which is 0 when never assigned.
        /// </summary>
        public long? progressId
        {
            get
            {
                return this._progressId;
            }
            set
            {
                this._progressId = value;
            }
        }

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
