using System;
using System.IO;
using Xunit;

// The program keeps its state in static fields and works in the current directory.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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

        /// <summary>Makes a fresh working directory with the program's folders and enters it until disposed.</summary>
        public static IDisposable Enter()
        {
            string old = Environment.CurrentDirectory;
            string dir = Make();
            Directory.CreateDirectory(Path.Combine(dir, "TempFolder"));
            Directory.CreateDirectory(Path.Combine(dir, "SoftCon"));
            Environment.CurrentDirectory = dir;
            return new Back(old);
        }

        class Back : IDisposable
        {
            readonly string dir;
            public Back(string dir) { this.dir = dir; }
            public void Dispose() { Environment.CurrentDirectory = dir; }
        }
    }
}
