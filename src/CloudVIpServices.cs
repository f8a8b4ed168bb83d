/*
 * Declares the service's shared vocabulary: three integer-backed enums, each member with an
 * explicit number, and a delegate type for handlers that receive a VipGrantDTO. Because every
 * member is numbered, a stored or transmitted integer maps back to a member by its value, not by
 * its declaration order.
 */
using JalviNo.eShop.CloudVIpService.models;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// The values run from 0 to 52 with no gaps, so casting any integer in that range gives a named
    /// member. NULL at 0 is the value an unassigned PageType field holds.
    /// </summary>
    public enum PageType
    {
        NULL = 0,
        BasItem = 1,
        PXPrice = 2,
        Purchase = 3,
        TradeAssistant = 4,
        PurchaseOrder = 5,
        PurchaseOrderState = 6,
        CustomerFiles = 7,
        Wholesale = 8,
        WholesaleOrder = 9,
        WholesaleOrderState = 10,
        CustSet = 11,
        AddProductinfo = 12,
        SupCustSet = 13,
        Promotion = 14,
        ManualPromotion = 15,
        ManualPromotionqry = 16,
        stropPromotion = 17,
        CheckNoApply = 18,
        RegistePosNo = 19,
        SaleMan = 20,
        VipGoods = 21,
        MonthTargetSet = 22,
        Connect = 23,
        OutConnect = 24,
        InConnect = 25,
        InFromConnect = 26,
        ToConnectIn = 27,
        DUnitConnect = 28,
        UnitConnectIn = 29,
        UnitConnectOut = 30,
        FromConnect = 31,
        ToConnect = 32,
        SendSaleGuide = 33,
        GuidePurchase = 34,
        Role = 35,
        BranchArea = 36,
        trun = 37,
        StockCheckSheet = 38,
        StockQuery = 39,
        ChainDeliver = 40,
        ChainApply = 41,
        ChainDeliOrIn = 42,
        ChainDeliQuery = 43,
        ChainDeliQueryOut = 44,
        Settlement = 45,
        DXSettlement = 46,
        LYSettlement = 47,
        JoinBranchSettle = 48,
        UCBaseCode = 49,
        MailMsg = 50,
        CheckDetailsReport = 51,
        YPCheckDetailsReport = 52
    }

    /// <summary>
    /// New at 0 is the value an unassigned SheetState field holds, and the values run without gaps
    /// from 0 to 5.
    /// </summary>
    public enum SheetState
    {
        New = 0,
        Save = 1,
        Approve = 2,
        unAgree = 3,
        Agree = 4,
        Stop = 5
    }

    public enum UCType
    {
        User = 0,
        Position = 1,
        Saleman = 2,
        Custom = 3,
        /// <summary>
        /// Supplier is declared between Custom and ItemCls but numbered 31, so all values from 0 to
        /// 35 are used but not in declaration order. Renumbering any member changes how stored
        /// integers map back to members.
        /// </summary>
        Supplier = 31,
        ItemCls = 4,
        BranchArea = 5,
        CostCode = 6,
        Handler = 7,
        Code = 8,
        Station = 9,
        Reason = 10,
        GroupItem = 11,
        SupplierOrCustom = 12,
        TrandMark = 13,
        CheckNo = 14,
        Branch = 15,
        DeliveryAddress = 16,
        Role = 17,
        SheetList = 18,
        ItemNo = 19,
        BranchList = 20,
        Sesion = 21,
        VipType = 22,
        VipTypeAll = 23,
        Counter = 24,
        FeedCode = 25,
        ItemSn = 26,
        VipItemInfo = 27,
        VisitSubject = 28,
        SheetLists = 29,
        CRSheetList = 30,
        BranchStm = 32,
        CustomBranch = 33,
        CustomArea = 34,
        VipInfo = 35
    }

    /// <summary>
    /// The handler returns a bool, and because message is passed by ref, the caller sees any value
    /// the handler assigns to it once the call returns.
    /// </summary>
    public delegate bool VipGrantHandler(VipGrantDTO grant, ref string message);
}
