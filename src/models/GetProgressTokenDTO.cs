/*
 * Request parameters for the second approach to querying effective member data, scoped to one
 * merchant. It carries the data size plus account values for points, cash and petty balances. Each
 * property is a plain field wrapper: the numeric fields default to 0, and allowRepeatMobile
 * defaults to 0, which its summary marks as the default of disallowing repeats.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 生效会员数据查询接口:方案2
    /// </summary>
    public class GetProgressTokenDTO
    {
        /// <summary>
        /// accountScore is decimal, while cashBalance and pettyBalance are long, so points may be
        /// fractional but the two balances hold whole numbers only. For example, 12.5 points fits,
        /// but a cash balance of 12.5 does not.
        /// </summary>
        private decimal _accountScore;

        private int _allowRepeatMobile;

        private long _cashBalance;

        /// <summary>
        /// dataSize is an int, so counts above 2,147,483,647 cannot be represented.
        /// </summary>
        private int _dataSize;

        private long _merchantId;

        private long _pettyBalance;

        /// <summary>
        /// 账户积分
        /// </summary>
        public decimal accountScore
        {
            get
            {
                return this._accountScore;
            }
            set
            {
                this._accountScore = value;
            }
        }

        /// <summary>
        /// 允许手机号重复：0-不允许（默认）；1-允许
        /// </summary>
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

        /// <summary>
        /// 现金面额
        /// </summary>
        public long cashBalance
        {
            get
            {
                return this._cashBalance;
            }
            set
            {
                this._cashBalance = value;
            }
        }

        /// <summary>
        /// 数据量
        /// </summary>
        public int dataSize
        {
            get
            {
                return this._dataSize;
            }
            set
            {
                this._dataSize = value;
            }
        }

        /// <summary>
        /// 商户ID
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

        /// <summary>
        /// 零钱面额
        /// </summary>
        public long pettyBalance
        {
            get
            {
                return this._pettyBalance;
            }
            set
            {
                this._pettyBalance = value;
            }
        }
    }
}
