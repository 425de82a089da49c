using System;
using System.Diagnostics;

using System.Drawing;
using System.Windows.Forms;


namespace FenraLio.DataLink
{
    public class DataLinkMainForm : Form
    {
        ELVALIO_MainForm ELVALIOForm;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem 系统设置ToolStripMenuItem;
        private ToolStripMenuItem 器件标定ToolStripMenuItem;
        private ToolStripMenuItem 滤波参数设置ToolStripMenuItem;
        private ToolStripMenuItem 用户数据设置ToolStripMenuItem;
        private ToolStripMenuItem UpdateSoft;
        private ToolStripMenuItem 帮助ToolStripMenuItem;

        private StatusStrip statusStrip1;

        private ToolStripMenuItem WorkSettIni;
        private ToolStripMenuItem CaliRcMenu;
        private ToolStripMenuItem CaliTNMenu;
        private ToolStripMenuItem CaliSFMenu;
        private ToolStripMenuItem CaliCRMenu;
        private ToolStripMenuItem CaliTSFMenu;
        private ToolStripMenuItem CaliASMenu;
        private ToolStripMenuItem CaliPARMenu;
        private ToolStripMenuItem fIR参数ToolStripMenuItem;
        private ToolStripMenuItem kalman参数ToolStripMenuItem;
        private Panel panel1;
        public ToolStripMenuItem WorkSettGraph;

