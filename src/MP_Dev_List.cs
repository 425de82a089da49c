/*
 * Dockable panel that lists serial port names and opens a port settings dialog for the one picked.
 * The refresh button stores the system's port names and their count in Define, then appends each
 * name the list box does not already hold, so the list only grows. A double-click on a row stores
 * its text in SerialName and shows Serial_Config modally, with this form as owner. An OK result
 * sets Define.SerialValidFlag.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;



namespace FenraLio
{
    public partial class MP_Dev_List : WeifenLuo.WinFormsUI.Docking.DockContent
    {
         public    string SerialName ;
         public MP_Dev_List()
        {
            InitializeComponent();
        }

        //定义设备列表在页面中的显示位置
        public int X;
        public int Y;

        #region 窗体加载区域
        /// <summary>
        /// 窗体加载区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MP_Dev_List_Load(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Scans the items one by one using case-sensitive string equality, and keeps looping after
        /// a match. The foreach casts every item to string, which holds because only the refresh
        /// handler adds items, and it adds strings.
        /// </summary>
        private bool IsExist(string value)
        {
            bool Flag = false;
            foreach (string s in MPDevList.Items)
            {
                if (value == s)
                {
                    Flag = true;
                }
            }

            return Flag;
        }
        /// <summary>
        ///刷新按钮 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBDev_Fresh_Click(object sender, EventArgs e)
        {
            //读取所有有用的串口名
            Define.SerialPortValid = SerialPort.GetPortNames();
            Define.SerialPortValidNum = SerialPort.GetPortNames().Length;

            foreach (string MyString in SerialPort.GetPortNames())
            {
                // Names already shown are skipped, so repeated clicks add no duplicates. Ports
                // that have vanished from the system stay in the list.
                if (IsExist(MyString) == false)
                {
                    MPDevList.Items.Add(MyString);
                }
            }
        }

        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {         
        }

        private void MPDevList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Any exception in this handler, including one raised inside the dialog, is caught and
            // dropped.
            try{
            // IndexFromPoint gives -1 when the click lands below the last item. That clears the
            // selection, and no dialog opens.
            int i = MPDevList.IndexFromPoint(e.X, e.Y);
            MPDevList.SelectedIndex = i;

            if (MPDevList.SelectedIndex != -1)
            {
                SerialName = MPDevList.SelectedItem.ToString();
            }
            else
            {
                return;
            }
            //加载新的窗口
            Serial_Config myform =new Serial_Config(this);

            myform.Owner = this;
            myform.ShowDialog();

            if(myform.DialogResult==DialogResult.OK)
            {
                this.Enabled = true;                          //IMU处于使能状态
                Define.SerialValidFlag = true;               //打开端口有效标志 
            }
            else if(myform.DialogResult==DialogResult.Cancel)
            {
                this.Enabled =true;                             //IMU处于使能状态
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            myform.Dispose();
           }catch{};

        }
    }
}
