using JalviNo.eShop.PosModel;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 公共函数
    /// </summary>
    public static class Gfunc
    {
        /// <summary>
        /// 写错误日志: one dated line appended to ErrorLog.txt in the program folder.
        /// </summary>
        public static void WriteErrorLog(string message)
        {
            LogDal.Append("ErrorLog.txt", message);
        }
    }
}
