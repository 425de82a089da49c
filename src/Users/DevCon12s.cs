/*
 * A small form whose self-test button builds a fixed 10-byte command frame and writes it to the
 * main form's MSerialPort1. It then sets the shared Define.CommandInfo.CommandWaitAnswer flag. The
 * frame is sent only when Define.SerialConnectFlag is set and the port is open; otherwise a
 * message box is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;

namespace FenraLio.Users
{
    public class DevCon12s : Form
    {
        /// <summary>
        /// The main form is kept because its serial port is used to send frames.
        /// </summary>
        public DevCon12s(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
        }

        ELVALIO_MainForm ELVALIOForm;

        private void DevCon12s_Load(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// The frame is two header bytes, a device byte, two command-type bytes, three zero bytes
        /// and two check bytes. length ends at 10, so only those bytes of the 1024-byte buffer are
        /// written.
        /// </summary>
        private void SendSelfTest()
        {



            if (Define.SerialConnectFlag == true)
            {
                byte[] frame = new byte[1024];
                ushort length = 0;//数据长度
                ushort[] check = new ushort[1];//存储校验信息


                frame[length++] = 0x5A; //包头
                frame[length++] = 0x54; //包头
                frame[length++] = 0x01; //设备号

                frame[length++] = 0x02; //命令类型
                frame[length++] = 0x21; //命令类型

                frame[length++] = 0x00; //命令类型
                frame[length++] = 0x00; //命令类型
                frame[length++] = 0x00; //命令类型

                // The check value is written big-endian, with the high byte first.
                frame[length++] = (byte)(check[0] >> 8);
                frame[length++] = (byte)(check[0] & 0xff);

                try
                {
                    if (ELVALIOForm.MSerialPort1.IsOpen)
                    {
                        ELVALIOForm.MSerialPort1.Write(frame, 0, length); //串口发送数据
                    }
                    else
                    {
                        MessageBox.Show("请打开串口1！");
                    }

                }
                catch
                {
                    // Exceptions from Write, such as a timeout or a port closed mid-call, become
                    // this message instead of propagating.
                    MessageBox.Show("发送失败，请重新发送！");
                }
            }
            else
            {
                MessageBox.Show("请打开串口2！");
            }

        }
        private void SelfSet_Click(object sender, EventArgs e)
        {
            this.SendSelfTest();
            // The flag is set after the send attempt, whether or not a frame actually went out.
            Define.CommandInfo.CommandWaitAnswer = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SelfSet = new System.Windows.Forms.Button();
            this.SetData = new System.Windows.Forms.Button();
            this.FreIn = new System.Windows.Forms.Button();
            this.FreEx = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SelfSet
            // 
            this.SelfSet.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelfSet.Location = new System.Drawing.Point(24, 69);
            this.SelfSet.Name = "SelfSet";
            this.SelfSet.Size = new System.Drawing.Size(113, 39);
            this.SelfSet.TabIndex = 0;
            this.SelfSet.Text = "自检";
            this.SelfSet.UseVisualStyleBackColor = true;
            this.SelfSet.Click += new System.EventHandler(this.SelfSet_Click);
            // 
            // SetData
            // 
            this.SetData.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SetData.Location = new System.Drawing.Point(24, 136);
            this.SetData.Name = "SetData";
            this.SetData.Size = new System.Drawing.Size(113, 39);
            this.SetData.TabIndex = 1;
            this.SetData.Text = "诸元装订";
            this.SetData.UseVisualStyleBackColor = true;
            // 
            // FreIn
            // 
            this.FreIn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FreIn.Location = new System.Drawing.Point(212, 69);
            this.FreIn.Name = "FreIn";
            this.FreIn.Size = new System.Drawing.Size(113, 39);
            this.FreIn.TabIndex = 2;
            this.FreIn.Text = "内部频标";
            this.FreIn.UseVisualStyleBackColor = true;
            // 
            // FreEx
            // 
            this.FreEx.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FreEx.Location = new System.Drawing.Point(212, 136);
            this.FreEx.Name = "FreEx";
            this.FreEx.Size = new System.Drawing.Size(113, 39);
            this.FreEx.TabIndex = 3;
            this.FreEx.Text = "外部频标";
            this.FreEx.UseVisualStyleBackColor = true;
            // 
            // DevCon12s
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 264);
            this.Controls.Add(this.FreEx);
            this.Controls.Add(this.FreIn);
            this.Controls.Add(this.SetData);
            this.Controls.Add(this.SelfSet);
            this.Name = "DevCon12s";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "惯导交互配置";
            this.Load += new System.EventHandler(this.DevCon12s_Load);
            this.ResumeLayout(false);

        }

        #region Form Local Members Declare

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button SelfSet;
        private System.Windows.Forms.Button SetData;
        private System.Windows.Forms.Button FreIn;
        private System.Windows.Forms.Button FreEx;
        #endregion


    }
}
