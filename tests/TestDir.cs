using System;
using System.IO;

namespace FenraLio.Tests
{
    static class TestDir
    {
        public static string Make()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fenralio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
