/*
 * Appends each entry, prefixed by a local timestamp with milliseconds, as one line to the log
 * file. Any IOException is swallowed, so a failed write loses the entry without telling the
 * caller.
 */
using System;
using System.IO;

namespace FenraLio.logGenerate
{
    /// <summary>
    /// 操作日志：每条记录带时间追加到工作目录下的日志文件
    /// </summary>
    class LogGenFile
    {
        /// <summary>
        /// This is a relative name, so it resolves against the process's current working directory
        /// at each write.
        /// </summary>
        public static string LogFileName = "Log.txt";

        public static void WriteLogFile(string input)
        {
            try
            {
                File.AppendAllText(LogFileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + input + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }
    }
}
