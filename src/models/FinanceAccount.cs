/*
 * Holds a member's stored-value account as plain string properties with no logic or validation.
 * Every amount, balance, quantity, date and flag is text, so callers must parse values before
 * comparing or adding them. Any property left unset is null.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class FinanceAccount
    {
        /// <summary>
        /// balance and the recharge, rebate and petty amounts are separate strings, so nothing here
        /// checks that they are numeric or consistent with each other.
        /// </summary>
        public string balance { get; set; }

        public string branchId { get; set; }

        public string branchName { get; set; }

        public string branchNo { get; set; }

        public string cardFaceNo { get; set; }

        public string cardNo { get; set; }

        public string consumeAmount { get; set; }

        public string consumeQuantity { get; set; }

        public string createdBy { get; set; }

        public string createdTime { get; set; }

        public string deleted { get; set; }

        public string id { get; set; }

        public string issuedDate { get; set; }

        public string memberAccount { get; set; }

        public string memberCardNo { get; set; }

        public string memberId { get; set; }

        public string memberMobile { get; set; }

        public string memberName { get; set; }

        public string merchantId { get; set; }

        public string pettyAmount { get; set; }

        public string pettyBalance { get; set; }

        public string rebateAmount { get; set; }

        public string rebateBalance { get; set; }

        public string rechargeAmount { get; set; }

        public string rechargeBalance { get; set; }

        /// <summary>
        /// rechargeBalanceStr is a separate string from rechargeBalance, and neither is derived
        /// from the other here.
        /// </summary>
        public string rechargeBalanceStr { get; set; }

        public string remark { get; set; }

        public string stayMinAmount { get; set; }

        public string updatedBy { get; set; }

        public string updatedTime { get; set; }

    }
}
