/*
 * Holds a type_id, an up_type string and an update_num amount. Unlike the nullable decimals in
 * UpDownVip, update_num is a plain decimal, so an unset value reads 0.
 */
namespace JalviNo.eShop.CloudVIpService
{
    public class UpDownVipType
    {
        private string _type_id;
        private string _up_type;
        private decimal _update_num;
        public string type_id
        {
            get { return this._type_id; }
            set { this._type_id = value; }
        }
        public string up_type
        {
            get { return this._up_type; }
            set { this._up_type = value; }
        }
        public decimal update_num
        {
            get { return this._update_num; }
            set { this._update_num = value; }
        }
    }
}
