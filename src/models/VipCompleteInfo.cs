/*
 * Bundles one member's address, finance account, card, profile, memberLevel and scoredAccount
 * objects, and any of the six may be null.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class VipCompleteInfo
    {
        public AddressBase addressBase { get; set; }

        public FinanceAccount financeAccount { get; set; }

        public MemberCard memberCard { get; set; }

        public MemberInfo memberInfo { get; set; }

        public MemberLevel memberLevel { get; set; }

        public ScoredAccount scoredAccount { get; set; }

    }
}
