/*
 * Adds a list of FileDetailDTO item details to everything ProcessInfoDTO already carries.
 */
using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService.models
{
   /// <summary>
   /// detailList stays null until assigned, because nothing here initializes it.
   /// </summary>
   public class ProcessInfoDetailDTO : ProcessInfoDTO
    {
        /// <summary>
        /// 调出解锁成功后返回的商品明细
        /// </summary>
        public List<FileDetailDTO> detailList { get; set; }
    }
}
