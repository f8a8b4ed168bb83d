/*
 * Carries the result of a stored-value order call. It extends ReVipInfoDTO, so besides its own
 * balance string, order numbers and signature it also holds the untyped dataInfo and records
 * payloads and whatever CVBaseReponse defines. All five added members are plain strings with no
 * parsing or checks, so a value that is never assigned stays null.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// CEMS通用响应实体类
    /// </summary>
    public class AddFinanceReturnDTO : ReVipInfoDTO
    {
        /// <summary>
        /// The balance is kept as text, so arithmetic needs parsing first; for example,
        /// decimal.Parse("12.50") gives 12.50, while adding two balance strings only concatenates
        /// them.
        /// </summary>
        private string _balanceStr;

        private string _orderId;

        private string _mainOrderNo;

        private string _operateOrderNo;

        private string _signature;

        public string balanceStr
        {
            get
            {
                return this._balanceStr;
            }
            set
            {
                this._balanceStr = value;
            }
        }

        public string orderId
        {
            get
            {
                return this._orderId;
            }
            set
            {
                this._orderId = value;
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

        public string signature
        {
            get
            {
                return this._signature;
            }
            set
            {
                this._signature = value;
            }
        }
    }
}
