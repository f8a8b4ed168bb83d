/*
 * Carries one batch member-card update request: a merchant id, a filter object choosing which
 * cards to change, an object holding the new values, and the name of who made the change. The
 * class only stores values and checks none of them, so any check on the filter, such as
 * VipBatchUpdateMemberCardDataFilterDTO.IsValadate, is left to the caller.
 */
using System;

namespace JalviNo.eShop.CloudVIpService.models
{
    public class VipBatchUpdateMemberCardDTO
    {
        /// <summary>
        /// 数据过滤
        /// </summary>
        private VipBatchUpdateMemberCardDataFilterDTO _dataFilter;
        /// <summary>
        ///商户id
        /// </summary>
        private Int64? _merchantId;
        /// <summary>
        /// 修改数据
        /// </summary>
        private VipBatchUpdateMemberCardModifyDataDTO _modifyData;
        /// <summary>
        /// 修改人
        /// </summary>
        private string _updatedBy;


        /// <summary>
        /// 数据过滤
        /// </summary>
        public VipBatchUpdateMemberCardDataFilterDTO dataFilter
        {
            // May be null. Calling IsValadate through this property when it is null throws a
            // NullReferenceException, so test for null first.
            get
            {
                return this._dataFilter;
            }
            set
            {
                this._dataFilter = value;
            }
        }

        /// <summary>
        ///商户id
        /// </summary>
        public Int64? merchantId
        {
            // Nullable, so an unset merchant id reads as null rather than 0 and can be told apart
            // from a real value.
            get
            {
                return this._merchantId;
            }
            set
            {
                this._merchantId = value;
            }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        public VipBatchUpdateMemberCardModifyDataDTO modifyData
        {
            get
            {
                return this._modifyData;
            }
            set
            {
                this._modifyData = value;
            }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string updatedBy
        {
            get
            {
                return this._updatedBy;
            }
            set
            {
                this._updatedBy = value;
            }
        }
    }
}
