/*
 * Global static state shared by the windows: serial port settings and connection state, the latest
 * output frame and a buffered block of rows, display counters, data-recording file handles,
 * window-open flags and curve display settings. The nested classes and structs only group static
 * fields, so no instance of Define is ever needed.
 */
using System.IO;
using System.Timers;
using System.Windows.Forms;

namespace FenraLio
{
	/// <summary>
	/// 存放整个工程的全局变量的定义
	/// </summary>
	class Define
	{
        public class CommandInfo      //指令
        {
            public static bool CommandWaitAnswer = false;        //true表示需要等待回复
        }

        public static int DevOputChannel;
        /// <summary>
        /// Holds the latest output values; Curve_Dis1 reads its X and Y values from here. Any index
        /// from 50 upward throws.
        /// </summary>
        public static float[] DevOputData = new float[50];
        /// <summary>
        /// Static initializers run in declaration order, so this value (50) fixes the row count of
        /// DevBufferData below. Changing it later does not resize the array, although the loops in
        /// Data_List and GPS_Pos still run to BUFFERNUM, BUFFERNUM/2 or BUFFERNUM/5.
        /// </summary>
        public static uint BUFFERNUM = 50; //用于对list显示数据的数目进行控制，50*20ms=1s横坐标，按照波特率115200计算，大约300多字节/秒，应该选到4为宜。
        public static uint BufferCount = 0;
        public static bool DataValidFlag = false;   //一帧数据校验值
        public static uint DataDisCount = 0;    //用点数据计数器
        public static uint DataDisCurveCount = 0;   //加速度等状态的曲线显示计数器
        public static uint DataDisGPSCount = 0; //GPS计数器
        public static uint DataDisGNSSCount = 0;    //北斗计数器
        public static uint DataDisCurveGNSSCount = 0;//北斗曲线计数器
        public static uint DataDisCurveGPSCount = 0;//GPS曲线计数器
        /// <summary>
        /// Rows are samples and columns are channels. GPS_Pos reads columns 11 and 12, and
        /// Data_List reads the first DevOputChannel columns.
        /// </summary>
        public static float[,] DevBufferData = new float[BUFFERNUM, 100];

        #region 数据记录
        public static bool RecordFileFlag = false;
        public static bool RecordFinishFlag = false;
        public static bool RecordStartFlag = false;
        public static string Tempfilename = "\\temp.dat";
        public static string Tempfilepath;
        public static FileStream Filefs;
        public static StreamWriter Filesw;
        #endregion

        public static double CurveDisXmin;  //初始化x轴
        public static uint FPSCount = 0;    //用于对实际刷新点数的统计
        public static uint DataCount = 0;   //用于对数据的统计

        public static bool TestFlag = false;    //用于启动扫速测试的标志位，便于更改相应的长度

        public static bool CurveDisFirstFlag = false;//用于判断是不是第一次水平标尺60个点
        public static bool CurveGPSFirstFlag = false;//用于判断GPS曲线是不是第一次水平标尺60个点

        public static string[] SerialPortValid = new string[100];           //有效串口缓冲
        public static int SerialPortValidNum;                               //有效串口数目
        public static string SerialPortName;                                //选定的串口名
        public static int SerialPortBaud = 921600;                           //波特率
        public static bool SerialValidFlag = false;                         //表示目前选择的串口无效
        public static ushort SerialPortStopBits;                            //停止位
        public static ushort SerialPortDataBits;                            //数据位
        public static ushort SerialPortParity;                              //校验位
        public static bool SerialConnectFlag = false;          //true表示已经打开串口
        public struct PDR
        {
            public static bool StartPDRFlag;
        }
        /// <summary>
        /// Curve_Dis1 sets CDFlag1 to true on load and back to false on close, and reads
        /// CurveDisNum to choose its plot configuration.
        /// </summary>
        public class WindowStatus
        {
            public static bool GPSFlag = false;

            public static bool CurveDisAccFlag = false;

            public static bool DataListFlag = false;
            public static bool ThreeDisFlag = false;
            public static bool PlaneDisFlag = false;
            public static bool DataLoggerFlag = false;
            public static bool PDRDisFlag = false;
            public static bool CDFlag2 = false;
            public static bool CDFlag0 = false;
            public static bool CDFlag3 = false;
            public static bool CDFlag1 = false;
            public static bool CDFlag4 = false;
            public static bool CDFlag5 = false;
            public static bool CDFlag6 = false;
            public static bool CDFlag7 = false;
            public static bool CDFlag8 = false;
            public static bool CDFlag9 = false;

            public static bool CalUserFlag=false;
            public static bool CalConfigFlag = false;
            public static bool SystemSetFlag = false;
            public static bool CurveConfigFlag = false;
            public static ushort CurveDisNum;
        }

        /// <summary>
        /// All three fields default to 0. Traced through Curve_Dis1.Timer1_Tick with those
        /// defaults, the lists are cleared on every second tick, so each curve holds at most two
        /// points.
        /// </summary>
        public struct Setting
        {
            public static ushort DisPoint;
            public static ushort ReceivePoint;
            public static uint RemovePointTre;
        }
       
        public static string MessageType = "IEEE 754"; //协议类型
        /// <summary>
        /// Used as the pane title by Curve_Dis1.createPane.
        /// </summary>
        public static string Curve_Config_Type;

    }
}
