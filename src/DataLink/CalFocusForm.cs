/*
 * Builds one maximized calibration window out of many separate settings forms, each embedded as a
 * borderless child inside a panel laid out by the designer. Load creates the always-visible panels
 * and the first tab's page, passing the shared ELVALIO_MainForm to every page except Data_List.
 * The other tab pages are built lazily by TabChanged the first time each tab is selected. Whether
 * a tab's page already exists is tracked in static TabStatus flags rather than in this instance,
 * so they are shared across windows: Load resets them, and FormCancel clears them on close.
 */
using FenraLio.Users;
using System;
using System.Windows.Forms;

namespace FenraLio.DataLink
{
    public partial class CalFocusForm : Form
    {
        /// <summary>
        /// Main form reference handed to each embedded page's constructor; it is only read in Load
        /// and TabChanged, which run after the constructor has assigned it.
        /// </summary>
        private ELVALIO_MainForm ELVALIOForm;
        public CalFocusForm(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
               this.ELVALIOForm = ELVALIOForm;
            
        }

        /// <summary>
        /// The right-hand and lower panels are all filled here, but of the tab pages only the
        /// system page is built; the rest wait for TabChanged.
        /// </summary>
        private void CalFocusForm_Load(System.Object sender, System.EventArgs e)
        {
            //系统

            WorkSetting work_set = new WorkSetting(ELVALIOForm);
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection, otherwise WinForms throws when it is added.
            work_set.TopLevel = false;
            work_set.FormBorderStyle = FormBorderStyle.None;
            // With no border and a maximized state, the child form fills the panel it sits in.
            work_set.WindowState = FormWindowState.Maximized;
            this.WSPanel.Controls.Add(work_set);
            // A non-top-level form stays hidden until Show is called, even after it is added to
            // the panel.
            work_set.Show();
            
            //专业矫正-------旋转
            CaliRC calirc = new CaliRC(ELVALIOForm);
            calirc.TopLevel = false;
            calirc.FormBorderStyle = FormBorderStyle.None;
            calirc.WindowState = FormWindowState.Maximized;
            this.RCPanel.Controls.Add(calirc);
            calirc.Show();


            //专业矫正-------TN
            CaliTN calitn = new CaliTN(ELVALIOForm);
            calitn.TopLevel = false;
            calitn.FormBorderStyle = FormBorderStyle.None;
            calitn.WindowState = FormWindowState.Maximized;
            this.TNPanel.Controls.Add(calitn);
            calitn.Show();


            //专业矫正-------SF
            CaliSF calisf = new CaliSF(ELVALIOForm);
            calisf.TopLevel = false;
            calisf.FormBorderStyle = FormBorderStyle.None;
            calisf.WindowState = FormWindowState.Maximized;
            this.SFPanel.Controls.Add(calisf);
            calisf.Show();


            //专业矫正-------CR
            CaliCR calicr = new CaliCR(ELVALIOForm);
            calicr.TopLevel = false;
            calicr.FormBorderStyle = FormBorderStyle.None;
            calicr.WindowState = FormWindowState.Maximized;
            this.CRPanel.Controls.Add(calicr);
            calicr.Show();


            //专业矫正-------GA
            CaliGA caliga = new CaliGA(ELVALIOForm);
            caliga.TopLevel = false;
            caliga.FormBorderStyle = FormBorderStyle.None;
            caliga.WindowState = FormWindowState.Maximized;
            this.GAPanel.Controls.Add(caliga);
            caliga.Show();

            //专业矫正-------TSF
            CaliTSF calitsf = new CaliTSF(ELVALIOForm);
            calitsf.TopLevel = false;
            calitsf.FormBorderStyle = FormBorderStyle.None;
            calitsf.WindowState = FormWindowState.Maximized;
            this.TSFPanel.Controls.Add(calitsf);
            calitsf.Show();

            //专业矫正-------PAR
            CaliPAR calipar = new CaliPAR(ELVALIOForm);
            calipar.TopLevel = false;
            calipar.FormBorderStyle = FormBorderStyle.None;
            calipar.WindowState = FormWindowState.Maximized;
            this.PARPanel.Controls.Add(calipar);
            calipar.Show();

            //数据记录及实时显示
            Data_List datalist = new Data_List();
            datalist.TopLevel = false;
            datalist.FormBorderStyle = FormBorderStyle.None;
            datalist.WindowState = FormWindowState.Maximized;
            this.DataListPanel.Controls.Add(datalist);
            // Its timer is switched on before Show, so live display starts as soon as the form
            // appears.
            datalist.DLTimer.Enabled = true;//实时数据显示
            datalist.Show();

            //解算设置
            DataSolve datasolve = new DataSolve(ELVALIOForm);
            datasolve.TopLevel = false;
            datasolve.FormBorderStyle = FormBorderStyle.None;
            datasolve.WindowState = FormWindowState.Maximized;
            this.DSPanel.Controls.Add(datasolve);
            datasolve.Show();


            //tab页中选项卡
            TabStatus.SysSetTab = true;
            TabStatus.FirSetTab = false;
            TabStatus.HelpSetTab = false;
            TabStatus.KalSetTab = false;
            TabStatus.UserDataTab = false;
            TabStatus.UserSetTab = false;

           //日志生成
            FenraLio.logGenerate.LogGenFile.WriteLogFile("open calibration focus");
        }

