// Stand-in for the hand-held reader, a device that can't be had here. It answers the serial
// link as HHRProtocol speaks it, on its standard input and output; socat puts it on a pty:
//   socat PTY,link=/tmp/hhr,raw,echo=0 EXEC:"mono ReaderStub.exe 6 memory.bin"
// Argument 1 is the database field count it reports: 5 gives 256 KiB of memory, 6 gives 512 KiB.
// Argument 2, when given, is a file that gets the whole memory after each erase and write.
// The time the PC sets is written to standard error.
using System;
using System.IO;

namespace ReaderStub
{
    class Program
    {
        const byte BOF = 0xC0, EOF = 0xC1, ESC = 0x7D;
        const byte PC = 0xF8, READER = 0x00;
        const byte INFO_MSG = 0x02, ACK = 0x21, NACK = 0x27, UNKNOWN = 0x26;

        static byte fields;
        static byte[] memory;
        static string memoryFile;
        static Stream output;

        static void Main(string[] args)
        {
            fields = byte.Parse(args[0]);
            memory = new byte[fields == 5 ? 256 * 1024 : 512 * 1024];
            Fill(memory, 0xFF);
            memoryFile = args.Length > 1 ? args[1] : null;

            Stream input = Console.OpenStandardInput();
            output = Console.OpenStandardOutput();
            byte[] frame = new byte[256];
            int length = -1;
            bool escaped = false;
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b == BOF)
                {
                    length = 0;
                    escaped = false;
                }
                else if (length < 0)
                    continue;
                else if (b == EOF)
                {
                    Handle(frame, length);
                    length = -1;
                }
                else if (b == ESC)
                    escaped = true;
                else if (length < frame.Length)
                {
                    frame[length++] = (byte)(escaped ? b ^ 0x20 : b);
                    escaped = false;
                }
            }
        }

        // f: destination, source, message type, info length N, frame index, N info bytes, checksum.
        static void Handle(byte[] f, int length)
        {
            if (length < 6 || f[0] != READER)
                return;
            byte sum = 0;
            for (int i = 0; i < length - 1; i++)
                sum += f[i];
            if (length != f[3] + 6 || sum != f[length - 1])
            {
                Send(NACK, new byte[0]);
                return;
            }
            if (f[2] != INFO_MSG || f[3] == 0)
            {
                Send(UNKNOWN, new byte[0]);
                return;
            }
            int address = BitConverter.ToInt32(f, 7);
            switch (f[5])
            {
                case 0x02: // system parameters
                    byte[] parameters = new byte[11];
                    parameters[0] = 0x03;
                    parameters[10] = fields;
                    Send(INFO_MSG, parameters);
                    break;
                case 0x09: // set time: year low byte first, month, day, hour, minute, second
                    Console.Error.WriteLine("time set: {0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}",
                        f[6] | (f[7] << 8), f[8], f[9], f[10], f[11], f[12]);
                    Send(ACK, new byte[0]);
                    break;
                case 0x0A: // erase
                    Fill(memory, 0xFF);
                    Save();
                    Send(ACK, new byte[0]);
                    break;
                case 0x0F: // data from the PC: memory type, address, data
                    int n = f[3] - 6;
                    if (n < 0 || address < 0 || address + n > memory.Length)
                    {
                        Send(NACK, new byte[0]);
                        return;
                    }
                    Array.Copy(f, 11, memory, address, n);
                    Save();
                    Send(ACK, new byte[0]);
                    break;
                case 0x10: // request data: memory type, address, count
                    if (address < 0 || address + f[11] > memory.Length)
                    {
                        Send(NACK, new byte[0]);
                        return;
                    }
                    byte[] data = new byte[6 + f[11]];
                    data[0] = 0x0F;
                    Array.Copy(f, 6, data, 1, 5);
                    Array.Copy(memory, address, data, 6, f[11]);
                    Send(INFO_MSG, data);
                    break;
                default:
                    Send(UNKNOWN, new byte[0]);
                    break;
            }
        }

        static void Send(byte type, byte[] info)
        {
            byte[] plain = new byte[6 + info.Length];
            plain[0] = PC;
            plain[1] = READER;
            plain[2] = type;
            plain[3] = (byte)info.Length;
            info.CopyTo(plain, 5);
            for (int i = 0; i < plain.Length - 1; i++)
                plain[plain.Length - 1] += plain[i];

            MemoryStream frame = new MemoryStream();
            frame.WriteByte(BOF);
            foreach (byte b in plain)
            {
                if (b == BOF || b == EOF || b == ESC)
                {
                    frame.WriteByte(ESC);
                    frame.WriteByte((byte)(b ^ 0x20));
                }
                else
                    frame.WriteByte(b);
            }
            frame.WriteByte(EOF);
            output.Write(frame.ToArray(), 0, (int)frame.Length);
            output.Flush();
        }

        static void Fill(byte[] bytes, byte value)
        {
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = value;
        }

        static void Save()
        {
            if (memoryFile != null)
                File.WriteAllBytes(memoryFile, memory);
        }
    }
}
