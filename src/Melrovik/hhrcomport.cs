/*
 * Sends byte arrays through a serial port set to 8 data bits, no parity and one stop bit, and
 * passes received bytes to ReceiveData subscribers. hhrOpen builds and opens a new port only while
 * the current one is closed, returns null on success or a message string on failure, and hooks
 * hhrRead to DataReceived. Under Mono it also starts a background thread that polls the port.
 * hhrSend and hhrClose catch every exception.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace Melrovik
{
    class HHRComPort
    {
        public delegate void ReceiveDataEventHandler(byte[] data);
        /// <summary>
        /// Raised from hhrRead, which runs on the serial port's event thread or the polling thread,
        /// so handlers that touch forms must marshal to the UI thread.
        /// </summary>
        public event ReceiveDataEventHandler ReceiveData;

        /// <summary>
        /// Each HHRComPort instance has a port of its own; hhrOpen checks only that one.
        /// </summary>
        private SerialPort com;
        private byte[] buffer = new byte[128];

        public HHRComPort()
        {
            // An unopened port gives hhrOpen and hhrClose an object to test IsOpen on before the
            // first open.
            com = new SerialPort();
        }

        public string hhrOpen(string PortName, int BaudRate)
        {
            string ret = null;
            try
            {
                if (!com.IsOpen)
                {
                    com = new SerialPort(PortName, BaudRate, Parity.None, 8, StopBits.One);
                    com.Open();
                    // Handshake and timeouts are set after Open; reads and writes give up after
                    // 1500 ms.
                    com.Handshake = Handshake.None;
                    com.ReadTimeout = 1500;
                    com.WriteTimeout = 1500;
                    com.DataReceived += new SerialDataReceivedEventHandler(hhrRead);
                    // Mono never raises DataReceived, so there a thread polls the port while it
                    // stays open.
                    if (Type.GetType("Mono.Runtime") != null)
                    {
                        // The local copy keeps the loop watching the port it started with, even if
                        // hhrOpen later assigns a new one. The thread ends once that port closes.
                        SerialPort port = com;
                        Thread reader = new Thread(delegate()
                        {
                            while (port.IsOpen)
                            {
                                hhrRead(port, null);
                                Thread.Sleep(10);
                            }
                        });
                        reader.IsBackground = true;
                        reader.Start();
                    }
                }
                else
                    ret = "Device assigned and port already connected!";
            }
            catch (UnauthorizedAccessException)
            {
                ret = "You aren't allowed to access this port!";
            }
            catch (ArgumentException)
            {
                ret = "Indicated COM port isn't supported!";
            }
            catch (InvalidOperationException)
            {
                ret = "Port already opened!";
            }
            catch (System.IO.IOException)
            {
                ret = "Indicated COM port can not be opened!";
            }
            return ret;
        }

        private void hhrRead(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Reads only what is buffered now: with 5 bytes pending, subscribers get a 5-byte
                // array. With 0 pending, no event is raised.
                int Len = com.BytesToRead;
                if (Len > 0)
                {
                    byte[] rxb = new byte[Len];
                    com.Read(rxb, 0, Len);
                    if (ReceiveData != null)
                        ReceiveData(rxb);
                }
            }
            catch
            {
                // Failures in Read or in any ReceiveData handler end here and are only logged.
                Console.WriteLine("PP=>ComPortReader.Read(data, 0, bytes) - catch!");
            }
        }

        public int hhrSend(byte[] txbuf, int toSend)
        {
            try
            {
                // Writes the first toSend bytes and returns 0. A closed port, a timeout or a bad
                // count returns -1.
                com.Write(txbuf, 0, toSend);
                
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public void hhrClose()
        {
            try
            {
                if (com.IsOpen)
                    com.Close();
            }
            catch
            {

            }
        }
    }

    public class PBState
    {
        public int PBStep, PBMax, timeout, request;
        public PBState()
        {

        }
    }

    
}
