/*
 * Holds the magnetometer correction coefficients in memory and moves them to and from a per-device
 * INI file. MagCoeStr gives the key names and MagCoe holds the values at the same indexes.
 * ImportMagFile reads each key from the INI section into MagCoe, falling back to 1; ExportMagFile
 * empties the file and writes every value back under its key.
 */
using System;
using FenraLio.IniOperate;

namespace FenraLio.Users
{
    /// <summary>
    /// 通用磁强计校正系数
    /// </summary>
    class MagCalCoe
    {
        public static String[]  MagCoeStr = { "A11", "A12", "A13", "A21", "A22", "A23", "A31", "A32", "A33", "k1",
                                        "k2", "B1T_a0", "B1T_a1", "B1T_a2", "B2T_a0", "B2T_a1", "B2T_a2",
                                        "B3T_a0", "B3T_a1", "B3T_a2", "C1T_a0", "C1T_a1", "C1T_a2", "C2T_a0",
                                        "C2T_a1", "C2T_a2", "C3T_a0", "C3T_a1", "C3T_a2", "a1", "a2", "Time",
                                        "Mx_Theory", "My_Theory", "Mz_Theory", "Auto_Time", "Pulse_Num", "Set_Time",
                                        "Reset_Time", "UpdatNum", "SlopeNum", "SlopeTre", "ADSampleFre", "ay1", "az1",
                                        "GPSOnTime" };   //表头标识
        /// <summary>
        /// Sized from MagCoeStr so the two arrays stay index-parallel: MagCoe[i] is the value of
        /// key MagCoeStr[i].
        /// </summary>
        public static float[] MagCoe = new float[MagCoeStr.Length];
    }

    /// <summary>
    /// 磁强计矫正系数文件管理
    /// </summary>
    class Mag_File
    {
        public static String MagConName = "MAG_Setting_";
        public static String MagConInfo = "MAG_SETTING_Info";  //[MAG_SETTING_Info]

        public static String MagFileRead(String key, String defval)//键，默认值，返回值
        {
            String path;
            // The file name joins the directory, the "MAG_Setting_" prefix, the device number and
            // the file extension, so each device has its own coefficient file.
            path = FileConfig.FileDir + MagConName + DevPro.DevNum + FileConfig.FileStyle;//绝对路径
            return OperateIniFile.ReadIniData(MagConInfo, key, defval, path);//通过键读值
        }

        public static bool MagFileWrite(String key, String value)
        {
            String path;
            path= FileConfig.FileDir + MagConName + DevPro.DevNum + FileConfig.FileStyle;
            return OperateIniFile.WriteIniData(MagConInfo, key, value, path);
        }

        public static void ImportMagFile()
        {
            String str;
            for (ushort i = 0; i < MagCalCoe.MagCoeStr.Length; i++)
            {
                try
                {
                    // A key missing from the file reads as the default "1".
                    str = MagFileRead(MagCalCoe.MagCoeStr[i], "1");
                    MagCalCoe.MagCoe[i] = float.Parse(str);
                }
                catch
                {
                    // Text that float.Parse cannot read also leaves the coefficient at 1; for
                    // example, if A12 cannot be parsed, MagCoe[1] becomes 1.
                    MagCalCoe.MagCoe[i] = 1;
                }// end try
            }// end for
        }
        public static void ExportMagFile()
        {
            //path
            System.IO.FileStream MagFile = System.IO.File.Open(FileConfig.FileDir + MagConName + DevPro.DevNum + FileConfig.FileStyle, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            //移动文件指针至文件头
            MagFile.Seek(0, System.IO.SeekOrigin.Begin);

            //清空
            MagFile.SetLength(0);
            // The file is truncated to zero length and this handle closed before the loop, which
            // rewrites the same path key by key.
            MagFile.Close();
            for (ushort i = 0; i < MagCalCoe.MagCoeStr.Length; i++)
            {
                // Convert.ToString formats each float with the current culture, matching
                // float.Parse on import.
                Mag_File.MagFileWrite(MagCalCoe.MagCoeStr[i],Convert.ToString(MagCalCoe.MagCoe[i]));
            }
     }
    }
}
