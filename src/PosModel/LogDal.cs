using System;
using System.IO;

namespace JalviNo.eShop.PosModel
{
    /// <summary>
    /// 运行日志
    /// </summary>
    public static class LogDal
    {
        private static readonly object LogLock = new object();

        /// <summary>
        /// 写日志: one dated line appended to Log.txt in the program folder.
        /// </summary>
        public static void WriteLine(string message)
        {
            Append("Log.txt", message);
        }

        /// <summary>
        /// Appends one dated line to the named log file in the program folder.
        /// </summary>
        internal static void Append(string fileName, string message)
        {
            lock (LogLock)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, message, Environment.NewLine));
            }
        }
    }
}
