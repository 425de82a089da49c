/*
 * Shows the shared Dev_Set_Info values in two grids, one of named settings and one of output
 * channels, and writes edits back to the unit's settings file. On load and on Imp, InteractionFile
 * imports the file and FillView rebuilds both grids from Dev_Set_Info. Apply parses the grids into
 * Dev_Set_Info, exports, then imports again, so the grids show what the file now holds. INI opens
 * the same file in Notepad and reloads it when that process exits. Two Panel_Status flags are
 * shared with other windows: WorkSetGraphFlag is cleared on close, and WorkSettIniFlag stops a
 * second Notepad from being opened.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace FenraLio.DataLink
{
    public class WorkSetting : Form
    {
        /// <summary>
        /// The owning main window, set by the constructor; it may be null, as the tests construct
        /// the form without one.
        /// </summary>
        private ELVALIO_MainForm ELVALIOForm;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Two columns: the setting name (read-only) and its value as text. Rows follow SetName
        /// order, and ButtonApply_Click relies on that order when it reads rows 0 to 12 by index.
        /// </summary>
        private System.Windows.Forms.DataGridView SetDataView;
        /// <summary>
        /// Two columns: the 1-based channel number (read-only) and the channel name. Row i is
        /// copied back to Ouput_Ch_str[i].
        /// </summary>
        private System.Windows.Forms.DataGridView ChDataView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Button ImportButton;
        private System.Windows.Forms.Button IniRead;
        private System.Windows.Forms.Button ButtonApply;

        /// <summary>
        /// Row names of the settings grid: the keys ExportSysData writes, in the order of Dev_Set_Info.
        /// </summary>
        private static readonly string[] SetName = { "Run_Mode", "Output_SPS", "Output_Baud", "Integral_C",
            "Dev_Mode", "Cali_Mode", "Cali_Num", "Align_Mode", "Att_Cal_Mode", "Vector_Sample_Num",
            "Output_Prot_Mode", "Output_Data_Mode", "Ouput_Ch_Num" };

        /// <summary>
        /// Builds the controls first, so the grids exist before the Load handler fills them.
        /// </summary>
        public WorkSetting(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
        }

        /// <summary>
        /// Runs however the window is closed, so the shared WorkSetGraphFlag never stays set after
        /// the window is gone.
        /// </summary>
        private void FormCancle(object sender, FormClosedEventArgs e)
        {
            Panel_Status.WorkSetGraphFlag = false;
        }

        private void WorkSetting_Load(object sender, EventArgs e)
        {
            // Sorting is off because Apply reads values by row index; a sorted grid would pair
            // values with the wrong settings.
            SetDataView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            SetDataView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            ChDataView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            SetDataView.Columns[0].ReadOnly = true;
            ChDataView.Columns[0].ReadOnly = true;
            // With no blank new-row line, Rows.Count equals the number of settings or channels, so
            // Apply never reads the empty placeholder row.
            SetDataView.AllowUserToAddRows = false;
            ChDataView.AllowUserToAddRows = false;

            // Refreshes Dev_Set_Info from the file before the grids are filled from it.
            InteractionFile.ImportSysData();
            FillView();
        }

        /// <summary>
        /// Shows Dev_Set_Info: one row per setting, and one row per output channel with the name
        /// of the channel index the import found (an unknown name shows as IMU_Key[0]).
        /// </summary>
        private void FillView()
        {
            // Listed in the same order as SetName, so SetValue[i] pairs with SetName[i]; each
            // value is boxed and shown through ToString.
            object[] SetValue = { Dev_Set_Info.Run_Mode, Dev_Set_Info.Output_SPS, Dev_Set_Info.Output_Baud,
                Dev_Set_Info.Integral_C, Dev_Set_Info.Dev_Mode, Dev_Set_Info.Cali_Mode, Dev_Set_Info.Cali_Num,
                Dev_Set_Info.Align_Mode, Dev_Set_Info.Att_Cal_Mode, Dev_Set_Info.Vector_Sample_Num,
                Dev_Set_Info.Output_Prot_Mode, Dev_Set_Info.Output_Data_Mode, Dev_Set_Info.Output_Ch_Num };
            // Cleared first because Imp and Apply call FillView again on a grid that already has
            // rows.
            SetDataView.Rows.Clear();
            for (int i = 0; i < SetName.Length; i++)
                SetDataView.Rows.Add(SetName[i], SetValue[i].ToString());

            ChDataView.Rows.Clear();
            // One row per counted channel, numbered from 1. For example, an Output_Ch_Num of 3
            // gives rows 1, 2 and 3, showing IMU_Key at Ouput_Ch[0], [1] and [2].
            for (int i = 0; i < Dev_Set_Info.Output_Ch_Num; i++)
                ChDataView.Rows.Add((i + 1).ToString(), DevOutName.IMU_Key[Dev_Set_Info.Ouput_Ch[i]]);
        }

        /// <summary>
        /// Returns the value-column text of a settings row. An empty cell throws here, and Apply's
        /// catch turns that into the error message.
        /// </summary>
        private string SetCell(int row)
        {
            return SetDataView.Rows[row].Cells[1].Value.ToString();
        }

        /// <summary>
        /// Reads both grids back into Dev_Set_Info, writes the settings file and reads it back, so
        /// the channel indices follow the names. Channels beyond the rows shown (a larger
        /// Ouput_Ch_Num) keep their stored names.
        /// </summary>
        private void ButtonApply_Click(object sender, EventArgs e)
        {
            // Any parse error, overflow or empty cell lands in the catch before anything is
            // written to the file. Fields already assigned stay changed in memory until the reload
            // in the catch restores them.
            try
            {
                // The row indices below must match SetName order: row 0 is Run_Mode and row 12 is
                // the channel count.
                Dev_Set_Info.Run_Mode = ushort.Parse(SetCell(0));
                // float.Parse uses the current culture, so the decimal separator follows the
                // system's regional settings.
                Dev_Set_Info.Output_SPS = float.Parse(SetCell(1));
                Dev_Set_Info.Output_Baud = float.Parse(SetCell(2));
                Dev_Set_Info.Integral_C = float.Parse(SetCell(3));
                Dev_Set_Info.Dev_Mode = ushort.Parse(SetCell(4));
                Dev_Set_Info.Cali_Mode = ushort.Parse(SetCell(5));
                Dev_Set_Info.Cali_Num = ushort.Parse(SetCell(6));
                Dev_Set_Info.Align_Mode = ushort.Parse(SetCell(7));
                Dev_Set_Info.Att_Cal_Mode = ushort.Parse(SetCell(8));
                Dev_Set_Info.Vector_Sample_Num = ushort.Parse(SetCell(9));
                Dev_Set_Info.Output_Prot_Mode = ushort.Parse(SetCell(10));
                Dev_Set_Info.Output_Data_Mode = ushort.Parse(SetCell(11));
                // The channel arrays hold 256 names; a larger count would overrun the export after
                // it emptied the file.
                ushort Ch_Num = ushort.Parse(SetCell(12));
                // A count equal to the array length is allowed: with a length of 256, a count of
                // 256 passes and 257 jumps to the catch.
                if (Ch_Num > Dev_Set_Info.Ouput_Ch_str.Length)
                    throw new OverflowException();
                Dev_Set_Info.Output_Ch_Num = Ch_Num;
                // For example, raising the count from 16 to 20 with 16 rows shown copies rows 0 to
                // 15 and leaves entries 16 to 19 unchanged.
                for (int i = 0; i < Dev_Set_Info.Output_Ch_Num && i < ChDataView.Rows.Count; i++)
                    Dev_Set_Info.Ouput_Ch_str[i] = ChDataView.Rows[i].Cells[1].Value.ToString();
            }
            catch
            {
                // Reloading from the file undoes the fields assigned before the failure, so memory
                // matches the file again. The grids are not refilled, so the user's entries stay
                // visible for correction.
                InteractionFile.ImportSysData();
                MessageBox.Show("数据无效，请重新输入！");
                return;
            }
            // The second import is what turns the names just written back into the Ouput_Ch
            // indices that FillView looks up.
            InteractionFile.ExportSysData();
            InteractionFile.ImportSysData();
            FillView();
        }

        /// <summary>
        /// Discards unapplied grid edits by reloading from the file and refilling both grids.
        /// </summary>
        private void ImportButton_Click(object sender, EventArgs e)
        {
            InteractionFile.ImportSysData();
            FillView();
        }

        private void IniRead_Click(object sender, EventArgs e)
        {
            // One editor at a time; the main window's 配置文件 item shares the flag and the file.
            if (Panel_Status.WorkSettIniFlag == false)
            {
                // Built as folder + name + unit number + extension; for example, unit 1 gives the
                // DevSysConName file with 1 appended, inside FileDir.
                string strFilePath = FileConfig.FileDir + FileConfig.DevSysConName + DevPro.DevNum.ToString() +
                                     FileConfig.FileStyle;
                Process process1 = new Process();
                process1.StartInfo.UseShellExecute = false;
                process1.StartInfo.RedirectStandardOutput = true;
                process1.StartInfo.FileName = "notepad.exe";
                process1.StartInfo.CreateNoWindow = true;
                // Without EnableRaisingEvents the Exited handler would never run, and the flag
                // would stay set.
                process1.EnableRaisingEvents = true;
                process1.Exited += new EventHandler(Ini_proc_Exited);
                process1.StartInfo.Arguments = strFilePath;
                process1.Start();
                // Set only after Start returns; if Start throws, the flag stays false.
                Panel_Status.WorkSettIniFlag = true;
            }
            else
                MessageBox.Show("已打开该文件！");
        }

        /// <summary>
        /// Runs off the UI thread; the data is reloaded and the grids refilled on the UI thread, as
        /// Imp does; once the window is closed only the shared data is reloaded.
        /// </summary>
        void Ini_proc_Exited(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke moves the reload and refill onto the UI thread. It throws
                // InvalidOperationException once the window handle no longer exists.
                BeginInvoke(new EventHandler(ImportButton_Click), sender, e);
            }
            catch (InvalidOperationException)
            {
                InteractionFile.ImportSysData();
            }
            // Cleared on both paths, so INI can open the editor again.
            Panel_Status.WorkSettIniFlag = false;
        }

        /// <summary>
        /// Frees the designer container. The base call disposes the grids and buttons through the
        /// form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two grids side by side with Imp, INI and Apply below, and hooks up Load,
        /// FormClosed and the three button clicks. Both grids share one cell style.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.SetDataView = new System.Windows.Forms.DataGridView();
            this.ChDataView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImportButton = new System.Windows.Forms.Button();
            this.IniRead = new System.Windows.Forms.Button();
            this.ButtonApply = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.SetDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChDataView)).BeginInit();
            this.SuspendLayout();
            // 
            // SetDataView
            // 
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SetDataView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.SetDataView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SetDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SetDataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.SetDataView.DefaultCellStyle = defaultStyle;
            this.SetDataView.Location = new System.Drawing.Point(7, 8);
            this.SetDataView.Name = "SetDataView";
            this.SetDataView.RowHeadersVisible = false;
            this.SetDataView.RowTemplate.Height = 23;
            this.SetDataView.Size = new System.Drawing.Size(200, 246);
            this.SetDataView.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 130F;
            this.Column1.HeaderText = "PAR";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "VAL";
            this.Column2.Name = "Column2";
            // 
            // ChDataView
            // 
            this.ChDataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChDataView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ChDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ChDataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4});
            this.ChDataView.DefaultCellStyle = defaultStyle;
            this.ChDataView.Location = new System.Drawing.Point(213, 8);
            this.ChDataView.Name = "ChDataView";
            this.ChDataView.RowHeadersVisible = false;
            this.ChDataView.RowTemplate.Height = 23;
            this.ChDataView.Size = new System.Drawing.Size(140, 246);
            this.ChDataView.TabIndex = 1;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 40F;
            this.Column3.HeaderText = "CH";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "输出通道";
            this.Column4.Name = "Column4";
            // 
            // ImportButton
            // 
            this.ImportButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ImportButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImportButton.Location = new System.Drawing.Point(113, 259);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(39, 26);
            this.ImportButton.TabIndex = 2;
            this.ImportButton.Text = "Imp";
            this.ImportButton.UseVisualStyleBackColor = true;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // IniRead
            // 
            this.IniRead.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.IniRead.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IniRead.Location = new System.Drawing.Point(158, 259);
            this.IniRead.Name = "IniRead";
            this.IniRead.Size = new System.Drawing.Size(39, 26);
            this.IniRead.TabIndex = 3;
            this.IniRead.Text = "INI";
            this.IniRead.UseVisualStyleBackColor = true;
            this.IniRead.Click += new System.EventHandler(this.IniRead_Click);
            // 
            // ButtonApply
            // 
            this.ButtonApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonApply.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonApply.Location = new System.Drawing.Point(203, 259);
            this.ButtonApply.Name = "ButtonApply";
            this.ButtonApply.Size = new System.Drawing.Size(50, 26);
            this.ButtonApply.TabIndex = 4;
            this.ButtonApply.Text = "Apply";
            this.ButtonApply.UseVisualStyleBackColor = true;
            this.ButtonApply.Click += new System.EventHandler(this.ButtonApply_Click);
            // 
            // WorkSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 290);
            this.Controls.Add(this.ButtonApply);
            this.Controls.Add(this.IniRead);
            this.Controls.Add(this.ImportButton);
            this.Controls.Add(this.ChDataView);
            this.Controls.Add(this.SetDataView);
            this.Name = "WorkSetting";
            this.Text = "系统参数设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCancle);
            this.Load += new System.EventHandler(this.WorkSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SetDataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChDataView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
