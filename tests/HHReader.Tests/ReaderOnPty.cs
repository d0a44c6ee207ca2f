using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HHReader.Tests
{
    /// <summary>
    /// A pty that socat makes, in a folder of its own, joined to a socat address: by default the
    /// reader stand-in with 512 KiB of memory, which mirrors its memory to MemoryFile.
    /// </summary>
    class ReaderOnPty : IDisposable
    {
        public readonly string Dir;
        public readonly string Port;
        public readonly string MemoryFile;
        readonly StringBuilder errors = new StringBuilder();
        readonly Process socat;

        public ReaderOnPty(string address = null)
        {
            Dir = Path.Combine(Path.GetTempPath(), "hhr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Port = Path.Combine(Dir, "pty");
            MemoryFile = Path.Combine(Dir, "memory.bin");
            if (address == null)
                address = "EXEC:mono " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReaderStub.exe") + " 6 " + MemoryFile;
            ProcessStartInfo info = new ProcessStartInfo("socat", "PTY,link=" + Port + ",raw,echo=0 \"" + address + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            socat = Process.Start(info);
            socat.ErrorDataReceived += (s, e) => { lock (errors) errors.AppendLine(e.Data); };
            socat.BeginErrorReadLine();
            for (int i = 0; i < 100 && !File.Exists(Port); i++)
                Thread.Sleep(100);
        }

        /// <summary>What socat and its command wrote to standard error.</summary>
        public string Errors
        {
            get { lock (errors) return errors.ToString(); }
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
        }
    }
}
