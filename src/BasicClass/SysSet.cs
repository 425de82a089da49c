/*
 * Reads one key from the software configuration section and file named by FileConfig, falling back
 * to the supplied default.
 */
using FenraLio.IniOperate;

namespace FenraLio.BasicClass
{
    /// <summary>
    /// 软件配置文件 .\SoftCon\Config.ini 的读取
    /// </summary>
    class SysSet
    {
        public static string SysFileRead(string key, string defval)
        {
            return OperateIniFile.ReadIniData(FileConfig.SoftSetConInfo, key, defval, FileConfig.SoftSetFileDir + FileConfig.SoftSetFileName);
        }
    }
}
