/*
 * A form that shows buffered device samples as numbered rows in a list view. On load it adds an
 * "FPS" column and attaches a 50 ms tick handler. Each tick clears the rows and rebuilds the
 * channel columns whenever Define.DevOputChannel changes. It then adds BUFFERNUM/2 rows from
 * Define.DevBufferData, numbered by the shared Define.DataCount, and scrolls to the last row. Any
 * failure disables the timer and shows an error message once. MainForm_MyEvent is a variant that
 * adds BUFFERNUM/5 rows and ends by clearing the view.
 */
using System;
using System.Windows.Forms;

namespace FenraLio
{
	public class Data_List : System.Windows.Forms.Form
	{
        private ELVALIO_MainForm mForm;
        /// <summary>
        /// The channel count the current columns were built for. Starting at 0 means the first tick
        /// with any channels builds the columns.
        /// </summary>
        int listchannel;
		public Data_List()
		{
			InitializeComponent();
		}

        private void Data_List_Load(object sender, System.EventArgs e)
        {
            DataListView.Columns.Add("FPS", 70, HorizontalAlignment.Center);
            DLTimer.Interval = 50;
            // The tick handler is attached here, but enabling DLTimer is left to the code that
            // holds the public field.
            this.DLTimer.Tick += new System.EventHandler(this.Timer1_Tick);
            listchannel = 0;
            DataListView.Items.Clear();
        }

        /// <summary>
        /// Worked example with BUFFERNUM=50 and three channels: each tick shows 25 rows of three
        /// values with two decimals (2.5 shows as "2.50"). The row numbers continue from the
        /// previous tick because DataCount is never reset here.
        /// </summary>
        private void Timer1_Tick(Object Sender, EventArgs e)
        {
            try
            {
                DataListView.Items.Clear();
                DataListView.BeginUpdate();
                DataListView.Items.Clear();
                string TempStr;
                if (Define.DevOputChannel != listchannel)
                {
                    // Columns.Clear also removes the "FPS" column, so it is added back before the
                    // channel columns.
                    DataListView.Columns.Clear();
                    DataListView.Columns.Add("FPS", 70, HorizontalAlignment.Center);
                    listchannel = Define.DevOputChannel;
                    for (int col = 0; col < Define.DevOputChannel; col++)
                    {
                        DataListView.Columns.Add("通道" + (col + 1), 70, HorizontalAlignment.Center);
                    }
                }
                //建一个新的列表

                for (int i = 0; i < Define.BUFFERNUM / 2; i++)
                {
                    ListViewItem list = new ListViewItem();

                    Define.DataCount++;		// 对列表项编号
                    list.Text = Define.DataCount.ToString();

                    // DevBufferData has 100 columns per row, so a DevOputChannel above 100 throws
                    // here and ends in the catch.
                    for (int j = 0; j < Define.DevOputChannel; j++)
                    {
                        TempStr = Define.DevBufferData[i, j].ToString("F2");
                        list.SubItems.Add(TempStr);
                    }
                    DataListView.Items.Add(list);		// 将列表项添加到列表控件里
                }
                // Throws if no rows were added (BUFFERNUM below 2); the catch then clears the list,
                // stops the timer and shows the error box once.
                DataListView.Items[DataListView.Items.Count - 1].EnsureVisible();   //自动显示最底层数据
                DataListView.EndUpdate();
            }
            catch
            {
                // Disabling the timer first means the message box appears once instead of on every
                // following tick.
                DLTimer.Enabled = false;
                DataListView.EndUpdate();
                DataListView.Items.Clear();
                DialogResult = DialogResult.Cancel;
                MessageBox.Show("列表输出错误，请重试！");
            }
        }

        /// <summary>
        /// Adds BUFFERNUM/5 rows per call (10 when BUFFERNUM is 50). Unlike Timer1_Tick, it appends
        /// channel columns without clearing the existing ones first.
        /// </summary>
        private void MainForm_MyEvent()
        {
            try
            {
                DataListView.BeginUpdate();
                string TempStr;
                if (Define.DevOputChannel != listchannel)
                {
                    listchannel = Define.DevOputChannel;
                    for (int col = 0; col < Define.DevOputChannel; col++)
                    {
                        DataListView.Columns.Add("通道" + (col + 1), 70, HorizontalAlignment.Center);
                    }
                }

                for (int i = 0; i < Define.BUFFERNUM / 5; i++)
                {
                    ListViewItem list = new ListViewItem();

                    Define.DataCount++;		// 对列表项编号
                    list.Text = Define.DataCount.ToString();

                    for (int j = 0; j < Define.DevOputChannel; j++)
                    {
                        // "{0:f2}" gives the same two-decimal text as ToString("F2") in
                        // Timer1_Tick.
                        TempStr = String.Format("{0:f2}", Define.DevBufferData[i, j]);
                        list.SubItems.Add(TempStr);
                    }
                    DataListView.Items.Add(list);		// 将列表项添加到列表控件里
                }
                DataListView.Items[DataListView.Items.Count - 1].EnsureVisible();   //自动显示最底层数据
                DataListView.EndUpdate();
                // ListView.Clear removes both the items and the columns, so the view is left empty
                // after every call, whether it succeeds or fails.
                DataListView.Clear();
            }
            catch
            {
                DataListView.Clear();
            }
        }
        private void DataListClose(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


        #region Windows 窗体设计器生成的代码
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.DLTimer = new System.Windows.Forms.Timer(this.components);
            this.DataListView = new ListViewNF();
            this.SuspendLayout();
            // 
            // DataListView
            // 
            this.DataListView.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.DataListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataListView.FullRowSelect = true;
            this.DataListView.GridLines = true;
            this.DataListView.Location = new System.Drawing.Point(0, 0);
            this.DataListView.Name = "DataListView";
            this.DataListView.Size = new System.Drawing.Size(944, 375);
            this.DataListView.TabIndex = 0;
            this.DataListView.UseCompatibleStateImageBehavior = false;
            this.DataListView.View = System.Windows.Forms.View.Details;
            // 
            // Data_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 375);
            this.Controls.Add(this.DataListView);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Data_List";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据列表显示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataListClose);
            this.Load += new System.EventHandler(this.Data_List_Load);
            this.ResumeLayout(false);

        }		
        #endregion
        private System.ComponentModel.IContainer components;
        private ListViewNF DataListView;
        /// <summary>
        /// Public, so the opening code can start or stop the list refresh.
        /// </summary>
        public System.Windows.Forms.Timer DLTimer;
		#endregion
	}
}
