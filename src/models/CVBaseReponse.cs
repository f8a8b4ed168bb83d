/*
 * Carries a message string and an int returnCode, which reads 0 until set; ReBranchVODTO inherits
 * both members.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class CVBaseReponse
    {
        private string _message;
        private int _returnCode;
        public string message
        {
            get { return this._message; }
            set { this._message = value; }
        }

        public int returnCode
        {
            get { return this._returnCode; }
            set { this._returnCode = value; }
        }
    }
}
