/*
 * Response base that adds untyped dataInfo and records payloads to CVBaseReponse and is itself
 * extended by AddFinanceReturnDTO. Both payloads are object, so readers must cast or convert them
 * to the expected type, and a wrong cast throws InvalidCastException.
 */
using JalviNo.eShop.CloudVIpService.models;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// CEMS通用响应实体类
    /// </summary>
    public class ReVipInfoDTO : CVBaseReponse
    {
        private object _dataInfo;

        private object _records;

        public object dataInfo
        {
            get
            {
                return this._dataInfo;
            }
            set
            {
                this._dataInfo = value;
            }
        }

        public object records
        {
            get
            {
                return this._records;
            }
            set
            {
                this._records = value;
            }
        }
    }
}
