/*
 * Wraps one page of a paged query: records of type T together with the status code and message,
 * the current page number, the page size and the total row count. Nothing is derived here, so the
 * caller must compute the page count as (total + size - 1) / size. For example, total 45 and size
 * 20 give 3 pages, and size 0 makes that division throw.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// CEMS分页查询通用响应实体类
    /// </summary>
    public class PageResponse<T>
    {
        private int _current;

        private string _message;

        /// <summary>
        /// T is chosen by the caller, such as a list of rows; when records is absent it stays
        /// default(T), which is null for reference types.
        /// </summary>
        private T _records;

        private int _returnCode;

        private int _size;

        private int _total;

        /// <summary>
        /// 当前页
        /// </summary>
        public int current
        {
            get
            {
                return this._current;
            }
            set
            {
                this._current = value;
            }
        }

        public string message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }

        public T records
        {
            get
            {
                return this._records;
            }
            set
            {
                this._records = value;
            }
        }

        public int returnCode
        {
            get
            {
                return this._returnCode;
            }
            set
            {
                this._returnCode = value;
            }
        }

        /// <summary>
        /// 每页的行数
        /// </summary>
        public int size
        {
            get
            {
                return this._size;
            }
            set
            {
                this._size = value;
            }
        }

        /// <summary>
        /// 总条数
        /// </summary>
        public int total
        {
            get
            {
                return this._total;
            }
            set
            {
                this._total = value;
            }
        }
    }
}
