/*
 * Static tables shared by the rest of the program. DevOutName gives each field of the device
 * output frame a fixed array index and keeps a list of field names. DevInfo numbers 27 sensor axes
 * and holds per-axis coefficient arrays. DevError numbers calibration steps and holds per-axis,
 * per-step data buffers, and Dev_Model_Mes, ResData and GNSS keep further static buffers and
 * values. Each array is allocated once, when its class is first used, from static counts, so
 * changing a count later does not resize it. ListViewNF is a list view that paints through a
 * double buffer.
 */
using System;

namespace FenraLio
{
    //传感器数据帧名称
    class DevOutName
    {
        /// <summary>
        /// Each index is the one above plus one, so the fields run 0, 1, 2 and so on down to
        /// VERSION = 173. They are constants, so the switch labels can name them. Inserting a field
        /// shifts every index below it.
        /// </summary>
        public const UInt16 DEV_NAME = 0;									//设备类型
        /// <summary>
        /// Each sum is an int constant expression. It converts to UInt16 implicitly only because
        /// the value fits, so a chain that passed 65535 would not compile.
        /// </summary>
        public const UInt16 SWID = DEV_NAME + 1;							//轮播类型
        public const UInt16 RES1 = SWID + 1;								//预留1
        public const UInt16 RES2 = RES1 + 1;								//预留2
        /// <summary>
        /// GX_R, GY_R and GZ_R are 4, 5 and 6; the 3D view reads its three rotation angles from
        /// these slots.
        /// </summary>
        public const UInt16 GX_R = RES2 + 1;								//GX原始值
        public const UInt16 GY_R = GX_R + 1;								//GY原始值
        public const UInt16 GZ_R = GY_R + 1;								//GZ原始值
        /// <summary>
        /// Each twelve-index block lists the G, A1, A2 and M triples in that order, with X, Y and Z
        /// in order within each triple.
        /// </summary>
        public const UInt16 AX1_R = GZ_R + 1;								//AX1原始值
        public const UInt16 AY1_R = AX1_R + 1;							//AY1原始值
        public const UInt16 AZ1_R = AY1_R + 1;							//AZ1原始值
        public const UInt16 AX2_R = AZ1_R + 1;							//AX2原始值
        public const UInt16 AY2_R = AX2_R + 1;							//AY2原始值
        public const UInt16 AZ2_R = AY2_R + 1;							//AZ2原始值
        public const UInt16 MX_R = AZ2_R + 1;								//MX原始值
        public const UInt16 MY_R = MX_R + 1;								//MY原始值
        public const UInt16 MZ_R = MY_R + 1;								//MZ原始值
        /// <summary>
        /// The _T block runs from 16 (GX_T) to 27 (MZ_T), directly after the _R block at 4 to 15.
        /// </summary>
        public const UInt16 GX_T = MZ_R + 1;								//GX二次温补
        public const UInt16 GY_T = GX_T + 1;								//GY二次温补
        public const UInt16 GZ_T = GY_T + 1;								//GZ二次温补
        public const UInt16 AX1_T = GZ_T + 1;								//AX1二次温补
        public const UInt16 AY1_T = AX1_T + 1;							//AY1二次温补
        public const UInt16 AZ1_T = AY1_T + 1;							//AZ1二次温补
        public const UInt16 AX2_T = AZ1_T + 1;							//AX2二次温补
        public const UInt16 AY2_T = AX2_T + 1;							//AY2二次温补
        public const UInt16 AZ2_T = AY2_T + 1;							//AZ2二次温补
        public const UInt16 MX_T = AZ2_T + 1;								//MX二次温补
        public const UInt16 MY_T = MX_T + 1;								//MY二次温补
        public const UInt16 MZ_T = MY_T + 1;								//MZ二次温补
        /// <summary>
        /// TEMP alone sits at 28, so every block after it starts one past a multiple of twelve.
        /// </summary>
        public const UInt16 TEMP = MZ_T + 1;								//温度值
        /// <summary>
        /// The _RC, _TN, _SF and _CR blocks follow with twelve indices each: 29 to 40, 41 to 52, 53
        /// to 64 and 65 to 76.
        /// </summary>
        public const UInt16 GX_RC = TEMP + 1;								//GX零偏补偿
        public const UInt16 GY_RC = GX_RC + 1;								//GY零偏补偿
        public const UInt16 GZ_RC = GY_RC + 1;								//GZ零偏补偿
        public const UInt16 AX1_RC = GZ_RC + 1;							//AX1零偏补偿
        public const UInt16 AY1_RC = AX1_RC + 1;							//AY1零偏补偿
        public const UInt16 AZ1_RC = AY1_RC + 1;							//AZ1零偏补偿
        public const UInt16 AX2_RC = AZ1_RC + 1;							//AX2零偏补偿
        public const UInt16 AY2_RC = AX2_RC + 1;							//AY2零偏补偿
        public const UInt16 AZ2_RC = AY2_RC + 1;							//AZ2零偏补偿
        public const UInt16 MX_RC = AZ2_RC + 1;								//MX零偏补偿
        public const UInt16 MY_RC = MX_RC + 1;								//MY零偏补偿
        public const UInt16 MZ_RC = MY_RC + 1;								//MZ零偏补偿
        public const UInt16 GX_TN = MZ_RC + 1;								//GX温度非线性补偿
        public const UInt16 GY_TN = GX_TN + 1;								//GY温度非线性补偿
        public const UInt16 GZ_TN = GY_TN + 1;								//GZ温度非线性补偿
        public const UInt16 AX1_TN = GZ_TN + 1;							//AX1温度非线性补偿
        public const UInt16 AY1_TN = AX1_TN + 1;							//AY1温度非线性补偿
        public const UInt16 AZ1_TN = AY1_TN + 1;							//AZ1温度非线性补偿
        public const UInt16 AX2_TN = AZ1_TN + 1;							//AX2温度非线性补偿
        public const UInt16 AY2_TN = AX2_TN + 1;							//AY2温度非线性补偿
        public const UInt16 AZ2_TN = AY2_TN + 1;							//AZ2温度非线性补偿
        public const UInt16 MX_TN = AZ2_TN + 1;							//MX温度非线性补偿
        public const UInt16 MY_TN = MX_TN + 1;							//MY温度非线性补偿
        public const UInt16 MZ_TN = MY_TN + 1;							//MZ温度非线性补偿
        public const UInt16 GX_SF = MZ_TN + 1;							//GX刻度因数补偿
        public const UInt16 GY_SF = GX_SF + 1;							//GY刻度因数补偿
        public const UInt16 GZ_SF = GY_SF + 1;							//GZ刻度因数补偿
        public const UInt16 AX1_SF = GZ_SF + 1;							//AX1刻度因数补偿
        public const UInt16 AY1_SF = AX1_SF + 1;							//AY1刻度因数补偿
        public const UInt16 AZ1_SF = AY1_SF + 1;							//AZ1刻度因数补偿
        public const UInt16 AX2_SF = AZ1_SF + 1;							//AX2刻度因数补偿
        public const UInt16 AY2_SF = AX2_SF + 1;							//AY2刻度因数补偿
        public const UInt16 AZ2_SF = AY2_SF + 1;							//AZ2刻度因数补偿
        public const UInt16 MX_SF = AZ2_SF + 1;							//MX刻度因数补偿
        public const UInt16 MY_SF = MX_SF + 1;							//MY刻度因数补偿
        public const UInt16 MZ_SF = MY_SF + 1;							//MZ刻度因数补偿
        public const UInt16 GX_CR = MZ_SF + 1;							//GX交叉耦合补偿
        public const UInt16 GY_CR = GX_CR + 1;							//GY交叉耦合补偿
        public const UInt16 GZ_CR = GY_CR + 1;							//GZ交叉耦合补偿
        public const UInt16 AX1_CR = GZ_CR + 1;							//AX1交叉耦合补偿
        public const UInt16 AY1_CR = AX1_CR + 1;						//AY1交叉耦合补偿
        public const UInt16 AZ1_CR = AY1_CR + 1;						//AZ1交叉耦合补偿
        public const UInt16 AX2_CR = AZ1_CR + 1;						//AX2交叉耦合补偿
        public const UInt16 AY2_CR = AX2_CR + 1;						//AY2交叉耦合补偿
        public const UInt16 AZ2_CR = AY2_CR + 1;						//AZ2交叉耦合补偿
        public const UInt16 MX_CR = AZ2_CR + 1;							//MX交叉耦合补偿
        public const UInt16 MY_CR = MX_CR + 1;							//MY交叉耦合补偿
        public const UInt16 MZ_CR = MY_CR + 1;							//MZ交叉耦合补偿
        /// <summary>
        /// THETA, PHI and GAMMA take 77 to 79; the INS position and velocity triples take 80 to 85.
        /// </summary>
        public const UInt16 THETA = MZ_CR + 1;							//航向角
        public const UInt16 PHI = THETA + 1;								//俯仰角
        public const UInt16 GAMMA = PHI + 1;								//横滚角
        public const UInt16 INSPE = GAMMA + 1;							//导航位置
        public const UInt16 INSPN = INSPE + 1;							//导航位置
        public const UInt16 INSPD = INSPN + 1;							//导航位置
        public const UInt16 INSVE = INSPD + 1;							//导航速度
        public const UInt16 INSVN = INSVE + 1;							//导航速度
        public const UInt16 INSVD = INSVN + 1;							//导航速度
        /// <summary>
        /// Sixteen ADC indices, from ADC0V = 86 to ADC15V = 101.
        /// </summary>
        public const UInt16 ADC0V = INSVD + 1;                              //ADC0电压
        public const UInt16 ADC1V = ADC0V + 1;                              //ADC1电压
        public const UInt16 ADC2V = ADC1V + 1;                              //ADC2电压
        public const UInt16 ADC3V = ADC2V + 1;                              //ADC3电压
        public const UInt16 ADC4V = ADC3V + 1;                              //ADC4电压
        public const UInt16 ADC5V = ADC4V + 1;                              //ADC5电压
        public const UInt16 ADC6V = ADC5V + 1;                              //ADC6电压
        public const UInt16 ADC7V = ADC6V + 1;                              //ADC7电压
        public const UInt16 ADC8V = ADC7V + 1;                              //ADC8电压
        public const UInt16 ADC9V = ADC8V + 1;                              //ADC9电压
        public const UInt16 ADC10V = ADC9V + 1;                              //ADC10电压
        public const UInt16 ADC11V = ADC10V + 1;                              //ADC11电压
        public const UInt16 ADC12V = ADC11V + 1;                              //ADC12电压
        public const UInt16 ADC13V = ADC12V + 1;                              //ADC13电压
        public const UInt16 ADC14V = ADC13V + 1;                              //ADC14电压
        public const UInt16 ADC15V = ADC14V + 1;                              //ADC15电压
        /// <summary>
        /// The _O block runs from 102 to 113.
        /// </summary>
        public const UInt16 GX_O = ADC15V + 1;                              //GX_O
        public const UInt16 GY_O = GX_O + 1;                              //GY_O
        public const UInt16 GZ_O = GY_O + 1;                              //GZ_O
        public const UInt16 AX1_O = GZ_O + 1;                              //AX1_O
        public const UInt16 AY1_O = AX1_O + 1;                              //AY1_O
        public const UInt16 AZ1_O = AY1_O + 1;                              //AZ1_O
        public const UInt16 AX2_O = AZ1_O + 1;                              //AX2_O
        public const UInt16 AY2_O = AX2_O + 1;                              //AY2_O
        public const UInt16 AZ2_O = AY2_O + 1;                              //AZ2_O
        public const UInt16 MX_O = AZ2_O + 1;                              //MX_O
        public const UInt16 MY_O = MX_O + 1;                              //MY_O
        public const UInt16 MZ_O = MY_O + 1;                              //MZ_O
        /// <summary>
        /// GPS fields run from GPS_LAT = 114 to GPS_VZ = 129.
        /// </summary>
        public const UInt16 GPS_LAT = MZ_O + 1;                              //纬度
        public const UInt16 GPS_LONGT = GPS_LAT + 1;                 //经度
        public const UInt16 GPS_ALT = GPS_LONGT + 1;                  //高度
        public const UInt16 GPS_VE = GPS_ALT + 1;                     //东向速度
        public const UInt16 GPS_VN = GPS_VE + 1;                      //北向速度
        public const UInt16 GPS_VD = GPS_VN + 1;                      //地向速度
        public const UInt16 GPS_SATN = GPS_VD + 1;                   //卫星数
        public const UInt16 GPS_PDOP = GPS_SATN + 1;                  //PDOP值
        public const UInt16 GPS_NAVTYPE = GPS_PDOP + 1;              //GPS定位状态
        public const UInt16 GPS_DAYSECOND = GPS_NAVTYPE + 1;         //日内时间
        public const UInt16 GPS_DESX = GPS_DAYSECOND + 1;       //X轴天线位置
        public const UInt16 GPS_DESY = GPS_DESX + 1;       //Y轴天线位置
        public const UInt16 GPS_DESZ = GPS_DESY + 1;       //Z轴天线位置
        public const UInt16 GPS_VX = GPS_DESZ + 1;       //X轴天线速度
        public const UInt16 GPS_VY = GPS_VX + 1;       //Y轴天线速度
        public const UInt16 GPS_VZ = GPS_VY + 1;       //Z轴天线速度
        /// <summary>
        /// HX0T1 to HS0T2Y take 130 to 141 in the order declared here.
        /// </summary>
        public const UInt16 HX0T1 = GPS_VZ + 1;
        public const UInt16 HX0T2 = HX0T1 + 1;
        public const UInt16 HY0T1 = HX0T2 + 1;
        public const UInt16 HY0T2 = HY0T1 + 1;
        public const UInt16 HZ0T1 = HY0T2 + 1;
        public const UInt16 HZ0T2 = HZ0T1 + 1;
        public const UInt16 HS0T1 = HZ0T2 + 1;
        public const UInt16 HS0T2 = HS0T1 + 1;
        public const UInt16 HY0T1S = HS0T2 + 1;
        public const UInt16 HY0T2S = HY0T1S + 1;
        public const UInt16 HS0T1Y = HY0T2S + 1;
        public const UInt16 HS0T2Y = HS0T1Y + 1;
        /// <summary>
        /// MX = 142 through TIME = 157, then GPS_POSSTA = 158 through GPS_OALT = 172.
        /// </summary>
        public const UInt16 MX = HS0T2Y + 1;
        public const UInt16 MY = MX + 1;
        public const UInt16 MZ = MY + 1;
        public const UInt16 MX_C = MZ + 1;
        public const UInt16 MY_C = MX_C + 1;
        public const UInt16 MZ_C = MY_C + 1;
        public const UInt16 MY_MAX0 = MZ_C + 1;
        public const UInt16 MY_MAX1 = MY_MAX0 + 1;
        public const UInt16 MY_MIN = MY_MAX1 + 1;
        public const UInt16 MS = MY_MIN + 1;
        public const UInt16 MS_C = MS + 1;
        public const UInt16 MZ_MAX0 = MS_C + 1;
        public const UInt16 MZ_MAX1 = MZ_MAX0 + 1;
        public const UInt16 MZ_MIN = MZ_MAX1 + 1;
        public const UInt16 MODE = MZ_MIN + 1;
        public const UInt16 TIME = MODE + 1;
        public const UInt16 GPS_POSSTA = TIME + 1;
        public const UInt16 GPS_PN = GPS_POSSTA + 1;
        public const UInt16 GPS_PE = GPS_PN + 1;
        public const UInt16 GPS_PD = GPS_PE + 1;
        public const UInt16 GPS_YAW = GPS_PD + 1;
        public const UInt16 GPS_PITCH = GPS_YAW + 1;
        public const UInt16 GPS_ROLL = GPS_PITCH + 1;
        public const UInt16 GPS_ATTSTA = GPS_ROLL + 1;
        public const UInt16 GPS_YAWH = GPS_ATTSTA + 1;
        public const UInt16 GPS_PITCHH = GPS_YAWH + 1;
        public const UInt16 GPS_ATTSTAH = GPS_PITCHH + 1;
        public const UInt16 GPS_HDGSTD = GPS_ATTSTAH + 1;
        public const UInt16 GPS_OLAT = GPS_HDGSTD + 1;
        public const UInt16 GPS_OLON = GPS_OLAT + 1;
        public const UInt16 GPS_OALT = GPS_OLON + 1;
        /// <summary>
        /// VERSION = 173 is the last index, so a buffer indexed by these constants needs at least
        /// 174 slots.
        /// </summary>
        public const UInt16 VERSION = GPS_OALT + 1;
        /// <summary>
        /// Field names as text, 174 entries. The length of this array, not VERSION, sets
        /// IMU_CH_NUM, so adding a constant without adding a name here leaves the count one short.
        /// </summary>
        public static string[] IMU_Key ={"DEV_NAME",	"SWID",
										"RES1",			"RES2",
										"GX_R",			"GY_R",			"GZ_R",
										"AX1_R",		"AY1_R",		"AZ1_R",
										"AX2_R",		"AY2_R",		"AZ2_R",
										"MX_R",			"MY_R",			"MZ_R",
										"GX_T",			"GY_T",			"GZ_T",
										"AX1_T",		"AY1_T",		"AZ1_T",
										"AX2_T",		"AY2_T",		"AZ2_T",
										"MX_T",			"MY_T",			"MZ_T",
										"TEMP",
										"GX_RC",		"GY_RC",		"GZ_RC",
										"AX1_RC",		"AY1_RC",		"AZ1_RC",
										"AX2_RC",		"AY2_RC",		"AZ2_RC",
										"MX_RC",		"MY_RC",		"MZ_RC",
										"GX_TN",		"GY_TN",		"GZ_TN",
										"AX1_TN",		"AY1_TN",		"AZ1_TN",
										"AX2_TN",		"AY2_TN",		"AZ2_TN",
										"MX_TN",		"MY_TN",		"MZ_TN",
										"GX_SF",		"GY_SF",		"GZ_SF",
										"AX1_SF",		"AY1_SF",		"AZ1_SF",
										"AX2_SF",		"AY2_SF",		"AZ2_SF",
										"MX_SF",		"MY_SF",		"MZ_SF",
										"GX_CR",		"GY_CR",		"GZ_CR",
										"AX1_CR",		"AY1_CR",		"AZ1_CR",
										"AX2_CR",		"AY2_CR",		"AZ2_CR",
										"MX_CR",		"MY_CR",		"MZ_CR",
										"THETA",		"PHI",			"GAMMA",
										"INSPE",		"INSPN",		"INSPD",
										"INSVE",		"INSVN",		"INSVD",
                                        "ADC0V",     "ADC1V",     "ADC2V",
                                        "ADC3V",     "ADC4V",     "ADC5V",
                                        "ADC6V",     "ADC7V",     "ADC8V",
                                        "ADC9V",     "ADC10V",     "ADC11V",
                                        "ADC12V",     "ADC13V",     "ADC14V",
                                        "ADC15V",     "GX_O",     "GY_O",
                                        "GZ_O",     "AX1_O",     "AY1_O",
                                        "AZ1_O",     "AX2_O",     "AY2_O",
                                        "AZ2_O",     "MX_O",     "MY_O",
                                        "MZ_O",     "GPS_LAT",     "GPS_LONGT",
                                        "GPS_ALT",     "GPS_VE",     "GPS_VN",
                                        "GPS_VD",     "GPS_SATN",     "GPS_PDOP",
                                        "GPS_NAVTYPE",     "GPS_DAYSECOND",     "GPS_DESX",
                                        "GPS_DESY",     "GPS_DESZ",     "GPS_VX",
                                        "GPS_VY",     "GPS_VZ",     "HX0T1",
                                        "HX0T2",     "HY0T1",     "HY0T2",
                                        "HS0T1",     "HS0T2",     "HY0T1S",
                                        "HY0T2S",     "HZ0T1",     "HZ0T2",
                                        "HS0T1Y",     "HS0T2Y",     "MX",
                                        "MY",     "MZ",     "MX_C",
                                        "MY_C",     "MZ_C",     "MY_MAX0",
                                        "MY_MAX1",     "MY_MIN",     "MS",
                                        "MS_C",     "MZ_MAX0",     "MZ_MAX1",
                                        "MZ_MIN",     "MODE",     "TIME",
                                        "GPS_POSSTA",     "GPS_PN",     "GPS_PE",
                                        "GPS_PD",     "GPS_YAW",     "GPS_PITCH",
                                        "GPS_ROLL",     "GPS_ATTSTA",     "GPS_YAWH",
                                        "GPS_PITCHH",     "GPS_ATTSTAH",     "GPS_HDGSTD",
                                        "GPS_OLAT",     "GPS_OLON",     "GPS_OALT",
                                        "VERSION"
};
        /// <summary>
        /// Evaluates to 174, one more than VERSION. This is a static field rather than a constant,
        /// so it is computed when the class is first used. IMU_Key is declared above it, so that
        /// array is already filled by then.
        /// </summary>
        public static ushort IMU_CH_NUM = ((ushort)IMU_Key.Length);
    }

