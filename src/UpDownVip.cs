/*
 * Holds one card record as six strings and five nullable decimals, each behind a property that
 * stores and returns its field unchanged. No logic links the members, every field starts null, and
 * null on a decimal means unset, which is distinct from 0.
 */
namespace JalviNo.eShop.CloudVIpService
{
    public class UpDownVip
    {
        private string _target_type;
        private string _up_type;
        private string _card_id;
        private string _card_type;
        private string _branch_no;
        private string _card_no;
        /// <summary>
        /// flow_id is a nullable decimal rather than an integer type, so it can hold fractions as
        /// well as null, and code that uses it as a key must handle both.
        /// </summary>
        private decimal? _flow_id;
        private decimal? _consum_amt;
        /// <summary>
        /// acc_num, now_acc_num and cur_update_num are independent values: nothing in the class
        /// computes one from another or keeps them consistent.
        /// </summary>
        private decimal? _acc_num;
        private decimal? _now_acc_num;
        private decimal? _cur_update_num;

        public string target_type
        {
            get { return this._target_type; }
            set { this._target_type = value; }
        }

        public string up_type
        {
            get { return this._up_type; }
            set { this._up_type = value; }
        }

        public string card_id
        {
            get { return this._card_id; }
            set { this._card_id = value; }
        }

        public string card_type
        {
            get { return this._card_type; }
            set { this._card_type = value; }
        }

        public string branch_no
        {
            get { return this._branch_no; }
            set { this._branch_no = value; }
        }

        public string card_no
        {
            get { return this._card_no; }
            set { this._card_no = value; }
        }

        public decimal? flow_id
        {
            get { return this._flow_id; }
            set { this._flow_id = value; }
        }

        public decimal? consum_amt
        {
            get { return this._consum_amt; }
            set { this._consum_amt = value; }
        }

        public decimal? acc_num
        {
            get { return this._acc_num; }
            set { this._acc_num = value; }
        }

        public decimal? now_acc_num
        {
            get { return this._now_acc_num; }
            set { this._now_acc_num = value; }
        }

        public decimal? cur_update_num
        {
            get { return this._cur_update_num; }
            set { this._cur_update_num = value; }
        }
    }
}
