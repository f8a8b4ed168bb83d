/*
 * Holds one row of imported member data: card number, card face number, branch, level, mobile and
 * name, plus two integer counters.
 */
using System;

namespace JalviNo.eShop.CloudVIpService.models
{
    public class ImportPageDataListDTO
    {
        public String cardNo { get; set; }
        public String cardFaceNo { get; set; }
        public String branchNo { get; set; }
        public String levelNo { get; set; }
        public String memberMobile { get; set; }
        public String memberName { get; set; }
        /// <summary>
        /// These counters are plain ints, so an unset value reads as 0, not null.
        /// </summary>
        public int repeatCardNo { get; set; }
        public int repeatFaceNo { get; set; }
    }


}
