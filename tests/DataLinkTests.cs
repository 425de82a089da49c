/*
 * xUnit tests for FIR coefficient parsing, from single lines and from whole filter files, and for
 * the WorkSetting and CaliKalman windows writing their INI files after Apply. The window tests run
 * inside InTempDir, which moves the process into a fresh directory and restores it afterwards.
 * They reach private grids and buttons through Ctl, by field name.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenraLio.DataLink;
using FenraLio.IniOperate;
using Xunit;

namespace FenraLio.Tests
{
    // The forms write under cwd-relative folders, so these tests change the working directory.
    [Collection("CurrentDirectory")]
    public class DataLinkTests
    {
        /// <summary>
        /// Reads a private field by its declared name. If the control is renamed, GetField returns
        /// null and the test throws.
        /// </summary>
        static T Ctl<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs the action in a fresh working directory holding the folder the login creates.</summary>
        static void InTempDir(Action action)
        {
            string old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = TestDir.Make();
            // FileDir is relative, so the folder is created under the new directory.
            Directory.CreateDirectory(FileConfig.FileDir);
            try { action(); }
            finally { Environment.CurrentDirectory = old; }
        }

        static string Ini(string name, string section, string key)
        {
            // The path is FileDir + name + unit number + extension, the same pattern WorkSetting
            // builds.
            return OperateIniFile.ReadIniData(section, key, "", FileConfig.FileDir + name + DevPro.DevNum + FileConfig.FileStyle);
        }

        [Fact]
        public void FirLineGivesItsNumbers()
        {
            foreach (var (line, value) in new[] { (" 0.5", 0.5f), (" 12.5", 12.5f), (" -0.5", -0.5f), ("  0.25  ", 0.25f) })
            {
                // Reset on each pass, since LineDataSolve counts up from it. One line gives one
                // coefficient, stored at row 14, index 0.
                InteractionFile.CoeNum = 0;
                InteractionFile.LineDataSolve(line.ToCharArray(), 14);
                Assert.Equal(1, InteractionFile.CoeNum);
                Assert.Equal(value, Dev_Filter_Info.Fir_Filter_Info.Coe[14, 0], 5);
            }
        }

        [Fact]
        public void FirFileGivesOrderAndCoefficients()
        {
            // Seven symmetric taps, written after a header of comment lines and a Numerator: line,
            // one value per line.
            float[] coe = { 0.0625f, -0.125f, 0.25f, 0.5f, 0.25f, -0.125f, 0.0625f };
            string path = Path.Combine(TestDir.Make(), "lp7.fcf");
            File.WriteAllLines(path, new[] {
                "% Coefficient Format: Decimal", "",
                "% Discrete-Time FIR Filter (real)",
                "% -------------------------------",
                "% Filter Structure  : Direct-Form FIR",
                "% Filter Length     : 7",
                "% Stable            : Yes", "",
                "Numerator:" }.Concat(coe.Select(c => (c < 0 ? " " : "  ") + c.ToString("0.0###", System.Globalization.CultureInfo.InvariantCulture))));

            // Filter number 3 fills row 2, so the number passed is one-based.
            InteractionFile.ImportFIRData(path, 3);

            Assert.Equal(7, Dev_Filter_Info.Fir_Filter_Info.Order[2]);
            for (int i = 0; i < 7; i++)
                Assert.Equal(coe[i], Dev_Filter_Info.Fir_Filter_Info.Coe[2, i], 5);
        }

        [Fact]
        public void WorkSettingApplyWritesCaliNum()
        {
            InTempDir(() =>
            {
                var form = new WorkSetting(null);
                form.Show();
                DataGridView view = Ctl<DataGridView>(form, "SetDataView");
                // Finds the row by its name rather than its index.
                view.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Cali_Num").Cells[1].Value = "3";
                // PerformClick raises Click on the shown button, which runs the Apply handler.
                Ctl<Button>(form, "ButtonApply").PerformClick();
                form.Close();

                // Read back through OperateIniFile to check the key in the unit's settings
                // section.
                Assert.Equal("3", Ini(FileConfig.DevSysConName, FileConfig.DevSysConInfo, "Cali_Num"));
            });
        }

        // A settings file counting more output channels than the list holds still opens; its rewrite keeps
        // the other settings and a count the list holds.
        [Fact]
        public void WorkSettingOpensAFileWithTooManyChannels()
        {
            InTempDir(() =>
            {
                // 300 is more channels than the 256 that Apply accepts.
                File.WriteAllText(FileConfig.FileDir + FileConfig.DevSysConName + DevPro.DevNum + FileConfig.FileStyle,
                    "[" + FileConfig.DevSysConInfo + "]\nRun_Mode=2\nOuput_Ch_Num=300\n");
                var form = new WorkSetting(null);
                form.Show();
                // Only show and close run here; the assertions then read whatever the load left in
                // the file.
                form.Close();

                Assert.Equal("2", Ini(FileConfig.DevSysConName, FileConfig.DevSysConInfo, "Run_Mode"));
                Assert.Equal(Dev_Set_Info.Output_Ch_Num.ToString(), Ini(FileConfig.DevSysConName, FileConfig.DevSysConInfo, "Ouput_Ch_Num"));
                Assert.True(Dev_Set_Info.Output_Ch_Num <= 256);
            });
        }

        [Fact]
        public void CaliKalmanShows33RowsAndApplyWrites33Keys()
        {
            InTempDir(() =>
            {
                var form = new CaliKalman(null);
                form.Show();
                DataGridView view = Ctl<DataGridView>(form, "KalmanDataView");
                // 33 rows, and row 32, the last, is the one written as PBGZ.
                Assert.Equal(33, view.Rows.Count);
                view.Rows[32].Cells[1].Value = "2.5";
                Ctl<Button>(form, "ButtonKalmanApply").PerformClick();
                form.Close();

                string file = FileConfig.FileDir + FileConfig.DevKalmanConName + DevPro.DevNum + FileConfig.FileStyle;
                // Counts the lines containing "=", so each row must become exactly one key.
                Assert.Equal(33, File.ReadAllLines(file).Count(l => l.Contains("=")));
                Assert.Equal("2.5", Ini(FileConfig.DevKalmanConName, FileConfig.DevKalmanConInfo, "PBGZ"));
            });
        }
    }
}