    /// <summary>
    /// Per-axis calibration coefficients, indexed first by an axis number from 0 to 26 taken from
    /// DevValPro. All fields are static and the constructor adds nothing, so every instance sees
    /// the same arrays.
    /// </summary>
    class DevInfo
    {
        #region Design Consumer I/O
        /// <summary>
        /// Index scheme for 27 sensor axes in three blocks of nine. Within a block, an axis number
        /// is type × 3 + direction, with type in GAM order (G, A, M) and direction in XYZ order.
        /// Block k adds 9 × k. Example: DEV_AY1 = 9 + 1 × 3 + 1 = 13.
        /// </summary>
        public static class DevValPro        //参数传感器列表索引
        {
            /// <summary>
            /// SIGLE_DEVICE, DEV_SIG_NUM and DEVICE_NUM are static fields, not constants, so they
            /// cannot serve as case labels and can be reassigned. Arrays already sized from them
            /// keep their size. DEVICE_NUM = 27 equals three blocks of SIGLE_DEVICE = 9.
            /// </summary>
            public static ushort SIGLE_DEVICE = 9;                           //单个设备敏感轴数目
            /// <summary>
            /// DEV_SIG_NUM also sets the middle dimension of Dev_Model_Mes.Buffer.
            /// </summary>
            public static ushort DEV_SIG_NUM = 3;                            //单个敏感轴归一化标定数目（正、负、零）
            public static ushort DEVICE_NUM = 27;                            //选装敏感轴数目
            //陀螺加表名称选定
            public const ushort DEV_GX = 0;                             //单轴陀螺X轴敏感方向
            public const ushort DEV_GY = DEV_GX + 1;                            //单轴陀螺Y轴敏感方向
            public const ushort DEV_GZ = DEV_GY + 1;                            //单轴陀螺Z轴敏感方向
            public const ushort DEV_AX = DEV_GZ + 1;                            //单轴加表X轴敏感方向
            public const ushort DEV_AY = DEV_AX + 1;                            //单轴加表Y轴敏感方向
            public const ushort DEV_AZ = DEV_AY + 1;                            //单轴加表Z轴敏感方向
            public const ushort DEV_MX = DEV_AZ + 1;                            //单轴磁强计X轴敏感方向
            public const ushort DEV_MY = DEV_MX + 1;                            //单轴磁强计Y轴敏感方向
            /// <summary>
            /// DEV_MZ = 8 closes the first block; DEV_GX1 follows at 9.
            /// </summary>
            public const ushort DEV_MZ = DEV_MY + 1;                            //单轴磁强计Z轴敏感方向

