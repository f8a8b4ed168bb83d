/*
 * Holds one member-card record as a flat set of fields: identity and card data, contact details,
 * validity dates, stored value, consumption totals and points, profile attributes, numbered
 * extension fields, and operator and modification fields. Every property is a plain wrapper over
 * its private backing field, with no validation, conversion or cross-field checks, so callers set
 * whatever they have. All value-type fields but oper_date and vip_creditamt are nullable, so an
 * absent value reads as null; those two start at their defaults. Equality and hashing depend on
 * card_id alone, so collections treat two records with the same card_id as one, whatever their
 * other fields hold.
 */
using System;

namespace JalviNo.eShop.CloudVIpService.models
{
    public class t_rm_vip_info
    {
        /// <summary>
        /// 平台会员账号Id
        /// </summary>
        private string _card_id;
        /// <summary>
        /// 内部会员卡号
        /// </summary>
        private string _card_no;
        /// <summary>
        /// 会员卡类型
        /// </summary>
        private string _card_type;
        /// <summary>
        /// 会员姓名
        /// </summary>
        private string _vip_name;
        /// <summary>
        /// 会员性别
        /// </summary>
        private string _vip_sex;
        /// <summary>
        /// 会员电话
        /// </summary>
        private string _vip_tel;
        /// <summary>
        /// A second phone field beside vip_tel; nothing here keeps the two in step, so either may
        /// be set, both, or neither.
        /// </summary>
        private string _mobile;
        /// <summary>
        /// 会员邮箱
        /// </summary>
        private string _vip_email;
        /// <summary>
        /// 会员微信
        /// </summary>
        private string _social_id;
        /// <summary>
        /// 会员生日类型(阳历/阴历)
        /// </summary>
        private string _bth_flag;
        /// <summary>
        /// 会员生日
        /// </summary>
        private DateTime? _birthday;
        /// <summary>
        /// 会员地址
        /// </summary>
        private string _vip_add;
        /// <summary>
        /// 会员邮编
        /// </summary>
        private string _vip_zip;
        /// <summary>
        /// Nullable, so null means no value was supplied; vip_tax * 2 is null, not 0, when vip_tax
        /// is null.
        /// </summary>
        private decimal? _vip_tax;
        /// <summary>
        /// 卡开始有效日期
        /// </summary>
        private DateTime? _vip_start_date;
        /// <summary>
        /// 卡结束有效日期
        /// </summary>
        private DateTime? _vip_end_date;
        /// <summary>
        /// 储值卡开始有效日期
        /// </summary>
        private DateTime? _sav_start_date;
        /// <summary>
        /// 储值卡结束有效日期
        /// </summary>
        private DateTime? _sav_end_date;
        /// <summary>
        /// 可用次数
        /// </summary>
        private int? _use_num;
        /// <summary>
        /// 储值金额
        /// </summary>
        private decimal? _save_amt;
        /// <summary>
        /// 当前余额
        /// </summary>
        private string _residual_amt;
        /// <summary>
        /// 累计消费金额
        /// </summary>
        private decimal? _consum_amt;
        /// <summary>
        /// Nullable count kept beside consum_amt; nothing here updates one when the other changes.
        /// </summary>
        private int? _consum_count;
        /// <summary>
        /// 卡状态
        /// </summary>
        private string _card_status;
        /// <summary>
        /// 当前积分
        /// </summary>
        private decimal? _now_acc_num;
        /// <summary>
        /// 累计积分
        /// </summary>
        private decimal? _acc_num;
        /// <summary>
        /// 抵扣门槛
        /// </summary>
        private decimal? _dec_num;
        private string _branch_no;
        /// <summary>
        /// Unlike every other date here this one is not nullable, so a record built with the empty
        /// constructor and never assigned reads default(DateTime) rather than null; code testing
        /// for a missing date must compare against default(DateTime).
        /// </summary>
        private DateTime _oper_date;
        /// <summary>
        /// Stored and returned exactly as set; this class does no hashing or masking of the value.
        /// </summary>
        private string _pass;
        /// <summary>
        /// Stored as a plain string; nothing here checks that it names an existing record's card_id
        /// or card_no.
        /// </summary>
        private string _father_card;
        private decimal? _item_amt;
        /// <summary>
        /// Like father_card, only stored; no link to another record is checked.
        /// </summary>
        private string _source_card_id;
        private string _marriage;
        private string _homeplace;
        private string _reg_place;
        private string _live_place;
        private string _company;
        private string _duty;
        private string _degree;
        private string _salary_level;
        private string _nation;
        /// <summary>
        /// Nullable decimals, height and weight, with no unit or range enforced here.
        /// </summary>
        private decimal? _height;
        private decimal? _weight;
        private string _blood_type;
        private string _favor;
        private string _vip_credentials;
        private string _vip_work;
        private string _vip_intent;
        private string _photo;
        private string _picture_type;
        private string _vip_add1;
        private string _memo;
        private string _vip_add2;
        /// <summary>
        /// Ten interchangeable string slots, annex_property1 to annex_property10, with no type or
        /// length checks.
        /// </summary>
        private string _annex_property1;
        private string _annex_property2;
        private string _annex_property3;
        private string _annex_property4;
        private string _annex_property5;
        private string _annex_property6;
        private string _annex_property7;
        private string _annex_property8;
        private string _annex_property9;
        private string _annex_property10;
        /// <summary>
        /// Three nullable dates, vip_spec_date1 to vip_spec_date3, stored independently with no
        /// ordering between them.
        /// </summary>
        private DateTime? _vip_spec_date1;
        private DateTime? _vip_spec_date2;
        private DateTime? _vip_spec_date3;
        private string _oper_id;
        private DateTime? _modify_date;
        private string _com_flag;
        private string _modify_oper;
        private decimal? _change_amt;
        /// <summary>
        /// The hz_ fields are stored as given: six strings and one nullable date, with no links
        /// enforced among them.
        /// </summary>
        private string _hz_pfwt;
        private DateTime? _hz_date;
        private string _hz_memo;
        private string _hz_zz;
        private string _hz_qgyy;
        private string _hz_pffn;
        private string _hz_gzsx;
        private string _sale_id;
        private string _other3;
        private string _referrer_id;
        private DateTime? _vip_date;
        /// <summary>
        /// Nothing here validates its format or uniqueness; two records may hold the same value.
        /// </summary>
        private string _openid;
        private string _vip_zjm;
        /// <summary>
        /// Non-nullable, so an unset record reads 0 and a stored zero cannot be told apart from no
        /// value, unlike the nullable amounts above.
        /// </summary>
        private decimal _vip_creditamt;
        /// <summary>
        /// 平台会员账号Id
        /// </summary>
        public string card_id
        {
            get { return _card_id; }
            // Equals and GetHashCode both read this value, so changing it while the record sits in
            // a HashSet or as a Dictionary key leaves it filed under the old hash and lookups miss
            // it.
            set { _card_id = value; }
        }
        /// <summary>
        /// 内部会员卡号
        /// </summary>
        public string card_no
        {
            get { return _card_no; }
            // Equality ignores this field: two records sharing a card_no but differing in card_id
            // are unequal, and two with the same card_id but different card_no values are equal.
            set { _card_no = value; }
        }
        /// <summary>
        /// 会员卡类型
        /// </summary>
        public string card_type
        {
            get { return _card_type; }
            // A free string; no set of card types is defined or checked here.
            set { _card_type = value; }
        }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string vip_name
        {
            get { return _vip_name; }
            set { _vip_name = value; }
        }
        /// <summary>
        /// 会员性别
        /// </summary>
        public string vip_sex
        {
            get { return _vip_sex; }
            set { _vip_sex = value; }
        }
        /// <summary>
        /// 会员电话
        /// </summary>
        public string vip_tel
        {
            get { return _vip_tel; }
            set { _vip_tel = value; }
        }
        public string mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
        /// <summary>
        /// 会员邮箱
        /// </summary>
        public string vip_email
        {
            get { return _vip_email; }
            set { _vip_email = value; }
        }
        /// <summary>
        /// 会员微信
        /// </summary>
        public string social_id
        {
            get { return _social_id; }
            set { _social_id = value; }
        }
        /// <summary>
        /// 会员生日类型(阳历/阴历)
        /// </summary>
        public string bth_flag
        {
            get { return _bth_flag; }
            set { _bth_flag = value; }
        }
        /// <summary>
        /// 会员生日
        /// </summary>
        public DateTime? birthday
        {
            get { return _birthday; }
            // Nullable and independent of bth_flag; nothing here requires the flag to be set when
            // a birthday is, or the reverse.
            set { _birthday = value; }
        }
        /// <summary>
        /// 会员地址
        /// </summary>
        public string vip_add
        {
            get { return _vip_add; }
            set { _vip_add = value; }
        }
        /// <summary>
        /// 会员邮编
        /// </summary>
        public string vip_zip
        {
            get { return _vip_zip; }
            set { _vip_zip = value; }
        }
        public decimal? vip_tax
        {
            get { return _vip_tax; }
            set { _vip_tax = value; }
        }
        /// <summary>
        /// 卡开始有效日期
        /// </summary>
        public DateTime? vip_start_date
        {
            get { return _vip_start_date; }
            set { _vip_start_date = value; }
        }
        /// <summary>
        /// 卡结束有效日期
        /// </summary>
        public DateTime? vip_end_date
        {
            get { return _vip_end_date; }
            // Nothing orders this against vip_start_date: the setter accepts an end date before
            // the start, and either may be null alone.
            set { _vip_end_date = value; }
        }
        /// <summary>
        /// 储值卡开始有效日期
        /// </summary>
        public DateTime? sav_start_date
        {
            get { return _sav_start_date; }
            set { _sav_start_date = value; }
        }
        /// <summary>
        /// 储值卡结束有效日期
        /// </summary>
        public DateTime? sav_end_date
        {
            get { return _sav_end_date; }
            // Paired with sav_start_date in the same loose way as the card dates: no ordering or
            // null pairing is enforced.
            set { _sav_end_date = value; }
        }
        /// <summary>
        /// 可用次数
        /// </summary>
        public int? use_num
        {
            get { return _use_num; }
            // Any int or null is accepted, including negatives; null means no count was supplied,
            // which differs from zero.
            set { _use_num = value; }
        }
        /// <summary>
        /// 储值金额
        /// </summary>
        public decimal? save_amt
        {
            get { return _save_amt; }
            // Lifted decimal arithmetic carries null through: if save_amt is null, save_amt + 50
            // is null, not 50, so sums need ?? 0 where an absent amount should count as zero.
            set { _save_amt = value; }
        }
        /// <summary>
        /// 当前余额
        /// </summary>
        public string residual_amt
        {
            get { return _residual_amt; }
            // Held as a string although the amounts beside it are decimal?, so numeric use needs
            // parsing and must handle null, empty or non-numeric text; decimal.TryParse gives
            // 12.50 for "12.50" but returns false for null.
            set { _residual_amt = value; }
        }
        /// <summary>
        /// 累计消费金额
        /// </summary>
        public decimal? consum_amt
        {
            get { return _consum_amt; }
            set { _consum_amt = value; }
        }
        public int? consum_count
        {
            get { return _consum_count; }
            set { _consum_count = value; }
        }
        /// <summary>
        /// 卡状态
        /// </summary>
        public string card_status
        {
            get { return _card_status; }
            // A string code; this class defines no set of allowed values and accepts any text.
            set { _card_status = value; }
        }
        /// <summary>
        /// 当前积分
        /// </summary>
        public decimal? now_acc_num
        {
            get { return _now_acc_num; }
            // Not tied to acc_num here: nothing keeps the current points at or below the
            // accumulated total.
            set { _now_acc_num = value; }
        }
        /// <summary>
        /// 累计积分
        /// </summary>
        public decimal? acc_num
        {
            get { return _acc_num; }
            set { _acc_num = value; }
        }
        /// <summary>
        /// 抵扣门槛
        /// </summary>
        public decimal? dec_num
        {
            get { return _dec_num; }
            // Lifted comparisons with null are false: with dec_num null, now_acc_num >= dec_num is
            // false for any now_acc_num, so a check written that way blocks rather than allows.
            set { _dec_num = value; }
        }
        public string branch_no
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }
        public DateTime oper_date
        {
            get { return _oper_date; }
            set { _oper_date = value; }
        }
        public string pass
        {
            get { return _pass; }
            set { _pass = value; }
        }
        public string father_card
        {
            get { return _father_card; }
            set { _father_card = value; }
        }
        public decimal? item_amt
        {
            get { return _item_amt; }
            set { _item_amt = value; }
        }
        public string source_card_id
        {
            get { return _source_card_id; }
            set { _source_card_id = value; }
        }
        public string marriage
        {
            get { return _marriage; }
            set { _marriage = value; }
        }
        public string homeplace
        {
            get { return _homeplace; }
            set { _homeplace = value; }
        }
        public string reg_place
        {
            get { return _reg_place; }
            set { _reg_place = value; }
        }
        public string live_place
        {
            get { return _live_place; }
            set { _live_place = value; }
        }
        public string company
        {
            get { return _company; }
            set { _company = value; }
        }
        public string duty
        {
            get { return _duty; }
            set { _duty = value; }
        }
        public string degree
        {
            get { return _degree; }
            set { _degree = value; }
        }
        public string salary_level
        {
            get { return _salary_level; }
            set { _salary_level = value; }
        }
        public string nation
        {
            get { return _nation; }
            set { _nation = value; }
        }
        public decimal? height
        {
            get { return _height; }
            set { _height = value; }
        }
        public decimal? weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        public string blood_type
        {
            get { return _blood_type; }
            set { _blood_type = value; }
        }
        public string favor
        {
            get { return _favor; }
            set { _favor = value; }
        }
        public string vip_credentials
        {
            get { return _vip_credentials; }
            set { _vip_credentials = value; }
        }
        public string vip_work
        {
            get { return _vip_work; }
            set { _vip_work = value; }
        }
        public string vip_intent
        {
            get { return _vip_intent; }
            set { _vip_intent = value; }
        }
        public string photo
        {
            get { return _photo; }
            set { _photo = value; }
        }
        public string picture_type
        {
            get { return _picture_type; }
            set { _picture_type = value; }
        }
        public string vip_add1
        {
            get { return _vip_add1; }
            set { _vip_add1 = value; }
        }
        public string memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        public string vip_add2
        {
            get { return _vip_add2; }
            set { _vip_add2 = value; }
        }
        public string annex_property1
        {
            get { return _annex_property1; }
            set { _annex_property1 = value; }
        }
        public string annex_property2
        {
            get { return _annex_property2; }
            set { _annex_property2 = value; }
        }
        public string annex_property3
        {
            get { return _annex_property3; }
            set { _annex_property3 = value; }
        }
        public string annex_property4
        {
            get { return _annex_property4; }
            set { _annex_property4 = value; }
        }
        public string annex_property5
        {
            get { return _annex_property5; }
            set { _annex_property5 = value; }
        }
        public string annex_property6
        {
            get { return _annex_property6; }
            set { _annex_property6 = value; }
        }
        public string annex_property7
        {
            get { return _annex_property7; }
            set { _annex_property7 = value; }
        }
        public string annex_property8
        {
            get { return _annex_property8; }
            set { _annex_property8 = value; }
        }
        public string annex_property9
        {
            get { return _annex_property9; }
            set { _annex_property9 = value; }
        }
        public string annex_property10
        {
            get { return _annex_property10; }
            set { _annex_property10 = value; }
        }
        public DateTime? vip_spec_date1
        {
            get { return _vip_spec_date1; }
            set { _vip_spec_date1 = value; }
        }
        public DateTime? vip_spec_date2
        {
            get { return _vip_spec_date2; }
            set { _vip_spec_date2 = value; }
        }
        public DateTime? vip_spec_date3
        {
            get { return _vip_spec_date3; }
            set { _vip_spec_date3 = value; }
        }
        public string oper_id
        {
            get { return _oper_id; }
            set { _oper_id = value; }
        }
        public DateTime? modify_date
        {
            get { return _modify_date; }
            // Nullable while oper_date is not, so a new record has no modification date yet does
            // have default(DateTime) as its operation date.
            set { _modify_date = value; }
        }
        public string com_flag
        {
            get { return _com_flag; }
            set { _com_flag = value; }
        }
        public string modify_oper
        {
            get { return _modify_oper; }
            set { _modify_oper = value; }
        }
        public decimal? change_amt
        {
            get { return _change_amt; }
            set { _change_amt = value; }
        }
        public string hz_pfwt
        {
            get { return _hz_pfwt; }
            set { _hz_pfwt = value; }
        }
        public DateTime? hz_date
        {
            get { return _hz_date; }
            set { _hz_date = value; }
        }
        public string hz_memo
        {
            get { return _hz_memo; }
            set { _hz_memo = value; }
        }
        public string hz_zz
        {
            get { return _hz_zz; }
            set { _hz_zz = value; }
        }
        public string hz_qgyy
        {
            get { return _hz_qgyy; }
            set { _hz_qgyy = value; }
        }
        public string hz_pffn
        {
            get { return _hz_pffn; }
            set { _hz_pffn = value; }
        }
        public string hz_gzsx
        {
            get { return _hz_gzsx; }
            set { _hz_gzsx = value; }
        }
        public string sale_id
        {
            get { return _sale_id; }
            set { _sale_id = value; }
        }
        public string other3
        {
            get { return _other3; }
            set { _other3 = value; }
        }
        public string referrer_id
        {
            get { return _referrer_id; }
            set { _referrer_id = value; }
        }
        public DateTime? vip_date
        {
            get { return _vip_date; }
            set { _vip_date = value; }
        }
        /// <summary>
        /// openid
        /// </summary>
        public string openid
        {
            get { return _openid; }
            set { _openid = value; }
        }
        public string vip_zjm
        {
            get { return _vip_zjm; }
            set { _vip_zjm = value; }
        }
        /// <summary>
        /// 赊账金额
        /// </summary>
        public decimal vip_creditamt
        {
            get { return _vip_creditamt; }
            // Accepts any decimal, including negatives; nothing here bounds it.
            set { _vip_creditamt = value; }
        }
        /// <summary>
        /// Equality rests on card_id alone, so a HashSet, Dictionary or Distinct treats records
        /// with the same card_id as duplicates and keeps only the first, whatever their other
        /// fields hold.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as cast yields null for a null argument or any object that is not a
            // t_rm_vip_info (derived types pass), and both cases fall through to false.
            t_rm_vip_info other = obj as t_rm_vip_info;
            if (other != null)
            {
                // String == compares ordinally and case-sensitively, and treats two nulls as
                // equal: two records whose card_id was never set compare equal, so such records
                // collapse together in sets.
                if (other.card_id == this.card_id)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Taken from card_id alone, as Equals compares, so equal records hash alike in a HashSet,
        /// a Dictionary or Distinct.
        /// </summary>
        public override int GetHashCode()
        {
            // A null card_id hashes to 0, in line with Equals treating two null ids as equal; two
            // new records both give 0 and compare equal.
            return card_id == null ? 0 : card_id.GetHashCode();
        }
        /// <summary>
        /// Not read by Equals or GetHashCode; it is stored and returned like the other fields, and
        /// its position after the methods changes nothing.
        /// </summary>
        private string _mobile_mantissa;
        /// <summary>
        /// 会员号尾号匹配
        /// </summary>
        public string mobile_mantissa
        { get => _mobile_mantissa; set => _mobile_mantissa = value; }
        /// <summary>
        /// Leaves every field at its default: strings and nullable values null, oper_date
        /// default(DateTime), vip_creditamt 0; callers fill the rest through the setters in any
        /// order, since no setter reads another field.
        /// </summary>
        public t_rm_vip_info()
        {
        }
    }
}
