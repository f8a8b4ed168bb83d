/*
 * Carries seven string fields, each behind a property that stores and returns its value unchanged,
 * and each starting null.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class App3PartInfo
    {
        private string _appAccount;
        private string _appCode;
        private string _appName;
        /// <summary>
        /// faceFlag is text, not bool, so callers compare it as a string, and the setter accepts
        /// any value.
        /// </summary>
        private string _faceFlag;
        /// <summary>
        /// merchantId is a string here, while AesInfoDTO types merchantId as long, so moving a
        /// value between them needs an explicit conversion that can fail on non-numeric text.
        /// </summary>
        private string _merchantId;
        private string _nickName;
        private string _portrait;
        public string appAccount
        {
            get { return this._appAccount; }
            set { this._appAccount = value; }
        }

        public string appCode
        {
            get { return this._appCode; }
            set { this._appCode = value; }
        }

        public string appName
        {
            get { return this._appName; }
            set { this._appName = value; }
        }

        public string faceFlag
        {
            get { return this._faceFlag; }
            set { this._faceFlag = value; }
        }

        public string merchantId
        {
            get { return this._merchantId; }
            set { this._merchantId = value; }
        }

        public string nickName
        {
            get { return this._nickName; }
            set { this._nickName = value; }
        }

        public string portrait
        {
            get { return this._portrait; }
            set { this._portrait = value; }
        }
    }
}
