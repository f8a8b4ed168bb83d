using JalviNo.eShop.PosModel;
using Newtonsoft.Json;
using System.Management;
using Newtonsoft.Json.Converters;

namespace JalviNo.eShop.CloudVIpService
{
    public enum DomainUrl
    {
        ClientUri,
        CloudUri,
        PosUri,
        ReportUri
    }

    /// <summary>
    /// 按键权限类型
    /// </summary>
    public enum EnOperGrant
    {
        /// <summary>
        /// Each member names a separate price column that is checked on its own. One grant does not
        /// imply another.
        /// </summary>
        INPRICE,     //进货权限标le
        SALEPRICE,   //零售权限
        BASEPRICE,    //批发权限标le
        VIPPRICE,       //会员价权限
        SCHEMEPRICE     //积分类结算价权限
    }

    /// <summary>
    /// 基础资料类型
    /// </summary>
    public enum BaseType
    {
        User,
        Position,
        Saleman,
        Custom,
        Supplier,
        ItemCls,
        BranchArea,
        CostCode,
        TrandMark,
        Branch,
        Item,
        Menu,
        Vip,
        SupplierOrCustom,
        CheckNo,
        GroupItem,
        Reason,
        Station,
        Code,
        Handler,
        Role,
        DeliveryAddress,
        SheetList,
        ItemNo,
        Sesion,
        BranchList,
        VipType,
        VipTypeAll,
        BranchWarehouse,
        Counter,
        FeedCode,
        ItemSn,
        VipItemInfo,
        VisitSubject,
        SheetLists,
        CRSheetList,
        /// <summary>
        /// The members before this one take implicit values 0 to 35. If a member is inserted above
        /// here, the later implicit values move and can collide with the explicit 36, 37 and 38.
        /// </summary>
        CustomBranch = 37,
        BranchStm = 36,
        CustomArea = 38,
        /// <summary>
        /// Its implicit value comes after CustomArea, so it is 39. Reordering the explicit members
        /// changes it.
        /// </summary>
        VipInfo
    }

    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// The numbers are fixed explicitly because log records store them.
        /// </summary>
        Operate = 0,
        Error = 1,
        Monitor = 2
    }

    /// <summary>
    /// 是否优惠分期周期计算方式
    /// </summary>
    public enum DayType
    {
        /// <summary>
        /// 同月同期
        /// </summary>
        EqualMonth = 0,
        /// <summary>
        /// 同期相同
        /// </summary>
        EqualDate = 1,
        /// <summary>
        /// 临近期
        /// </summary>
        NearDay = 2
    }

    /// <summary>
    /// CN为全部机构或部门，BN为所有的门店，ST为所有的仓库，HO为总部和
    /// </summary>
    public enum BranchCls
    {
        /// <summary>
        /// All through AllBranchOrAll count up from 0 by themselves; the members after them have
        /// fixed values, so a new member takes the next unused one (13).
        /// </summary>
        All = 0,
        AllBranch,
        Branch,
        AllStoreHouse,
        HqOrDc,
        LocalStore,
        BranchOnly,
        DcOrJs,
        AllBranchOrAll,
        AllBranchNoJm = 12,
        AllBranchNoDY = 9,
        AllStoreNoJm = 10,
        AllStoreNoAll = 11
    }

    /// <summary>
    /// 商品的盘点方式
    /// </summary>
    public enum CheckRange
    {
        AllCheck = 0,
        SingleCheck,
        ClsCheck,
        BrandCheck
    }

    public enum BusinessType
    {
        /// <summary>
        /// The member names are themselves the strings that ToString and enum-name serialization
        /// produce. Renaming a member changes that output.
        /// </summary>
        前台业务 = 1,
        后台业务 = 2,
        导入导出业务 = 3
    }

    /// <summary>
    /// 会员卡状态
    /// </summary>
    public enum CardStatus
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 挂失
        /// </summary>
        Loss = 2,
        /// <summary>
        /// 无效
        /// </summary>
        ToVoid = 3,
        /// <summary>
        /// 黑名单
        /// </summary>
        BlackList = 4,
        /// <summary>
        /// 其他
        /// </summary>
        Other = 5
    }
}
