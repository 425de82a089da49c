/*
 * Lets the user pick a .bin or .hex file into the FilePath box and, on the app-update button,
 * sends a serial frame built from Dev_Compenstation_Info.Dev_Err_Info.RC_Data through the main
 * form's MSerialPort1. The frame is a 5-byte head (0x55, function 0x60, channel 1, two length
 * bytes), then four bytes per float, then a one-byte sum checksum.
 */
using System;
using System.Windows.Forms;


using ZedGraph;

namespace FenraLio.DataLink
{
    public partial class SoftUpdate : Form
    {
        /// <summary>
        /// Main form passed in by the constructor; only its MSerialPort1 is used, to write the
        /// frame.
        /// </summary>
        private ELVALIO_MainForm ELVALIOForm;

        public SoftUpdate(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
        }

        private void SoftUpdate_Load(object sender, EventArgs e)
        {

        }
        /// <summary>选择bin文件.</summary>
        private void SelectSoft_Click(object sender, EventArgs e)
        {
            // The relative start folder depends on the process's current directory;
            // RestoreDirectory puts that directory back after the dialog closes.
            OpenFile.InitialDirectory = "..//";
            OpenFile.Filter = "程序文件|*.bin;*.hex";
            OpenFile.RestoreDirectory = true;
            OpenFile.FilterIndex = 1;
            DialogResult result = OpenFile.ShowDialog();
            if (result == DialogResult.OK)
            {
                FilePath.Text = OpenFile.FileName;
            }
            else if (result == DialogResult.Cancel)
            {
                MessageBox.Show("未选择打开文件！");
            }
        }
        private void BIOSUp_Click(object sender, EventArgs e)
        {

        }

        private void AppUp_Click(object sender, EventArgs e)
        {
            LoadSysConToSerial();
            // Raised after each send attempt, including ones that ended in a message box instead
            // of a write.
            Define.CommandInfo.CommandWaitAnswer = true;
        }

        private void LoadSysConToSerial()
        {
            if (Define.SerialConnectFlag)
            {
                byte[] buffer = new byte[200];    //定义发送帧
                float[] FloatPar = new float[100];
                ushort i = 0, j = 0;
                byte checksum = 0;
                // Num times ParNum floats are taken from RC_Data in order; the 200-byte buffer
                // leaves room for 48 floats after the 5 head bytes and the checksum.
                ushort Num = Dev_Set_Info.Cali_Num;
                ushort ParNum = Dev_Compenstation_Info.Dev_Err_Info.RC_PAR_NUM;
 
                buffer[0] = 0x55;//帧头
                i++;
                buffer[1] = 0x60;//帧信息FUNCODE
                i++;
                buffer[2] = 1;//通道号
                i++;
                // Bytes 3 and 4 get placeholder values here and are overwritten with the real
                // length once every float is in.
                buffer[i] = Convert.ToByte(i);//帧长度，取实时值
                i++;
                buffer[i] = Convert.ToByte(i);
                i++;

                byte[] buff;
                for (int m = 0; m < Num * ParNum; m++)
                {
                    FloatPar[j] = Dev_Compenstation_Info.Dev_Err_Info.RC_Data[m];
                    j++;
                }
                //j为发送浮点数的个数
                buff = new byte[4];
                for (int cnt = 0; cnt < j; cnt++)
                {
                    // BitConverter yields the bytes in the machine's byte order, little-endian on
                    // x86 and x64 Windows.
                    buff = BitConverter.GetBytes(FloatPar[cnt]);//单精度浮点型转成4个字节
                    buffer[i] = buff[0];
                    i++;
                    buffer[i] = buff[1];
                    i++;
                    buffer[i] = buff[2];
                    i++;
                    buffer[i] = buff[3];
                    i++;
                }

                // The length counts the checksum too: with 3 floats i is 17, so byte 3 is 0 and
                // byte 4 is 18.
                buffer[3] = Convert.ToByte((i + 1) >> 8);//帧长度为高字节现在肯定是00
                buffer[4] = Convert.ToByte((i + 1) % 256);//帧长度为低字节
                // The byte sum wraps modulo 256 and covers the final length bytes, since they are
                // set before it.
                for (int m = 0; m < i; m++)
                    checksum += buffer[m];
                buffer[i] = (checksum);
                i++;

                try
                {
                    if (ELVALIOForm.MSerialPort1.IsOpen)
                    {
                        ELVALIOForm.MSerialPort1.Write(buffer, 0, i);
                    }
                    else { MessageBox.Show("请打开串口1！"); }
                }
                catch { MessageBox.Show("发送失败，请重新发送！"); }
            }
            else { MessageBox.Show("请打开串口2！"); }
        }

        private void Time_Event(object sender, EventArgs e)
        {

        }
    }
}
