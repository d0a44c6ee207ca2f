using System;
using System.IO;
using System.Text;
using System.Threading;
using Melrovik;
using Xunit;

namespace HHReader.Tests
{
    public class HHRProtocolTests
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        string message;
        readonly AutoResetEvent ended = new AutoResetEvent(false);

        HHRProtocol NewProtocol(string port)
        {
            FormMain.portName = port;
            HHRProtocol protocol = new HHRProtocol();
            protocol.ReportEndTransmiting += delegate(string mess) { message = mess; ended.Set(); };
            return protocol;
        }

        string Wait()
        {
            Assert.True(ended.WaitOne(60000), "no end of transmission");
            return message;
        }

        // Every application type that FilesToMemory knows is sent to the reader stand-in and read
        // back. Field lengths in the images are 12, 10 and 8; the table's padding, blank line and
        // bytes that must be stuffed (0xC0, 0x7D, 0xC1) reach the reader trimmed and come back.
        [Theory]
        [InlineData(0, 0, "logdb.txt")]
        [InlineData(1, 1, "lambdb.txt")]
        [InlineData(2, 1, "lambdb.txt")]
        [InlineData(3, 3, "logdb.txt")]
        [InlineData(4, 4, "logdb.txt")]
        [InlineData(5, 5, "logdb.txt")]
        [InlineData(7, 7, "logdb.txt")]
        [InlineData(8, -1, null)]
        [InlineData(9, -1, null)]
        public void ApplicationIsSentAndReadBack(int app, int appRead, string logName)
        {
            using (ReaderOnPty reader = new ReaderOnPty())
            {
                string table = Path.Combine(reader.Dir, "table.txt");
                string log = Path.Combine(reader.Dir, "log.txt");
                File.WriteAllText(table, "  NO123;\u00C0}\u00C1;20261201  \r\n   \r\nNO45;;X\r\n");
                File.WriteAllText(log, "L1;a;b\r\nL2;c;d\r\n");
                HHRProtocol protocol = NewProtocol(reader.Port);

                protocol.SendMemory(table, log, app, false);
                Assert.Equal("Sending OK!", Wait());
                byte[] memory = File.ReadAllBytes(reader.MemoryFile);
                int start = BitConverter.ToInt32(memory, 84);
                Assert.Equal("NO123\0\0\0\0\0\0\0\u00C0}\u00C1\0\0\0\0\0\0\020261201NO45\0", Latin1.GetString(memory, start, 35));
                Assert.Equal(0xFF, memory[start + 60]);
                Assert.Contains("time set: " + DateTime.Now.ToString("yyyy-MM-dd"), reader.Errors);

                FormMain.fapp = -1;
                string copy = Path.Combine(reader.Dir, "copy.txt");
                protocol.ReadMemory(copy, reader.Dir, app);
                if (logName == null)
                {
                    Assert.Equal("Feil program i avleser, data er ikke lagret!", Wait());
                    Assert.False(File.Exists(copy));
                    return;
                }
                Assert.Equal("Data lagret!", Wait());
                Assert.Equal(appRead, FormMain.fapp);
                Assert.Equal("NO123;\u00C0}\u00C1;20261201;\r\nNO45;;X;\r\n", Latin1.GetString(File.ReadAllBytes(copy)));
                string logRead = File.ReadAllText(Path.Combine(reader.Dir, logName));
                Assert.Equal(appRead == 1 ? "L1;a;b;\r\nL2;c;d;\r\n" : "", logRead);
            }
        }

        [Fact]
        public void ReadWithNothingAnsweringEndsInCommunicationError()
        {
            using (ReaderOnPty reader = new ReaderOnPty("SYSTEM:cat >/dev/null"))
            {
                NewProtocol(reader.Port).ReadMemory(Path.Combine(reader.Dir, "t.txt"), reader.Dir, 4);
                Assert.StartsWith("Kommunikasjonsfeil", Wait());
            }
        }

        [Fact]
        public void PortThatCannotBeOpenedEndsWithAMessage()
        {
            NewProtocol("/nonexistent/tty").SendMemory("t.txt", "", 4, false);
            Assert.Equal("Indicated COM port can not be opened!", Wait());
        }

        // 10000 records of 30 bytes fit in 512 KiB but not in the memory of a 256 KiB reader.
        [Fact]
        public void TableTooLargeForTheReaderIsNotSent()
        {
            using (ReaderOnPty reader = new ReaderOnPty("EXEC:mono " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReaderStub.exe") + " 5"))
            {
                string table = Path.Combine(reader.Dir, "table.txt");
                File.WriteAllText(table, new StringBuilder().Insert(0, "NO1;2;3\r\n", 10000).ToString());
                NewProtocol(reader.Port).SendMemory(table, "", 4, false);
                Assert.Equal("Table file is too large!", Wait());
            }
        }

        // Frames from the reader: 0xC0, stuffed bytes, 0xC1; destination 0xF8, a byte-sum checksum
        // and exactly the info length given. Only a frame that keeps every rule is handled.
        [Fact]
        public void OnlyWellFormedFramesAreHandled()
        {
            HHRProtocol protocol = NewProtocol("");
            // NACK with frame index 0xC0, sent as 0x7D 0xE0; checksum 0xF8 + 0x27 + 0xC0 = 0xDF.
            byte[] nack = { 0xC0, 0xF8, 0x00, 0x27, 0x00, 0x7D, 0xE0, 0xDF, 0xC1 };
            byte[][] broken = {
                new byte[] { 0xC0, 0xF8, 0x00, 0x27, 0x00, 0x7D, 0xE0, 0xDE, 0xC1 }, // checksum
                new byte[] { 0xC0, 0xF8, 0x00, 0x27, 0x00, 0xC0, 0xDF, 0xC1 },        // not stuffed
                new byte[] { 0xC0, 0x01, 0x00, 0x27, 0x00, 0x7D, 0xE0, 0xE8, 0xC1 }, // destination
                new byte[] { 0xC0, 0xF8, 0x00, 0x27, 0x01, 0x7D, 0xE0, 0xE0, 0xC1 }, // info length
            };
            foreach (byte[] frame in broken)
            {
                protocol.ComingData(frame);
                Assert.Null(message);
            }
            protocol.ComingData(nack);
            Assert.Equal("Error: NACK HHR!", message);
        }
    }
}
