/*
 * Holds the program's shared settings and UI state as public static fields grouped in nested
 * classes, so any form or routine can read and change the same values without passing objects
 * between them. Panel_Status and TabStatus hold on/off flags, and Dev_Set_Info holds device and
 * output settings. The remaining classes hold coefficient tables sized for fixed parameter counts.
 * Each field starts from the initializer shown here, and each name array (Dev_Name and both CoeStr
 * lists) matches the length of the values it labels.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using WeifenLuo.WinFormsUI.Docking;
using SharpGL;
using ZedGraph;

namespace FenraLio.DataLink
{
    /// <summary>
    /// Most calibration groups pair a FormFlag with an IniFlag, all starting false. FIR has only a
    /// form flag.
    /// </summary>
    class Panel_Status
    {
        /**
         * workflag
         */
        public static bool WorkSetGraphFlag = false;
        public static bool WorkSettIniFlag = false;
        /**
         * System
         */
        //RC
        public static bool CaliRCFormFlag = false;
        public static bool CaliRCIniFlag = false;
        // TN
        public static bool CaliTNFormFlag  = false;
        public static bool CaliTNIniFlag = false;
        // SF
        public static bool CaliSFFormFlag = false;
        public static bool CaliSFIniFlag = false;
        //CR
        public static bool CaliCRFormFlag = false;
        public static bool CaliCRIniFlag = false;
        // TSF
        public static bool CaliTSFFormFlag = false;
        public static bool CaliTSFIniFlag = false;
        // GA
        public static bool CaliGAFormFlag = false;
        public static bool CaliGAIniFlag = false;
        // PAR
        public static bool CaliPARFormFlag = false;
        public static bool CaliPARIniFlag = false;
        /*
         * FIR
         */
        public static bool CaliFIRFormFlag = false;
        /*
         * KALMAN
         */
        public static bool CaliKalmanFormFlag = false;
        public static bool CaliKalmanIniFlag = false;

        /*
         *  Cube
         */
        public static bool IRSetFlag = false;

        /*
         *  User data
         */
        public static bool UserDataIniFlag = false;
        public static bool UserDataFormFlag = false;
    }

    /// <summary>
    /// SysSetTab is the only tab flag that starts true.
    /// </summary>
    class TabStatus
    {
        // System
        public static bool SysSetTab = true;
        // Filter
        public static bool FirSetTab = false;
        public static bool KalSetTab = false;
        // Test
        public static bool UserDataTab = false;
        // User
        public static bool UserSetTab = false;
        //Help
        public static bool HelpSetTab = false;
    }

    class Dev_Set_Info
    {
        public static ushort Run_Mode = 0;
        public static float Output_SPS = 5;
        /// <summary>
        /// The baud rate is kept as a float; 921600 is below 2^24, so a float holds it exactly.
        /// </summary>
        public static float Output_Baud = 921600;
        public static float Integral_C = 1;

        public static ushort Dev_Mode = 0;
        public static ushort Cali_Mode = 0;
        /// <summary>
        /// Twelve matches the number of entries in Dev_Compenstation_Info.Dev_Name.
        /// </summary>
        public static ushort Cali_Num = 12;
        public static ushort Align_Mode = 0;
        public static ushort Att_Cal_Mode = 0;
        public static ushort Vector_Sample_Num = 3;

        public static ushort Output_Prot_Mode = 1;
        public static ushort Output_Data_Mode = 0;
        /// <summary>
        /// Sixteen channels are set by default, while the output arrays below reserve 256 slots
        /// each.
        /// </summary>
        public static ushort Output_Ch_Num = 16;
        /// <summary>
        /// Ouput_Data, Ouput_Ch_str and Ouput_Ch share one 0–255 index range.
        /// </summary>
        public static float[] Ouput_Data = new float[256];
        public static string[] Ouput_Ch_str = new string[256];
        public static ushort[] Ouput_Ch = new ushort[256];

        public static float[] Send_To_User_Data = new float[256];
    }

    class Dev_Compenstation_Info
    {
        /// <summary>
        /// Twelve entries: four X/Y/Z triples, the last being a second A triple. This count agrees
        /// with Cali_Num.
        /// </summary>
        public static string[] Dev_Name = new string[] { "GX", "GY", "GZ", "AX", "AY", "AZ", "MX", "MY", "MZ", "AX2", "AY2", "AZ2"};
        public  class Dev_Err_Info
        {
            // Coe
            public static float[] RC_Data = new float[100];
            public static float[] TN_Data = new float[100];
            public static float[] SF_Data = new float[100];
            public static float[] CR_Data = new float[100];
            public static float[] TSF_Data = new float[100];
            public static float[] GA_Data = new float[100];
            public static float[] PAR_Data = new float[100];
            // CR
            public static ushort CR_NUM = 2;
            /// <summary>
            /// One hundred rows of two ushort columns; the column count equals CR_NUM, which is 2.
            /// </summary>
            public static ushort[,] CR_Coe = new ushort[100, 2];

            // PAR
            public static ushort RC_PAR_NUM = 2;
            public static ushort TN_PAR_NUM = 4;
            public static ushort SF_PAR_NUM = 3;
            public static ushort CR_PAR_NUM = 6;
            public static ushort TSF_PAR_NUM = 3;
            public static ushort GA_PAR_NUM = 6;
            public static ushort PAR_NUM = 23;
        };
    }

    class Dev_Filter_Info
    {
        public class Fir_Filter_Info
        {
            /// <summary>
            /// Fifteen filter slots: Order and the first dimension of Coe share the index range
            /// 0–14, with room for up to 200 coefficients per slot.
            /// </summary>
            public static ushort[] Order = new ushort[15];
            public static float[,] Coe = new float[15,200];
        }
        public class Kalman_Filter_Info
        {
            public static string[] CoeStr = new string[]{
                "QAX","QAY","QAZ",
                "QGX","QGY","QGZ",
                "QBAX","QBAY","QBAZ",
                "QBGX","QBGY","QBGZ",
                "RPN","RPE","RPD",
                "RVN","RVE","RYAW",
                "PPN","PPE","PPD",
                "PVN","PVE","PVD",
                "PROLL","PPITH","PYAW",
                "PBAX","PBAY","PBAZ",
                "PBGX","PBGY","PBGZ"
            };
            /// <summary>
            /// The count comes from the name list: 11 rows of 3 names give 33, the same length as
            /// Coe, so each name lines up with one Coe slot.
            /// </summary>
            public static ushort PAR_NUM = (ushort)CoeStr.Length;
            public static float[] Coe = new float[33];
        }
    }

    
    class Dev_Con_Info
    {
        public class Dev_Par
        {
            public static string[] CoeStr = new string[]{
                "Z_Typ","S_a","S_g","W_Size","Gamma",
                "HDRTre","HDRSize"
            };
            /// <summary>
            /// The 5 + 2 names give 7, matching the length of Coe below.
            /// </summary>
            public static ushort PAR_NUM = (ushort)CoeStr.Length;
            public static float[] Coe = new float[7];
        }
    }
}
