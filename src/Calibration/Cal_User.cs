/*
 * A borderless dialog that collects a user name, a device number and a calibration folder, then
 * sets the static FileConfig.FileDir and DevPro.DevNum for the rest of the program. On OK, the
 * typed user name picks one of two paths. Both paths make sure the folder and its backup subfolder
 * exist, then copy per-device config files into that subfolder, overwriting older copies. The
 * second path first runs Cal_File.ImportSysData and reads DevPro.DevMode to decide how many
 * indexed file sets to copy. The caller reads DialogResult after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;


namespace FenraLio.Calibration
{
    public class Cal_User : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button CalUserCancel;
        private System.Windows.Forms.Button CalUserOk;
        /// <summary>
        /// Public so the caller can read the typed name after the dialog closes; its exact text
        /// chooses the branch in CalUserOk_Click.
        /// </summary>
        public System.Windows.Forms.TextBox CalUser;
        public System.Windows.Forms.TextBox CalPin;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Defaults to "001", which parses to 1, so the file names built from it use "1", not
        /// "001".
        /// </summary>
        public System.Windows.Forms.TextBox DevNum;


        #region PublicMembers
        //公共变量定义区
        public Cal_User()
        {
            InitializeComponent();
        }

        private void CalUserCancel_Click(object sender, EventArgs e)
        {
            // Returns Cancel to the ShowDialog caller without touching FileConfig or DevPro.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void CalUserOk_Click(object sender, EventArgs e)
        {
            short Num;
            // Non-numeric text or a value outside -32768..32767 (for example "40000") fails here,
            // and the dialog stays open with no state changed; a negative number such as "-5" is
            // accepted.
            if (short.TryParse(DevNum.Text, out Num) == false)
            {
                MessageBox.Show("设备编号无效，请重新输入！");
                return;
            }
            // The comparison is case-sensitive, so "admin2" takes the else branch.
            if (CalUser.Text == "ADMIN2" || CalUser.Text == "A")
            {
                DevPro.DevNum = Num;
              
                // The box is filled either by typing or by BrowseCalFile_Click, and an empty box
                // falls back to FileDir2_0.
                if (FileDirBox.Text == "")
                {
                    FileConfig.FileDir = FileConfig.FileDir2_0;

                }
                else
                {
                    // Trimming and then appending a single backslash leaves exactly one separator:
                    // both "D:\Cal" and "D:\Cal\\" become "D:\Cal\", so the concatenations below
                    // form valid paths.
                    FileConfig.FileDir = FileDirBox.Text.TrimEnd('\\') + "\\";
                }
                if (Directory.Exists(FileConfig.FileDir) == false)
                {
                    Directory.CreateDirectory(FileConfig.FileDir);
                }
                // The backup folder is a subfolder of FileDir, so it is checked only after FileDir
                // is settled.
                if (Directory.Exists(FileConfig.FileDir + FileConfig.BackupFileDir) == false)
                {
                    Directory.CreateDirectory(FileConfig.FileDir + FileConfig.BackupFileDir);
                }

                //导入系统备份
                string SourceName = FileConfig.DevSysConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
                // The name is prefix + number + FileStyle, and the same name is used in both
                // folders, so the backup mirrors the source file.
                string DestinctFolderName = FileConfig.FileDir + FileConfig.BackupFileDir + SourceName;
                string SourceFolderName = FileConfig.FileDir + SourceName;
                try
                {
                    // Overwrite is true, so an older backup is replaced; any failure, such as a
                    // missing source file, is ignored and the next copy still runs.
                    File.Copy(SourceFolderName, DestinctFolderName, true);
                }
                catch
                {

                }
                //导入复位备份
                SourceName = FileConfig.DevRCConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
                DestinctFolderName = FileConfig.FileDir + FileConfig.BackupFileDir + SourceName;
                SourceFolderName = FileConfig.FileDir + SourceName;
                try
                {
                    File.Copy(SourceFolderName, DestinctFolderName, true);
                }
                catch
                {

                }
               
            }
            else
            {
               
                // DevNum is set before ImportSysData runs, in the same order as in the first
                // branch.
                DevPro.DevNum = Num;
                try
                {
                    // Everything below shares one outer try, so if this call throws, FileDir is
                    // left unchanged, no files are copied, and the dialog still closes with OK.
                    Cal_File.ImportSysData();


                    if (FileDirBox.Text == "")
                    {
                        // This is a relative path, so it resolves against the process's current
                        // working directory.
                        FileConfig.FileDir = ".\\TempFolder\\";

                    }
                    else
                    {
                        FileConfig.FileDir = FileDirBox.Text.TrimEnd('\\') + "\\";
                    }
                    if (Directory.Exists(FileConfig.FileDir) == false)
                    {
                        Directory.CreateDirectory(FileConfig.FileDir);
                    }
                    if (Directory.Exists(FileConfig.FileDir + FileConfig.BackupFileDir) == false)
                    {
                        Directory.CreateDirectory(FileConfig.FileDir + FileConfig.BackupFileDir);
                    }

                    //导入系统备份
                    string SourceName = FileConfig.DevSysConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
                    string DestinctFolderName = FileConfig.FileDir + FileConfig.BackupFileDir + SourceName;
                    string SourceFolderName = FileConfig.FileDir + SourceName;
                    try
                    {
                        File.Copy(SourceFolderName, DestinctFolderName, true);
                    }
                    catch
                    {

                    }
                    // The count of indexed file sets is DevMode, plus one when DevMode is above 1:
                    // DevMode 1 copies index 0 only, DevMode 2 copies indices 0–2, and DevMode 0
                    // skips the loop.
                    ushort devnum;
                    //提取波门数
                    devnum = (ushort)DevPro.DevMode;
                    //提取第二复工作模式
                    if (DevPro.DevMode > 1)
                    {
                        devnum++;
                    }
                    // Each index copies six files, named prefix + number + "_" + i + FileStyle,
                    // with the prefixes RC, TN, SF, CR, TS and AS. Each copy has its own try, so
                    // one missing file does not skip the rest.
                    for (ushort i = 0; i < devnum; i++)
                    {
                        //导入复位备份
                        SourceName = FileConfig.DevRCConName + DevPro.DevNum.ToString() + "_" + i + FileConfig.FileStyle;
                        DestinctFolderName = FileConfig.FileDir + FileConfig.BackupFileDir + SourceName;
                        SourceFolderName = FileConfig.FileDir + SourceName;
                        try
                        {
                            File.Copy(SourceFolderName, DestinctFolderName, true);
                        }
                        catch
                        {

                        }

                        //导入目标备份
                        SourceName = FileConfig.DevTNConName + DevPro.DevNum.ToString() + "_" + i + FileConfig.FileStyle;
                        DestinctFolderName = FileConfig.FileDir + FileConfig.BackupFileDir + SourceName;
                        SourceFolderName = FileConfig.FileDir + SourceName;
                        try
                        {
                            File.Copy(SourceFolderName, DestinctFolderName, true);
                        }
                        catch
                        {

                        }

                        //导入跟踪备份
                        SourceName = FileConfig.DevSFConName + DevPro.DevNum.ToString() + "_" + i + FileConfig.FileStyle;
                        DestinctFolderName = FileConfig.FileDir + FileConfig.BackupFileDir + SourceName;
                        SourceFolderName = FileConfig.FileDir + SourceName;
                        try
                        {
                            File.Copy(SourceFolderName, DestinctFolderName, true);
                        }
                        catch
                        {

                        }
                        //导入交互备份
                        SourceName = FileConfig.DevCRConName + DevPro.DevNum.ToString() + "_" + i + FileConfig.FileStyle;
                        DestinctFolderName = FileConfig.FileDir + FileConfig.BackupFileDir + SourceName;
                        SourceFolderName = FileConfig.FileDir + SourceName;
                        try
                        {
                            File.Copy(SourceFolderName, DestinctFolderName, true);
                        }
                        catch
                        {

                        }
                        //导入体制备份
                        SourceName = FileConfig.DevTSConName + DevPro.DevNum.ToString() + "_" + i + FileConfig.FileStyle;
                        DestinctFolderName = FileConfig.FileDir + FileConfig.BackupFileDir + SourceName;
                        SourceFolderName = FileConfig.FileDir + SourceName;
                        try
                        {
                            File.Copy(SourceFolderName, DestinctFolderName, true);
                        }
                        catch
                        {

                        }
                        //导入方位备份
                        SourceName = FileConfig.DevASConName + DevPro.DevNum.ToString() + "_" + i + FileConfig.FileStyle;
                        DestinctFolderName = FileConfig.FileDir + FileConfig.BackupFileDir + SourceName;
                        SourceFolderName = FileConfig.FileDir + SourceName;
                        try
                        {
                            File.Copy(SourceFolderName, DestinctFolderName, true);
                        }
                        catch
                        {

                        }
                    }
                }
                catch
                {
                }
            }
            // Both branches reach this point, so OK is returned even when copies or the import
            // failed.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void CalUserChange(object sender, EventArgs e)
        {
            // Only repaints the box; the text is unchanged.
            CalUser.Update();
        }

        private void CalPinChange(object sender, EventArgs e)
        {

        }

        private void DevNumChange(object sender, EventArgs e)
        {
            DevNum.Update();
        }

        #endregion

        #region
        //私有函数定义区




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components may be null when no designer components were created, so it is disposed
            // only if it was set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CalUserCancel = new System.Windows.Forms.Button();
            this.CalUserOk = new System.Windows.Forms.Button();
            this.CalUser = new System.Windows.Forms.TextBox();
            this.CalPin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DevNum = new System.Windows.Forms.TextBox();
            this.OpenCalFileDir = new System.Windows.Forms.OpenFileDialog();
            this.label4 = new System.Windows.Forms.Label();
            this.FileDirBox = new System.Windows.Forms.TextBox();
            this.BrowseCalFile = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 14.5F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(42, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "用 户 名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(40, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "密   码";
            // 
            // CalUserCancel
            // 
            this.CalUserCancel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CalUserCancel.Location = new System.Drawing.Point(51, 290);
            this.CalUserCancel.Name = "CalUserCancel";
            this.CalUserCancel.Size = new System.Drawing.Size(75, 42);
            this.CalUserCancel.TabIndex = 2;
            this.CalUserCancel.Text = "取消";
            this.CalUserCancel.UseVisualStyleBackColor = true;
            this.CalUserCancel.Click += new System.EventHandler(this.CalUserCancel_Click);
            // 
            // CalUserOk
            // 
            this.CalUserOk.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CalUserOk.Location = new System.Drawing.Point(226, 290);
            this.CalUserOk.Name = "CalUserOk";
            this.CalUserOk.Size = new System.Drawing.Size(91, 42);
            this.CalUserOk.TabIndex = 3;
            this.CalUserOk.Text = "确定";
            this.CalUserOk.UseVisualStyleBackColor = true;
            this.CalUserOk.Click += new System.EventHandler(this.CalUserOk_Click);
            // 
            // CalUser
            // 
            this.CalUser.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CalUser.Location = new System.Drawing.Point(159, 29);
            this.CalUser.Name = "CalUser";
            this.CalUser.Size = new System.Drawing.Size(118, 29);
            this.CalUser.TabIndex = 4;
            // 
            // CalPin
            // 
            this.CalPin.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CalPin.Location = new System.Drawing.Point(159, 96);
            this.CalPin.Name = "CalPin";
            this.CalPin.Size = new System.Drawing.Size(118, 29);
            this.CalPin.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(38, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 19);
            this.label3.TabIndex = 6;
            this.label3.Text = "设备编号";
            // 
            // DevNum
            // 
            this.DevNum.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DevNum.Location = new System.Drawing.Point(159, 156);
            this.DevNum.Name = "DevNum";
            this.DevNum.Size = new System.Drawing.Size(118, 29);
            this.DevNum.TabIndex = 7;
            this.DevNum.Text = "001";
            // 
            // OpenCalFileDir
            // 
            this.OpenCalFileDir.FileName = "openFileDialog1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(38, 226);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 19);
            this.label4.TabIndex = 8;
            this.label4.Text = "标定目录";
            // 
            // FileDirBox
            // 
            this.FileDirBox.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FileDirBox.Location = new System.Drawing.Point(159, 223);
            this.FileDirBox.Name = "FileDirBox";
            this.FileDirBox.Size = new System.Drawing.Size(118, 29);
            this.FileDirBox.TabIndex = 9;
            // 
            // BrowseCalFile
            // 
            this.BrowseCalFile.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BrowseCalFile.Location = new System.Drawing.Point(279, 223);
            this.BrowseCalFile.Name = "BrowseCalFile";
            this.BrowseCalFile.Size = new System.Drawing.Size(59, 29);
            this.BrowseCalFile.TabIndex = 10;
            this.BrowseCalFile.Text = "浏览";
            this.BrowseCalFile.UseVisualStyleBackColor = true;
            this.BrowseCalFile.Click += new System.EventHandler(this.BrowseCalFile_Click);
            // 
            // Cal_User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 352);
            this.Controls.Add(this.BrowseCalFile);
            this.Controls.Add(this.FileDirBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DevNum);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CalPin);
            this.Controls.Add(this.CalUser);
            this.Controls.Add(this.CalUserOk);
            this.Controls.Add(this.CalUserCancel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Cal_User";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高级用户认证管理";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog OpenCalFileDir;

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox FileDirBox;
        private System.Windows.Forms.Button BrowseCalFile;

        /// <summary>
        /// Writes FileConfig.FileDir directly. On OK it stores the chosen path with a trailing
        /// backslash; on cancel it puts the current FileDir back in the box. Because the OK handler
        /// then sees non-empty text, it keeps that directory instead of the branch default, unless
        /// FileDir was itself empty.
        /// </summary>
        private void BrowseCalFile_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "请选择文件路径";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FileConfig.FileDir = dlg.SelectedPath + "\\";
                MessageBox.Show("已选择文件夹" + FileConfig.FileDir, "选择文件夹提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                FileDirBox.Text = FileConfig.FileDir;
            }
            else
            {
                MessageBox.Show("选择默认文件夹", "选择文件夹提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                FileDirBox.Text = FileConfig.FileDir;
            }
            // The dialog is built anew on every click and released here.
            dlg.Dispose();
        }
        #endregion
    }
}
