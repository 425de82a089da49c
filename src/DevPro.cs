/*
 * Static device parameters with their default selections, plus string arrays that list the labels
 * for each setting's choices.
 */
namespace FenraLio
{
	class DevPro    //硬件设备参数 
	{
        /// <summary>
        /// FileConfig.ExportFileDir reads this value once, when FileConfig is first initialized.
        /// </summary>
        public static short DevNum = 0;                     //器件号
        public static short RunMode = 1;                    //算法模式：粗标定、线性度、交叉耦合、温度、线性度温度、初始对准、导航输出    
        public static short DataSPS = 1;                    //数据速率：1，2，5，10，20Hz
        /// <summary>
        /// Stored as a long, separate from Define.SerialPortBaud, which defaults to 921600.
        /// </summary>
        public static long DevBaud = 115200;                  //波特率： 9600，115200，230400，460800，921600,614400
        public static short DevMode = 1;                    //器件数目：1个器件，2个器件，3个器件，4个器件，5个器件
        public static short OutputMode = 1;                 //输出模式：自定义，测试1，测试2，测试3，80字节数据
        public static short IntegralC = 1;                  //匀速/匀加速(1,2,3)
        public static short DevChNum = 14;                  //输出通道数目
        public static short[] DevChName = new short[100]; //通道数据名
        public static string[] DevChPro = new string[100]; //通道数据属性

        public static string[] RunModeStr = { "粗标定", "温度", "线性度", "交叉耦合","线性度温度","初始对准","导航输出"};
        public static string[] DevModeStr = { "1个器件", "2个器件", "3个器件", "4个器件","5个器件" };
        /// <summary>
        /// The entries are not in ascending order (614400 comes last), so an index into this array
        /// does not follow baud size.
        /// </summary>
        public static string[] DevBaudStr = { "9600","115200","230400","460800","921600","614400"};
        public static string[] OutputModeStr = { "自定义", "测试1", "测试2","测试3","80字节数据" };
        public static string[] DevChNumStr = { "13", "14","15", "16","17" };
        public static string[] DevSpsStr = { "1", "2","5", "10","20" };
        public static string[] DevIntCStr = { "1", "2", "3" };
	}
}
