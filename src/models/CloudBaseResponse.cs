/*
 * Generic response envelope that pairs a status code and message with a payload typed by T, so one
 * class serves every call whose data has a known shape. Nothing is checked: an unset dataInfo is
 * default(T), which is null for reference types, and an unset returnCode is 0.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// CEMS基础通用响应实体类
    /// </summary>
    public class CloudBaseResponse<T>
    {
        private T _dataInfo;

        private string _message;

        private int _returnCode;


        public T dataInfo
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

        public string message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }

        public int returnCode
        {
            get
            {
                return this._returnCode;
            }
            set
            {
                this._returnCode = value;
            }
        }
    }
}