            public const ushort DEV_GX1 = DEV_MZ + 1;                           //单轴陀螺X轴敏感方向
            public const ushort DEV_GY1 = DEV_GX1 + 1;                          //单轴陀螺Y轴敏感方向
            public const ushort DEV_GZ1 = DEV_GY1 + 1;                          //单轴陀螺Z轴敏感方向
            public const ushort DEV_AX1 = DEV_GZ1 + 1;                          //单轴加表X轴敏感方向
            public const ushort DEV_AY1 = DEV_AX1 + 1;                          //单轴加表Y轴敏感方向
            public const ushort DEV_AZ1 = DEV_AY1 + 1;                          //单轴加表Z轴敏感方向
            public const ushort DEV_MX1 = DEV_AZ1 + 1;                          //单轴磁强计X轴敏感方向
            public const ushort DEV_MY1 = DEV_MX1 + 1;                          //单轴磁强计Y轴敏感方向
            public const ushort DEV_MZ1 = DEV_MY1 + 1;                          //单轴磁强计Z轴敏感方向

            public const ushort DEV_GX2 = DEV_MZ1 + 1;                           //单轴陀螺X轴敏感方向
            public const ushort DEV_GY2 = DEV_GX2 + 1;                          //单轴陀螺Y轴敏感方向
            public const ushort DEV_GZ2 = DEV_GY2 + 1;                          //单轴陀螺Z轴敏感方向
            public const ushort DEV_AX2 = DEV_GZ2 + 1;                          //单轴加表X轴敏感方向
            public const ushort DEV_AY2 = DEV_AX2 + 1;                          //单轴加表Y轴敏感方向
            public const ushort DEV_AZ2 = DEV_AY2 + 1;                          //单轴加表Z轴敏感方向
            public const ushort DEV_MX2 = DEV_AZ2 + 1;                          //单轴磁强计X轴敏感方向
            public const ushort DEV_MY2 = DEV_MX2 + 1;                          //单轴磁强计Y轴敏感方向
            /// <summary>
            /// DEV_MZ2 = 26 is the highest axis number and the last valid first index of every
            /// array sized by DEVICE_NUM.
            /// </summary>
            public const ushort DEV_MZ2 = DEV_MY2 + 1;                          //单轴磁强计Z轴敏感方向

