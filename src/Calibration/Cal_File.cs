/*
 * Saves and loads a device's configuration and calibration tables as key/value text files through
 * OperateIniFile, reading from and writing into static arrays held in DevPro, DevInfo, DevError
 * and ResData. Each table kind has a file name built from FileConfig.FileDir, a kind name,
 * DevPro.DevNum and FileConfig.FileStyle, and the per-device kinds also add "_" and a device
 * index. Export methods empty the target file, then write every key. Import methods read each key
 * back, and most of them fall back to fixed values when a read or conversion throws. The
 * per-device imports size their loops from DevPro.DevMode, which ImportSysData sets, so the system
 * file has to be imported before the calibration tables.
 */
using System;
using System.Windows.Forms;

using System.IO;
using System.IO.Ports;
using FenraLio.IniOperate;

namespace FenraLio.Calibration
{
    /// <summary>
    /// Holds only static helpers and no state of its own, so every value it saves or restores lives
    /// in the other static classes it touches.
    /// </summary>
    class Cal_File
    {
        /// <summary>
        /// Builds the single system-file path with no device index, e.g. FileDir "cfg/",
        /// DevSysConName "Sys", DevNum 3 and FileStyle ".ini" give "cfg/Sys3.ini", and passes
        /// defval through to ReadIniData.
        /// </summary>
        public static string DevSysRead(string key, string defval)
        {
            string FileName = FileConfig.FileDir + FileConfig.DevSysConName + DevPro.DevNum + FileConfig.FileStyle;
            return (OperateIniFile.ReadIniData(FileConfig.DevSysConInfo, key, defval, FileName));
        }

        /// <summary>
        /// Uses the same path as DevSysRead so a written key can be read back, and returns whatever
        /// WriteIniData reports.
        /// </summary>
        public static bool DevSysWrite(string key, string defval)
        {
            string FileName = FileConfig.FileDir + FileConfig.DevSysConName + DevPro.DevNum + FileConfig.FileStyle;
            return OperateIniFile.WriteIniData(FileConfig.DevSysConInfo, key, defval, FileName);
        }

        /// <summary>
        /// Rewrites the system file from DevPro, starting from an empty file so that keys left by
        /// an earlier save, such as extra channel entries when DevChNum has since shrunk, do not
        /// survive.
        /// </summary>
        public static void ExportSysData()
        {
            // OpenOrCreate creates the file when it is absent, and together with the seek and
            // SetLength(0) that follow, it leaves an existing file zero bytes long.
            FileStream file = new FileStream(FileConfig.FileDir + FileConfig.DevSysConName + DevPro.DevNum + FileConfig.FileStyle,
                                              FileMode.OpenOrCreate, FileAccess.ReadWrite);
            file.Seek(0, SeekOrigin.Begin);
            file.SetLength(0);
            // The stream is closed before any key is written, so no handle from this method is
            // still open while the writes go through OperateIniFile by path.
            file.Close();
            DevSysWrite("Run_Mode", DevPro.RunMode.ToString()); 
            DevSysWrite("Dev_Mode", DevPro.DevMode.ToString());
            DevSysWrite("UART1_SPS", DevPro.DataSPS.ToString());
            DevSysWrite("UART1_Baud", DevPro.DevBaud.ToString());
            DevSysWrite("Output_Mode", DevPro.OutputMode.ToString());
            DevSysWrite("Integral_C", DevPro.IntegralC.ToString());
            DevSysWrite("UART1_Ch_Num", DevPro.DevChNum.ToString());
            // Writes one key per channel up to DevChNum, so DevChPro needs at least DevChNum
            // entries.
            for (short i = 0; i < DevPro.DevChNum; i++)
            {
                // Keys are numbered from 1, so index 0 is saved as "UART1_Ch_1".
                string Dev_Config = "UART1_Ch_" + (i + 1);
                // A null channel entry is replaced in DevChPro itself, so exporting also changes
                // the in-memory channel list, not only the file.
                if (DevPro.DevChPro[i] == null) DevPro.DevChPro[i] =  "DEV_NAME";               //陀螺
                DevSysWrite(Dev_Config, DevPro.DevChPro[i]);
            }
        }

