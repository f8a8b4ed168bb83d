/*
 * Reports the state of an asynchronous import, adding the record ID and the completed and total
 * counts to CVBaseReponse. Progress is computed by the caller, and with int counts completeSize /
 * totalSize truncates: 3 / 4 gives 0, so cast first, as in (double)3 / 4 = 0.75. An integer
 * division with totalSize 0 throws DivideByZeroException.
 */
using JalviNo.eShop.CloudVIpService.models;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 异步导入状态响应实体类
    /// </summary>
    public class ImportBaseReponse : CVBaseReponse
    {
        private long _id;

        private int _completeSize;

        private int _totalSize;

        /// <summary>
        /// 数据ID
        /// </summary>
        public long id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// 完成数量
        /// </summary>
        public int completeSize
        {
            get
            {
                return this._completeSize;
            }
            set
            {
                this._completeSize = value;
            }
        }

        /// <summary>
        /// 总数量
        /// </summary>
        public int totalSize
        {
            get
            {
                return this._totalSize;
            }
            set
            {
                this._totalSize = value;
            }
        }
    }
}