            /// <summary>
            /// DEV, DEV1 and DEV2 are 0, 1 and 2, an index set separate from the axis numbers.
            /// </summary>
            public const ushort DEV = 0;              //原始值
            public const ushort DEV1 = DEV + 1;             //一次温补
            public const ushort DEV2 = DEV1 + 1;            //二次温补

            /// <summary>
            /// LMS_A, LMS_B and LMS_C reuse the values 0 to 2, so as numbers they equal DEV to
            /// DEV2; only the name shows which meaning a caller intends.
            /// </summary>
            public const ushort LMS_A = 0;	 //拟合次数
            public const ushort LMS_B = LMS_A + 1;//拟合参数1
            public const ushort LMS_C = LMS_B + 1;//拟合参数2


            /// <summary>
            /// GAM, HGAM and XYZ have three entries each, matching the type and direction parts of
            /// an axis number. HGAM runs parallel to GAM.
            /// </summary>
            public static string[] GAM = { "G", "A", "M" };
            public static string[] HGAM = { "陀螺仪", "加速度计", "磁强计" };
            public static string[] XYZ = { "X", "Y", "Z" };
        }
        #endregion
        //传感器列表

        public static float[] RC_Null = new float[DevValPro.DEVICE_NUM];
        /// <summary>
        /// RC_Null and RC_SF hold one value per axis, 27 each.
        /// </summary>
        public static float[] RC_SF = new float[DevValPro.DEVICE_NUM];

