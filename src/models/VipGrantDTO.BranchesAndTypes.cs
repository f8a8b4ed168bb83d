/*
 * Defines four cloneable record classes, for branches, branch groups, branch-group pairings and
 * vip types, plus VipGrantDTO, which gathers lists of three of them alongside four bool switches.
 * Each record class keeps its values in private fields behind properties that set and return them
 * without checks, and each implements ICloneable with a shallow MemberwiseClone copy. Only
 * t_bd_branch_info gives fields non-null initial values; the others start null, or
 * DateTime.MinValue for oper_date. VipGrantDTO's bools start false and its three lists start null,
 * so a caller must assign a list before adding to it.
 */
using System;
using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// [Serializable] lets runtime serializers that require the attribute copy every private field
    /// of this class, defaults included; the other three record classes here lack it, so those
    /// serializers reject them.
    /// </summary>
    [Serializable]
    public class t_bd_branch_info : ICloneable
    {
        /// <summary>
        /// branch_no is a plain string: nothing here enforces that it is set or unique, and Clone
        /// copies it to the new object along with every other field.
        /// </summary>
        private string _branch_no;
        private string _branch_name;
        private string _branch_man;
        private string _property;
        private string _branch_clsno;
        private string _address;
        private string _zip;
        private string _branch_email;
        private string _branch_tel;
        private string _branch_fax;
        /// <summary>
        /// _area and the other decimal?, int? and DateTime? fields start null, which lets a caller
        /// tell an unset value apart from 0 or a real date.
        /// </summary>
        private decimal? _area;
        /// <summary>
        /// Field initializers such as this one run in the parameterless constructor, so a new
        /// instance, or one built by a mapper that calls that constructor and skips this member,
        /// reads "1" here instead of null.
        /// </summary>
        private string _display_flag = "1";
        private string _trade_type = "1";
        private string _account = "0";
        private string _indep_bal = "0";
        private string _dc_no;
        /// <summary>
        /// _com_date_up and _com_date_down are independent nullable dates; nothing checks that one
        /// comes before the other.
        /// </summary>
        private DateTime? _com_date_up;
        private DateTime? _com_date_down;
        private string _com_oper_up;
        private string _com_oper_down;
        private decimal? _pi_limited;
        /// <summary>
        /// _dec_rate is the only nullable numeric field given a value: a new instance reports 0
        /// here, not null, though the setter still accepts null afterwards.
        /// </summary>
        private decimal? _dec_rate = 0m;
        private decimal? _price_ratio;
        private string _price_option;
        private string _vip_flag;
        private decimal? _vip_quota;
        /// <summary>
        /// Of the string fields with initializers, only _display_flag, _trade_type and _com_grant
        /// start at "1"; the rest, this one included, start at "0", while _vip_flag has no
        /// initializer and starts null.
        /// </summary>
        private string _vip_type = "0";
        private string _acc_flag = "0";
        private string _query_local_flag = "0";
        private string _operator_flag = "0";
        private string _zbtg_flag = "0";
        private string _com_init = "0";
        private DateTime? _init_date;
        private string _com_grant = "1";
        private string _sysbranch_no;
        private string _branch_up;
        /// <summary>
        /// _max_online_count and _oper_num are int? fields, so a count can be left null as well as
        /// set to 0.
        /// </summary>
        private int? _max_online_count;
        private string _memo;
        private string _isBranchPay = "0";
        private string _isSupVisible = "0";
        private string _IsVipOnly = "0";
        /// <summary>
        /// _isNew is a bool with no link to any other field; nothing in this class sets it, so it
        /// stays false until a caller assigns it.
        /// </summary>
        private bool _isNew = false;
        /// <summary>
        /// _isClose starts at "0" as a string, so its codes are compared as text.
        /// </summary>
        private string _isClose = "0";
        private int? _oper_num;
        private decimal? _channel_fee;
        private decimal? _zb_fz_rate;
        private string _branch_header;
        private string _ubranch_type;
        /// <summary>
        /// other1 to other5 are plain strings with no default, and the class reads no value from
        /// any of them.
        /// </summary>
        private string _other1;
        private string _other2;
        private string _other3;
        private string _other4;
        private string _other5;
        private string _ref_branch_no;
        private string _apply_branch_no;
        /// <summary>
        /// _geocode is one string, so nothing here parses or checks its format.
        /// </summary>
        private string _geocode;
        /// <summary>
        /// memo
        /// </summary>		
        public string memo
        {
            // Setters store whatever they receive, null included, with no trimming or validation;
            // the same holds for every property in the four record classes.
            set { _memo = value; }
            get { return _memo; }
        }
        /// <summary>
        /// 是否允许纯金额支付
        /// </summary>		
        public string IsBranchPay
        {
            // The property is spelled IsBranchPay while its field is _isBranchPay; name-based
            // binding uses the property's spelling and casing.
            set { _isBranchPay = value; }
            get { return _isBranchPay; }
        }
        public string isSupVisible
        {
            // isSupVisible starts "0" from its field initializer and, like the other flags,
            // returns whatever was last set.
            set { _isSupVisible = value; }
            get { return _isSupVisible; }
        }
        /// <summary>
        /// VIP专享商品门店
        /// </summary>		
        public string IsVipOnly
        {
            set { _IsVipOnly = value; }
            get { return _IsVipOnly; }
        }
        /// <summary>
        /// 引用门店
        /// </summary>
        public string ref_branch_no
        {
            set { _ref_branch_no = value; }
            get { return _ref_branch_no; }
        }
        /// <summary>
        /// 店铺ID
        /// </summary>
        public string apply_branch_no
        {
            set { _apply_branch_no = value; }
            get { return _apply_branch_no; }
        }
        /// <summary>
        /// 机构代码
        /// </summary>		
        public string branch_no
        {
            set { _branch_no = value; }
            get { return _branch_no; }
        }
        /// <summary>
        /// 机构名称
        /// </summary>		
        public string branch_name
        {
            set { _branch_name = value; }
            get { return _branch_name; }
        }
        /// <summary>
        /// 机构负责人
        /// </summary>		
        public string branch_man
        {
            set { _branch_man = value; }
            get { return _branch_man; }
        }
        /// <summary>
        /// 机构属性
        /// </summary>		
        public string property
        {
            set { _property = value; }
            get { return _property; }
        }
        /// <summary>
        /// 机构分类
        /// </summary>		
        public string branch_clsno
        {
            set { _branch_clsno = value; }
            get { return _branch_clsno; }
        }
        /// <summary>
        /// 机构地址
        /// </summary>		
        public string address
        {
            set { _address = value; }
            get { return _address; }
        }
        /// <summary>
        /// 邮编
        /// </summary>		
        public string zip
        {
            set { _zip = value; }
            get { return _zip; }
        }
        /// <summary>
        /// 电子邮件
        /// </summary>		
        public string branch_email
        {
            set { _branch_email = value; }
            get { return _branch_email; }
        }
        /// <summary>
        /// 电话
        /// </summary>		
        public string branch_tel
        {
            set { _branch_tel = value; }
            get { return _branch_tel; }
        }
        /// <summary>
        /// 传真
        /// </summary>		
        public string branch_fax
        {
            set { _branch_fax = value; }
            get { return _branch_fax; }
        }
        /// <summary>
        /// 营业面积
        /// </summary>		
        public decimal? area
        {
            set { _area = value; }
            get { return _area; }
        }
        /// <summary>
        /// 是否启用
        /// </summary>		
        public string display_flag
        {
            // Assigning null replaces the "1" default, and the getter then returns null rather
            // than restoring the default.
            set { _display_flag = value; }
            get { return _display_flag; }
        }
        /// <summary>
        /// 0:批发；1：零售
        /// </summary>		
        public string trade_type
        {
            set { _trade_type = value; }
            get { return _trade_type; }
        }
        /// <summary>
        /// 0:无账户；1：有账户
        /// </summary>		
        public string account
        {
            set { _account = value; }
            get { return _account; }
        }
        /// <summary>
        /// 0:总部；1：独立；2：半独立
        /// </summary>		
        public string indep_bal
        {
            set { _indep_bal = value; }
            get { return _indep_bal; }
        }
        /// <summary>
        /// 配送中心
        /// </summary>		
        public string dc_no
        {
            set { _dc_no = value; }
            get { return _dc_no; }
        }
        /// <summary>
        /// 验收日期
        /// </summary>		
        public DateTime? com_date_up
        {
            set { _com_date_up = value; }
            get { return _com_date_up; }
        }
        /// <summary>
        /// 淘汰日期
        /// </summary>		
        public DateTime? com_date_down
        {
            set { _com_date_down = value; }
            get { return _com_date_down; }
        }
        /// <summary>
        /// 验收人
        /// </summary>		
        public string com_oper_up
        {
            set { _com_oper_up = value; }
            get { return _com_oper_up; }
        }
        /// <summary>
        /// 淘汰人
        /// </summary>		
        public string com_oper_down
        {
            set { _com_oper_down = value; }
            get { return _com_oper_down; }
        }
        /// <summary>
        /// 虚管授信
        /// </summary>		
        public decimal? pi_limited
        {
            set { _pi_limited = value; }
            get { return _pi_limited; }
        }
        /// <summary>
        /// 折扣率
        /// </summary>		
        public decimal? dec_rate
        {
            // Setting dec_rate to null undoes the 0m default, so readers that need a number must
            // handle null themselves.
            set { _dec_rate = value; }
            get { return _dec_rate; }
        }
        /// <summary>
        /// 价格比例
        /// </summary>		
        public decimal? price_ratio
        {
            set { _price_ratio = value; }
            get { return _price_ratio; }
        }
        /// <summary>
        /// 价格取整方式 
        /// </summary>		
        public string price_option
        {
            set { _price_option = value; }
            get { return _price_option; }
        }
        /// <summary>
        /// 是否启用会员授权
        /// </summary>		
        public string vip_flag
        {
            set { _vip_flag = value; }
            get { return _vip_flag; }
        }
        /// <summary>
        /// 会员授权
        /// </summary>		
        public decimal? vip_quota
        {
            set { _vip_quota = value; }
            get { return _vip_quota; }
        }
        /// <summary>
        /// 会员授权 vip_type
        /// </summary>		
        public string vip_type
        {
            set { _vip_type = value; }
            get { return _vip_type; }
        }
        /// <summary>
        /// 是否全品种进销存控制
        /// </summary>		
        public string acc_flag
        {
            set { _acc_flag = value; }
            get { return _acc_flag; }
        }
        /// <summary>
        /// 库存信息是否在本机上查获取（总部独立核算模式下）
        /// </summary>		
        public string query_local_flag
        {
            set { _query_local_flag = value; }
            get { return _query_local_flag; }
        }
        /// <summary>
        /// 是否是运营平台
        /// </summary>		
        public string operator_flag
        {
            set { _operator_flag = value; }
            get { return _operator_flag; }
        }
        /// <summary>
        /// 是否零售系统
        /// </summary>		
        public string zbtg_flag
        {
            set { _zbtg_flag = value; }
            get { return _zbtg_flag; }
        }
        /// <summary>
        /// 是否需要初始化
        /// </summary>		
        public string com_init
        {
            set { _com_init = value; }
            get { return _com_init; }
        }
        /// <summary>
        /// 初始化日期
        /// </summary>		
        public DateTime? init_date
        {
            set { _init_date = value; }
            get { return _init_date; }
        }
        /// <summary>
        /// 是否允许设定部门往来授权
        /// </summary>		
        public string com_grant
        {
            set { _com_grant = value; }
            get { return _com_grant; }
        }
        /// <summary>
        /// 上级门店
        /// </summary>		
        public string sysBranch_no
        {
            // The property sysBranch_no and its field _sysbranch_no differ in casing, so a
            // case-sensitive name mapper must use sysBranch_no.
            set { _sysbranch_no = value; }
            get { return _sysbranch_no; }
        }
        /// <summary>
        /// 批发往来门店
        /// </summary>		
        public string branch_up
        {
            set { _branch_up = value; }
            get { return _branch_up; }
        }
        /// <summary>
        /// 最大在线收银点
        /// </summary>		
        public int? max_online_count
        {
            set { _max_online_count = value; }
            get { return _max_online_count; }
        }
        /// <summary>
        /// 是否处于数据添加状态
        /// </summary>
        public bool IsNew
        {
            // IsNew exposes _isNew directly, and a Clone taken while it is true stays true on the
            // copy.
            set { _isNew = value; }
            get { return _isNew; }
        }
        /// <summary>
        /// 是否关闭  0 正常 ，6关闭，9删除，4回退申请
        /// </summary>
        public string IsClose
        {
            // Because IsClose is a string, a value such as 6 must be given as "6"; the setter
            // takes any text, including codes outside the listed ones.
            set { _isClose = value; }
            get { return _isClose; }
        }
        /// <summary>
        /// 柜台数量
        /// </summary>
        public int? oper_num
        {
            set { _oper_num = value; }
            get { return _oper_num; }
        }
        /// <summary>
        /// 门店服务费
        /// </summary>		
        public decimal? channel_fee
        {
            // channel_fee and zb_fz_rate take any decimal or null, with no range or sign check.
            set { _channel_fee = value; }
            get { return _channel_fee; }
        }
        /// <summary>
        /// 赊销收款返点率
        /// </summary>		
        public decimal? zb_fz_rate
        {
            set { _zb_fz_rate = value; }
            get { return _zb_fz_rate; }
        }
        /// <summary>
        /// 组织门店作为 ：连锁物流中心、总部收银、自有仓库
        /// </summary>		
        public string branch_header
        {
            set { _branch_header = value; }
            get { return _branch_header; }
        }
        /// <summary>
        /// 上级门店类型 1网点（直营门店）2物流中心 
        /// </summary>
        public string ubranch_type
        {
            set { _ubranch_type = value; }
            get { return _ubranch_type; }
        }
        public string other1
        {
            set { _other1 = value; }
            get { return _other1; }
        }
        public string other2
        {
            set { _other2 = value; }
            get { return _other2; }
        }
        /// <summary>
        /// 门店优惠券;1关闭;0开通
        /// </summary>
        public string other3
        {
            set { _other3 = value; }
            get { return _other3; }
        }
        public string other4
        {
            set { _other4 = value; }
            get { return _other4; }
        }
        public string other5
        {
            set { _other5 = value; }
            get { return _other5; }
        }
        /// <summary>
        /// 经纬度信息
        /// </summary>
        public string geocode
        {
            set { _geocode = value; }
            get { return _geocode; }
        }
        /// <summary>
        /// MemberwiseClone makes a shallow copy of every field; since every field is a string or a
        /// value type, the copy shares no object that could be changed in place. The result is
        /// typed object, so callers cast it back to t_bd_branch_info.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Holds a group's id, name and memo as three strings with no defaults; its Clone copies all
    /// three into a new object.
    /// </summary>
    public class t_bd_branchgroup_info : ICloneable
    {

        private string _group_id;

        private string _group_name;

        private string _group_memo;
        /// <summary>
        /// group_id
        /// </summary>		
        public string group_id
        {
            // group_id accepts null and duplicates, and nothing here ties it to
            // t_bd_branch_group_info.group_id.
            set { _group_id = value; }
            get { return _group_id; }
        }
        /// <summary>
        /// group_name
        /// </summary>		
        public string group_name
        {
            set { _group_name = value; }
            get { return _group_name; }
        }
        /// <summary>
        /// group_memo
        /// </summary>		
        public string group_memo
        {
            set { _group_memo = value; }
            get { return _group_memo; }
        }
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Unlike t_bd_branchgroup_info, this class puts group_id and group_name beside a single
    /// branch_no and branch_name, so each object pairs one branch with one group;
    /// VipGrantDTO.BranchGroupInfos holds a list of these.
    /// </summary>
    public class t_bd_branch_group_info : ICloneable
    {

        private string _group_id;

        private string _group_name;

        private string _branch_no;

        private string _branch_name;

        /// <summary>
        /// _memo here is separate from _group_memo in t_bd_branchgroup_info, and nothing copies one
        /// into the other.
        /// </summary>
        private string _memo;
        /// <summary>
        /// group_id
        /// </summary>		
        public string group_id
        {
            set { _group_id = value; }
            get { return _group_id; }
        }
        /// <summary>
        /// group_name
        /// </summary>		
        public string group_name
        {
            set { _group_name = value; }
            get { return _group_name; }
        }
        /// <summary>
        /// branch_no
        /// </summary>		
        public string branch_no
        {
            // branch_no here is a plain string; nothing in this class checks it against any
            // t_bd_branch_info object.
            set { _branch_no = value; }
            get { return _branch_no; }
        }
        /// <summary>
        /// branch_name
        /// </summary>		
        public string branch_name
        {
            set { _branch_name = value; }
            get { return _branch_name; }
        }
        /// <summary>
        /// memo
        /// </summary>		
        public string memo
        {
            set { _memo = value; }
            get { return _memo; }
        }
        /// <summary>
        /// Same shallow copy as the other record classes; all five fields are strings, so the copy
        /// and the original share only immutable values.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Holds strings and nullable numbers apart from oper_date, which is a plain DateTime. It is
    /// listed in VipGrantDTO.VipTypes and, like the group classes, has no [Serializable] attribute.
    /// </summary>
    public class t_rm_vip_type : ICloneable
    {

        private string _type_id;

        private string _type_name;

        private string _sale_way;

        /// <summary>
        /// _discount and the other decimal? fields start null, so an unset rate reads null, not 0,
        /// and callers doing arithmetic must choose how to treat null.
        /// </summary>
        private decimal? _discount;

        private string _oper_id;

        /// <summary>
        /// _oper_date is the only non-nullable date in this class: it reads DateTime.MinValue until
        /// set and cannot hold null.
        /// </summary>
        private DateTime _oper_date;

        private string _acc_flag;

        private decimal? _acc_amt;

        private decimal? _sale_amt;

        /// <summary>
        /// _limit_times is a decimal?, not an integer type, so it can hold fractions.
        /// </summary>
        private decimal? _limit_times;

        private string _card_type;

        private string _ic_type;

        private string _saving_flag;

        private string _memo;

        /// <summary>
        /// _price_type is the only int? field in this class; null means unset.
        /// </summary>
        private int? _price_type;

        private string _item_flag;

        /// <summary>
        /// _update_acc through _update_rec_amt are four independent decimal? values; nothing here
        /// computes or checks one from another.
        /// </summary>
        private decimal? _update_acc;

        private decimal? _update_amt;
        private decimal? _update_now_acc;
        private decimal? _update_rec_amt;
        /// <summary>
        /// _branch_clsno is a plain string, and the code links it to t_bd_branch_info.branch_clsno
        /// by nothing beyond the shared name.
        /// </summary>
        private string _branch_clsno;
        /// <summary>
        /// _type_ratamt_toplimit is stored as text, not a number, so a caller that needs a numeric
        /// limit has to parse it, and parsing can fail on empty or non-numeric values.
        /// </summary>
        private string _type_ratamt_toplimit;

        /// <summary>
        /// type_id
        /// </summary>		
        public string type_id
        {
            set { _type_id = value; }
            get { return _type_id; }
        }
        /// <summary>
        /// type_name
        /// </summary>		
        public string type_name
        {
            set { _type_name = value; }
            get { return _type_name; }
        }
        /// <summary>
        /// sale_way
        /// </summary>		
        public string sale_way
        {
            set { _sale_way = value; }
            get { return _sale_way; }
        }
        /// <summary>
        /// discount
        /// </summary>		
        public decimal? discount
        {
            set { _discount = value; }
            get { return _discount; }
        }
        /// <summary>
        /// oper_id
        /// </summary>		
        public string oper_id
        {
            set { _oper_id = value; }
            get { return _oper_id; }
        }
        /// <summary>
        /// oper_date
        /// </summary>		
        public DateTime oper_date
        {
            // The setter takes a plain DateTime, so a source value that may be null must be mapped
            // to some date before assignment.
            set { _oper_date = value; }
            get { return _oper_date; }
        }
        /// <summary>
        /// acc_flag
        /// </summary>		
        public string acc_flag
        {
            set { _acc_flag = value; }
            get { return _acc_flag; }
        }
        /// <summary>
        /// acc_amt
        /// </summary>		
        public decimal? acc_amt
        {
            set { _acc_amt = value; }
            get { return _acc_amt; }
        }
        /// <summary>
        /// sale_amt
        /// </summary>		
        public decimal? sale_amt
        {
            set { _sale_amt = value; }
            get { return _sale_amt; }
        }
        /// <summary>
        /// limit_times
        /// </summary>		
        public decimal? limit_times
        {
            set { _limit_times = value; }
            get { return _limit_times; }
        }
        /// <summary>
        /// card_type
        /// </summary>		
        public string card_type
        {
            set { _card_type = value; }
            get { return _card_type; }
        }
        /// <summary>
        /// ic_type
        /// </summary>		
        public string ic_type
        {
            set { _ic_type = value; }
            get { return _ic_type; }
        }
        /// <summary>
        /// saving_flag
        /// </summary>		
        public string saving_flag
        {
            // saving_flag, acc_flag and item_flag are strings with no defaults, so they read null
            // until set, unlike the "0" flags of t_bd_branch_info.
            set { _saving_flag = value; }
            get { return _saving_flag; }
        }
        /// <summary>
        /// memo
        /// </summary>		
        public string memo
        {
            set { _memo = value; }
            get { return _memo; }
        }
        /// <summary>
        /// price_type
        /// </summary>		
        public int? price_type
        {
            set { _price_type = value; }
            get { return _price_type; }
        }
        /// <summary>
        /// item_flag
        /// </summary>		
        public string item_flag
        {
            set { _item_flag = value; }
            get { return _item_flag; }
        }
        /// <summary>
        /// update_acc
        /// </summary>		
        public decimal? update_acc
        {
            set { _update_acc = value; }
            get { return _update_acc; }
        }
        /// <summary>
        /// update_amt
        /// </summary>		
        public decimal? update_amt
        {
            set { _update_amt = value; }
            get { return _update_amt; }
        }
        /// <summary>
        /// update_now_acc
        /// </summary>		
        public decimal? update_now_acc
        {
            set { _update_now_acc = value; }
            get { return _update_now_acc; }
        }
        /// <summary>
        /// update_rec_amt
        /// </summary>		
        public decimal? update_rec_amt
        {
            set { _update_rec_amt = value; }
            get { return _update_rec_amt; }
        }
        /// <summary>
        /// branch_clsno
        /// </summary>		
        public string branch_clsno
        {
            set { _branch_clsno = value; }
            get { return _branch_clsno; }
        }

        /// <summary>
        /// type_ratamt_toplimit
        /// </summary>
        public string type_ratamt_toplimit
        {
            set { _type_ratamt_toplimit = value; }
            get { return _type_ratamt_toplimit; }
        }
        /// <summary>
        /// Shallow copy like the others; oper_date and the nullable numbers are value types, so the
        /// clone gets its own copies, and the strings it shares are immutable.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public partial class VipGrantDTO
    {
        /// <summary>
        /// 会员管理区域总部
        /// </summary>
        public bool IsVipManageByArea { get; set; }

        /// <summary>
        /// 是否启用会员分组
        /// </summary>
        public bool VipGroupFlag { get; set; }

        /// <summary>
        /// 会员专享店铺
        /// </summary>
        public bool IsVipOnly { get; set; }
        /// <summary>
        /// 会员余额由集团（区域）负责
        /// </summary>
        public bool CloudMemberArea { get; set; }

        /// <summary>
        /// 会员
        /// </summary>
        public List<t_rm_vip_type> VipTypes { get; set; }
        /// <summary>
        /// 门店
        /// </summary>
        public List<t_bd_branch_info> Branchs { get; set; }
        /// <summary>
        /// 会员分组
        /// </summary>
        public List<t_bd_branch_group_info> BranchGroupInfos { get; set; }
    }
}
