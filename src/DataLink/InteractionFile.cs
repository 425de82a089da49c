/*
 * Stores the device settings and the calibration and filter coefficients in per-device INI files,
 * and loads them back into the static holders Dev_Set_Info, Dev_Compenstation_Info,
 * Dev_Filter_Info and Dev_Con_Info. Each INI path is built as FileDir + a file-specific name +
 * DevPro.DevNum + FileStyle, so every device number gets its own set of files. Each INI Import
 * method parses keys read with a default, and on any exception it calls its Export twin. That
 * Export empties the file and rewrites it from whatever is in memory at that moment. ImportFIRData
 * instead parses a text coefficient file line by line through LineDataSolve, with CoeNum as the
 * running column.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FenraLio.IniOperate;
namespace FenraLio.DataLink
{
    /// <summary>
    /// All members are static and act on shared static holders, so every call works on the device
    /// that DevPro.DevNum selects at the moment of the call.
    /// </summary>
    class InteractionFile
    {
        /// <summary>
        /// Running column for FIR coefficients. ImportFIRData resets it to 0, and LineDataSolve
        /// uses it as the second index of Coe and advances it once per value, so after an import it
        /// equals the number of coefficients stored for that channel.
        /// </summary>
        static public ushort CoeNum;
        static public string DevSysRead(string key, string defval)
        {
            // The path is rebuilt on every call, so changing DevPro.DevNum between two calls
            // switches to another device's file. For a DevNum of 3, the pieces FileDir,
            // DevSysConName, "3" and FileStyle are joined with no separator.
            string sFilePath = FileConfig.FileDir + FileConfig.DevSysConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            // defval is handed to ReadIniData as the default for this key in the DevSysConInfo
            // section.
            return OperateIniFile.ReadIniData(FileConfig.DevSysConInfo, key, defval, sFilePath);
        }
        static public bool DevSysWrite(string key, string defval)
        {
            // Same path and section as DevSysRead; here defval carries the value to store, and the
            // callers in this class ignore the returned bool.
            string sFilePath = FileConfig.FileDir + FileConfig.DevSysConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            return OperateIniFile.WriteIniData(FileConfig.DevSysConInfo, key, defval, sFilePath);
        }
        static public void ExportSysData()
        {

            // The file is first cut to zero length and then rebuilt key by key, so keys from an
            // earlier, larger channel count do not survive the export. ImportSysData also calls
            // this to replace a file it could not read.
            string FilePath = FileConfig.FileDir + FileConfig.DevSysConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            // OpenOrCreate followed by SetLength(0) either empties an existing file or creates an
            // empty one; the stream is closed before the key writes start.
            FileStream fs1 = new FileStream(@FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);//写入
            fs1.Seek(0, SeekOrigin.Begin);
            fs1.SetLength(0);
            fs1.Close();

            //DevSys
            DevSysWrite("Run_Mode", Dev_Set_Info.Run_Mode.ToString());
            // Each value is written with ToString and read back in ImportSysData with ushort.Parse
            // or float.Parse to match its field, so the text written here must parse as that
            // field's type.
            DevSysWrite("Output_SPS", Dev_Set_Info.Output_SPS.ToString());
            DevSysWrite("Output_Baud", Dev_Set_Info.Output_Baud.ToString());
            DevSysWrite("Integral_C", Dev_Set_Info.Integral_C.ToString());
            DevSysWrite("Dev_Mode", Dev_Set_Info.Dev_Mode.ToString());
            DevSysWrite("Cali_Mode", Dev_Set_Info.Cali_Mode.ToString());
            DevSysWrite("Cali_Num", Dev_Set_Info.Cali_Num.ToString());
            DevSysWrite("Align_Mode", Dev_Set_Info.Align_Mode.ToString());
            DevSysWrite("Att_Cal_Mode", Dev_Set_Info.Att_Cal_Mode.ToString());
            DevSysWrite("Vector_Sample_Num", Dev_Set_Info.Vector_Sample_Num.ToString());
            DevSysWrite("Output_Prot_Mode", Dev_Set_Info.Output_Prot_Mode.ToString());
            DevSysWrite("Output_Data_Mode", Dev_Set_Info.Output_Data_Mode.ToString());
            // The key is spelled "Ouput_Ch_Num" while the value comes from Output_Ch_Num;
            // ImportSysData reads the same spelling, so the two must change together.
            DevSysWrite("Ouput_Ch_Num", Dev_Set_Info.Output_Ch_Num.ToString());
            // One key per channel, numbered from 1, so array index 0 is saved as "Output_Ch_1". A
            // null name is replaced in memory by "DEV_NAME" before it is written, which is the
            // same default ImportSysData uses for a missing channel key.
            for (short i = 0; i < Dev_Set_Info.Output_Ch_Num; i++)
            {
                string tempkey = "Output_Ch_" + (i + 1);
                if (Dev_Set_Info.Ouput_Ch_str[i] == null)
                {
                    Dev_Set_Info.Ouput_Ch_str[i] = "DEV_NAME";
                }
                DevSysWrite(tempkey, Dev_Set_Info.Ouput_Ch_str[i]);
            }
        }
        /// <summary>
        /// Finds Str in DevOutName.IMU_Key by scanning the whole array, so with duplicate entries
        /// the last match wins. With no match the result stays 0, the same value a match at
        /// position 0 gives, so a caller cannot tell the two cases apart.
        /// </summary>
        static public ushort Find_Channel(string Str)
        {
            ushort i;
            ushort index = 0;
            for (i = 0; i < DevOutName.IMU_Key.Length; i++)
            {
                if (Str == DevOutName.IMU_Key[i])
                {
                    index = i;
                }
            }
            return index;
        }
        /// <summary>
        /// Loads Dev_Set_Info field by field in a fixed order. On any exception, control jumps to
        /// ExportSysData. Fields parsed before the failure keep their new values, the rest keep
        /// their old ones, and that mix is what is written back. Example: if Output_Baud holds text
        /// that float.Parse rejects, Run_Mode and Output_SPS are already updated, while Integral_C
        /// and every later field are saved with their previous values.
        /// </summary>
        static public void ImportSysData()
        {
            try
            {
                //DevSys
                Dev_Set_Info.Run_Mode = ushort.Parse(DevSysRead("Run_Mode", "0"));                         //运行模式
                Dev_Set_Info.Output_SPS = float.Parse(DevSysRead("Output_SPS", "5"));
                Dev_Set_Info.Output_Baud = float.Parse(DevSysRead("Output_Baud", "921600"));
                Dev_Set_Info.Integral_C = float.Parse(DevSysRead("Integral_C", "1"));

                Dev_Set_Info.Dev_Mode = ushort.Parse(DevSysRead("Dev_Mode", "0"));
                Dev_Set_Info.Cali_Mode = ushort.Parse(DevSysRead("Cali_Mode", "0"));
                Dev_Set_Info.Cali_Num = ushort.Parse(DevSysRead("Cali_Num", "9"));
                Dev_Set_Info.Align_Mode = ushort.Parse(DevSysRead("Align_Mode", "0"));

                Dev_Set_Info.Att_Cal_Mode = ushort.Parse(DevSysRead("Att_Cal_Mode", "1"));
                Dev_Set_Info.Vector_Sample_Num = ushort.Parse(DevSysRead("Vector_Sample_Num", "3"));

                Dev_Set_Info.Output_Prot_Mode = ushort.Parse(DevSysRead("Output_Prot_Mode", "0"));
                Dev_Set_Info.Output_Data_Mode = ushort.Parse(DevSysRead("Output_Data_Mode", "0"));

                // The stored count sets how many channel keys are read; the default of 16 is
                // passed in case the key is absent.
                ushort Ch_Num = ushort.Parse(DevSysRead("Ouput_Ch_Num", "16"));
                // The count is taken only after its channels were read: a count larger than
                // Ouput_Ch throws first, so the rewrite keeps the count the arrays hold.
                for (ushort i = 0; i < Ch_Num; i++)
                {
                    string tempkey = "Output_Ch_" + (i + 1);
                    // Each channel key is read twice: once so Find_Channel can map the stored name
                    // to its IMU_Key position, and once to keep the name itself. An unknown name
                    // therefore sets Ouput_Ch[i] to 0 and still keeps its text.
                    Dev_Set_Info.Ouput_Ch[i] = Find_Channel(DevSysRead(tempkey, "DEV_NAME"));
                    Dev_Set_Info.Ouput_Ch_str[i] = DevSysRead(tempkey, "DEV_NAME");
                }
                Dev_Set_Info.Output_Ch_Num = Ch_Num;
            }
            catch
            {
                // Rewrites the whole settings file from memory, so an unreadable file is replaced
                // before the next import reads it.
                ExportSysData();
            }

        }



        //补偿模型系数
        #region "RCTN"

        //RC
        static public string DevFileRead(string DevName, string ConInfo, string key, string defval)
        {
            // Shared by every coefficient file: DevName picks the file and ConInfo picks the
            // section inside it, and the device number is appended to the name just as in the
            // settings file.
            string sFilePath = FileConfig.FileDir + DevName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            return OperateIniFile.ReadIniData(ConInfo, key, defval, sFilePath);
        }
        /// <summary>
        /// Write twin of DevFileRead on the same path; defval carries the value to store.
        /// </summary>
        static public bool DevFileWrite(string DevName, string ConInfo, string key, string defval)
        {
            string sFilePath = FileConfig.FileDir + DevName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            return OperateIniFile.WriteIniData(ConInfo, key, defval, sFilePath);
        }
        /// <summary>
        /// Binds DevFileRead to the RC file name and section. The TN, SF, CR, TSF, GA, PAR, Kalman
        /// and user helpers below follow the same pattern, each with its own name and section pair.
        /// </summary>
        static public string DevRCRead(string key, string defval)
        {
            return DevFileRead(FileConfig.DevRCConName, FileConfig.DevRCConInfo, key, defval);
        }
        static public bool DevRCWrite(string key, string defval)
        {
            return DevFileWrite(FileConfig.DevRCConName, FileConfig.DevRCConInfo, key, defval);
        }
        static public void ImportRCData()
        {
            // Cali_Num sets how many devices are loaded, so the count saved in the settings file
            // applies here only if ImportSysData has run first.
            ushort Dev_Num = Dev_Set_Info.Cali_Num;
            // RC_Data is one flat array split into blocks of Par_Num floats, one block per device,
            // so device i's slot k sits at i * Par_Num + k.
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.RC_PAR_NUM;
            try
            {
                for (ushort i = 0; i < Dev_Num; i++)
                {
                    // Slot 0 takes the "_NULL" key with default 0 and slot 1 takes the "_SF" key
                    // with default 1. Example with a block size of 2: device 3's "_SF" value lands
                    // at 3*2+1 = 7. Any slots past 1 in a block are left unchanged.
                    Dev_Compenstation_Info.Dev_Err_Info.RC_Data[i * Par_Num + 0] = float.Parse(DevRCRead(Dev_Compenstation_Info.Dev_Name[i] + "_NULL", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.RC_Data[i * Par_Num + 1] = float.Parse(DevRCRead(Dev_Compenstation_Info.Dev_Name[i] + "_SF", "1"));
                }
            }
            catch
            {
                // Reached on a parse failure, or when Dev_Name or RC_Data has fewer entries than
                // Cali_Num needs; the file is then rewritten from current memory.
                ExportRCData();
            }
        }
        static public void ExportRCData()
        {
            // Empties the RC file, then writes slots 0 and 1 of each device's block under the same
            // "_NULL" and "_SF" keys that ImportRCData reads.
            string FilePath = FileConfig.FileDir + FileConfig.DevRCConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            FileStream fs1 = new FileStream(@FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);//写入
            fs1.Seek(0, SeekOrigin.Begin);
            fs1.SetLength(0);
            fs1.Close();


            // Uses the same Cali_Num and block size as the import, so both walk the same devices
            // and slots.
            ushort Dev_Num = Dev_Set_Info.Cali_Num;
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.RC_PAR_NUM;
            for (ushort i = 0; i < Dev_Num; i++)
            {
                DevRCWrite(Dev_Compenstation_Info.Dev_Name[i] + "_NULL", Dev_Compenstation_Info.Dev_Err_Info.RC_Data[i * Par_Num + 0].ToString());
                DevRCWrite(Dev_Compenstation_Info.Dev_Name[i] + "_SF", Dev_Compenstation_Info.Dev_Err_Info.RC_Data[i * Par_Num + 1].ToString());
            }
        }


        //TN
        static public string DevTNRead(string key, string defval)
        {
            // TN file and section, with keys built from a device name plus a numeric suffix.
            return DevFileRead(FileConfig.DevTNConName, FileConfig.DevTNConInfo, key, defval);
        }
        static public bool DevTNWrite(string key, string defval)
        {
            return DevFileWrite(FileConfig.DevTNConName, FileConfig.DevTNConInfo, key, defval);
        }
        /// <summary>
        /// Four values per device, with the key suffix counting down as the slot counts up: "_3"
        /// goes to slot 0 and "_0" to slot 3.
        /// </summary>
        static public void ImportTNData()
        {
            ushort Dev_Num = Dev_Set_Info.Cali_Num;
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.TN_PAR_NUM;
            try
            {
                for (ushort i = 0; i < Dev_Num; i++)
                {
                    // Example with a block size of 4: device 2's "_1" value lands at 2*4+2 = 10,
                    // and every default is 0.
                    Dev_Compenstation_Info.Dev_Err_Info.TN_Data[i * Par_Num + 0] = float.Parse(DevTNRead(Dev_Compenstation_Info.Dev_Name[i] + "_3", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.TN_Data[i * Par_Num + 1] = float.Parse(DevTNRead(Dev_Compenstation_Info.Dev_Name[i] + "_2", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.TN_Data[i * Par_Num + 2] = float.Parse(DevTNRead(Dev_Compenstation_Info.Dev_Name[i] + "_1", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.TN_Data[i * Par_Num + 3] = float.Parse(DevTNRead(Dev_Compenstation_Info.Dev_Name[i] + "_0", "0"));
                }
            }
            catch
            {
                ExportTNData();
            }
        }
        static public void ExportTNData()
        {
            // Empties the TN file and writes each device's four slots back under the same
            // descending suffixes, so the slot-to-key mapping here must match ImportTNData.
            string FilePath = FileConfig.FileDir + FileConfig.DevTNConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            FileStream fs1 = new FileStream(@FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);//写入
            fs1.Seek(0, SeekOrigin.Begin);
            fs1.SetLength(0);
            fs1.Close();
            ushort Dev_Num = Dev_Set_Info.Cali_Num;
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.TN_PAR_NUM;
            for (ushort i = 0; i < Dev_Num; i++)
            {
                DevTNWrite(Dev_Compenstation_Info.Dev_Name[i] + "_3", Dev_Compenstation_Info.Dev_Err_Info.TN_Data[i * Par_Num + 0].ToString());
                DevTNWrite(Dev_Compenstation_Info.Dev_Name[i] + "_2", Dev_Compenstation_Info.Dev_Err_Info.TN_Data[i * Par_Num + 1].ToString());
                DevTNWrite(Dev_Compenstation_Info.Dev_Name[i] + "_1", Dev_Compenstation_Info.Dev_Err_Info.TN_Data[i * Par_Num + 2].ToString());
                DevTNWrite(Dev_Compenstation_Info.Dev_Name[i] + "_0", Dev_Compenstation_Info.Dev_Err_Info.TN_Data[i * Par_Num + 3].ToString());
            }
        }

        //SF
        static public string DevSFRead(string key, string defval)
        {
            // SF file and section, keyed like TN but with three suffixes.
            return DevFileRead(FileConfig.DevSFConName, FileConfig.DevSFConInfo, key, defval);
        }
        static public bool DevSFWrite(string key, string defval)
        {
            return DevFileWrite(FileConfig.DevSFConName, FileConfig.DevSFConInfo, key, defval);
        }
        /// <summary>
        /// Three values per device: "_2" goes to slot 0, "_1" to slot 1 and "_0" to slot 2, in
        /// blocks of SF_PAR_NUM, all with default 0.
        /// </summary>
        static public void ImportSFData()
        {
            ushort Dev_Num = Dev_Set_Info.Cali_Num;
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.SF_PAR_NUM;
            try
            {
                for (ushort i = 0; i < Dev_Num; i++)
                {
                    Dev_Compenstation_Info.Dev_Err_Info.SF_Data[i * Par_Num + 0] = float.Parse(DevSFRead(Dev_Compenstation_Info.Dev_Name[i] + "_2", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.SF_Data[i * Par_Num + 1] = float.Parse(DevSFRead(Dev_Compenstation_Info.Dev_Name[i] + "_1", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.SF_Data[i * Par_Num + 2] = float.Parse(DevSFRead(Dev_Compenstation_Info.Dev_Name[i] + "_0", "0"));
                }
            }
            catch
            {
                ExportSFData();
            }
        }
        static public void ExportSFData()
        {
            // Empties the SF file and writes slots 0 to 2 of each device's block under "_2", "_1"
            // and "_0", matching ImportSFData.
            string FilePath = FileConfig.FileDir + FileConfig.DevSFConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            FileStream fs1 = new FileStream(@FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);//写入
            fs1.Seek(0, SeekOrigin.Begin);
            fs1.SetLength(0);
            fs1.Close();

            ushort Dev_Num = Dev_Set_Info.Cali_Num;
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.SF_PAR_NUM;
            for (ushort i = 0; i < Dev_Num; i++)
            {
                DevSFWrite(Dev_Compenstation_Info.Dev_Name[i] + "_2", Dev_Compenstation_Info.Dev_Err_Info.SF_Data[i * Par_Num + 0].ToString());
                DevSFWrite(Dev_Compenstation_Info.Dev_Name[i] + "_1", Dev_Compenstation_Info.Dev_Err_Info.SF_Data[i * Par_Num + 1].ToString());
                DevSFWrite(Dev_Compenstation_Info.Dev_Name[i] + "_0", Dev_Compenstation_Info.Dev_Err_Info.SF_Data[i * Par_Num + 2].ToString());
            }
        }
        //CR
        static public string DevCRRead(string key, string defval)
        {
            // CR file and section, with six suffixes per device.
            return DevFileRead(FileConfig.DevCRConName, FileConfig.DevCRConInfo, key, defval);
        }
        static public bool DevCRWrite(string key, string defval)
        {
            return DevFileWrite(FileConfig.DevCRConName, FileConfig.DevCRConInfo, key, defval);
        }
        /// <summary>
        /// Six values per device, "_5" to slot 0 down to "_0" to slot 5. Example with a block size
        /// of 6: device 1's "_0" value lands at 1*6+5 = 11.
        /// </summary>
        static public void ImportCRData()
        {
            ushort Dev_Num = Dev_Set_Info.Cali_Num;
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.CR_PAR_NUM;
            try
            {
                for (ushort i = 0; i < Dev_Num; i++)
                {
                    Dev_Compenstation_Info.Dev_Err_Info.CR_Data[i * Par_Num + 0] = float.Parse(DevCRRead(Dev_Compenstation_Info.Dev_Name[i] + "_5", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.CR_Data[i * Par_Num + 1] = float.Parse(DevCRRead(Dev_Compenstation_Info.Dev_Name[i] + "_4", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.CR_Data[i * Par_Num + 2] = float.Parse(DevCRRead(Dev_Compenstation_Info.Dev_Name[i] + "_3", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.CR_Data[i * Par_Num + 3] = float.Parse(DevCRRead(Dev_Compenstation_Info.Dev_Name[i] + "_2", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.CR_Data[i * Par_Num + 4] = float.Parse(DevCRRead(Dev_Compenstation_Info.Dev_Name[i] + "_1", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.CR_Data[i * Par_Num + 5] = float.Parse(DevCRRead(Dev_Compenstation_Info.Dev_Name[i] + "_0", "0"));
                }
            }
            catch
            {
                ExportCRData();
            }
        }
        static public void ExportCRData()
        {
            // Empties the CR file and writes all six slots of each device's block back under the
            // same descending suffixes.
            string FilePath = FileConfig.FileDir + FileConfig.DevCRConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            FileStream fs1 = new FileStream(@FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);//写入
            fs1.Seek(0, SeekOrigin.Begin);
            fs1.SetLength(0);
            fs1.Close();

            ushort Dev_Num = Dev_Set_Info.Cali_Num;
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.CR_PAR_NUM;
            for (ushort i = 0; i < Dev_Num; i++)
            {
                DevCRWrite(Dev_Compenstation_Info.Dev_Name[i] + "_5", Dev_Compenstation_Info.Dev_Err_Info.CR_Data[i * Par_Num + 0].ToString());
                DevCRWrite(Dev_Compenstation_Info.Dev_Name[i] + "_4", Dev_Compenstation_Info.Dev_Err_Info.CR_Data[i * Par_Num + 1].ToString());
                DevCRWrite(Dev_Compenstation_Info.Dev_Name[i] + "_3", Dev_Compenstation_Info.Dev_Err_Info.CR_Data[i * Par_Num + 2].ToString());
                DevCRWrite(Dev_Compenstation_Info.Dev_Name[i] + "_2", Dev_Compenstation_Info.Dev_Err_Info.CR_Data[i * Par_Num + 3].ToString());
                DevCRWrite(Dev_Compenstation_Info.Dev_Name[i] + "_1", Dev_Compenstation_Info.Dev_Err_Info.CR_Data[i * Par_Num + 4].ToString());
                DevCRWrite(Dev_Compenstation_Info.Dev_Name[i] + "_0", Dev_Compenstation_Info.Dev_Err_Info.CR_Data[i * Par_Num + 5].ToString());
            }
        }


        //TSF
        static public string DevTSFRead(string key, string defval)
        {
            // The TSF helpers use the DevTSConName file and the DevTSConInfo section.
            return DevFileRead(FileConfig.DevTSConName, FileConfig.DevTSConInfo, key, defval);
        }
        static public bool DevTSFWrite(string key, string defval)
        {
            return DevFileWrite(FileConfig.DevTSConName, FileConfig.DevTSConInfo, key, defval);
        }
        /// <summary>
        /// Same three-key layout as the SF import ("_2" to slot 0 through "_0" to slot 2), but read
        /// from the TS file into TSF_Data.
        /// </summary>
        static public void ImportTSFData()
        {
            ushort Dev_Num = Dev_Set_Info.Cali_Num;
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.TSF_PAR_NUM;
            try
            {
                for (ushort i = 0; i < Dev_Num; i++)
                {
                    Dev_Compenstation_Info.Dev_Err_Info.TSF_Data[i * Par_Num + 0] = float.Parse(DevTSFRead(Dev_Compenstation_Info.Dev_Name[i] + "_2", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.TSF_Data[i * Par_Num + 1] = float.Parse(DevTSFRead(Dev_Compenstation_Info.Dev_Name[i] + "_1", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.TSF_Data[i * Par_Num + 2] = float.Parse(DevTSFRead(Dev_Compenstation_Info.Dev_Name[i] + "_0", "0"));
                }
            }
            catch
            {
                ExportTSFData();
            }
        }
        static public void ExportTSFData()
        {
            // Empties the TS file and writes the three TSF slots of each device back under "_2",
            // "_1" and "_0".
            string FilePath = FileConfig.FileDir + FileConfig.DevTSConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            FileStream fs1 = new FileStream(@FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);//写入
            fs1.Seek(0, SeekOrigin.Begin);
            fs1.SetLength(0);
            fs1.Close();

            ushort Dev_Num = Dev_Set_Info.Cali_Num;
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.TSF_PAR_NUM;
            for (ushort i = 0; i < Dev_Num; i++)
            {
                DevTSFWrite(Dev_Compenstation_Info.Dev_Name[i] + "_2", Dev_Compenstation_Info.Dev_Err_Info.TSF_Data[i * Par_Num + 0].ToString());
                DevTSFWrite(Dev_Compenstation_Info.Dev_Name[i] + "_1", Dev_Compenstation_Info.Dev_Err_Info.TSF_Data[i * Par_Num + 1].ToString());
                DevTSFWrite(Dev_Compenstation_Info.Dev_Name[i] + "_0", Dev_Compenstation_Info.Dev_Err_Info.TSF_Data[i * Par_Num + 2].ToString());
            }
        }

        //GA
        static public string DevGARead(string key, string defval)
        {
            // The GA helpers use the DevASConName file and the DevASConInfo section.
            return DevFileRead(FileConfig.DevASConName, FileConfig.DevASConInfo, key, defval);
        }
        static public bool DevGAWrite(string key, string defval)
        {
            return DevFileWrite(FileConfig.DevASConName, FileConfig.DevASConInfo, key, defval);
        }
        /// <summary>
        /// Six values per device from the AS file into GA_Data, "_5" to slot 0 through "_0" to slot
        /// 5, each device's block starting at i * Par_Num.
        /// </summary>
        static public void ImportGAData()
        {
            ushort Dev_Num = Dev_Set_Info.Cali_Num;
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.CR_PAR_NUM;
            try
            {
                for (ushort i = 0; i < Dev_Num; i++)
                {
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 0] = float.Parse(DevGARead(Dev_Compenstation_Info.Dev_Name[i] + "_5", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 1] = float.Parse(DevGARead(Dev_Compenstation_Info.Dev_Name[i] + "_4", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 2] = float.Parse(DevGARead(Dev_Compenstation_Info.Dev_Name[i] + "_3", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 3] = float.Parse(DevGARead(Dev_Compenstation_Info.Dev_Name[i] + "_2", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 4] = float.Parse(DevGARead(Dev_Compenstation_Info.Dev_Name[i] + "_1", "0"));
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 5] = float.Parse(DevGARead(Dev_Compenstation_Info.Dev_Name[i] + "_0", "0"));
                }
            }
            catch
            {
                ExportGAData();
            }
        }
        static public void ExportGAData()
        {
            // Empties the AS file and writes six GA slots per device under "_5" down to "_0", the
            // order ImportGAData reads them in.
            string FilePath = FileConfig.FileDir + FileConfig.DevASConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            FileStream fs1 = new FileStream(@FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);//写入
            fs1.Seek(0, SeekOrigin.Begin);
            fs1.SetLength(0);
            fs1.Close();

            ushort Dev_Num = Dev_Set_Info.Cali_Num;
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.GA_PAR_NUM;
            for (ushort i = 0; i < Dev_Num; i++)
            {
                DevGAWrite(Dev_Compenstation_Info.Dev_Name[i] + "_5", Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 0].ToString());
                DevGAWrite(Dev_Compenstation_Info.Dev_Name[i] + "_4", Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 1].ToString());
                DevGAWrite(Dev_Compenstation_Info.Dev_Name[i] + "_3", Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 2].ToString());
                DevGAWrite(Dev_Compenstation_Info.Dev_Name[i] + "_2", Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 3].ToString());
                DevGAWrite(Dev_Compenstation_Info.Dev_Name[i] + "_1", Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 4].ToString());
                DevGAWrite(Dev_Compenstation_Info.Dev_Name[i] + "_0", Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 5].ToString());
            }
        }
        //PAR
        static public string DevPARRead(string key, string defval)
        {
            // The PAR helpers use the DevPARConName file and the DevPARConInfo section.
            return DevFileRead(FileConfig.DevPARConName, FileConfig.DevPARConInfo, key, defval);
        }
        static public bool DevPARWrite(string key, string defval)
        {
            return DevFileWrite(FileConfig.DevPARConName, FileConfig.DevPARConInfo, key, defval);
        }
        /// <summary>
        /// Not grouped by device: PAR_NUM values form one flat list keyed "PAR_0", "PAR_1" and so
        /// on, with j serving as both the key suffix and the PAR_Data index, and Cali_Num plays no
        /// part.
        /// </summary>
        static public void ImportPARData()
        {
            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.PAR_NUM;
            try
            {
                for (ushort j = 0; j < Par_Num; j++)
                {
                    Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[j] =
                        float.Parse(DevPARRead("PAR_" + j.ToString(), "0"));
                }
            }
            catch
            {
                ExportPARData();
            }
        }
        static public void ExportPARData()
        {
            // Empties the PAR file and writes PAR_Data[j] under "PAR_" + j for every j below
            // PAR_NUM.
            string FilePath = FileConfig.FileDir + FileConfig.DevPARConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            FileStream fs1 = new FileStream(@FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);//写入
            fs1.Seek(0, SeekOrigin.Begin);
            fs1.SetLength(0);
            fs1.Close();

            ushort Par_Num = Dev_Compenstation_Info.Dev_Err_Info.PAR_NUM;
            for (ushort j = 0; j < Par_Num; j++)
            {
                DevPARWrite("PAR_" + j.ToString(),
                            Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[j].ToString());
            }

        }

        #endregion

        #region "滤波响应"
        //FIR
        static public void ImportFIRData(string path, ushort channel)
        {
            // Reads one FIR coefficient text file for a 1-based channel. Lines before the
            // coefficient marker are only checked for the order line, and each line from the
            // marker on goes to LineDataSolve. There is no catch here, so a parse or index
            // exception reaches the caller.
            StreamReader reader = File.OpenText(path);
            string line;
            bool Coe_start = false;
            // channel arrives 1-based and from here on is the row index, so channel 1 fills row 0
            // of Order and Coe.
            channel--;
            // Reset before any line is read, so a second import for any channel writes from column
            // 0 instead of continuing after the previous file's values.
            CoeNum = 0;
            while ((line = reader.ReadLine()) != null)
            {
                char[] chars = line.ToCharArray();
                if (Coe_start == false)
                {
                    // The header is matched by fixed character positions: a ':' at column 20, with
                    // 'F' and 'L' at columns 2 and 9. The order digits start at column 22 and run
                    // to a space or the line end.
                    if (chars.Length > 22 && chars[20] == ':')
                    {
                        // A line with ':' at column 20 that lacks 'F' at column 2 or 'L' at column
                        // 9 is skipped. Because the marker test is the else of the outer if, such
                        // a line is never also checked as the coefficient marker.
                        if (chars[2] == 'F' && chars[9] == 'L')
                        {
                            //滤波阶数
                            Dev_Filter_Info.Fir_Filter_Info.Order[channel] = ushort.Parse(line.Substring(22).Split(' ')[0]);
                        }
                    }

                    else if (chars.Length > 8 && chars[0] == 'N' && chars[9] == ':')
                    {
                        // The marker line carries no coefficients itself; only the lines after it
                        // are parsed, and once Coe_start is set no later line is tested as a
                        // header.
                        Coe_start = true;
                    }
                }
                else if (Coe_start == true)
                {
                    // Blank lines after the marker give LineDataSolve no characters and so add no
                    // values.
                    LineDataSolve(chars, channel);
                }
            }
            reader.Close();
        }
        /// <summary>
        /// Splits one text line into coefficients. Marker positions are collected in marks: the start
        /// of a token (space followed by neither a space nor a '-'), any '-', any '.', and the last
        /// character of a token. The markers are then read in groups of three per value.
        /// </summary>
        static public void LineDataSolve(char[] chars, ushort channel)
        {
            // i and len are ushort, and len counts how many entries of marks are filled.
            ushort i;
            // Room for 200 markers at three per value, so one line can yield at most 66 values.
            ushort[] marks = new ushort[200];
            ushort len = 0;

            // Example: for " -0.25 1.5" the markers are 1 ('-'), 3 ('.'), 5 (the last '5'), 6 (the
            // space before '1'), 8 ('.') and 9 (the line end). The space at 0 is not marked
            // because a '-' follows it, so the '-' itself opens the first group.
            for (i = 0; i < chars.Length; i++)
            {
                // Every character but the last is judged together with the one after it; the last
                // is marked only when it is not a space, which closes a token that runs to the
                // line end.
                if (i < chars.Length - 1)
                {
                    // Branch order matters: a character takes only its first matching branch, so a
                    // '-' or '.' is never also marked as the end of a token.
                    if (chars[i] == 0x20 && chars[i + 1] != 0x20 && chars[i + 1] != 0x2D)
                    {
                        marks[len] = i;
                        len++;
                    }
                    else if (chars[i] == 0x2D)
                    {
                        marks[len] = i;
                        len++;
                    }
                    else if (chars[i] == 0x2E)
                    {
                        marks[len] = i;
                        len++;
                    }
                    else if (chars[i] != 0x20 && chars[i + 1] == 0x20)
                    {
                        marks[len] = i;
                        len++;
                    }
                }
                else if (i == chars.Length - 1 && chars[i] != 0x20)
                {
                    marks[len] = i;
                    len++;
                }
            }

            // Markers left over when len is not a multiple of 3 are dropped by the integer
            // division. The groups line up with values only when each token has one '.' and at
            // most a leading '-'.
            ushort size = 3;
            for (i = 0; i < len / size; i++)
            {
                float fraction = 0;
                ushort exp = 1;
                float whole = 0;

                // Adds the fraction digits after the '.' up to the token's last character. Digit k
                // is weighted by 10^-k, so ".25" becomes 0.2 + 0.05.
                for (int j = marks[i * size + 1] + 1; j <= marks[i * size + 2]; j++)
                {
                    // Subtracting 0x30 turns an ASCII digit into its value, '7' into 7; a
                    // character that is not a digit is not rejected and adds whatever that
                    // difference gives.
                    double digit = Convert.ToDouble(chars[j] - 0x30);
                    fraction += (float)(digit / (float)Math.Pow(10, exp));
                    exp++;
                }

                // The integer digits run from after the first marker up to the '.'.
                for (int j = marks[i * size] + 1; j < marks[i * size + 1]; j++)
                    whole = whole * 10 + chars[j] - 0x30;
                // The sign comes from the group's first marker: a group that starts at '-' is
                // stored negated, and a group that starts at a space is stored as it is. In the
                // example above, the first group stores -0.25 and the second stores 1.5.
                if (chars[marks[i * size]] != 0x2D)
                    Dev_Filter_Info.Fir_Filter_Info.Coe[channel, CoeNum] = (whole + fraction);
                else if (chars[marks[i * size]] == 0x2D)
                    Dev_Filter_Info.Fir_Filter_Info.Coe[channel, CoeNum] = -(whole + fraction);
                // Advanced once per value and never reset between lines, so values from successive
                // lines fill consecutive columns of the same channel's row.
                CoeNum++;
            }
        }
        static public void LineDataSolve1(char[] temp, ushort channel)
        {
        }

        //卡尔曼滤波
        static public string DevKalmanRead(string key, string defval)
        {
            // Kalman file and section, whose keys are names taken from CoeStr rather than built
            // from device names.
            return DevFileRead(FileConfig.DevKalmanConName, FileConfig.DevKalmanConInfo, key, defval);
        }
        static public bool DevKalmanWrite(string key, string defval)
        {
            return DevFileWrite(FileConfig.DevKalmanConName, FileConfig.DevKalmanConInfo, key, defval);
        }
        /// <summary>
        /// Reads PAR_NUM coefficients, each from the key CoeStr[i] into Coe[i] with default 0, so
        /// CoeStr must have at least PAR_NUM entries; any failure rewrites the file through
        /// ExportKalmanData.
        /// </summary>
        static public void ImportKalmanData()
        {
            ushort Par_Num = Dev_Filter_Info.Kalman_Filter_Info.PAR_NUM;
            try
            {
                for (ushort i = 0; i < Par_Num; i++)
                {
                    Dev_Filter_Info.Kalman_Filter_Info.Coe[i]
                       = float.Parse(DevKalmanRead(Dev_Filter_Info.Kalman_Filter_Info.CoeStr[i], "0"));
                }
            }
            catch
            {
                ExportKalmanData();
            }

        }
        static public void ExportKalmanData()
        {
            // Empties the Kalman file, then writes each Coe[i] under its CoeStr[i] name, the same
            // keys ImportKalmanData reads.
            string FilePath = FileConfig.FileDir + FileConfig.DevKalmanConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            FileStream fs1 = new FileStream(@FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);//写入
            fs1.Seek(0, SeekOrigin.Begin);
            fs1.SetLength(0);
            fs1.Close();

            ushort Par_Num = Dev_Filter_Info.Kalman_Filter_Info.PAR_NUM;
            for (ushort i = 0; i < Par_Num; i++)
            {
                DevKalmanWrite(Dev_Filter_Info.Kalman_Filter_Info.CoeStr[i],
                    Dev_Filter_Info.Kalman_Filter_Info.Coe[i].ToString());
            }

        }
        #endregion

        //用户自定义
        #region "用户"
        static public string DevUserRead(string key, string defval)
        {
            // User file and section, also keyed by the names in CoeStr.
            return DevFileRead(FileConfig.UserDataConName, FileConfig.UserDataConInfo, key, defval);
        }
        static public bool DevUserWrite(string key, string defval)
        {
            return DevFileWrite(FileConfig.UserDataConName, FileConfig.UserDataConInfo, key, defval);
        }
        /// <summary>
        /// Same name-keyed scheme as the Kalman import, but over Dev_Con_Info.Dev_Par: Coe[i] is
        /// read from the key CoeStr[i] with default 0.
        /// </summary>
        static public void ImportUserData()
        {
            ushort Par_Num = Dev_Con_Info.Dev_Par.PAR_NUM;

            try
            {
                for (ushort i = 0; i < Par_Num; i++)
                {
                    Dev_Con_Info.Dev_Par.Coe[i] = float.Parse(DevUserRead(Dev_Con_Info.Dev_Par.CoeStr[i], "0"));
                }
            }
            catch
            {
                // Any parse or index failure replaces the user file with the values now in memory,
                // including those parsed before the failure.
                ExportUserData();
            }

        }
        static public void ExportUserData()
        {
            // Empties the user file, then writes every Coe[i] under CoeStr[i] for i below PAR_NUM.
            string FilePath = FileConfig.FileDir + FileConfig.UserDataConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            FileStream fs1 = new FileStream(@FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);//写入
            fs1.Seek(0, SeekOrigin.Begin);
            fs1.SetLength(0);
            fs1.Close();


            ushort Par_Num = Dev_Con_Info.Dev_Par.PAR_NUM;

            for (ushort i = 0; i < Par_Num; i++)
            {
                DevUserWrite(Dev_Con_Info.Dev_Par.CoeStr[i], Dev_Con_Info.Dev_Par.Coe[i].ToString());
            }

        }

        #endregion









    }


}