        /// <summary>
        /// TN, SF and TSF each have 27 rows of three values; the second index runs from 0 to 2.
        /// </summary>
        public static float[,] TN = new float[DevValPro.DEVICE_NUM, 3];
        public static float[,] SF = new float[DevValPro.DEVICE_NUM, 3];
        public static float[,] TSF = new float[DevValPro.DEVICE_NUM, 3];

        /// <summary>
        /// CR is 27 × 2 × 3, 162 floats in all.
        /// </summary>
        public static float[,,] CR = new float[DevValPro.DEVICE_NUM, 2, 3];


        public DevInfo()
        { }

    }

    /// <summary>
    /// Calibration step numbers, their display names, and sample buffers per axis and per step, all
    /// static.
    /// </summary>
    class DevError
    {
        #region Design Consumer I/O

        /// <summary>
        /// ERROR_NUM (5) sizes the step dimension of Sub_Num, x_Data, y_Data and
        /// Dev_Model_Mes.Buffer, so only steps 0 to 4 fit there. Using Axis_Sensitive (5) or
        /// Overall_Accuracy (6) as that index throws IndexOutOfRangeException. ERROR_NUM must stay
        /// declared above Sub_Num, x_Data and y_Data, because static initializers run in text
        /// order; declared lower, it would still read 0 when those arrays are sized.
        /// </summary>
        public static ushort ERROR_NUM = 5;                              //总共标定步骤数目
        //////////////////
        //						标定步骤定义
        //////////////////
        public const ushort Rough = 0;                              //粗标定			
        public const ushort Temp_Null = Rough + 1;                          //温度零位标定		
        public const ushort Scale_Factor = Temp_Null + 1;                       //线性度标定		
        public const ushort Temp_SF = Scale_Factor + 1;                         //交叉耦合标定		
        public const ushort Cross_Couple = Temp_SF + 1;                         //温度线性度标定	
        public const ushort Axis_Sensitive = Cross_Couple + 1;                      //敏感效应标定	
        public const ushort Overall_Accuracy = Axis_Sensitive + 1;                   //综合精度标定

