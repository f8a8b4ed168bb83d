using System;
using System.Data.SqlTypes;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 云会员数据转换工具. The cloud's dates are Unix times in milliseconds, as text.
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// 当前时间戳(毫秒)
        /// </summary>
        public static string GetTimeStamp()
        {
            return GetTimeStamp(DateTime.Now);
        }

        /// <summary>
        /// 时间戳(毫秒): "" for null.
        /// </summary>
        public static string GetTimeStamp(DateTime? time)
        {
            return time.HasValue ? new DateTimeOffset(time.Value).ToUnixTimeMilliseconds().ToString() : string.Empty;
        }

        /// <summary>
        /// 时间戳转本地时间: DBNull.Value when the text is empty or not a stamp.
        /// </summary>
        public static object GetStampToDateTime(string stamp)
        {
            long milliseconds;
            if (!long.TryParse(stamp, out milliseconds))
            {
                return DBNull.Value;
            }
            try
            {
                return DateTimeOffset.FromUnixTimeMilliseconds(milliseconds).LocalDateTime;
            }
            catch (ArgumentOutOfRangeException)
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// 数据库时间: the DateTime when SQL Server's datetime can hold it, else DBNull.Value.
        /// </summary>
        public static object GetSqlTime(object time)
        {
            if (time is DateTime && (DateTime)time >= SqlDateTime.MinValue.Value && (DateTime)time <= SqlDateTime.MaxValue.Value)
            {
                return time;
            }
            return DBNull.Value;
        }

        /// <summary>
        /// 婚姻状况: cloud code 1 未婚, 2 已婚, 3 离异, 4 丧偶. toOnline turns the local text into the
        /// code, otherwise the code into the text; anything else gives "".
        /// </summary>
        public static string VipMarriage2Map(string value, bool toOnline)
        {
            string[] texts = { "未婚", "已婚", "离异", "丧偶" };
            if (toOnline)
            {
                int index = Array.IndexOf(texts, value);
                return index < 0 ? string.Empty : (index + 1).ToString();
            }
            long code = SIString.TryLong(value);
            return code >= 1 && code <= texts.Length ? texts[code - 1] : string.Empty;
        }
    }
}
