/*
 * Holds nine values: seven strings, an int dataPermissionFlag and an object paramData, each behind
 * a property that stores and returns its field unchanged. Nothing here validates or relates the
 * values; the strings start null and dataPermissionFlag starts at 0.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class PrivateInfoDTO
    {
        private string _branchNo;
        private string _appSoftwareNo;
        private string _sourceCode;
        private int _dataPermissionFlag;
        private string _dataBranchNoArr;
        /// <summary>
        /// paramData is typed object, so it takes any value, null included, and readers must cast
        /// or convert it to the type they expect.
        /// </summary>
        private object _paramData;
        private string _softDogId;
        private string _softDogNo;
        /// <summary>
        /// timestamp is a string, so no date format is checked or parsed here.
        /// </summary>
        private string _timestamp;
        public string branchNo
        {
            get { return this._branchNo; }
            set { this._branchNo = value; }
        }

        public string appSoftwareNo
        {
            get { return this._appSoftwareNo; }
            set { this._appSoftwareNo = value; }
        }

        public string sourceCode
        {
            get { return this._sourceCode; }
            set { this._sourceCode = value; }
        }

        public int dataPermissionFlag
        {
            get { return this._dataPermissionFlag; }
            set { this._dataPermissionFlag = value; }
        }

        public string dataBranchNoArr
        {
            get { return this._dataBranchNoArr; }
            set { this._dataBranchNoArr = value; }
        }

        public object paramData
        {
            get { return this._paramData; }
            set { this._paramData = value; }
        }

        public string softDogId
        {
            get { return this._softDogId; }
            set { this._softDogId = value; }
        }

        public string softDogNo
        {
            get { return this._softDogNo; }
            set { this._softDogNo = value; }
        }

        public string timestamp
        {
            get { return this._timestamp; }
            set { this._timestamp = value; }
        }
    }
}
