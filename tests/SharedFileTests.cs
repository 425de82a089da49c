/*
 * Three round trips through the program's files, each in a fresh working directory from
 * TestDir.Enter, so nothing left by an earlier test is read back. GA coefficients are exported,
 * cleared and imported again. Magnetometer values are written and imported, and a bad value and an
 * unwritten key both load as 1. Chart settings are defaulted when Config.ini is absent and read
 * from it once it is written.
 */
using System.IO;
using FenraLio.Config;
using FenraLio.DataLink;
using FenraLio.Users;
using Xunit;

namespace FenraLio.Tests
{
    public class SharedFileTests
    {
        [Fact]
        public void GaCoefficientsComeBackFromTheirFile()
        {
            using (TestDir.Enter())
            {
                for (int i = 0; i < 12; i++)
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i] = i + 0.5f;
                // The 12 values 0.5, 1.5 … 11.5 are written out, then zeroed, so the asserts pass
                // only if the import reads them back from the file.
                InteractionFile.ExportGAData();
                for (int i = 0; i < 12; i++)
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i] = 0;
                InteractionFile.ImportGAData();
                for (int i = 0; i < 12; i++)
                    Assert.Equal(i + 0.5f, Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i]);
            }
        }

        [Fact]
        public void AMissingMagnetometerKeyLoadsAsOne()
        {
            using (TestDir.Enter())
            {
                DevPro.DevNum = 1;
                Mag_File.MagFileWrite("A11", "1.5");
                // "x" cannot be parsed as a number, so the asserts below expect 1 for it, the same
                // as for a key never written.
                Mag_File.MagFileWrite("A12", "x");
                Mag_File.ImportMagFile();
                Assert.Equal(1.5f, MagCalCoe.MagCoe[0]);
                Assert.Equal(1f, MagCalCoe.MagCoe[1]);
                Assert.Equal(1f, MagCalCoe.MagCoe[2]);
            }
        }

        [Fact]
        public void ChartSettingsAreReadFromConfigIniOrDefaulted()
        {
            using (TestDir.Enter())
            {
                // SoftCon is still empty here, so these asserts are the defaults.
                PicSet.ImportPicSet();
                Assert.Equal(2, PicSet.DisPicCount);
                Assert.Equal("P1未定义", PicSet.Title[0]);
                Assert.Equal("容器", PicSet.PicMode[1]);
                Assert.Equal(3, PicSet.ChCount[0]);

                // Only chart 1 is described; its channel 1 has no name given.
                File.WriteAllText(Path.Combine("SoftCon", "Config.ini"),
                    "[SOFT_SET_Info]\nPCOUNT=1\nP1NAME=姿态\nP1COUNT=2\nP1Mode=浮动\nP1C1NUM=4\nP1C2NUM=5\nP1C2NAME=俯仰\n");
                PicSet.ImportPicSet();
                Assert.Equal(1, PicSet.DisPicCount);
                Assert.Equal("姿态", PicSet.Title[0]);
                Assert.Equal("浮动", PicSet.PicMode[0]);
                Assert.Equal(2, PicSet.ChCount[0]);
                Assert.Equal(4, PicSet.ChNum[0, 0]);
                Assert.Equal(5, PicSet.ChNum[0, 1]);
                Assert.Equal("俯仰", PicSet.ChName[0, 1]);
            }
        }
    }
}