        /// <summary>
        /// Six names at indices 0 to 5, so Overall_Accuracy (6) has no entry here.
        /// </summary>
        public static string[] ErrorNameStr =      //标定步骤名称
		{
		"粗标定",		
		"温度零位标定",	
		"线性度标定",	
		"交叉耦合标定",	
		"温度线性度标定",
		"敏感效应标定",	
		};


        //////////////////
        //						标定步骤数目
        //////////////////
        public static ushort[,,] Sub_Num = new ushort[DevInfo.DevValPro.DEVICE_NUM, ERROR_NUM, 2];

        /// <summary>
        /// x_Data and y_Data are 27 axes × 5 steps × 2 × 255 points, 68,850 floats each. Sub_Num
        /// shares their first three dimensions, 270 counts in all.
        /// </summary>
        public static float[,,,] x_Data = new float[DevInfo.DevValPro.DEVICE_NUM, ERROR_NUM, 2, 255];
        public static float[,,,] y_Data = new float[DevInfo.DevValPro.DEVICE_NUM, ERROR_NUM, 2, 255];

        public static float[] tempy = { 1, 1 };
        #endregion
    };

    /// <summary>
    /// Static buffers with no instance state; the empty constructor does nothing. Buffer is 5 steps
    /// × 3 × 100 = 1,500 floats, Data holds 300 bytes, and the scalar fields start at zero.
    /// </summary>
    class Dev_Model_Mes
    {
        public static float[,,] Buffer = new float[DevError.ERROR_NUM, DevInfo.DevValPro.DEV_SIG_NUM, 100];
        public static UInt16 Length;
        public static UInt16 Flag;
        public static UInt32 Add;