        /// <summary>
        /// Scans the whole IMU_Key table without stopping at a match, so with duplicate keys it
        /// returns the last matching index, and with no match it returns 0, the same value as a
        /// match at index 0.
        /// </summary>
        public static short Find_Channel(string Str)
        {
            short i, Index=0;
            for (i = 0; i < DevOutName.IMU_Key.Length; i++)
            {
                if (Str == DevOutName.IMU_Key[i])
                {
                    Index = i;
                }
            }
            return Index;
        }

        /// <summary>
        /// Restores the system settings into DevPro. These conversions have no try/catch, unlike
        /// the per-device imports, so a non-numeric value in the file throws out of this method.
        /// </summary>
        public static void ImportSysData()
        {
            DevPro.RunMode = Convert.ToInt16(DevSysRead("Run_Mode", "3"));          //运行模式
            DevPro.DevMode = Convert.ToInt16(DevSysRead("Dev_Mode", "1"));          //设备类型
            // DevChNum is read before the loop because it bounds how many channel keys are read,
            // and DevChName and DevChPro must be large enough to hold that many entries.
            DevPro.DevChNum = Convert.ToInt16(DevSysRead("UART1_Ch_Num", "16"));    //内嵌16路
            for (UInt16 i = 0; i < DevPro.DevChNum; i++)
            {
                string Dev_Config = "UART1_Ch_" + (i + 1);
                // The same key is read twice: here it is mapped to an IMU_Key index, and on the
                // next line it is kept as the raw string that ExportSysData writes back.
                DevPro.DevChName[i] = Find_Channel(DevSysRead(Dev_Config, "DEV_NAME"));
                DevPro.DevChPro[i] = DevSysRead(Dev_Config, "DEV_NAME");
            }

            // Read as Int32 because the default 921600 is above the Int16 maximum of 32767.
            DevPro.DevBaud = Convert.ToInt32(DevSysRead("UART1_Baud", "921600"));   //内嵌报文 921600
            DevPro.OutputMode = Convert.ToInt16(DevSysRead("Output_Mode", "1"));    //输出模式 01:设备转发方式;02:内嵌报文
            DevPro.DataSPS = Convert.ToInt16(DevSysRead("UART1_SPS", "5"));         //默认500HZ
            // ================= 积分间隔 =============================
            DevPro.IntegralC = Convert.ToInt16(DevSysRead("Integral_C", "1"));         //默认1个
        }

        /// <summary>
        /// Shared per-device path for the RC and TN tables: DevName "RC", DevNum 3 and dev 1 give
        /// FileDir + "RC3_1" + FileStyle, so each device index gets its own file.
        /// </summary>
        public static string DevFileRead(string DevName, string ConInfo, UInt16 dev, string key, string defval)
        {
            string FileName = FileConfig.FileDir + DevName + DevPro.DevNum + "_" + dev + FileConfig.FileStyle;
            return (OperateIniFile.ReadIniData(ConInfo, key, defval, FileName));
        }

        /// <summary>
        /// Builds the same path as DevFileRead so that reads and writes for one device hit the same
        /// file.
        /// </summary>
        public static bool DevFileWrite(string DevName, string ConInfo, UInt16 dev, string key, string defval)
        {
            string FileName = FileConfig.FileDir + DevName + DevPro.DevNum + "_" + dev + FileConfig.FileStyle;
            return OperateIniFile.WriteIniData(ConInfo, key, defval, FileName);
        }

        /// <summary>
        /// Fixes the file-name prefix and the section to the RC pair, so callers only pass the
        /// device index and key.
        /// </summary>
        public static string DevRCRead(UInt16 dev, string key, string defval)
        {
            return DevFileRead(FileConfig.DevRCConName, FileConfig.DevRCConInfo, dev, key, defval);
        }

        public static bool DevRCWrite(UInt16 dev, string key, string defval)
        {
            return DevFileWrite(FileConfig.DevRCConName, FileConfig.DevRCConInfo, dev, key, defval);
        }