        /// <summary>
        /// Builds a tab page's content on first selection, using the tab index (0 system, 1 FIR, 2
        /// Kalman, 3 user data, 4 user settings, 5 help) to choose the form and panel.
        /// </summary>
        private void TabChanged(System.Object sender, System.EventArgs e)
        {
            switch (TabControlSet.SelectedIndex)
            {
                case 0:         //系统
                    // Each case checks its flag first, so returning to a tab reuses the page
                    // already in its panel instead of adding a second one.
                    if (TabStatus.SysSetTab == false)
                    {
                        WorkSetting work_set = new WorkSetting(ELVALIOForm);
                        work_set.TopLevel = false;
                        work_set.FormBorderStyle = FormBorderStyle.None;
                        work_set.WindowState = FormWindowState.Maximized;
                        this.WSPanel.Controls.Add(work_set);
                        work_set.Show();
                        TabStatus.SysSetTab = true;
                    }
                    break;
                case 1:        //Fir滤波
                    if (TabStatus.FirSetTab == false)
                    {
                        CaliFIR califir = new CaliFIR(ELVALIOForm);
                        califir.TopLevel = false;
                        califir.FormBorderStyle = FormBorderStyle.None;
                        califir.WindowState = FormWindowState.Maximized;
                        this.FIRPanel.Controls.Add(califir);
                        califir.Show();
                        TabStatus.FirSetTab = true;
                    }
                    break;
                case 2:        //Kalman滤波
                    if (TabStatus.KalSetTab == false)
                    {
                        CaliKalman calikalman = new CaliKalman(ELVALIOForm);
                        calikalman.TopLevel = false;
                        calikalman.FormBorderStyle = FormBorderStyle.None;
                        calikalman.WindowState = FormWindowState.Maximized;
                        this.KalPanel.Controls.Add(calikalman);
                        calikalman.Show();
                        TabStatus.KalSetTab = true;
                    }
                    break;
                case 3:        //用户参数
                    if (TabStatus.UserDataTab == false)
                    {
                        UserData userdata = new UserData(ELVALIOForm);
                        userdata.TopLevel = false;
                        userdata.FormBorderStyle = FormBorderStyle.None;
                        userdata.WindowState = FormWindowState.Maximized;
                        this.UserDataPanel.Controls.Add(userdata);
                        userdata.Show();
                        TabStatus.UserDataTab = true;
                    }
                    break;
                case 4:        //用户设置
                    if (TabStatus.UserSetTab == false)
                    {
                        // The user-settings tab holds two forms: IRSetting goes in the left-docked
                        // panel and ExtCon in the right-docked one, both guarded by the single
                        // UserSetTab flag.
                        IRSetting ir = new IRSetting(ELVALIOForm);
                        ir.TopLevel = false;
                        ir.FormBorderStyle = FormBorderStyle.None;
                        ir.WindowState = FormWindowState.Maximized;
                        this.USERPanel.Controls.Add(ir);
                        ir.Show();

                        ExtCon extcon = new ExtCon(ELVALIOForm);
                        extcon.TopLevel = false;
                        extcon.FormBorderStyle = FormBorderStyle.None;
                        extcon.WindowState = FormWindowState.Maximized;
                        this.ExtConPanel.Controls.Add(extcon);
                        extcon.Show();

                        TabStatus.UserSetTab = true;
                    }
                    break;
                case 5:       //help
                    if (TabStatus.HelpSetTab == false)
                    {
                        SoftUpdate softupdate = new SoftUpdate(ELVALIOForm);
                        softupdate.TopLevel = false;
                        softupdate.FormBorderStyle = FormBorderStyle.None;
                        softupdate.WindowState = FormWindowState.Maximized;
                        this.HelpPanel.Controls.Add(softupdate);
                        softupdate.Show();
                        TabStatus.HelpSetTab = true;
                    }
                    break;
                default:
                    break;
            }
            // Every tab change is logged, including reselections that build nothing.
            FenraLio.logGenerate.LogGenFile.WriteLogFile("change the tab");
        }

        /// <summary>
        /// Clears the TabStatus flags it lists so that the next window opened sees those tabs as
        /// not yet built.
        /// </summary>
        private void FormCancel(Object sender, FormClosedEventArgs e)
        {
            //窗体关闭后，使用表状态都为false，下次点击可以再次打开窗体
            TabStatus.SysSetTab = false;
            TabStatus.FirSetTab = false;
            TabStatus.KalSetTab = false;
            TabStatus.UserSetTab = false;
            TabStatus.HelpSetTab = false;
        }
    }
}