        /// <summary>
        /// 构造函数，传入从数据上报界面获取的参数
        /// ELVALIOForm是数据接受与显示的界面
        /// </summary>
        public DataLinkMainForm(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;

            StatusRecord.Interval = 20;

        }
        private void WorkSettGraph_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.WorkSetGraphFlag)
            {
                //数据链接参数配置界面
                WorkSetting WSForm = new WorkSetting(ELVALIOForm);
                WSForm.TopLevel = false;
                this.panel1.Controls.Add(WSForm);
                WSForm.Show();
                Panel_Status.WorkSetGraphFlag = true;
            }
            else
            {
                MessageBox.Show("已打开该窗体！");
            }

        }
        private void WorkSettIni_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.WorkSettIniFlag)
            {
                string path = FileConfig.FileDir + FileConfig.DevSysConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;

                Process proc = new Process();
                string command = "notepad.exe";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.FileName = command;
                proc.StartInfo.CreateNoWindow = true;
                proc.EnableRaisingEvents = true;
                proc.Exited += new EventHandler(Ini_proc_Exited); //订阅exited事件
                proc.StartInfo.Arguments = path;
                proc.Start();
                Panel_Status.WorkSettIniFlag = true;
            }
            else
            {
                MessageBox.Show("已打开该文件！");
            }

        }

        /// <summary>
        /// 当对系统参数配置文件操作完成后，将数据从文件中导入到界面显示
        /// </summary>
        private void Ini_proc_Exited(object sender, EventArgs e)
        {
            InteractionFile.ImportSysData();

            Panel_Status.WorkSettIniFlag = false;
        }

        private void CaliRcMenu_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 控制流程标识符
        /// </summary>
        private void StatusTick(object sender, System.EventArgs e)
        {
            if (Panel_Status.WorkSetGraphFlag)
            {
                WorkSettGraph.Enabled = false;
            }
            else
            {
                WorkSettGraph.Enabled = true;
            }

            if (Panel_Status.WorkSettIniFlag)
            {
                WorkSettIni.Enabled = false;
            }
            else
            {
                WorkSettIni.Enabled = true;
            }
            if (Panel_Status.CaliRCFormFlag)
            {
                CaliRCGraghMenu.Enabled = false;
            }
            else
            {
                CaliRCGraghMenu.Enabled = true;
            }
        }

        private void DataLinkMainForm_Load(object sender, EventArgs e)
        {
            StatusRecord.Start();
        }

        private void CaliTNMenu_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 关闭主窗体
        /// </summary>
        private void Form_Cancle(object sender, FormClosedEventArgs e)
        {
            Panel_Status.WorkSetGraphFlag = false;
            Panel_Status.WorkSettIniFlag = false;
            Panel_Status.CaliRCFormFlag = false;
            Panel_Status.CaliRCIniFlag = false;
            Panel_Status.CaliTNFormFlag = false;
            Panel_Status.CaliTNIniFlag = false;
            Panel_Status.CaliSFFormFlag = false;
            Panel_Status.CaliSFIniFlag = false;
            Panel_Status.CaliCRFormFlag = false;
            Panel_Status.CaliCRIniFlag = false;
            Panel_Status.CaliTSFFormFlag = false;
            Panel_Status.CaliTSFIniFlag = false;
            Panel_Status.CaliGAFormFlag = false;
            Panel_Status.CaliGAIniFlag = false;
            Panel_Status.CaliPARFormFlag = false;
            Panel_Status.CaliPARIniFlag = false;
            Panel_Status.CaliFIRFormFlag = false;
            Panel_Status.CaliKalmanFormFlag = false;
            Panel_Status.CaliKalmanIniFlag = false;
            Panel_Status.IRSetFlag = false;
        }

        private void CaliRCGraghMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliRCFormFlag)
            {
                CaliRC CaliRCForm = new CaliRC(ELVALIOForm);

                CaliRCForm.TopLevel = false;
                this.panel1.Controls.Add(CaliRCForm);
                CaliRCForm.Show();

                Panel_Status.CaliRCFormFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该窗体！");
            }
        }
        private void CaliRCIniMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliRCIniFlag)
            {
                string path = FileConfig.FileDir + FileConfig.DevRCConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;

                Process proc = new Process();
                string command = "notepad.exe";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.FileName = command;
                proc.StartInfo.CreateNoWindow = true;
                proc.EnableRaisingEvents = true;
                proc.Exited += new EventHandler(RCIni_proc_Exited);
                proc.StartInfo.Arguments = path;
                proc.Start();

                Panel_Status.CaliRCIniFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该文件！");
            }
        }
        private void RCIni_proc_Exited(object sender, EventArgs e)
        {
            InteractionFile.ImportRCData();

            Panel_Status.CaliRCIniFlag = false;
        }

        private void CaliRCExeMenu_Click(object sender, EventArgs e)
        {
        }

        private void CaliTNGraphMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliTNFormFlag)
            {
                CaliTN TNForm = new CaliTN(ELVALIOForm);

                TNForm.TopLevel = false;
                this.panel1.Controls.Add(TNForm);
                TNForm.Show();

                Panel_Status.CaliTNFormFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该窗体！");
            }
        }

        private void CaliSFGraphMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliSFFormFlag)
            {
                CaliSF SFForm = new CaliSF(ELVALIOForm);

                SFForm.TopLevel = false;
                this.panel1.Controls.Add(SFForm);
                SFForm.Show();

                Panel_Status.CaliSFFormFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该窗体！");
            }
        }

        private void CaliCRGraghMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliCRFormFlag)
            {
                CaliCR CRForm = new CaliCR(ELVALIOForm);

                CRForm.TopLevel = false;
                this.panel1.Controls.Add(CRForm);
                CRForm.Show();

                Panel_Status.CaliCRFormFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该窗体！");
            }
        }

        private void CaliTSFGraghMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliTSFFormFlag)
            {
                CaliTSF TSFForm = new CaliTSF(ELVALIOForm);

                TSFForm.TopLevel = false;
                this.panel1.Controls.Add(TSFForm);
                TSFForm.Show();

                Panel_Status.CaliTSFFormFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该窗体！");
            }
        }

        private void CaliASGraghMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliGAFormFlag)
            {
                CaliGA GAForm = new CaliGA(ELVALIOForm);

                GAForm.TopLevel = false;
                this.panel1.Controls.Add(GAForm);
                GAForm.Show();

                Panel_Status.CaliGAFormFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该窗体！");
            }
        }

        private void CaliPARGraghMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliPARFormFlag)
            {
                CaliPAR PARForm = new CaliPAR(ELVALIOForm);

                PARForm.TopLevel = false;
                this.panel1.Controls.Add(PARForm);
                PARForm.Show();

                Panel_Status.CaliPARFormFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该窗体！");
            }

        }

        private void CaliFIRGraghMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliFIRFormFlag)
            {
                CaliFIR FIRForm = new CaliFIR(ELVALIOForm);

                FIRForm.TopLevel = false;
                this.panel1.Controls.Add(FIRForm);
                FIRForm.Show();

                Panel_Status.CaliFIRFormFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该窗体！");
            }
        }

        private void CaliKalmanGraghMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliKalmanFormFlag)
            {
                CaliKalman KalmanForm = new CaliKalman(ELVALIOForm);

                KalmanForm.TopLevel = false;
                this.panel1.Controls.Add(KalmanForm);
                KalmanForm.Show();

                Panel_Status.CaliKalmanFormFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该窗体！");
            }
        }

        private void CaliSFIniMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliSFIniFlag)
            {
                string path = FileConfig.FileDir + FileConfig.DevSFConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;

                Process proc = new Process();
                string command = "notepad.exe";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.FileName = command;
                proc.StartInfo.CreateNoWindow = true;
                proc.EnableRaisingEvents = true;
                proc.Exited += new EventHandler(SFIni_proc_Exited);
                proc.StartInfo.Arguments = path;
                proc.Start();

                Panel_Status.CaliSFIniFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该文件！");
            }
        }

        private void SFIni_proc_Exited(object sender, EventArgs e)
        {
            InteractionFile.ImportSFData();

            Panel_Status.CaliSFIniFlag = false;
        }

        private void CaliCRIniMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliCRIniFlag)
            {
                string path = FileConfig.FileDir + FileConfig.DevCRConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;

                Process proc = new Process();
                string command = "notepad.exe";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.FileName = command;
                proc.StartInfo.CreateNoWindow = true;
                proc.EnableRaisingEvents = true;
                proc.Exited += new EventHandler(CRIni_proc_Exited);
                proc.StartInfo.Arguments = path;
                proc.Start();

                Panel_Status.CaliCRIniFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该文件！");
            }
        }
        private void CRIni_proc_Exited(object sender, EventArgs e)
        {
            InteractionFile.ImportCRData();

            Panel_Status.CaliCRIniFlag = false;
        }

        private void CaliTSFIniMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliTSFIniFlag)
            {
                string path = FileConfig.FileDir + FileConfig.DevTSConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;

                Process proc = new Process();
                string command = "notepad.exe";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.FileName = command;
                proc.StartInfo.CreateNoWindow = true;
                proc.EnableRaisingEvents = true;
                proc.Exited += new EventHandler(TSFIni_proc_Exited);
                proc.StartInfo.Arguments = path;
                proc.Start();

                Panel_Status.CaliTSFIniFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该文件！");
            }
        }

        private void TSFIni_proc_Exited(object sender, EventArgs e)
        {
            InteractionFile.ImportTSFData();

            Panel_Status.CaliTSFIniFlag = false;
        }

        private void CaliASIniMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliGAIniFlag)
            {
                string path = FileConfig.FileDir + FileConfig.DevASConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;

                Process proc = new Process();
                string command = "notepad.exe";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.FileName = command;
                proc.StartInfo.CreateNoWindow = true;
                proc.EnableRaisingEvents = true;
                proc.Exited += new EventHandler(GAIni_proc_Exited);
                proc.StartInfo.Arguments = path;
                proc.Start();

                Panel_Status.CaliGAIniFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该文件！");
            }
        }


        private void GAIni_proc_Exited(object sender, EventArgs e)
        {
            InteractionFile.ImportGAData();

            Panel_Status.CaliGAIniFlag = false;
        }

        private void CaliKalmanIniMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliKalmanIniFlag)
            {
                string path = FileConfig.FileDir + FileConfig.DevKalmanConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;

                Process proc = new Process();
                string command = "notepad.exe";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.FileName = command;
                proc.StartInfo.CreateNoWindow = true;
                proc.EnableRaisingEvents = true;
                proc.Exited += new EventHandler(KalmanIni_proc_Exited);
                proc.StartInfo.Arguments = path;
                proc.Start();

                Panel_Status.CaliKalmanIniFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该文件！");
            }
        }
        private void KalmanIni_proc_Exited(object sender, EventArgs e)
        {
            InteractionFile.ImportKalmanData();

            Panel_Status.CaliKalmanIniFlag = false;
        }

        private void CaliPARIniMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliPARIniFlag)
            {
                string path = FileConfig.FileDir + FileConfig.DevPARConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;

                Process proc = new Process();
                string command = "notepad.exe";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.FileName = command;
                proc.StartInfo.CreateNoWindow = true;
                proc.EnableRaisingEvents = true;
                proc.Exited += new EventHandler(PARIni_proc_Exited);
                proc.StartInfo.Arguments = path;
                proc.Start();

                Panel_Status.CaliPARIniFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该文件！");
            }
        }

        private void PARIni_proc_Exited(object sender, EventArgs e)
        {
            InteractionFile.ImportPARData();

            Panel_Status.CaliPARIniFlag = false;
        }

        private void CaliTNIniMenu_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.CaliTNIniFlag)
            {
                string path = FileConfig.FileDir + FileConfig.DevTNConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;

                Process proc = new Process();
                string command = "notepad.exe";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.FileName = command;
                proc.StartInfo.CreateNoWindow = true;
                proc.EnableRaisingEvents = true;
                proc.Exited += new EventHandler(TNIni_proc_Exited);
                proc.StartInfo.Arguments = path;
                proc.Start();

                Panel_Status.CaliTNIniFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该文件！");
            }
        }
        private void TNIni_proc_Exited(object sender, EventArgs e)
        {
            InteractionFile.ImportTNData();

            Panel_Status.CaliTNIniFlag = false;
        }

        private void UpdateSoft_Click(object sender, EventArgs e)
        {
            SoftUpdate UpdateForm = new SoftUpdate(ELVALIOForm);

            UpdateForm.TopLevel = false;
            this.panel1.Controls.Add(UpdateForm);
            UpdateForm.Show();
        }

        private void IRParSet_Click(object sender, EventArgs e)
        {
            if (!Panel_Status.IRSetFlag)
            {
                IRSetting IRForm = new IRSetting(ELVALIOForm);

                IRForm.TopLevel = false;
                this.panel1.Controls.Add(IRForm);
                IRForm.Show();

                Panel_Status.IRSetFlag = true;


            }
            else
            {
                MessageBox.Show("已打开该窗体！");
            }
        }
        #region C#生成代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.系统设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WorkSettGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.WorkSettIni = new System.Windows.Forms.ToolStripMenuItem();
            this.器件标定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliRcMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliRCGraghMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliRCIniMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliRCExeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliTNMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliTNGraphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliTNIniMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.标定程序ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliSFMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliSFGraphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliSFIniMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.标定程序ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliCRMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliCRGraghMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliCRIniMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.标定程序ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliTSFMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliTSFGraghMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliTSFIniMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.标定程序ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliASMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliASGraghMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliASIniMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.标定程序ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliPARMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliPARGraghMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliPARIniMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.参数估计ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.滤波参数设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fIR参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliFIRGraghMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.配置文件ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.参数估计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kalman参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliKalmanGraghMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CaliKalmanIniMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.参数估计ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.用户数据设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bMDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.地磁标定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.消零算法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工作模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IRParSet = new System.Windows.Forms.ToolStripMenuItem();
            this.dLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数字式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.模拟式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.混合式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mINSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.参数配置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdateSoft = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.StatusRecord = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统设置ToolStripMenuItem,
            this.器件标定ToolStripMenuItem,
            this.滤波参数设置ToolStripMenuItem,
            this.用户数据设置ToolStripMenuItem,
            this.UpdateSoft,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(992, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 系统设置ToolStripMenuItem
            // 
            this.系统设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WorkSettGraph,
            this.WorkSettIni});
            this.系统设置ToolStripMenuItem.Name = "系统设置ToolStripMenuItem";
            this.系统设置ToolStripMenuItem.Size = new System.Drawing.Size(101, 23);
            this.系统设置ToolStripMenuItem.Text = "系统设置";
            // 
            // WorkSettGraph
            // 
            this.WorkSettGraph.Name = "WorkSettGraph";
            this.WorkSettGraph.Size = new System.Drawing.Size(198, 24);
            this.WorkSettGraph.Text = "图形界面设置";
            this.WorkSettGraph.Click += new System.EventHandler(this.WorkSettGraph_Click);
            // 
            // WorkSettIni
            // 
            this.WorkSettIni.Name = "WorkSettIni";
            this.WorkSettIni.Size = new System.Drawing.Size(198, 24);
            this.WorkSettIni.Text = "打开配置文件";
            this.WorkSettIni.Click += new System.EventHandler(this.WorkSettIni_Click);
            // 
            // 器件标定ToolStripMenuItem
            // 
            this.器件标定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CaliRcMenu,
            this.CaliTNMenu,
            this.CaliSFMenu,
            this.CaliCRMenu,
            this.CaliTSFMenu,
            this.CaliASMenu,
            this.CaliPARMenu});
            this.器件标定ToolStripMenuItem.Name = "器件标定ToolStripMenuItem";
            this.器件标定ToolStripMenuItem.Size = new System.Drawing.Size(101, 23);
            this.器件标定ToolStripMenuItem.Text = "器件标定";
            // 
            // CaliRcMenu
            // 
            this.CaliRcMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CaliRCGraghMenu,
            this.CaliRCIniMenu,
            this.CaliRCExeMenu});
            this.CaliRcMenu.Name = "CaliRcMenu";
            this.CaliRcMenu.Size = new System.Drawing.Size(198, 24);
            this.CaliRcMenu.Text = "粗标定";
            this.CaliRcMenu.Click += new System.EventHandler(this.CaliRcMenu_Click);
            // 
            // CaliRCGraghMenu
            // 
            this.CaliRCGraghMenu.Name = "CaliRCGraghMenu";
            this.CaliRCGraghMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliRCGraghMenu.Text = "图形界面";
            this.CaliRCGraghMenu.Click += new System.EventHandler(this.CaliRCGraghMenu_Click);
            // 
            // CaliRCIniMenu
            // 
            this.CaliRCIniMenu.Name = "CaliRCIniMenu";
            this.CaliRCIniMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliRCIniMenu.Text = "配置文件";
            this.CaliRCIniMenu.Click += new System.EventHandler(this.CaliRCIniMenu_Click);
            // 
            // CaliRCExeMenu
            // 
            this.CaliRCExeMenu.Name = "CaliRCExeMenu";
            this.CaliRCExeMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliRCExeMenu.Text = "参数估计";
            this.CaliRCExeMenu.Click += new System.EventHandler(this.CaliRCExeMenu_Click);
            // 
            // CaliTNMenu
            // 
            this.CaliTNMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CaliTNGraphMenu,
            this.CaliTNIniMenu,
            this.标定程序ToolStripMenuItem});
            this.CaliTNMenu.Name = "CaliTNMenu";
            this.CaliTNMenu.Size = new System.Drawing.Size(198, 24);
            this.CaliTNMenu.Text = "温度补偿";
            this.CaliTNMenu.Click += new System.EventHandler(this.CaliTNMenu_Click);
            // 
            // CaliTNGraphMenu
            // 
            this.CaliTNGraphMenu.Name = "CaliTNGraphMenu";
            this.CaliTNGraphMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliTNGraphMenu.Text = "图形界面";
            this.CaliTNGraphMenu.Click += new System.EventHandler(this.CaliTNGraphMenu_Click);
            // 
            // CaliTNIniMenu
            // 
            this.CaliTNIniMenu.Name = "CaliTNIniMenu";
            this.CaliTNIniMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliTNIniMenu.Text = "配置文件";
            this.CaliTNIniMenu.Click += new System.EventHandler(this.CaliTNIniMenu_Click);
            // 
            // 标定程序ToolStripMenuItem
            // 
            this.标定程序ToolStripMenuItem.Name = "标定程序ToolStripMenuItem";
            this.标定程序ToolStripMenuItem.Size = new System.Drawing.Size(158, 24);
            this.标定程序ToolStripMenuItem.Text = "参数估计";
            // 
            // CaliSFMenu
            // 
            this.CaliSFMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CaliSFGraphMenu,
            this.CaliSFIniMenu,
            this.标定程序ToolStripMenuItem1});
            this.CaliSFMenu.Name = "CaliSFMenu";
            this.CaliSFMenu.Size = new System.Drawing.Size(198, 24);
            this.CaliSFMenu.Text = "比例系数";
            // 
            // CaliSFGraphMenu
            // 
            this.CaliSFGraphMenu.Name = "CaliSFGraphMenu";
            this.CaliSFGraphMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliSFGraphMenu.Text = "图形界面";
            this.CaliSFGraphMenu.Click += new System.EventHandler(this.CaliSFGraphMenu_Click);
            // 
            // CaliSFIniMenu
            // 
            this.CaliSFIniMenu.Name = "CaliSFIniMenu";
            this.CaliSFIniMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliSFIniMenu.Text = "配置文件";
            this.CaliSFIniMenu.Click += new System.EventHandler(this.CaliSFIniMenu_Click);
            // 
            // 标定程序ToolStripMenuItem1
            // 
            this.标定程序ToolStripMenuItem1.Name = "标定程序ToolStripMenuItem1";
            this.标定程序ToolStripMenuItem1.Size = new System.Drawing.Size(158, 24);
            this.标定程序ToolStripMenuItem1.Text = "参数估计";
            // 
            // CaliCRMenu
            // 
            this.CaliCRMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CaliCRGraghMenu,
            this.CaliCRIniMenu,
            this.标定程序ToolStripMenuItem2});
            this.CaliCRMenu.Name = "CaliCRMenu";
            this.CaliCRMenu.Size = new System.Drawing.Size(198, 24);
            this.CaliCRMenu.Text = "交叉耦合";
            // 
            // CaliCRGraghMenu
            // 
            this.CaliCRGraghMenu.Name = "CaliCRGraghMenu";
            this.CaliCRGraghMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliCRGraghMenu.Text = "图形界面";
            this.CaliCRGraghMenu.Click += new System.EventHandler(this.CaliCRGraghMenu_Click);
            // 
            // CaliCRIniMenu
            // 
            this.CaliCRIniMenu.Name = "CaliCRIniMenu";
            this.CaliCRIniMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliCRIniMenu.Text = "配置文件";
            this.CaliCRIniMenu.Click += new System.EventHandler(this.CaliCRIniMenu_Click);
            // 
            // 标定程序ToolStripMenuItem2
            // 
            this.标定程序ToolStripMenuItem2.Name = "标定程序ToolStripMenuItem2";
            this.标定程序ToolStripMenuItem2.Size = new System.Drawing.Size(158, 24);
            this.标定程序ToolStripMenuItem2.Text = "参数估计";
            // 
            // CaliTSFMenu
            // 
            this.CaliTSFMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CaliTSFGraghMenu,
            this.CaliTSFIniMenu,
            this.标定程序ToolStripMenuItem3});
            this.CaliTSFMenu.Name = "CaliTSFMenu";
            this.CaliTSFMenu.Size = new System.Drawing.Size(198, 24);
            this.CaliTSFMenu.Text = "温度比例系数";
            // 
            // CaliTSFGraghMenu
            // 
            this.CaliTSFGraghMenu.Name = "CaliTSFGraghMenu";
            this.CaliTSFGraghMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliTSFGraghMenu.Text = "图形界面";
            this.CaliTSFGraghMenu.Click += new System.EventHandler(this.CaliTSFGraghMenu_Click);
            // 
            // CaliTSFIniMenu
            // 
            this.CaliTSFIniMenu.Name = "CaliTSFIniMenu";
            this.CaliTSFIniMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliTSFIniMenu.Text = "配置文件";
            this.CaliTSFIniMenu.Click += new System.EventHandler(this.CaliTSFIniMenu_Click);
            // 
            // 标定程序ToolStripMenuItem3
            // 
            this.标定程序ToolStripMenuItem3.Name = "标定程序ToolStripMenuItem3";
            this.标定程序ToolStripMenuItem3.Size = new System.Drawing.Size(158, 24);
            this.标定程序ToolStripMenuItem3.Text = "参数估计";
            // 
            // CaliASMenu
            // 
            this.CaliASMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CaliASGraghMenu,
            this.CaliASIniMenu,
            this.标定程序ToolStripMenuItem4});
            this.CaliASMenu.Name = "CaliASMenu";
            this.CaliASMenu.Size = new System.Drawing.Size(198, 24);
            this.CaliASMenu.Text = "比力效应";
            // 
            // CaliASGraghMenu
            // 
            this.CaliASGraghMenu.Name = "CaliASGraghMenu";
            this.CaliASGraghMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliASGraghMenu.Text = "图形界面";
            this.CaliASGraghMenu.Click += new System.EventHandler(this.CaliASGraghMenu_Click);
            // 
            // CaliASIniMenu
            // 
            this.CaliASIniMenu.Name = "CaliASIniMenu";
            this.CaliASIniMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliASIniMenu.Text = "配置文件";
            this.CaliASIniMenu.Click += new System.EventHandler(this.CaliASIniMenu_Click);
            // 
            // 标定程序ToolStripMenuItem4
            // 
            this.标定程序ToolStripMenuItem4.Name = "标定程序ToolStripMenuItem4";
            this.标定程序ToolStripMenuItem4.Size = new System.Drawing.Size(158, 24);
            this.标定程序ToolStripMenuItem4.Text = "参数估计";
            // 
            // CaliPARMenu
            // 
            this.CaliPARMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CaliPARGraghMenu,
            this.CaliPARIniMenu,
            this.参数估计ToolStripMenuItem2});
            this.CaliPARMenu.Name = "CaliPARMenu";
            this.CaliPARMenu.Size = new System.Drawing.Size(198, 24);
            this.CaliPARMenu.Text = "参数集中补偿";
            // 
            // CaliPARGraghMenu
            // 
            this.CaliPARGraghMenu.Name = "CaliPARGraghMenu";
            this.CaliPARGraghMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliPARGraghMenu.Text = "图形界面";
            this.CaliPARGraghMenu.Click += new System.EventHandler(this.CaliPARGraghMenu_Click);
            // 
            // CaliPARIniMenu
            // 
            this.CaliPARIniMenu.Name = "CaliPARIniMenu";
            this.CaliPARIniMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliPARIniMenu.Text = "配置文件";
            this.CaliPARIniMenu.Click += new System.EventHandler(this.CaliPARIniMenu_Click);
            // 
            // 参数估计ToolStripMenuItem2
            // 
            this.参数估计ToolStripMenuItem2.Name = "参数估计ToolStripMenuItem2";
            this.参数估计ToolStripMenuItem2.Size = new System.Drawing.Size(158, 24);
            this.参数估计ToolStripMenuItem2.Text = "参数估计";
            // 
            // 滤波参数设置ToolStripMenuItem
            // 
            this.滤波参数设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fIR参数ToolStripMenuItem,
            this.kalman参数ToolStripMenuItem});
            this.滤波参数设置ToolStripMenuItem.Name = "滤波参数设置ToolStripMenuItem";
            this.滤波参数设置ToolStripMenuItem.Size = new System.Drawing.Size(141, 23);
            this.滤波参数设置ToolStripMenuItem.Text = "滤波参数设置";
            // 
            // fIR参数ToolStripMenuItem
            // 
            this.fIR参数ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CaliFIRGraghMenu,
            this.配置文件ToolStripMenuItem1,
            this.参数估计ToolStripMenuItem});
            this.fIR参数ToolStripMenuItem.Name = "fIR参数ToolStripMenuItem";
            this.fIR参数ToolStripMenuItem.Size = new System.Drawing.Size(184, 24);
            this.fIR参数ToolStripMenuItem.Text = "FIR参数";
            // 
            // CaliFIRGraghMenu
            // 
            this.CaliFIRGraghMenu.Name = "CaliFIRGraghMenu";
            this.CaliFIRGraghMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliFIRGraghMenu.Text = "图形界面";
            this.CaliFIRGraghMenu.Click += new System.EventHandler(this.CaliFIRGraghMenu_Click);
            // 
            // 配置文件ToolStripMenuItem1
            // 
            this.配置文件ToolStripMenuItem1.Name = "配置文件ToolStripMenuItem1";
            this.配置文件ToolStripMenuItem1.Size = new System.Drawing.Size(158, 24);
            this.配置文件ToolStripMenuItem1.Text = "配置文件";
            // 
            // 参数估计ToolStripMenuItem
            // 
            this.参数估计ToolStripMenuItem.Name = "参数估计ToolStripMenuItem";
            this.参数估计ToolStripMenuItem.Size = new System.Drawing.Size(158, 24);
            this.参数估计ToolStripMenuItem.Text = "参数估计";
            // 
            // kalman参数ToolStripMenuItem
            // 
            this.kalman参数ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CaliKalmanGraghMenu,
            this.CaliKalmanIniMenu,
            this.参数估计ToolStripMenuItem1});
            this.kalman参数ToolStripMenuItem.Name = "kalman参数ToolStripMenuItem";
            this.kalman参数ToolStripMenuItem.Size = new System.Drawing.Size(184, 24);
            this.kalman参数ToolStripMenuItem.Text = "Kalman参数";
            // 
            // CaliKalmanGraghMenu
            // 
            this.CaliKalmanGraghMenu.Name = "CaliKalmanGraghMenu";
            this.CaliKalmanGraghMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliKalmanGraghMenu.Text = "图形界面";
            this.CaliKalmanGraghMenu.Click += new System.EventHandler(this.CaliKalmanGraghMenu_Click);
            // 
            // CaliKalmanIniMenu
            // 
            this.CaliKalmanIniMenu.Name = "CaliKalmanIniMenu";
            this.CaliKalmanIniMenu.Size = new System.Drawing.Size(158, 24);
            this.CaliKalmanIniMenu.Text = "配置文件";
            this.CaliKalmanIniMenu.Click += new System.EventHandler(this.CaliKalmanIniMenu_Click);
            // 
            // 参数估计ToolStripMenuItem1
            // 
            this.参数估计ToolStripMenuItem1.Name = "参数估计ToolStripMenuItem1";
            this.参数估计ToolStripMenuItem1.Size = new System.Drawing.Size(158, 24);
            this.参数估计ToolStripMenuItem1.Text = "参数估计";
            // 
            // 用户数据设置ToolStripMenuItem
            // 
            this.用户数据设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bMDToolStripMenuItem,
            this.pDRToolStripMenuItem,
            this.iRToolStripMenuItem,
            this.dLToolStripMenuItem,
            this.mINSToolStripMenuItem});
            this.用户数据设置ToolStripMenuItem.Name = "用户数据设置ToolStripMenuItem";
            this.用户数据设置ToolStripMenuItem.Size = new System.Drawing.Size(141, 23);
            this.用户数据设置ToolStripMenuItem.Text = "用户数据设置";
            // 
            // bMDToolStripMenuItem
            // 
            this.bMDToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.地磁标定ToolStripMenuItem,
            this.消零算法ToolStripMenuItem});
            this.bMDToolStripMenuItem.Name = "bMDToolStripMenuItem";
            this.bMDToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.bMDToolStripMenuItem.Text = "BMD";
            // 
            // 地磁标定ToolStripMenuItem
            // 
            this.地磁标定ToolStripMenuItem.Name = "地磁标定ToolStripMenuItem";
            this.地磁标定ToolStripMenuItem.Size = new System.Drawing.Size(158, 24);
            this.地磁标定ToolStripMenuItem.Text = "地磁标定";
            // 
            // 消零算法ToolStripMenuItem
            // 
            this.消零算法ToolStripMenuItem.Name = "消零算法ToolStripMenuItem";
            this.消零算法ToolStripMenuItem.Size = new System.Drawing.Size(158, 24);
            this.消零算法ToolStripMenuItem.Text = "消零算法";
            // 
            // pDRToolStripMenuItem
            // 
            this.pDRToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.工作模式ToolStripMenuItem});
            this.pDRToolStripMenuItem.Name = "pDRToolStripMenuItem";
            this.pDRToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.pDRToolStripMenuItem.Text = "PDR";
            // 
            // 工作模式ToolStripMenuItem
            // 
            this.工作模式ToolStripMenuItem.Name = "工作模式ToolStripMenuItem";
            this.工作模式ToolStripMenuItem.Size = new System.Drawing.Size(158, 24);
            this.工作模式ToolStripMenuItem.Text = "参数配置";
            // 
            // iRToolStripMenuItem
            // 
            this.iRToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IRParSet});
            this.iRToolStripMenuItem.Name = "iRToolStripMenuItem";
            this.iRToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.iRToolStripMenuItem.Text = "IR";
            // 
            // IRParSet
            // 
            this.IRParSet.Name = "IRParSet";
            this.IRParSet.Size = new System.Drawing.Size(158, 24);
            this.IRParSet.Text = "参数配置";
            this.IRParSet.Click += new System.EventHandler(this.IRParSet_Click);
            // 
            // dLToolStripMenuItem
            // 
            this.dLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数字式ToolStripMenuItem,
            this.模拟式ToolStripMenuItem,
            this.混合式ToolStripMenuItem});
            this.dLToolStripMenuItem.Name = "dLToolStripMenuItem";
            this.dLToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.dLToolStripMenuItem.Text = "DL";
            // 
            // 数字式ToolStripMenuItem
            // 
            this.数字式ToolStripMenuItem.Name = "数字式ToolStripMenuItem";
            this.数字式ToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.数字式ToolStripMenuItem.Text = "数字式";
            // 
            // 模拟式ToolStripMenuItem
            // 
            this.模拟式ToolStripMenuItem.Name = "模拟式ToolStripMenuItem";
            this.模拟式ToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.模拟式ToolStripMenuItem.Text = "模拟式";
            // 
            // 混合式ToolStripMenuItem
            // 
            this.混合式ToolStripMenuItem.Name = "混合式ToolStripMenuItem";
            this.混合式ToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.混合式ToolStripMenuItem.Text = "混合式";
            // 
            // mINSToolStripMenuItem
            // 
            this.mINSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.参数配置ToolStripMenuItem1});
            this.mINSToolStripMenuItem.Name = "mINSToolStripMenuItem";
            this.mINSToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.mINSToolStripMenuItem.Text = "MINS";
            // 
            // 参数配置ToolStripMenuItem1
            // 
            this.参数配置ToolStripMenuItem1.Name = "参数配置ToolStripMenuItem1";
            this.参数配置ToolStripMenuItem1.Size = new System.Drawing.Size(158, 24);
            this.参数配置ToolStripMenuItem1.Text = "参数配置";
            // 
            // UpdateSoft
            // 
            this.UpdateSoft.Name = "UpdateSoft";
            this.UpdateSoft.Size = new System.Drawing.Size(101, 23);
            this.UpdateSoft.Text = "程序升级";
            this.UpdateSoft.Click += new System.EventHandler(this.UpdateSoft_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(61, 23);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 551);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(992, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 524);
            this.panel1.TabIndex = 2;
            // 
            // StatusRecord
            // 
            this.StatusRecord.Tick += new System.EventHandler(this.StatusTick);
            // 
            // DataLinkMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 573);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "DataLinkMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "交互配置界面";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Cancle);
            this.Load += new System.EventHandler(this.DataLinkMainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Timer StatusRecord;
        private ToolStripMenuItem CaliRCGraghMenu;
        private ToolStripMenuItem CaliRCIniMenu;
        private ToolStripMenuItem CaliRCExeMenu;
        private ToolStripMenuItem CaliTNGraphMenu;
        private ToolStripMenuItem CaliTNIniMenu;
        private ToolStripMenuItem 标定程序ToolStripMenuItem;
        private ToolStripMenuItem CaliSFGraphMenu;
        private ToolStripMenuItem CaliSFIniMenu;
        private ToolStripMenuItem 标定程序ToolStripMenuItem1;
        private ToolStripMenuItem CaliCRGraghMenu;
        private ToolStripMenuItem CaliCRIniMenu;
        private ToolStripMenuItem 标定程序ToolStripMenuItem2;
        private ToolStripMenuItem CaliTSFGraghMenu;
        private ToolStripMenuItem CaliTSFIniMenu;
        private ToolStripMenuItem 标定程序ToolStripMenuItem3;
        private ToolStripMenuItem CaliASGraghMenu;
        private ToolStripMenuItem CaliASIniMenu;
        private ToolStripMenuItem 标定程序ToolStripMenuItem4;
        private ToolStripMenuItem CaliFIRGraghMenu;
        private ToolStripMenuItem 配置文件ToolStripMenuItem1;
        private ToolStripMenuItem 参数估计ToolStripMenuItem;
        private ToolStripMenuItem CaliKalmanGraghMenu;
        private ToolStripMenuItem CaliKalmanIniMenu;
        private ToolStripMenuItem 参数估计ToolStripMenuItem1;
        private ToolStripMenuItem bMDToolStripMenuItem;
        private ToolStripMenuItem 地磁标定ToolStripMenuItem;
        private ToolStripMenuItem 消零算法ToolStripMenuItem;
        private ToolStripMenuItem pDRToolStripMenuItem;
        private ToolStripMenuItem 工作模式ToolStripMenuItem;
        private ToolStripMenuItem iRToolStripMenuItem;
        private ToolStripMenuItem IRParSet;
        private ToolStripMenuItem dLToolStripMenuItem;
        private ToolStripMenuItem 数字式ToolStripMenuItem;
        private ToolStripMenuItem 模拟式ToolStripMenuItem;
        private ToolStripMenuItem 混合式ToolStripMenuItem;
        private ToolStripMenuItem mINSToolStripMenuItem;
        private ToolStripMenuItem 参数配置ToolStripMenuItem1;
        private ToolStripMenuItem CaliPARGraghMenu;
        private ToolStripMenuItem CaliPARIniMenu;
        private ToolStripMenuItem 参数估计ToolStripMenuItem2;
        #endregion
        #endregion

    }
}
