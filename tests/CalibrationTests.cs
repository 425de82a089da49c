/*
 * xUnit tests that drive the calibration forms through their own controls, with no device
 * attached, and check the INI files they write in a per-test folder. The constructor points the
 * working directory and FileConfig.FileDir at a fresh TempFolder and sets unit 1, so every file
 * name ends in _1 or _1_0. Dispose closes any calibration form left open and restores the
 * directory. Get and Click reach private controls by reflection. Dialogs answers the message boxes
 * and folder pickers a handler opens modally, so the handler returns and the test can read what it
 * reported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenraLio.Calibration;
using Xunit;

namespace FenraLio.Tests
{
    /// <summary>
    /// Calibration jobs that need no device, driven through the forms' own
    /// controls without a serial port. Each test runs in a fresh folder holding .\TempFolder\, unit 1.
    /// </summary>
    public class CalibrationTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can restore the working directory, which is process-wide and shared
        /// with the other tests.
        /// </summary>
        readonly string oldDir = Environment.CurrentDirectory;
        readonly string dir = TestDir.Make();
        readonly string temp;

        public CalibrationTests()
        {
            Environment.CurrentDirectory = dir;
            temp = Path.Combine(dir, "TempFolder");
            Directory.CreateDirectory(temp);
            // Relative to the new working directory, so the forms' relative paths land inside
            // temp.
            FileConfig.FileDir = ".\\TempFolder\\";
            DevPro.DevNum = 1;
            DevPro.DevMode = 1;
        }

        public void Dispose()
        {
            // ToList copies the open forms first, because closing one changes
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace == "FenraLio.Calibration").ToList()) f.Close();
            Environment.CurrentDirectory = oldDir;
        }

        /// <summary>
        /// Reads an instance field by name, public or private. If no such field exists, GetField
        /// returns null and GetValue throws, which fails the test.
        /// </summary>
        static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>Raises the control's Click, as a mouse click on it does.</summary>
        static void Click(object form, string button) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(form, button), new object[] { EventArgs.Empty });

        /// <summary>
        /// The form gets null for its constructor argument and is shown, so its Load handler has
        /// run before the test touches its controls.
        /// </summary>
        static Cal_Config OpenCalConfig()
        {
            Cal_Config form = new Cal_Config(null);
            form.Show();
            return form;
        }

        string Ini(string name) => File.ReadAllText(Path.Combine(temp, name));

        [Fact]
        public void SystemTabShowsDefaultsAndSaveWritesTheComboValues()
        {
            // The login as the main window's 系统标定 runs it: device number 1, empty folder box.
            Cal_User login = new Cal_User();
            // Values typed into the login form's boxes; the test continues only if OK sets
            // DialogResult.OK.
            login.CalUser.Text = "ADMIN";
            login.CalPin.Text = "3666";
            login.DevNum.Text = "1";
            Click(login, "CalUserOk");
            Assert.Equal(DialogResult.OK, login.DialogResult);

            Cal_Config form = OpenCalConfig();
            // The expected combo texts after load, in the same order as the box names beside them.
            Assert.Equal(new[] { "线性度", "1个器件", "16", "921600", "测试1", "5", "1" },
                new[] { "RunModeBox", "DevModeBox", "DevChNumBox", "DevBaudBox", "OutputModeBox", "DevSpsBox", "DevIntCBox" }
                    .Select(n => Get<ComboBox>(form, n).Text));

            Click(form, "SaveSysConFile");
            string ini = Ini("System_Setting_1.ini");
            Assert.StartsWith("[IMU_SYSTEM_SETTING_Info]", ini);
            // The file stores the mode as a number: the default mode saves as 3, and 粗标定 below
            // saves as 1.
            Assert.Contains("Run_Mode=3", ini);
            Assert.Contains("UART1_Baud=921600", ini);

            // Changing the selection and saving again rewrites the same file with the new baud.
            Get<ComboBox>(form, "DevBaudBox").SelectedItem = "115200";
            Click(form, "SaveSysConFile");
            Assert.Contains("UART1_Baud=115200", Ini("System_Setting_1.ini"));

            Get<ComboBox>(form, "RunModeBox").SelectedItem = "粗标定";
            // SysConFileOk also writes the file, as the next assertion shows.
            Click(form, "SysConFileOk");
            Assert.Contains("Run_Mode=1", Ini("System_Setting_1.ini"));

            // Typing raises TextUpdate: a typed mode name sets its mode, an emptied number box keeps the count.
            void Type(string box, string text)
            {
                ComboBox combo = Get<ComboBox>(form, box);
                combo.Text = text;
                // OnTextUpdate is protected, so it is invoked by reflection. Setting Text from
                // code alone does not raise TextUpdate.
                typeof(ComboBox).GetMethod("OnTextUpdate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
            }
            // For example, typing 温度 sets RunMode to 2, and emptying the channel box leaves
            // DevChNum at 16.
            Type("RunModeBox", "温度");
            Type("DevChNumBox", "");
            Assert.Equal(2, DevPro.RunMode);
            Assert.Equal(16, DevPro.DevChNum);
        }

        [Fact]
        public void RenamedChannelReachesTheFileAndTheSentIndex()
        {
            Cal_Config form = OpenCalConfig();
            Click(form, "ChConfig");
            DevChConfig ch = Get<DevChConfig>(form, "DevChConForm");
            // Row 0 is the first channel, and its name column is set directly, as if edited in the
            // grid.
            Get<DataGridView>(ch, "DevChDataView").Rows[0].Cells[1].Value = "GY_T";
            // The count is changed and saved while the channel window stays open with its 16 rows.
            Get<ComboBox>(form, "DevChNumBox").SelectedItem = "17";
            Click(form, "SaveSysConFile");
            // DevChOk runs after the count change and save. This is the order under test: the
            // edited name must survive it, both in the file and in the sent index.
            Click(ch, "DevChOk");

            Assert.Contains("UART1_Ch_1=GY_T", Ini("System_Setting_1.ini"));
            Assert.Equal(Array.IndexOf(DevOutName.IMU_Key, "GY_T"), DevPro.DevChName[0]);
        }

        [Fact]
        public void CoefficientEditorsWriteRoughTempNullAndScaleFactorFiles()
        {
            Cal_Config form = OpenCalConfig();

            Click(form, "OpenCoeRC");
            // Single also asserts that the button opened exactly one such window.
            Coe_RC rc = Application.OpenForms.OfType<Coe_RC>().Single();
            // Row 1, column 1 is the value written as GY_Null and read back into RC_Null[1].
            Get<DataGridView>(rc, "FinDevView").Rows[1].Cells[1].Value = "0.5";
            Click(rc, "FinDevRCOk");
            Assert.Contains("GY_Null=0.5", Ini("RC_Setting_1_0.ini"));
            // Zeroed first, so the 0.5 checked next can only come from the import.
            DevInfo.RC_Null[1] = 0;
            Cal_File.ImportRCData();
            Assert.Equal(0.5f, DevInfo.RC_Null[1]);

            Click(form, "OpenCoeTempNull");
            Coe_Template tn = Application.OpenForms.OfType<Coe_Template>().Single();
            DataGridViewRow row = Get<DataGridView[]>(tn, "DevViews")[0].Rows[0];
            // Five temperatures and five null values as comma lists; for example, the fifth pair,
            // 5 and 11, becomes GX_T_5 and GX_T_Null_5.
            row.Cells[1].Value = "1,2,3,4,5";
            row.Cells[2].Value = "3,5,7,9,11";
            Click(tn, "CoeOk");
            string ini = Ini("TN_Setting_1_0.ini");
            Assert.Contains("GX_T_NUM=5", ini);
            Assert.Contains("GX_T_5=5", ini);
            Assert.Contains("GX_T_Null_5=11", ini);
            // Quitting closes this editor, so the next Single finds only the linear editor, which
            // uses the same Coe_Template type.
            Click(tn, "CoeQuit");

            Click(form, "OpenCoeLinear");
            Coe_Template sf = Application.OpenForms.OfType<Coe_Template>().Single();
            // Row 3 of the first view is the AX row, whose first value column is headed 输入.
            row = Get<DataGridView[]>(sf, "DevViews")[0].Rows[3];
            Assert.Equal("输入", row.DataGridView.Columns[1].HeaderText);
            row.Cells[1].Value = "-1,1";
            row.Cells[2].Value = "-2,2";
            Click(sf, "CoeOk");
            ini = Ini("SF_Setting_1_0.ini");
            Assert.Contains("AX_SF_NUM=2", ini);
            Assert.Contains("AX_SF_R_2=1", ini);
            Assert.Contains("AX_SF_D_2=2", ini);
        }

        [Fact]
        public void LoadFitsTempNullAndEachCrossPairWithItsOwnPoints()
        {
            // Five GY points on y = 2x + 1, expected to fit as 0, 2, 1 in TN[1], highest power
            // first.
            File.WriteAllLines(Path.Combine(temp, "TN_Setting_1_0.ini"), new[] { "[TN_SETTING_Info]", "GY_T_NUM=5" }
                .Concat(Enumerable.Range(1, 5).SelectMany(l => new[] { "GY_T_" + l + "=" + l, "GY_T_Null_" + l + "=" + (2 * l + 1) })));
            // Pair XY: y = x + 1 on 3 points; pair XZ: y = x * x on 5 points.
            File.WriteAllLines(Path.Combine(temp, "CR_Setting_1_0.ini"), new[] { "[CR_SETTING_Info]", "GX_CRXY_NUM=3", "GX_CRXZ_NUM=5" }
                .Concat(Enumerable.Range(1, 3).SelectMany(l => new[] { "GX_CRXY_X_" + l + "=" + l, "GX_CRXY_Y_" + l + "=" + (l + 1) }))
                .Concat(Enumerable.Range(1, 5).SelectMany(l => new[] { "GX_CRXZ_X_" + l + "=" + l, "GX_CRXZ_Z_" + l + "=" + (l * l) })));
            // Temperature scale factor of GX: ratios D/R of 2 and 0.5; GY has no TS keys, as on a fresh unit.
            File.WriteAllLines(Path.Combine(temp, "TSF_Setting_1_0.ini"), new[] { "[TSF_SETTING_Info]", "GX_T_SF_NUM=2",
                "GX_T_SF_R_1=2", "GX_T_SF_D_1=4", "GX_T_SF_R_2=4", "GX_T_SF_D_2=2" });
            Cal_Config form = OpenCalConfig();

            using (Dialogs boxes = new Dialogs())
            {
                // The load reports through a single message box, which Dialogs records and closes.
                Click(form, "LoadCalInfo");
                Assert.Equal(new[] { "装载数据成功！" }, boxes.Texts);
            }
            float[] Row(Func<int, float> f) => new[] { f(0), f(1), f(2) };
            // Quadratic fits, highest power first: GY gives 0x² + 2x + 1, pair XY gives x + 1 from
            // its 3 points, and pair XZ gives x² from its 5.
            Assert.Equal(new[] { 0f, 2f, 1f }, Row(n => DevInfo.TN[1, n]), new Near());
            Assert.Equal(new[] { 0f, 1f, 1f }, Row(n => DevInfo.CR[0, 0, n]), new Near());
            Assert.Equal(new[] { 1f, 0f, 0f }, Row(n => DevInfo.CR[0, 1, n]), new Near());

            // Exporting after the load writes back only the counted points: XZ keeps its fifth
            // point, and XY stops at its third.
            Cal_File.ExportCRData();
            string ini = Ini("CR_Setting_1_0.ini");
            Assert.Contains("GX_CRXZ_Z_5=25", ini);
            Assert.DoesNotContain("GX_CRXY_X_4", ini);

            float[] Ratios(int axis) => new[] { DevError.y_Data[axis, DevError.Temp_SF, 0, 0], DevError.y_Data[axis, DevError.Temp_SF, 0, 1] };
            // GY had no TS keys and reads as a ratio of 1 at both points.
            Assert.Equal(new[] { 1f, 1f }, Ratios(1));
            // Export then import round-trips GX: 4/2 gives 2 and 2/4 gives 0.5.
            Cal_File.ExportTSData();
            Cal_File.ImportTSData();
            Assert.Equal(new[] { 2f, 0.5f }, Ratios(0));
        }

        [Fact]
        public void PolifitGivesTheCoefficientsHighestPowerFirst()
        {
            // The third argument is the point count. Points (0,1), (1,3) and (2,7) lie on x² + x +
            // 1, giving 1, 1, 1; the four points on 2x + 1 give 0, 2, 1.
            Assert.Equal(new[] { 1f, 1f, 1f }, Caculate.Matrix_Fun.Polifit_Data(new float[] { 0, 1, 2 }, new float[] { 1, 3, 7 }, 3), new Near());
            Assert.Equal(new[] { 0f, 2f, 1f }, Caculate.Matrix_Fun.Polifit_Data(new float[] { 1, 2, 3, 4 }, new float[] { 3, 5, 7, 9 }, 4), new Near());
        }

        [Fact]
        public void ExportCopiesTheUnitsFilesIntoTheChosenFolderAndReportsAMissingOne()
        {
            string[] names = { "System_Setting_1.ini", "RC_Setting_1_0.ini", "TN_Setting_1_0.ini", "SF_Setting_1_0.ini",
                               "CR_Setting_1_0.ini", "TSF_Setting_1_0.ini", "GA_Setting_1_0.ini" };
            // Each file holds its own name, so the copy check also proves which file went where.
            foreach (string n in names) File.WriteAllText(Path.Combine(temp, n), n);
            string outDir = Path.Combine(dir, "out");
            Directory.CreateDirectory(outDir);
            Cal_Config form = OpenCalConfig();

            using (Dialogs boxes = new Dialogs { Folder = outDir })
            {
                Click(form, "ExportCalFile");
                Assert.Single(boxes.Texts);
            }
            // The copies land in a subfolder named after the unit number, 1.
            foreach (string n in names) Assert.Equal(n, File.ReadAllText(Path.Combine(outDir, "1", n)));

            // With one file removed, the last message must name that file.
            File.Delete(Path.Combine(temp, "GA_Setting_1_0.ini"));
            using (Dialogs boxes = new Dialogs { Folder = outDir })
            {
                Click(form, "ExportCalFile");
                Assert.Equal("保存GA_Setting_1_0.ini出错！", boxes.Texts.Last());
            }
        }

        [Fact]
        public void ReservedParametersWriteTheIniAndTheHeader()
        {
            // Only Res3 is present; the load fills the others with 0 and keeps 2.5.
            File.WriteAllLines(Path.Combine(temp, "Res_Setting_1.ini"), new[] { "[RES_SETTING_Info]", "Res3=2.5" });
            Cal_Config form = OpenCalConfig();
            Click(form, "LoadResInfo");

            string ini = Ini("Res_Setting_1.ini");
            Assert.Contains("Res1=0", ini);
            Assert.Contains("Res3=2.5", ini);
            // Header lines start with #define, two spaces and Res. There are eight of them, and
            // the third is Res3.
            string[] defines = File.ReadAllLines(Path.Combine(temp, "Res_Setting_1.h")).Where(l => l.Trim().StartsWith("#define  Res")).ToArray();
            Assert.Equal(8, defines.Length);
            Assert.Equal("#define  Res3   2.5", defines[2].Trim());
        }

        [Fact]
        public void CalTimerAdvancesTheSendSequenceOneStepPerTick()
        {
            Cal_Config form = OpenCalConfig();
            // Reset because they are static and would otherwise carry counts over from other
            // tests.
            Cal_Config.MesCount = 0;
            Cal_Config.SendCount = 0;
            // OnTick is protected; invoking it runs exactly one tick without waiting for the
            // interval.
            typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Timer>(form, "CalTimer"), new object[] { EventArgs.Empty });
            Assert.Equal(1, Cal_Config.MesCount);
        }

        sealed class Near : IEqualityComparer<float>
        {
            /// <summary>
            /// A tolerance of 1e-4 absorbs rounding in the fitted floats. The constant hash makes
            /// Equals decide every comparison.
            /// </summary>
            public bool Equals(float a, float b) => Math.Abs(a - b) < 1e-4;
            public int GetHashCode(float a) => 0;
        }

        /// <summary>
        /// Answers the modal boxes a handler opens, from a timer on the test's thread (the modal loop runs
        /// it): a message box is recorded and closed; a folder dialog gets Folder and OK (Cancel if null).
        /// The type and field names are those of Mono's System.Windows.Forms.
        /// </summary>
        sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// Message-box texts in the order the boxes appeared.
            /// </summary>
            public readonly List<string> Texts = new List<string>();
            public string Folder;
            /// <summary>
            /// Polls every 50 ms for modal forms.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };

            public Dialogs()
            {
                timer.Tick += (s, e) =>
                {
                    // ToList, because setting DialogResult closes the modal form and changes
                    // OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm") Texts.Add(Get<string>(f, "msgbox_text"));
                        if (f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) is FolderBrowserDialog fbd && Folder != null)
                        {
                            fbd.SelectedPath = Folder;
                            f.DialogResult = DialogResult.OK;
                        }
                        else f.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Stops polling; a box opened after this is left open and blocks.
            /// </summary>
            public void Dispose() => timer.Dispose();
        }
    }
}
