/*
 * Edits the serial settings kept in Define's static fields for the port named by the given
 * MP_Dev_List. Loading fills the boxes from those fields. OK parses the boxes back into them and
 * closes with DialogResult.OK, while Cancel closes and leaves them unchanged.
 */
using System;
using System.Windows.Forms;

namespace FenraLio
{
    /// <summary>
    /// 串口设置：设备列表中双击的串口的波特率、数据位、停止位、校验位和报文类型
    /// </summary>
    public partial class Serial_Config : Form
    {
        private MP_Dev_List DevList;

        public Serial_Config(MP_Dev_List list)
        {
            DevList = list;
            InitializeComponent();
        }

        private void Serial_Config_Load(object sender, EventArgs e)
        {
            PortName.Text = DevList.SerialName;
            BaudBox.Items.AddRange(DevPro.DevBaudStr);
            BaudBox.Text = Define.SerialPortBaud.ToString();
            // A stored 0 shows as 8, the first item of the list.
            DataBitsBox.Text = Define.SerialPortDataBits == 0 ? "8" : Define.SerialPortDataBits.ToString();
            // 停止位代码1～3：1、2、1.5；校验位代码0～4：无、奇、偶、标记、空格
            StopBitsBox.SelectedIndex = Define.SerialPortStopBits >= 1 && Define.SerialPortStopBits <= 3 ? Define.SerialPortStopBits - 1 : 0;
            ParityBox.SelectedIndex = Define.SerialPortParity <= 4 ? Define.SerialPortParity : 0;
            MessageTypeBox.Text = Define.MessageType;
        }

        private void BSerialOk_Click(object sender, EventArgs e)
        {
            // The port name comes from the device list entry and is written only here, on OK.
            Define.SerialPortName = DevList.SerialName;
            Define.SerialPortBaud = int.Parse(BaudBox.Text);
            Define.SerialPortDataBits = ushort.Parse(DataBitsBox.Text);
            // This is the inverse of the load mapping: picking "1.5" (index 2) stores code 3.
            Define.SerialPortStopBits = (ushort)(StopBitsBox.SelectedIndex + 1);
            Define.SerialPortParity = (ushort)ParityBox.SelectedIndex;
            Define.MessageType = MessageTypeBox.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BSerialCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
