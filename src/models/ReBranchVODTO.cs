/*
 * Adds a BranchVODTO datainfo to the message and returnCode inherited from CVBaseReponse.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class ReBranchVODTO: CVBaseReponse
    {
        private BranchVODTO _datainfo;

        public BranchVODTO datainfo
        {
            get { return this._datainfo; }
            set { this._datainfo = value; }
        }
    }
}
