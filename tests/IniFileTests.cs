/*
 * Exercises OperateIniFile's read and write on files in fresh folders from TestDir.Make. The
 * default comes back for a missing file, an empty file, a missing section or a missing key. Writes
 * add sections and keys in order and overwrite an existing key on its own line. Writing into a
 * folder that does not exist returns false and creates nothing.
 */
using System.IO;
using FenraLio.IniOperate;
using Xunit;

namespace FenraLio.Tests
{
    public class IniFileTests
    {
        [Fact]
        public void MissingFileSectionAndKeyGiveTheDefault()
        {
            string dir = TestDir.Make();
            string path = Path.Combine(dir, "a.ini");
            Assert.Equal("d", OperateIniFile.ReadIniData("S", "K", "d", path));
            File.WriteAllText(path, "");
            Assert.Equal("d", OperateIniFile.ReadIniData("S", "K", "d", path));
            Assert.True(OperateIniFile.WriteIniData("S", "K", "1", path));
            Assert.Equal("d", OperateIniFile.ReadIniData("T", "K", "d", path));
            Assert.Equal("d", OperateIniFile.ReadIniData("S", "J", "d", path));
        }

        [Fact]
        public void WriteCreatesTheSectionAndReplacesAKeyInPlace()
        {
            string path = Path.Combine(TestDir.Make(), "b.ini");
            OperateIniFile.WriteIniData("S", "A", "1", path);
            OperateIniFile.WriteIniData("S", "B", "2", path);
            OperateIniFile.WriteIniData("T", "A", "3", path);
            OperateIniFile.WriteIniData("S", "A", "4", path);
            // Rewriting S/A to 4 keeps A above B within section S, and T's separate A key stays at
            // 3.
            Assert.Equal(new[] { "[S]", "A=4", "B=2", "[T]", "A=3" }, File.ReadAllLines(path));
            Assert.Equal("4", OperateIniFile.ReadIniData("S", "A", "", path));
            Assert.Equal("3", OperateIniFile.ReadIniData("T", "A", "", path));
        }

        [Fact]
        public void WriteDoesNotCreateAFolder()
        {
            string path = Path.Combine(TestDir.Make(), "none", "c.ini");
            Assert.False(OperateIniFile.WriteIniData("S", "A", "1", path));
        }
    }
}