        public static UInt16 Flash_Flag;
        public static byte[] Data = new byte[300];

        public Dev_Model_Mes()
        {

        }
    }

    /// <summary>
    /// One shared array of 100 floats, all zero at start.
    /// </summary>
    class ResData
    {
        public static float[] Data = new float[100];
        public ResData()
        { }
    }

    /// <summary>
    /// Shared GNSS values. All of them are static and keep their initial values until some code
    /// assigns them.
    /// </summary>
    class GNSS
    {
        public static short LongChannel = 18;
        public static short LatChannel = 19;
        
        public static float Longitude = 0;                          //经度
        public static float Latitude = 0;                          //纬度
        public static float Altitude = 0;                   //高度
        public static float Ve = 0;                    //东向速度
        public static float Vn = 0;                    //北向速度
        public static float Vu = 0;                    //地向速度    
        public static float DaySecond = 0;                   //日内时间
        public static short StaNum = 0;                   //卫星数
        public static float PDop = 0;                   //PDOP值
        public static int NavType = 0;              //GPS定位状态
    }

    /// <summary>
    //列表控件统一成这一个
    /// </summary>
    class ListViewNF : System.Windows.Forms.ListView
    {
        /// <summary>
        /// AllPaintingInWmPaint with OptimizedDoubleBuffer draws into an off-screen buffer in one
        /// paint pass, which cuts flicker when rows change. EnableNotifyMessage makes the control
        /// call OnNotifyMessage for the messages it receives.
        /// </summary>
        public ListViewNF()
        {
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
                System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.EnableNotifyMessage, true);
        }

        protected override void OnNotifyMessage(System.Windows.Forms.Message m)
        {
            // Messages with code 0x14 stop here and are not passed to the base handler; every
            // other message is.
            if (m.Msg != 0x14)
            {
                base.OnNotifyMessage(m);
            }
        }
    }

}
