/*
 * Carries the store, card and account details of one member-card operation: who issued it, who
 * operated it, and the terminal account. Most values sit in private fields behind get/set
 * properties, while the last three members are snake_case auto-properties. No member reads or
 * writes another, and nothing is checked.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class VipDetailOperDTO
    {
        /// <summary>
        /// 发卡门店id
        /// </summary>
        private long _branchId;
        /// <summary>
        /// 发卡门店名称
        /// </summary>
        private string _branchName;
        /// <summary>
        /// 发卡门店编号
        /// </summary>
        private string _branchNo;

        /// <summary>
        /// 卡面编号
        /// </summary>
        private string _cardFaceNo;

        /// <summary>
        /// 会员卡号
        /// </summary>
        private string _cardNo;
        
        /// <summary>
        /// 操作员账号
        /// </summary>
        private string _operateId;
        /// <summary>
        /// 终端账号
        /// </summary>
        private string _updatedBy;
        
        /// <summary>
        /// 发卡人账号
        /// </summary>
        private string _issuedId;
        
        /// <summary>
        /// 发卡门店id
        /// </summary>
        public long branchId
        {
            // A long that reads 0 when unset. It is not checked against branchNo or branchName.
            get
            {
                return this._branchId;
            }
            set
            {
                this._branchId = value;
            }
        }

        /// <summary>
        /// 发卡门店名称
        /// </summary>
        public string branchName
        {
            get
            {
                return this._branchName;
            }
            set
            {
                this._branchName = value;
            }
        }

        /// <summary>
        /// 发卡门店编号
        /// </summary>
        public string branchNo
        {
            get
            {
                return this._branchNo;
            }
            set
            {
                this._branchNo = value;
            }
        }

        /// <summary>
        /// 卡面号
        /// </summary>
        public string cardFaceNo
        {
            get
            {
                return this._cardFaceNo;
            }
            set
            {
                this._cardFaceNo = value;
            }
        }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string cardNo
        {
            get
            {
                return this._cardNo;
            }
            set
            {
                this._cardNo = value;
            }
        }

        /// <summary>
        /// 操作员账号
        /// </summary>
        public string operateId
        {
            get
            {
                return this._operateId;
            }
            set
            {
                this._operateId = value;
            }
        }

        /// <summary>
        /// 终端账号
        /// </summary>
        public string updatedBy
        {
            // The summary names this the terminal account. It is kept apart from operateId and
            // issuedId.
            get
            {
                return this._updatedBy;
            }
            set
            {
                this._updatedBy = value;
            }
        }

        /// <summary>
        /// 发卡人账号
        /// </summary>
        public string issuedId
        {
            get
            {
                return this._issuedId;
            }
            set
            {
                this._issuedId = value;
            }
        }

        /// <summary>
        /// A separate auto-property with its own storage. Setting oper_id does not change
        /// operateId, and setting operateId does not change oper_id.
        /// </summary>
        public string oper_id { get; set; }
        /// <summary>
        /// Has no camelCase counterpart in this class, and it is null until set.
        /// </summary>
        public string sale_id { get; set; }
        /// <summary>
        /// Independent of cardNo, so a caller must fill each one it needs.
        /// </summary>
        public string card_id { get; set; }
    }
}
