/*
 * Names of the ini configuration files and folders. Each setting group has a file-name prefix
 * ending in "_" and a matching info string, and FileStyle gives the ".ini" extension. Paths
 * starting with ".\\" are relative to the process working directory.
 */
namespace FenraLio
{
	class FileConfig        //设备ini配置文件存储路径名
    {
        public static string FileDir = ".\\TempFolder\\";       //ini文件存储目录
        public static string FileDir2_0 = ".\\TempFolder2_0\\";
        public static string DevSysConName = "System_Setting_"; //器件系统配置ini参数设置文件
        public static string DevSysConInfo = "IMU_SYSTEM_SETTING_Info";
        public static string DevRCConName = "RC_Setting_";      //设备粗标定系数ini文件
        public static string DevRCConInfo = "RC_SETTING_Info";
        public static string DevTNConName = "TN_Setting_";
        public static string DevTNConInfo = "TN_SETTING_Info";
        public static string DevSFConName = "SF_Setting_";
        public static string DevSFConInfo = "SF_SETTING_Info";
        public static string DevCRConName = "CR_Setting_";
        public static string DevCRConInfo = "CR_SETTING_Info";
        public static string DevTSConName = "TSF_Setting_";
        public static string DevTSConInfo = "TSF_SETTING_Info";
        public static string DevASConName = "GA_Setting_";
        public static string DevASConInfo = "GA_SETTING_Info";
        public static string DevPARConName = "PAR_Setting_";
        public static string DevPARConInfo = "PAR_SETTING_Info";
        public static string DevResConName = "Res_Setting_";
        public static string DevResConInfo = "RES_SETTING_Info";
        public static string DevKalmanConName = "Kalman_Setting_";
        public static string DevKalmanConInfo = "KALMAN_SETTING_Info";
        public static string ExtDevConName = "ExtDev_Setting_"; //设备温补系数ini文件
        public static string ExtDevConInfo = "EXTDEV_SETTING_Info";
        public static string UserDataConName = "UserData_Setting_";  //设备用户数据存储ini文件
        public static string UserDataConInfo = "USERDATA_SETTING_Info";
        public static string FileStyle = ".ini";                //配置文件格式

        /// <summary>
        /// Computed once at type initialization. With DevNum still 0 it becomes
        /// ".\\TempFolder\\0.\\", and later changes to DevNum do not update it.
        /// </summary>
        public static string ExportFileDir = FileConfig.FileDir + DevPro.DevNum.ToString() + ".\\";    //导出ini文件存储目录
        /// <summary>
        /// Starts with a backslash rather than ".\\", unlike the other folders here.
        /// </summary>
        public static string BackupFileDir = "\\Backup\\";      //备份默认路径

        public static string SoftSetFileDir = ".\\SoftCon\\";  //系统配置文件存储目录
        public static string SoftSetFileName = "Config.ini";     //配置文件名
        public static string SoftSetConInfo = "SOFT_SET_Info";  //配置文件备注


        /// <summary>
        /// Eight labels, Res1 to Res8.
        /// </summary>
        public static string[] ResConStr = { "Res1", "Res2", "Res3", "Res4", "Res5", "Res6", "Res7", "Res8" };
	}
}
