/*
 * A window for viewing and editing the Kalman filter coefficients held in
 * Dev_Filter_Info.Kalman_Filter_Info. On load and on Imp, the coefficients are imported and listed
 * in a two-column name/value grid. Apply parses the edited values back into Coe and exports them.
 * INI opens the coefficient file in Notepad and reloads when Notepad exits, with CaliKalmanIniFlag
 * allowing only one such editor. CaliKalmanFormFlag is only ever cleared here, when the window
 * closes.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace FenraLio.DataLink
{
    public class CaliKalman : Form
    {
        private ELVALIO_MainForm ELVALIOForm;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView KalmanDataView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button RefreshButton;
        private System.Windows.Forms.Button IniRead;
        private System.Windows.Forms.Button ButtonKalmanApply;

        public CaliKalman(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
        }

        private void FormCancle(object sender, FormClosedEventArgs e)
        {
            // This class never sets the flag to true; it is only cleared here on close.
            Panel_Status.CaliKalmanFormFlag = false;
        }

        private void CaliKalman_Load(object sender, EventArgs e)
        {
            //禁止列排序
            KalmanDataView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Apply matches row i to Coe[i] by position, so sorting would write values into the
            // wrong coefficients.
            KalmanDataView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            //名称列为只读
            KalmanDataView.Columns[0].ReadOnly = true;
            //禁止行增加
            KalmanDataView.AllowUserToAddRows = false;

            // The load path reuses the Imp handler, so the grid is filled from the same import as
            // a manual refresh.
            RefreshButton_Click(sender, e);
        }

        /// <summary>
        /// Imports the Kalman file and shows one row per coefficient, name and value.
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // The grid is filled from Coe and CoeStr after this call, so it shows what the import
            // leaves there, not earlier unsaved edits.
            InteractionFile.ImportKalmanData();

            // Clearing first keeps repeated refreshes from appending a second copy of every row.
            KalmanDataView.Rows.Clear();
            for (ushort i = 0; i < Dev_Filter_Info.Kalman_Filter_Info.PAR_NUM; i++)
                KalmanDataView.Rows.Add(Dev_Filter_Info.Kalman_Filter_Info.CoeStr[i], Dev_Filter_Info.Kalman_Filter_Info.Coe[i]);
        }

        /// <summary>
        /// Copies the values back into Coe row by row and writes them out.
        /// </summary>
        private void ButtonKalmanApply_Click(object sender, EventArgs e)
        {
            try
            {
                // A null cell throws on ToString and a bad number throws in float.Parse; both land
                // in the catch below, possibly after earlier rows were already stored.
                for (ushort i = 0; i < Dev_Filter_Info.Kalman_Filter_Info.PAR_NUM; i++)
                    Dev_Filter_Info.Kalman_Filter_Info.Coe[i] = float.Parse(KalmanDataView.Rows[i].Cells[1].Value.ToString());
            }
            catch
            {
                // Coe is reloaded because the rows before the failing one have already been
                // written into it; the grid is not refilled, so the bad entry stays visible for
                // correction.
                InteractionFile.ImportKalmanData();
                MessageBox.Show("数据无效，请重新输入！");
                return;
            }
            // The export runs only after every row has parsed.
            InteractionFile.ExportKalmanData();
        }

        /// <summary>
        /// Opens the Kalman file in Notepad; CaliKalmanIniFlag allows one editor at a time and is
        /// shared with the main window's 配置文件 item.
        /// </summary>
        private void IniRead_Click(object sender, EventArgs e)
        {
            if (Panel_Status.CaliKalmanIniFlag == false)
            {
                // The file name includes DevPro.DevNum, so each device number has its own Kalman
                // file.
                string path = FileConfig.FileDir + FileConfig.DevKalmanConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
                Process proc = new Process();
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.FileName = "notepad.exe";
                proc.StartInfo.CreateNoWindow = true;
                // Exited is raised only when EnableRaisingEvents is true, and the flag reset
                // depends on it.
                proc.EnableRaisingEvents = true;
                proc.Exited += new EventHandler(Ini_proc_Exited);
                proc.StartInfo.Arguments = path;
                proc.Start();
                // The flag is set after Start, so if Start throws the button still works next
                // time.
                Panel_Status.CaliKalmanIniFlag = true;
            }
            else MessageBox.Show("已打开该文件！");
        }

        /// <summary>
        /// Runs off the UI thread; Coe is reloaded and the grid refilled on the UI thread, as
        /// Imp does; once the window is closed only Coe is reloaded.
        /// </summary>
        private void Ini_proc_Exited(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke does not wait, so the flag below can be cleared before the grid
                // refresh actually runs.
                BeginInvoke(new EventHandler(RefreshButton_Click), sender, e);
            }
            catch (InvalidOperationException)
            {
                InteractionFile.ImportKalmanData();
            }
            // Cleared on both paths, so INI can open the editor again after Notepad exits.
            Panel_Status.CaliKalmanIniFlag = false;
        }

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
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.KalmanDataView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.IniRead = new System.Windows.Forms.Button();
            this.ButtonKalmanApply = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.KalmanDataView)).BeginInit();
            this.SuspendLayout();
            // 
            // KalmanDataView
            // 
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.KalmanDataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KalmanDataView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.KalmanDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.KalmanDataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.KalmanDataView.DefaultCellStyle = defaultStyle;
            this.KalmanDataView.Location = new System.Drawing.Point(7, 8);
            this.KalmanDataView.Name = "KalmanDataView";
            this.KalmanDataView.RowHeadersVisible = false;
            this.KalmanDataView.RowTemplate.Height = 23;
            this.KalmanDataView.Size = new System.Drawing.Size(346, 246);
            this.KalmanDataView.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "PAR";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "VAL";
            this.Column2.Name = "Column2";
            // 
            // RefreshButton
            // 
            this.RefreshButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.RefreshButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RefreshButton.Location = new System.Drawing.Point(113, 259);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(39, 26);
            this.RefreshButton.TabIndex = 1;
            this.RefreshButton.Text = "Imp";
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // IniRead
            // 
            this.IniRead.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.IniRead.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IniRead.Location = new System.Drawing.Point(158, 259);
            this.IniRead.Name = "IniRead";
            this.IniRead.Size = new System.Drawing.Size(39, 26);
            this.IniRead.TabIndex = 2;
            this.IniRead.Text = "INI";
            this.IniRead.UseVisualStyleBackColor = true;
            this.IniRead.Click += new System.EventHandler(this.IniRead_Click);
            // 
            // ButtonKalmanApply
            // 
            this.ButtonKalmanApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonKalmanApply.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonKalmanApply.Location = new System.Drawing.Point(203, 259);
            this.ButtonKalmanApply.Name = "ButtonKalmanApply";
            this.ButtonKalmanApply.Size = new System.Drawing.Size(50, 26);
            this.ButtonKalmanApply.TabIndex = 3;
            this.ButtonKalmanApply.Text = "Apply";
            this.ButtonKalmanApply.UseVisualStyleBackColor = true;
            this.ButtonKalmanApply.Click += new System.EventHandler(this.ButtonKalmanApply_Click);
            // 
            // CaliKalman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 290);
            this.Controls.Add(this.ButtonKalmanApply);
            this.Controls.Add(this.IniRead);
            this.Controls.Add(this.RefreshButton);
            this.Controls.Add(this.KalmanDataView);
            this.Name = "CaliKalman";
            this.Text = "Kalman滤波参数设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCancle);
            this.Load += new System.EventHandler(this.CaliKalman_Load);
            ((System.ComponentModel.ISupportInitialize)(this.KalmanDataView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
