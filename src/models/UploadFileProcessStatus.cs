/*
 * Pairs a numeric status with its display name; both are plain fields, reading 0 and null until
 * set.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class UploadFileProcessStatus
    {
        private int _status;
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private string _statusName;
        public string statusName
        {
            get { return _statusName; }
            set { _statusName = value; }
        }
    }
}
