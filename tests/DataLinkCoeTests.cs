/*
 * Checks, for both the RC and the CR coefficient windows, four things: Apply writes an edited grid
 * cell to that window's ini file, closing the window clears its open flag on Panel_Status, a
 * freshly opened window shows the value now in the file, and the Import button reloads a value
 * changed while the window is open. The working directory is switched to a new folder from
 * TestDir.Make and restored in finally, because FileConfig.FileDir and the ini path are relative.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FenraLio.DataLink;
using FenraLio.IniOperate;
using Xunit;

namespace FenraLio.Tests
{
    public class DataLinkCoeTests
    {
        /// <summary>
        /// GetField on the form's own type would not find private fields declared in its base
        /// class, so type names the declaring class (CaliCoe for the grid and buttons). Owner is
        /// null for static fields such as the Panel_Status flags.
        /// </summary>
        static object Field(object owner, Type type, string name) =>
            type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(owner);

        // RC has two coefficient columns (keys _NULL, _SF), CR six (keys _5 .. _0); row 1 is device GY.
        [Theory]
        [InlineData(typeof(CaliRC), "RC", 2, "RC_Setting_0.ini", "RC_SETTING_Info", "GY_SF")]
        [InlineData(typeof(CaliCR), "CR", 6, "CR_Setting_0.ini", "CR_SETTING_Info", "GY_0")]
        public void ApplyWritesTheKeyAndAFreshWindowOrImportShowsIt(Type type, string x, int cell, string file, string section, string key)
        {
            string old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = TestDir.Make();
            try
            {
                Directory.CreateDirectory("TempFolder");
                FileConfig.FileDir = ".\\TempFolder\\";
                DevPro.DevNum = 0;
                string path = Path.Combine("TempFolder", file);

                Form form = (Form)Activator.CreateInstance(type, new object[] { null });
                // The open flag is set by hand before Show, so the assertion after Close shows
                // that closing the window is what clears it.
                typeof(Panel_Status).GetField("Cali" + x + "FormFlag").SetValue(null, true);
                form.Show();
                DataGridView view = (DataGridView)Field(form, typeof(CaliCoe), "DataView");
                Assert.Equal("GY", view.Rows[1].Cells[0].Value);
                // The cell is set to the string "2.5" and the file is expected to hold that same
                // text. After a reload, the grid holds floats (-4f, 7f).
                view.Rows[1].Cells[cell].Value = "2.5";
                ((Button)Field(form, typeof(CaliCoe), "ButtonApply")).PerformClick();
                Assert.Equal("2.5", OperateIniFile.ReadIniData(section, key, "", path));
                form.Close();
                Assert.False((bool)Field(null, typeof(Panel_Status), "Cali" + x + "FormFlag"));

                // Writing -4 straight into the file, with no window open, shows that the next
                // window takes its value from the file.
                OperateIniFile.WriteIniData(section, key, "-4", path);
                form = (Form)Activator.CreateInstance(type, new object[] { null });
                form.Show();
                view = (DataGridView)Field(form, typeof(CaliCoe), "DataView");
                Assert.Equal(-4f, (float)view.Rows[1].Cells[cell].Value);
                // The value 7 is written while this window is already open, so only the Import
                // click can bring it into the grid.
                OperateIniFile.WriteIniData(section, key, "7", path);
                ((Button)Field(form, typeof(CaliCoe), "ImportButton")).PerformClick();
                Assert.Equal(7f, (float)view.Rows[1].Cells[cell].Value);
                form.Close();
            }
            finally
            {
                Environment.CurrentDirectory = old;
            }
        }
    }
}
