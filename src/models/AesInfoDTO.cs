/*
 * Pairs a merchantId, a long that reads 0 until set, with a data string that reads null until set.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class AesInfoDTO
    {
        private long _merchantId;
        private string _data;
        public long merchantId
        {
            get { return this._merchantId; }
            set { this._merchantId = value; }
        }

        public string data
        {
            get { return this._data; }
            set { this._data = value; }
        }
    }
}
