/*
 * Holds two lists of member-card rows, one labelled online and one offline, so the same card
 * fields can be set side by side; CompareVip is the flat row shape used in both lists.
 */
using System;
using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService
{
    public class CompareData
    {
        /// <summary>
        /// Both lists have no initializer, so they stay null until assigned; check before
        /// iterating.
        /// </summary>
        public List<CompareVip> OnlineData { get; set; }
        public List<CompareVip> OfflineData { get; set; }
    }

    public class CompareVip
    {
        public int row_id { get; set; }

        public string card_id { get; set; }

        public string vip_name { get; set; }

        public string vip_type { get; set; }

        public string mobile { get; set; }

        public string card_type { get; set; }

        public decimal vip_tax { get; set; }

        /// <summary>
        /// The date fields are nullable, so a row without a date holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? vip_start_date { get; set; }

        public DateTime? vip_end_date { get; set; }

        public DateTime? sav_start_date { get; set; }

        public DateTime? sav_end_date { get; set; }

        public int use_num { get; set; }

        /// <summary>
        /// residual_amt is a string while vip_tax is a decimal, so parse it before comparing
        /// amounts.
        /// </summary>
        public string residual_amt { get; set; }

        public string card_status { get; set; }

        public string branch_no { get; set; }

        public DateTime? oper_date { get; set; }

        public string father_card { get; set; }

        public string memo { get; set; }

        public string oper_id { get; set; }

        public string referrer_id { get; set; }

        public string pass { get; set; }

        public string other3 { get; set; }

        public string company { get; set; }

        /// <summary>
        /// Nullable, so a missing value (null) stays distinct from zero.
        /// </summary>
        public decimal? now_acc_num { get; set; }

        public string bth_flag { get; set; }

        public DateTime? birthday { get; set; }

        public string vip_sex { get; set; }
    }
}