        /// <summary>
        /// Loads offset (_Null) and scale (_SF) values for each device. DevMode 1 gives one device,
        /// DevMode 2 gives three because of the extra fused entry, and DevMode 0 loads nothing.
        /// </summary>
        public static void ImportRCData()
        {
            UInt16 i, j, k, devnum;
            devnum = (ushort)DevPro.DevMode;
            if (DevPro.DevMode > 1) devnum++;//增加融合报文
            for (i = 0; i < devnum; i++)
            {
                // j picks the GAM name and k the XYZ axis, so each device has nine quantities and
                // two keys for each, like GAM[j] + XYZ[k] + "_Null".
                for (j = 0; j < 3; j++)             //加速度、角速度、欧拉角
                {
                    for (k = 0; k < 3; k++)         //XYZ
                    {
                        // The flat index is i * SIGLE_DEVICE + j * 3 + k, e.g. i = 1, j = 2, k = 0
                        // gives SIGLE_DEVICE + 6. One device's nine slots stay clear of the next
                        // device's slots only if SIGLE_DEVICE is at least 9.
                        try
                        { DevInfo.RC_Null[i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k] = (float)Convert.ToDouble(DevRCRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_Null", "0")); }
                        catch { DevInfo.RC_Null[i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k] = 0; }
                        // On any read or parse failure the scale falls back to 1 and the offset
                        // above falls back to 0, the same values as the key defaults.
                        try
                        { DevInfo.RC_SF[i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k] = (float)Convert.ToDouble(DevRCRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_SF", "1")); }
                        catch { DevInfo.RC_SF[i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k] = 1; }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the RC values with the same device count and flat indexing as ImportRCData,
        /// emptying each device's file first and then writing 18 keys per device.
        /// </summary>
        public static void ExportRCData()
        {
            UInt16 i, j, k, devnum;
            devnum = (ushort)DevPro.DevMode;
            if (DevPro.DevMode > 1) devnum++;//增加融合报文
            for (i = 0; i < devnum; i++)
            {
                //清空文件
                FileStream file = new FileStream(FileConfig.FileDir + FileConfig.DevRCConName + DevPro.DevNum + "_" + (i) + FileConfig.FileStyle,
                                              FileMode.OpenOrCreate, FileAccess.ReadWrite);
                file.Seek(0, SeekOrigin.Begin);
                file.SetLength(0);
                file.Close();

                for (j = 0; j < 3; j++)       //加速度、角速度、欧拉角
                {
                    for (k = 0; k < 3; k++)   //XYZ
                    {
                        DevRCWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_Null", DevInfo.RC_Null[i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k].ToString());
                        DevRCWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_SF", DevInfo.RC_SF[i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k].ToString());                        
                    }
                }
                   
            }
        }

        /// <summary>
        /// TN counterpart of DevRCRead, routing through DevFileRead with the TN name and section.
        /// </summary>
        public static string DevTNRead(UInt16 dev, string key, string defval)
        {
            return DevFileRead(FileConfig.DevTNConName, FileConfig.DevTNConInfo, dev, key, defval);
        }

        public static bool DevTNWrite(UInt16 dev, string key, string defval)
        {
            return DevFileWrite(FileConfig.DevTNConName, FileConfig.DevTNConInfo, dev, key, defval);
        }

        /// <summary>
        /// Loads per-axis point tables into the DevError arrays, in the plane picked by Temp_Null.
        /// The third index is always 0 here because this kind keeps a single sub-table per axis.
        /// </summary>
        public static void ImportTNData()
        {
            UInt16 i, j, k,devnum;
            devnum = (ushort)DevPro.DevMode;
            if (DevPro.DevMode > 1) devnum++;//增加融合报文
            for (i = 0; i < devnum; i++)
            {
                for (j = 0; j < 3; j++)             //加速度、角速度、欧拉角
                {
                    for (k = 0; k < 3; k++)         //XYZ
                    {
                        // Same flat axis index as the RC arrays, narrowed to UInt16 to index the
                        // DevError arrays.
                        UInt16 Dev_Num = (UInt16)(i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k);
                        UInt16 Data_Num = DevError.Temp_Null;
                        // The point count is read first and defaults to 3 on any failure, and it
                        // becomes the loop bound for the reads that follow.
                        try
                        { DevError.Sub_Num[Dev_Num, Data_Num, 0 ] = Convert.ToUInt16(DevTNRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_NUM", "3")); }
                        catch { DevError.Sub_Num[Dev_Num, Data_Num,0] = 3; }
                        // Bounded by the count just loaded from the file, so the fourth dimension
                        // of x_Data and y_Data must have room for whatever count the file holds.
                        for (UInt16 l = 0; l < DevError.Sub_Num[Dev_Num, Data_Num, 0]; l++)
                        {
                            // Key "_T_n" fills x_Data and "_T_Null_n" fills y_Data for point n,
                            // numbered from 1, and either value becomes 0 if it cannot be read.
                            try
                            { DevError.x_Data[Dev_Num, Data_Num, 0, l] = (float)Convert.ToDouble(DevTNRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_" + (l + 1), "0." + (l * 0.1))); }
                            catch { DevError.x_Data[Dev_Num, Data_Num, 0, l] = 0; }
                            try
                            { DevError.y_Data[Dev_Num, Data_Num, 0, l] = (float)Convert.ToDouble(DevTNRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_Null_" + (l + 1), "0" + (l * 0.1))); }
                            catch { DevError.y_Data[Dev_Num, Data_Num,0, l] = 0; }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors ImportTNData: after emptying each device file, it writes the count key before
        /// the points so an import knows how many "_T_n" / "_T_Null_n" pairs to read.
        /// </summary>
        public static void ExportTNData()
        {
            UInt16 i, j, k, devnum;
            devnum = (ushort)DevPro.DevMode;
            if (DevPro.DevMode > 1) devnum++;//增加融合报文
            for (i = 0; i < devnum; i++)
            {
                //清空文件
                FileStream file = new FileStream(FileConfig.FileDir + FileConfig.DevTNConName + DevPro.DevNum + "_" + (i) + FileConfig.FileStyle,
                                              FileMode.OpenOrCreate, FileAccess.ReadWrite);
                file.Seek(0, SeekOrigin.Begin);
                file.SetLength(0);
                file.Close();

                for (j = 0; j < 3; j++)       //加速度、角速度、欧拉角
                {
                    for (k = 0; k < 3; k++)   //XYZ
                    {
                        UInt16 Dev_Num = (UInt16)(i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k);
                        UInt16 Data_Num = DevError.Temp_Null;

                        // Only the first Sub_Num[..., 0] points are written, so any points beyond
                        // the stored count are dropped from the file.
                        DevTNWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_NUM", DevError.Sub_Num[Dev_Num,Data_Num,0].ToString());
                        for (UInt16 l = 0; l < DevError.Sub_Num[Dev_Num, Data_Num, 0]; l++)
                        {
                            DevTNWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_" + (l + 1), DevError.x_Data[Dev_Num, Data_Num, 0, l].ToString());
                            DevTNWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_Null_" + (l + 1), DevError.y_Data[Dev_Num, Data_Num, 0, l].ToString());
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same "_" + dev per-device path pattern as DevFileRead, inline, using the SF
        /// name and section.
        /// </summary>
        public static string DevSFRead(UInt16 dev, string key, string defval)
        {
            string FileName = FileConfig.FileDir + FileConfig.DevSFConName + DevPro.DevNum + "_" + dev + FileConfig.FileStyle;
            return (OperateIniFile.ReadIniData(FileConfig.DevSFConInfo, key, defval, FileName));
        }

        public static bool DevSFWrite(UInt16 dev, string key, string defval)
        {
            string FileName = FileConfig.FileDir + FileConfig.DevSFConName + DevPro.DevNum + "_" + dev + FileConfig.FileStyle;
            return OperateIniFile.WriteIniData(FileConfig.DevSFConInfo, key, defval, FileName);
        }

        /// <summary>
        /// Same shape as ImportTNData but in the Scale_Factor plane, with "_SF_R_n" read into
        /// x_Data and "_SF_D_n" read into y_Data, and a count that defaults to 3.
        /// </summary>
        public static void ImportSFData()
        {
            UInt16 i, j, k, devnum;
            devnum = (ushort)DevPro.DevMode;
            if (DevPro.DevMode > 1) devnum++;//增加融合报文
            for (i = 0; i < devnum; i++)
            {
                for (j = 0; j < 3; j++)             //加速度、角速度、欧拉角
                {
                    for (k = 0; k < 3; k++)         //XYZ
                    {
                        UInt16 Dev_Num = (UInt16)(i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k);
                        UInt16 Data_Num = DevError.Scale_Factor;
                        try
                        { DevError.Sub_Num[Dev_Num, Data_Num,0] = Convert.ToUInt16(DevSFRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_SF_NUM", "3")); }
                        catch { DevError.Sub_Num[Dev_Num, Data_Num,0] = 3; }
                        for (UInt16 l = 0; l < DevError.Sub_Num[Dev_Num, Data_Num, 0]; l++)
                        {
                            try
                            { DevError.x_Data[Dev_Num, Data_Num, 0, l] = (float)Convert.ToDouble(DevSFRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_SF_R_" + (l + 1), "0." + (l * 0.1))); }
                            catch { DevError.x_Data[Dev_Num, Data_Num, 0, l] = 0; }
                            try
                            { DevError.y_Data[Dev_Num, Data_Num, 0, l] = (float)Convert.ToDouble(DevSFRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_SF_D_" + (l + 1), "0" + (l * 0.1))); }
                            catch { DevError.y_Data[Dev_Num, Data_Num, 0, l] = 0; }
                        }
                    }
                }
            }
         
        }

        /// <summary>
        /// Mirrors ImportSFData: after emptying each device file, it writes "_SF_NUM" and then the
        /// R and D pairs for each point.
        /// </summary>
        public static void ExportSFData()
        {
            UInt16 i, j, k, devnum;
            devnum = (ushort)DevPro.DevMode;
            if (DevPro.DevMode > 1) devnum++;//增加融合报文
            for (i = 0; i < devnum; i++)
            {
                //清空文件
                FileStream file = new FileStream(FileConfig.FileDir + FileConfig.DevSFConName + DevPro.DevNum + "_" + (i) + FileConfig.FileStyle,
                                              FileMode.OpenOrCreate, FileAccess.ReadWrite);
                file.Seek(0, SeekOrigin.Begin);
                file.SetLength(0);
                file.Close();

                for (j = 0; j < 3; j++)       //加速度、角速度、欧拉角
                {
                    for (k = 0; k < 3; k++)   //XYZ
                    {
                        UInt16 Dev_Num = (UInt16)(i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k);
                        UInt16 Data_Num = DevError.Scale_Factor;

                        DevSFWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_SF_NUM", DevError.Sub_Num[Dev_Num, Data_Num,0].ToString());
                        for (UInt16 l = 0; l < DevError.Sub_Num[Dev_Num, Data_Num,0]; l++)
                        {
                            DevSFWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_SF_R_" + (l + 1), DevError.x_Data[Dev_Num, Data_Num, 0, l].ToString());
                            DevSFWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_SF_D_" + (l + 1), DevError.y_Data[Dev_Num, Data_Num, 0, l].ToString());
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Per-device path for the cross-coupling file, built the same way as the other per-device
        /// tables.
        /// </summary>
        public static string DevCRRead(UInt16 dev, string key, string defval)
        {
            string FileName = FileConfig.FileDir + FileConfig.DevCRConName + DevPro.DevNum + "_" + dev + FileConfig.FileStyle;
            return (OperateIniFile.ReadIniData(FileConfig.DevCRConInfo, key, defval, FileName));
        }

        public static bool DevCRWrite(UInt16 dev, string key, string defval)
        {
            string FileName = FileConfig.FileDir + FileConfig.DevCRConName + DevPro.DevNum + "_" + dev + FileConfig.FileStyle;
            return OperateIniFile.WriteIniData(FileConfig.DevCRConInfo, key, defval, FileName);
        }

        /// <summary>
        /// Loads two cross-coupling tables per axis, kept apart by the third index kk, each with
        /// its own point count.
        /// </summary>
        public static void ImportCRData()
        {
            // Row k lists the two pairings for axis k. DevCRStr[k, kk*2] and [k, kk*2+1] give the
            // letters for the x and y keys. For example, k = 1 and kk = 1 give "YZ", "Y" and "Z",
            // so keys end "_CRYZ_Y_n" and "_CRYZ_Z_n". ExportCRData keeps its own copies of both
            // tables, and the two sets must match.
            string[,] DevCR = { { "XY", "XZ" }, { "YX", "YZ" }, { "ZX", "ZY" } };
            string[,] DevCRStr = { { "X", "Y", "X", "Z" }, { "Y", "X", "Y", "Z" }, { "Z", "X", "Z", "Y" } };
            UInt16 i, j, k, devnum;
            devnum = (ushort)DevPro.DevMode;
            if (DevPro.DevMode > 1) devnum++;//增加融合报文
            for (i = 0; i < devnum; i++)
            {
                for (j = 0; j < 3; j++)             //加速度、角速度、欧拉角
                {
                    for (k = 0; k < 3; k++)         //XYZ
                    {
                        UInt16 Dev_Num = (UInt16)(i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k);
                        UInt16 Data_Num = DevError.Cross_Couple; 

                        // kk selects the pairing, and the count for each pairing is read
                        // separately, with 3 as the fallback.
                        for (UInt16 kk = 0; kk < 2; kk++)
                        {
                            try
                            { DevError.Sub_Num[Dev_Num, Data_Num, kk]= Convert.ToUInt16(DevCRRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_CR" + DevCR[k, kk] + "_NUM", "3")); }
                            catch { DevError.Sub_Num[Dev_Num, Data_Num, kk] = 3; }
                            for (UInt16 l = 0; l < DevError.Sub_Num[Dev_Num, Data_Num, kk]; l++)
                            {
                                try
                                { 
                                    // x_Data takes the first letter of the pair and y_Data the
                                    // second, and a failed read leaves 0.
                                    DevError.x_Data[Dev_Num, Data_Num, kk, l] = (float)Convert.ToDouble(DevCRRead(i, DevInfo.DevValPro.GAM[j] + 
                                                                                                                     DevInfo.DevValPro.XYZ[k] + "_CR" + DevCR[k, kk] + "_" + DevCRStr[k, kk*2] + "_" + (l + 1), "0." + (l * 0.1))); 
                                }
                                catch { DevError.x_Data[Dev_Num, Data_Num, kk, l] = 0; }

                                try
                                { 
                                    DevError.y_Data[Dev_Num, Data_Num, kk, l] = (float)Convert.ToDouble(DevCRRead(i, DevInfo.DevValPro.GAM[j] + 
                                                                                                                     DevInfo.DevValPro.XYZ[k] + "_CR" + DevCR[k, kk] + "_" + DevCRStr[k, kk*2+1] + "_" + (l + 1), "0." + (l * 0.1))); 
                                }
                                catch { DevError.y_Data[Dev_Num, Data_Num,kk, l] = 0; }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the cross-coupling tables. Each pair is written with its own point count, as
        /// ImportCRData reads it.
        /// </summary>
        public static void ExportCRData()
        {
            // Copies of the ImportCRData tables, and key names come only from these, so any change
            // here must also be made there or saved values will not load.
            string[,] DevCR = { { "XY", "XZ" }, { "YX", "YZ" }, { "ZX", "ZY" } };
            string[,] DevCRStr = { { "X", "Y", "X", "Z" }, { "Y", "X", "Y", "Z" }, { "Z", "X", "Z", "Y" } };
            UInt16 i, j, k,devnum;
            devnum = (ushort)DevPro.DevMode;
            if (DevPro.DevMode > 1) devnum++;//增加融合报文
            for (i = 0; i < devnum; i++)
            {
                //清空文件
                FileStream file = new FileStream(FileConfig.FileDir + FileConfig.DevCRConName + DevPro.DevNum + "_" + (i) + FileConfig.FileStyle,
                                              FileMode.OpenOrCreate, FileAccess.ReadWrite);
                file.Seek(0, SeekOrigin.Begin);
                file.SetLength(0);
                file.Close();

                for (j = 0; j < 3; j++)       //加速度、角速度、欧拉角
                {
                    for (k = 0; k < 3; k++)   //XYZ
                    {
                        UInt16 Dev_Num = (UInt16)(i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k);
                        UInt16 Data_Num = DevError.Cross_Couple;

                        for (UInt16 kk = 0; kk < 2; kk++)
                        {
                            // Each pairing gets its own "_NUM" key before its points, matching the
                            // per-kk counts that ImportCRData reads.
                            DevCRWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_CR" + DevCR[k, kk] + "_NUM", DevError.Sub_Num[Dev_Num, Data_Num, kk].ToString());
                            for (UInt16 l = 0; l < DevError.Sub_Num[Dev_Num, Data_Num, kk]; l++)
                            {
                                DevCRWrite(i, DevInfo.DevValPro.GAM[j] + 
                                              DevInfo.DevValPro.XYZ[k] + "_CR" + DevCR[k, kk] + "_" + DevCRStr[k, kk * 2] + "_" + (l + 1),
                                              DevError.x_Data[Dev_Num, Data_Num, kk, l].ToString());

                                DevCRWrite(i, DevInfo.DevValPro.GAM[j] + 
                                              DevInfo.DevValPro.XYZ[k] + "_CR" + DevCR[k, kk] + "_" + DevCRStr[k, kk * 2 + 1] + "_" + (l + 1),
                                              DevError.y_Data[Dev_Num, Data_Num,kk, l].ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Per-device path for the temperature scale-factor file.
        /// </summary>
        public static string DevTSRead(UInt16 dev, string key, string defval)
        {
            string FileName = FileConfig.FileDir + FileConfig.DevTSConName + DevPro.DevNum + "_" + dev + FileConfig.FileStyle;
            return (OperateIniFile.ReadIniData(FileConfig.DevTSConInfo, key, defval, FileName));
        }

        public static bool DevTSWrite(UInt16 dev, string key, string defval)
        {
            string FileName = FileConfig.FileDir + FileConfig.DevTSConName + DevPro.DevNum + "_" + dev + FileConfig.FileStyle;
            return OperateIniFile.WriteIniData(FileConfig.DevTSConInfo, key, defval, FileName);
        }

        /// <summary>
        /// Loads temperature scale-factor points in the Temp_SF plane. For each point, x_Data comes
        /// from "_T_SF_n" and y_Data is computed from two stored values instead of being read
        /// directly.
        /// </summary>
        public static void ImportTSData()
        {
            UInt16 i, j, k, devnum;
            devnum = (ushort)DevPro.DevMode;
            if (DevPro.DevMode > 1) devnum++;//增加融合报文            
            for (i = 0; i < devnum; i++)
            {
                for (j = 0; j < 3; j++)             //加速度、角速度、欧拉角
                {
                    for (k = 0; k < 3; k++)         //XYZ
                    {
                        UInt16 Dev_Num = (UInt16)(i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k);
                        UInt16 Data_Num = DevError.Temp_SF;
                        
                        try
                        {
                            // The count defaults to 3 on failure and then bounds the point loop
                            // below.
                            DevError.Sub_Num[Dev_Num, Data_Num, 0] = Convert.ToUInt16(DevTSRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_SF_NUM", "3"));
                        }
                        catch { DevError.Sub_Num[Dev_Num, Data_Num, 0] = 3; }

                        for (UInt16 l = 0; l < DevError.Sub_Num[Dev_Num, Data_Num,0]; l++)
                        { 
                            try
                            { DevError.x_Data[Dev_Num, Data_Num, 0, l] = (float)Convert.ToDouble(DevTSRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_SF_" + (l + 1), "0." + (l * 0.1))); }
                            catch { DevError.x_Data[Dev_Num, Data_Num, 0, l] = 0; }

                            // If R or D is missing or fails to read, that value becomes 1, so when
                            // both do the stored ratio is 1, meaning no scaling.
                            try
                            { DevError.tempy[0] = (float)Convert.ToDouble(DevTSRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_SF_R_" + (l + 1), "1")); }
                            catch { DevError.tempy[0] = 1; }

                            try
                            { DevError.tempy[1] = (float)Convert.ToDouble(DevTSRead(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_SF_D_" + (l + 1), "1")); }
                            catch { DevError.tempy[1] = 1; }

                            // Stores D / R, e.g. R 2 and D 3 give 1.5. DevError.tempy is shared
                            // scratch space overwritten for every point. An R of 0 does not throw
                            // in float division; it yields Infinity, or NaN when D is also 0.
                            DevError.y_Data[Dev_Num, Data_Num, 0, l] = DevError.tempy[1] / DevError.tempy[0];
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Writes the temperature scale factor tables. Only each point's ratio is kept (y_Data), so
        /// it is written as R = 1 and D = ratio, which ImportTSData reads back as the same ratio.
        /// </summary>
        public static void ExportTSData()
        {
            // Empties each device file before writing, like the other per-device exports, so it
            // uses the same device count and indexing as ImportTSData.
            UInt16 i, j, k, devnum;
            devnum = (ushort)DevPro.DevMode;
            if (DevPro.DevMode > 1) devnum++;//增加融合报文
            for (i = 0; i < devnum; i++)
            {
                //清空文件
                FileStream file = new FileStream(FileConfig.FileDir + FileConfig.DevTSConName + DevPro.DevNum + "_" + (i) + FileConfig.FileStyle,
                                              FileMode.OpenOrCreate, FileAccess.ReadWrite);
                file.Seek(0, SeekOrigin.Begin);
                file.SetLength(0);
                file.Close();

                for (j = 0; j < 3; j++)       //加速度、角速度、欧拉角
                {
                    for (k = 0; k < 3; k++)   //XYZ
                    {
                        UInt16 Dev_Num = (UInt16)(i * DevInfo.DevValPro.SIGLE_DEVICE + j * 3 + k);
                        UInt16 Data_Num = DevError.Temp_SF;

                        // The count is written first, so an import stops at exactly the points
                        // written here.
                        DevTSWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_SF_NUM", DevError.Sub_Num[Dev_Num, Data_Num, 0].ToString());                        
                        for (UInt16 l = 0; l < DevError.Sub_Num[Dev_Num, Data_Num,0]; l++)
                        {
                            DevTSWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_SF_" + (l + 1), DevError.x_Data[Dev_Num, Data_Num, 0, l].ToString());
                            DevTSWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_SF_R_" + (l + 1), "1");
                            DevTSWrite(i, DevInfo.DevValPro.GAM[j] + DevInfo.DevValPro.XYZ[k] + "_T_SF_D_" + (l + 1), DevError.y_Data[Dev_Num, Data_Num, 0, l].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The reserve file has no device index, so one file per DevNum holds every entry.
        /// </summary>
        public static string DevResRead(string key, string defval)
        {
            string FileName = FileConfig.FileDir + FileConfig.DevResConName + DevPro.DevNum + FileConfig.FileStyle;
            return (OperateIniFile.ReadIniData(FileConfig.DevResConInfo, key, defval, FileName));
        }

        /// <summary>
        /// Uses the same path as DevResRead, so a written key is read back from the same file.
        /// </summary>
        public static bool DevResWrite(string key, string defval)
        {
            string FileName = FileConfig.FileDir + FileConfig.DevResConName + DevPro.DevNum + FileConfig.FileStyle;
            return OperateIniFile.WriteIniData(FileConfig.DevResConInfo, key, defval, FileName);
        }

        /// <summary>
        /// 导出预留报文
        /// </summary>
        public static void ExportResData()
        {
            // Empties the reserve file, then writes one key per ResConStr name with the value at
            // the same index in ResData.Data, so Data needs at least as many entries as ResConStr.
            FileStream file = new FileStream(FileConfig.FileDir + FileConfig.DevResConName + DevPro.DevNum + FileConfig.FileStyle,
                                              FileMode.OpenOrCreate, FileAccess.ReadWrite);
            file.Seek(0, SeekOrigin.Begin);
            file.SetLength(0);
            file.Close();

            for (UInt16 i = 0; i < FileConfig.ResConStr.Length; i++)
            {
                DevResWrite(FileConfig.ResConStr[i], ResData.Data[i].ToString());
            }
        }

        /// <summary>
        /// A value that cannot be read or parsed is replaced by its own index, so a bad entry at
        /// position 4 becomes 4.0 rather than the "0" default.
        /// </summary>
        public static void ImportResData()
        {
            for (UInt16 i = 0; i < FileConfig.ResConStr.Length; i++)
            {
                try { ResData.Data[i] = (float)Convert.ToDouble(DevResRead(FileConfig.ResConStr[i], "0")); }
                catch { ResData.Data[i] = i; }                
            }
        }

        /// <summary>
        /// 导出预留报文
        /// </summary>
        public static void ExportCDefine()
        {
            // Writes a C header next to the reserve file, with the same base name and a ".h"
            // extension. FileMode.Create replaces any existing header.
            FileStream fs = new FileStream(FileConfig.FileDir + FileConfig.DevResConName + DevPro.DevNum + ".h", FileMode.Create);
            StreamWriter m_streamWriter = new StreamWriter(fs);

            // Str first holds the header's opening comment line and is then reused as the buffer
            // for each define line. Str1 collects the whole text so it is written in a single
            // call.
            string Str = "//预留报文宏定义\r\n";
            string Str1 = Str;
            // The #ifndef/#define pair here and the #endif below make up an include guard around
            // the generated defines.
            Str1 += "#ifndef\t__RESERVE_H__\r\n";
            Str1 += "#define\t__RESERVE_H__\r\n";
            for (UInt16 i = 0; i < FileConfig.ResConStr.Length; i++)
            {
                // ResConStr[i] "A" with value 2.5 produces "  #define  A   2.5" followed by CRLF,
                // with the number formatted by float.ToString in the current culture.
                Str = "  #define  " + FileConfig.ResConStr[i] + "   " + ResData.Data[i].ToString() + "\r\n";
                Str1 += Str;
            }
            Str1 += "#endif\r\n";
            m_streamWriter.Write(Str1);

            // Closing the writer flushes the buffered text to the file, and that has to happen for
            // the header to be complete on disk.
            m_streamWriter.Close();
            fs.Close();
        }
    }
}
