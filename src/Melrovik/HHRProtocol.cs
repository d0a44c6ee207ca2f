/*
 * Runs a serial-port session that moves an image of a handheld device's external EEPROM, held in
 * Memory, either from the device into a table text file and a log text file, or from a resource
 * template plus those files onto the device. ReadMemory and SendMemory start a one-second timer,
 * open the port and ask for system parameters; the reply fixes MemoryEnd and picks the read or the
 * upload path. Each request waits for a reply, and that reply's handler sends the next request, so
 * one exchange is in flight at a time while the timer resends or gives up. Incoming bytes are
 * framed in ComingData, unstuffed and checked in CheckComingMessage, and dispatched by
 * ComingHhrMessage. Outgoing messages are built in commMess and stuffed into txdBuf by ConvertBuf,
 * and CloseTransmit ends each session.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.CompilerServices;
using Melrovik.Properties;

namespace Melrovik
{
    /// <summary>
    /// Protocol state machine: CommunicationCommand tells which reply is awaited during an upload,
    /// and CurrentButton tells which direction the session runs.
    /// </summary>
    class HHRProtocol
    {
        /// <summary>
        /// Size of rxdBuf, txdBuf and commMess; a frame carrying a 64-byte block is 78 bytes before
        /// escaping (BOF, 5 header bytes, 6 info bytes, 64 data bytes, checksum, EOF).
        /// </summary>
        private const int COM_BUFFER_SIZE = 128;
        /// <summary>
        /// MemoryEnd is set to one of these two sizes from the parameter reply, and Memory is
        /// allocated at the larger one so that both fit.
        /// </summary>
        private const int TYP5_MEMORY_SIZE = (256*1024);
        private const int TYP6_MEMORY_SIZE = (512*1024);

        // Node addresses
        private const byte NODE_ADDRESS_S = 0xF8;
        /// <summary>
        /// Outgoing frames carry D as destination and S as source; CheckComingMessage accepts only
        /// frames whose destination byte equals S.
        /// </summary>
        private const byte NODE_ADDRESS_D = 0x0;
        // Message types
        private const byte renranixMsgType_PC_INFO_MSG = 0x02;
        /// <summary>
        /// An ACK moves an upload one step forward through SendNextData.
        /// </summary>
        private const byte renranixMsgType_ACKNOWLEDGE = 0x21;
        /// <summary>
        /// A NACK or an unknown-message reply ends the session at once.
        /// </summary>
        private const byte renranixMsgType_NOT_ACKNOWLEDGE = 0x27;
        private const byte renranixMsgType_UNKNOWN_MESSAGE = 0x26;

        // PC Infomation message type
        private const byte renranixInfoMsg_DEL_EXTERN_EEPROM = 0x0A;
        /// <summary>
        /// Used in both directions: OM_SetData sends a block with it, and the device returns
        /// requested bytes under it, which HandleInfoMessage routes to IM_ReturnData.
        /// </summary>
        private const byte renranixInfoMsg_SEND_DATA32 = 0x0F;
        private const byte renranixInfoMsg_RETURN_SYSTEM_PARAMETERS = 0x03;
        private const byte renranixInfoMsg_REQUEST_DATA32 = 0x10;
        private const byte renranixInfoMsg_REQUEST_SYSTEM_PARAMETERS = 0x02;
        private const byte renranixInfoMsg_SET_TIME = 0x09;
        // Lengthes of Infomation messages
        private const byte renranixInfoLen_DEL_EXTERN_EEPROM = 0x01;
        /// <summary>
        /// infoLen counts the info bytes that start at index 5: SEND_DATA32 has 6 (code, memory
        /// type, 4 address bytes) before its data, and REQUEST_DATA32 has 7 (those plus a byte
        /// count).
        /// </summary>
        private const byte renranixInfoLen_SET_TIME = 0x12;
        private const byte renranixInfoLen_SEND_DATA32 = 0x06;
        private const byte renranixInfoLen_REQUEST_DATA32 = 0x07;
        private const byte renranixInfoLen_REQUEST_SYSTEM_PARAMETERS = 0x01;


        // Command values
        private const byte communicationCommand_IDLE                      = 0x00;
        /// <summary>
        /// An upload steps SET_TIME, then DEL_EXTERN_EEPROM, then DOWNLOAD_EEPROM, each step taken
        /// on the previous ACK in SendNextData. A read never leaves REQUEST_SYSTEM_PARAMETERS,
        /// because OM_RequestData doesn't change the command.
        /// </summary>
        private const byte communicationCommand_DOWNLOAD_EEPROM           = 0x01;
        private const byte communicationCommand_SET_TIME                  = 0x02;
        private const byte communicationCommand_REQUEST_SYSTEM_PARAMETERS = 0x03;
        private const byte communicationCommand_DEL_EXTERN_EEPROM         = 0x04;

        // Memory types
        private const byte memoryType_EXTERN_EEPROM = 0x01;

        // Byte stuff values
        private const byte byteStuff_BOF = 0xC0;
        /// <summary>
        /// Inside a frame, any message byte equal to BOF, ESC or EOF is sent as ESC followed by the
        /// byte XOR 0x20, so 0xC0 travels as 0x7D 0xE0.
        /// </summary>
        private const byte byteStuff_ESC = 0x7D;
        private const byte byteStuff_EOF = 0xC1;

        // Indexes of a frame's fields, coming from the comport and going to it
        private const int desti = 0;
        /// <summary>
        /// Offsets into commMess, the unstuffed message; after info, index 6 holds the memory type,
        /// 7..10 the address and 11 either the count of a request or the first data byte.
        /// </summary>
        private const int source = 1;
        private const int msgType = 2;
        private const int infoLen = 3;
        private const int frameIndex = 4;
        private const int info = 5;

        /// <summary>
        /// Values of CurrentButton, checked in IM_ReturnSystemParameters to choose the upload or
        /// the read path.
        /// </summary>
        private const int IDC_FILE_TO_HH = 0;
        private const int IDC_HH_TO_FILE = 1;

        /// <summary>
        /// Progress values run 0..20 and then wrap to 0, one step per timer tick.
        /// </summary>
        private const int cPBstep = 20;

        private const int COM_BAUD_RATE = 115200;

        /// <summary>
        /// Port wrapper; its ReceiveData event feeds ComingData, and hhrSend returning non-zero is
        /// treated as a send failure.
        /// </summary>
        public HHRComPort hhrComPort;

        /// <summary>
        /// Current upload step; TimerKick also uses it to pick the timeout limit.
        /// </summary>
        byte CommunicationCommand;
        int  CurrentButton;

        /// <summary>
        /// Address of the block being moved; FilesToMemory also uses it as a write cursor, and it
        /// is passed with every progress report.
        /// </summary>
        int  StartAddress;
        /// <summary>
        /// 256 KiB or 512 KiB as reported by the device; reads and writes of the image stay below
        /// it.
        /// </summary>
        int  MemoryEnd; 
        /// <summary>
        /// First address after the table records; once SendNextData passes it, it jumps to
        /// LogStartAddress and sets this to 0x00FFFFFF so the jump happens once.
        /// </summary>
        int  DataBaseEndAddres;
        /// <summary>
        /// Lowest address of the log records, which are stored downward from MemoryEnd; equals
        /// MemoryEnd when there is no log.
        /// </summary>
        int  LogStartAddress;

        int  fapp_type;
        bool fapp_bt;
        /// <summary>
        /// True while a read walks forward from 0x40; IM_ReturnData clears it when it switches to
        /// reading backward from the end.
        /// </summary>
        bool EepromReadForward;
        int  DataBaseFields;

        /// <summary>
        /// The device image; addresses in messages are used directly as indexes into it, and the
        /// constructor allocates it once for every later session.
        /// </summary>
        byte[] Memory;
        /// <summary>
        /// Raw stuffed bytes of the frame being received, filled up to rxdBufIndex.
        /// </summary>
        byte[] rxdBuf;
        byte[] txdBuf;
        int    rxdBufIndex;
        int    txdBufLength;
        /// <summary>
        /// Unstuffed message, used both for parsing incoming frames and for building outgoing ones;
        /// this sharing is why ComingData and TimerKick are synchronized.
        /// </summary>
        byte[] commMess;

        /// <summary>
        /// CloseTransmit raises this with the text to show when a session ends.
        /// </summary>
        public delegate void EndTransmitingEventHandler(string mess);
        public event EndTransmitingEventHandler ReportEndTransmiting;
        /// <summary>
        /// Table file path. On a read, SaveDataFromHhr appends a file name to fLog, so there it
        /// names a folder; on an upload, FilesToMemory opens fLog as the log file itself.
        /// </summary>
        String fTable = "";
        String fLog = "";

        /// <summary>
        /// Arguments are the maximum, the current step and the current StartAddress.
        /// </summary>
        public delegate void ProgresBarEventHandler(int max, int value, int add);
        public event ProgresBarEventHandler ReportProgresBar;

        /// <summary>
        /// Shared with the timer as its state object; each sender resets timeout to 0, so timeout
        /// counts ticks since the last message went out.
        /// </summary>
        PBState pbstate;
        // The timer and the port's receive thread both build messages in commMess and txdBuf, so
        // they take turns.
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void TimerKick(Object state)
        {
          // Called every 1000 ms: each tick moves the progress bar and adds one to timeout, and
          // the branch below picks how many silent ticks are allowed for the current command.
          PBState pbState = (PBState)state;
          if (ReportProgresBar != null) {
            ReportProgresBar(cPBstep, pbState.PBStep++, StartAddress);
            if (pbState.PBStep > cPBstep) pbState.PBStep = 0;
          }
          // test timeout
          if (CommunicationCommand == communicationCommand_REQUEST_SYSTEM_PARAMETERS) {
             pbState.timeout++;
             // A resend resets timeout to 0, so the request check runs on the next tick: after the
             // fifth resend, request is 5 and the following tick closes the session. During a read
             // this branch also catches a stalled block, and the resend's reply restarts the read
             // at 0x40.
             if (pbState.timeout > 4) {
                OM_RequestSystemParameters();
                pbState.request++;
             }
             else if (pbState.request > 4) {
                CloseTransmit("Kommunikasjonsfeil,\nsjekk kabler, drivere eller portsettinger!");
             }
          }
          else if (CommunicationCommand == communicationCommand_DEL_EXTERN_EEPROM) {
             pbState.timeout++;
             // Deleting the EEPROM is allowed up to 100 silent ticks, about 100 seconds.
             if (pbState.timeout > 100) {
                CloseTransmit("Kommunikasjonsfeil,\nsjekk kabler, drivere eller portsettinger!");
             }
          }
          else {
             pbState.timeout++;
             // Any other step fails after 8 silent ticks.
             if (pbState.timeout > 7) {
                CloseTransmit("Kommunikasjonsfeil,\nsjekk kabler, drivere eller portsettinger!");
             }
          }
        }

        System.Threading.TimerCallback tcb;
        System.Threading.Timer kicker;

        /// <summary>
        /// The receive handler is attached once here, and the buffers and PBState are also created
        /// once; only the Timer is new in each session.
        /// </summary>
        public HHRProtocol()
        {
            hhrComPort = new HHRComPort();
            hhrComPort.ReceiveData += new HHRComPort.ReceiveDataEventHandler(ComingData);
            try {
                Memory = new byte[TYP6_MEMORY_SIZE];
                rxdBuf = new byte[COM_BUFFER_SIZE];
                txdBuf = new byte[COM_BUFFER_SIZE];
                commMess = new byte[COM_BUFFER_SIZE];
                pbstate = new PBState();
                // The callback is shared by every Timer created in ReadMemory and SendMemory.
                tcb = new System.Threading.TimerCallback(TimerKick);
                pbstate.PBMax  = cPBstep;
                pbstate.PBStep = 0;
                pbstate.timeout = 0;
                pbstate.request = 0;           
            }
            catch(OutOfMemoryException) {
                CloseTransmit("Out of memory!");
            }
        }

        /// <summary>
        /// Starts a device-to-file session; the timer starts before the port opens, so
        /// CloseTransmit can dispose it on any early failure.
        /// </summary>
        public void ReadMemory(String table, String log, int app_type)
        {
            pbstate.PBMax  = cPBstep;
            pbstate.PBStep = 0;
            pbstate.timeout = 0;
            pbstate.request = 0;
            // First tick after 10 ms, then one every 1000 ms, each receiving the shared pbstate.
            kicker = new System.Threading.Timer(tcb, pbstate, 10, 1000); 

            // A non-null result from hhrOpen is treated as an error text and shown through
            // CloseTransmit.
            string info = hhrComPort.hhrOpen(FormMain.portName, COM_BAUD_RATE);
            if (info != null)
            {
              CloseTransmit(info);
              return;
            }
            fTable = table;
            fLog   = log;
            fapp_type = app_type;
            try {
                // Only checks that the path is well formed, since the FileInfo constructor throws
                // for a null or malformed path; the file need not exist yet.
                FileInfo fi = new FileInfo(fTable);
            } 
            catch {
                CloseTransmit("Choose Table file!");
                return;
            }
            CurrentButton = IDC_HH_TO_FILE;
            OM_RequestSystemParameters();
        }

        /// <summary>
        /// Starts a file-to-device session; bt chooses the _BT variant of the template in
        /// FilesToMemory, and file errors only surface there once the parameters have arrived.
        /// </summary>
        public void SendMemory(String table, String log, int app_type, bool bt)
        {
            pbstate.PBMax  = cPBstep;
            pbstate.PBStep = 0;
            pbstate.timeout = 0;
            pbstate.request = 0;
            kicker = new System.Threading.Timer(tcb, pbstate, 10, 1000);

            string info = hhrComPort.hhrOpen(FormMain.portName, COM_BAUD_RATE);
            if (info != null)
            {
                CloseTransmit(info);
                return;
            }
            fTable = table;
            fLog   = log;
            fapp_type = app_type;
            fapp_bt   = bt;
            CurrentButton = IDC_FILE_TO_HH;
            OM_RequestSystemParameters();
        }

        /// <summary>
        /// Collects port bytes into rxdBuf across calls: BOF restarts the frame and EOF passes it
        /// to ComingHhrMessage, so a frame split over two chunks is still rebuilt. The attribute
        /// keeps the port thread and TimerKick from building messages at the same time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void ComingData( byte[] data)
        {
            for (int i = 0; i < data.Length; i++) {
              byte b = data[i];
              // More than 128 bytes without BOF drops the rest of this chunk; the next BOF starts
              // a frame again.
              if (rxdBufIndex >= rxdBuf.Length) {
                rxdBufIndex = 0;
                return;
              }
              if (b == byteStuff_BOF) rxdBufIndex = 0;
              rxdBuf[rxdBufIndex++] = b;
              if (b == byteStuff_EOF) {
                  // A frame needs more than BOF and EOF before it is parsed.
                  if (rxdBufIndex > 2) {
                    ComingHhrMessage();
                  }
              }
            } // for
        }


        /// <summary>
        /// Frames that fail CheckComingMessage are dropped without reply, leaving the timer to
        /// resend or give up; other message types are ignored.
        /// </summary>
        public void ComingHhrMessage()
        {
            if (CheckComingMessage() < 0) return;
            switch (commMess[msgType]) {
            case renranixMsgType_PC_INFO_MSG:
                HandleInfoMessage();
                break;
            case renranixMsgType_ACKNOWLEDGE:
                SendNextData();
                break;
            case renranixMsgType_NOT_ACKNOWLEDGE:
                CloseTransmit("Error: NACK HHR!");
                break;
            case renranixMsgType_UNKNOWN_MESSAGE:
                CloseTransmit("Error: NMESSAGE HHR!");
                break;
            }
        }

        /// <summary>
        /// Only the data reply and the parameter reply are acted on; other info codes are ignored.
        /// </summary>
        public void HandleInfoMessage()
        {
            if (commMess[info] == renranixInfoMsg_SEND_DATA32) { // F
               IM_ReturnData();
            }
            else if (commMess[info] == renranixInfoMsg_RETURN_SYSTEM_PARAMETERS) { // 3
               IM_ReturnSystemParameters();
            }
        }

        /// <summary>
        /// Runs on each ACK. Blocks go from 0x40 up to DataBaseEndAddres, then from LogStartAddress
        /// up to MemoryEnd. Example: with the log starting at 0x3FFD0 in a 0x40000 image, one
        /// 48-byte block is sent there, and the next ACK gives 0x40010, which ends the session.
        /// </summary>
        public void SendNextData()
        {
          if (CommunicationCommand == communicationCommand_DOWNLOAD_EEPROM) {
            StartAddress += 64;
            // The block that starts at or before DataBaseEndAddres is still sent whole; only the
            // next step jumps.
            if (DataBaseEndAddres < StartAddress) {
              StartAddress = LogStartAddress;
              DataBaseEndAddres = 0x00FFFFFF;
            }
            if (StartAddress >= MemoryEnd) {
              CommunicationCommand = communicationCommand_IDLE;
              CloseTransmit("Sending OK!");
            }
            else {
              if ((MemoryEnd-StartAddress) < 64) {
                 byte noOfByte = (byte)(MemoryEnd-StartAddress);
                 OM_SetData(StartAddress, noOfByte, memoryType_EXTERN_EEPROM);
              }
              else {
                 OM_SetData(StartAddress, 64, memoryType_EXTERN_EEPROM);
              }
            }
          }
          else if (CommunicationCommand == communicationCommand_SET_TIME) {
            CommunicationCommand = communicationCommand_DEL_EXTERN_EEPROM;
            OM_DeleteExternEeprom();
          }
          else if (CommunicationCommand == communicationCommand_DEL_EXTERN_EEPROM) {
            // Uploading starts at 0x40, so the first 64 bytes of the image are never written to
            // the device.
            StartAddress = 0x00000040;
            CommunicationCommand = communicationCommand_DOWNLOAD_EEPROM;
            OM_SetData(StartAddress, 64, memoryType_EXTERN_EEPROM);
          }
        }

        /// <summary>
        /// Stores a returned block in Memory and asks for the next one. The read walks forward from
        /// 0x40 until a block holds more than 13 bytes of 0xFF, then walks backward from
        /// MemoryEnd-64 until such a block or an address below 64, and then decodes the image.
        /// </summary>
        public void IM_ReturnData()
        {
          int i, noOfByte, realAdd, fBlank;
          byte data;
          fBlank = 0;
          // Data length is infoLen minus the 6 header info bytes; infoLen 70 gives 64 bytes at
          // commMess[11..74].
          noOfByte = commMess[infoLen];
          // The address is read in the machine's byte order, the same order BitConverter.GetBytes
          // used when the request was built.
          StartAddress = BitConverter.ToInt32(commMess, 7);
          noOfByte -= renranixInfoLen_SEND_DATA32;
          for (i = 0; i < noOfByte; i++) {
            data = commMess[info + i + renranixInfoLen_SEND_DATA32];
            realAdd = StartAddress + i;
            // Bytes whose address falls outside 0..MemoryEnd-1 are dropped, though they still
            // count toward the blank total.
            if (realAdd >= 0 && realAdd < MemoryEnd) Memory[realAdd] = data;
            if (data == 0xFF) fBlank++;
          }
          if (EepromReadForward) {
             if (fBlank > 13) {
                EepromReadForward = false;
                StartAddress = MemoryEnd - 64;
                OM_RequestData(StartAddress, 64, memoryType_EXTERN_EEPROM);
             }
             else {
                StartAddress += 64;
                noOfByte = MemoryEnd - StartAddress;
                // The last forward block is shortened to reach MemoryEnd exactly.
                if (noOfByte > 64) noOfByte = 64;
                if (StartAddress < MemoryEnd) {
                   OM_RequestData(StartAddress, (byte)noOfByte, memoryType_EXTERN_EEPROM);
                }
                else {
                   SaveDataFromHhr();
                }
             }
          }
          else {
             // Stepping down from 0x40 gives 0, which is still requested; the reply from 0 is
             // below 64 and ends the read.
             if (fBlank > 13 || StartAddress < 64) {
                SaveDataFromHhr();
             }
             else {
                StartAddress -= 64;
                OM_RequestData(StartAddress, 64, memoryType_EXTERN_EEPROM);
             }
          }
        }

        /// <summary>
        /// Byte 15 of the reply selects the image size: 5 gives 256 KiB, 6 gives 512 KiB, and any
        /// other value ends the session.
        /// </summary>
        public void IM_ReturnSystemParameters()
        {
          DataBaseFields = commMess[15];
          if (DataBaseFields == 5) {
            MemoryEnd = TYP5_MEMORY_SIZE;
          }
          else if (DataBaseFields == 6) {
            MemoryEnd = TYP6_MEMORY_SIZE;
          }
          else {
            CloseTransmit("Inkompatibel versjon av avleseren.");
            return;
          }
          if (CurrentButton == IDC_FILE_TO_HH) {
            // When FilesToMemory returns false it has already closed the session, so nothing more
            // is sent.
            if (FilesToMemory()) OM_SetTime();
          }
          else if (CurrentButton == IDC_HH_TO_FILE) {
            StartAddress = 0x00000040;
            EepromReadForward = true;
            OM_RequestData(StartAddress, 64, memoryType_EXTERN_EEPROM);
          }
        }

        /// <summary>
        /// Also called by the timer for resends; it resets timeout and marks the parameter reply as
        /// awaited.
        /// </summary>
        public void OM_RequestSystemParameters()
        {
          commMess[desti] = NODE_ADDRESS_D;
          commMess[source] = NODE_ADDRESS_S;
          commMess[msgType] = renranixMsgType_PC_INFO_MSG; // 2
          commMess[infoLen] = renranixInfoLen_REQUEST_SYSTEM_PARAMETERS; // 1
          commMess[frameIndex] = 0;
          commMess[info] = renranixInfoMsg_REQUEST_SYSTEM_PARAMETERS; // 2
          // Example: commMess 00 F8 02 01 00 02 sums to 0xFD, so txdBuf becomes C0 00 F8 02 01 00
          // 02 FD C1 and the length is 9.
          txdBufLength = ConvertBuf();
          pbstate.timeout = 0;
          CommunicationCommand = communicationCommand_REQUEST_SYSTEM_PARAMETERS;
          if (hhrComPort.hhrSend(txdBuf, txdBufLength) != 0) CloseTransmit("Feil i sending!");
        }

        /// <summary>
        /// Asks for noOfByte bytes from startAddress; CommunicationCommand is left unchanged, so
        /// the timer keeps the parameter-request limits during a read.
        /// </summary>
        public void OM_RequestData(int startAddress, byte noOfByte, byte memoryType)
        {
          commMess[desti] = NODE_ADDRESS_D;
          commMess[source] = NODE_ADDRESS_S;
          commMess[msgType] = renranixMsgType_PC_INFO_MSG;
          commMess[infoLen] = renranixInfoLen_REQUEST_DATA32;
          commMess[frameIndex] = 0;
          commMess[info] = renranixInfoMsg_REQUEST_DATA32;
          commMess[6] = memoryType;
          Array.Copy(BitConverter.GetBytes(startAddress), 0, commMess, 7, 4); /* Adress */
          commMess[11] = noOfByte;
          txdBufLength = ConvertBuf();
          pbstate.timeout = 0;
          if (hhrComPort.hhrSend(txdBuf, txdBufLength) != 0) CloseTransmit("Feil i sending!");
        }

        /// <summary>
        /// Sends noOfByte bytes of Memory from startAddress; 64 bytes give infoLen 70 and a 75-byte
        /// message before the checksum.
        /// </summary>
        public void OM_SetData(int startAddress, byte noOfByte, byte memoryType) 
        {
          commMess[desti] = NODE_ADDRESS_D;
          commMess[source] = NODE_ADDRESS_S;
          commMess[msgType] = renranixMsgType_PC_INFO_MSG;
          commMess[infoLen] = (byte)(renranixInfoLen_SEND_DATA32+noOfByte); 
          commMess[frameIndex] = 0;
          commMess[info] = renranixInfoMsg_SEND_DATA32; // 0x0f
          commMess[6] = memoryType;
          
          Array.Copy(BitConverter.GetBytes(startAddress), 0, commMess, 7, 4);
       
          // i runs from 6 to 5+noOfByte, so the data fills commMess[11..10+noOfByte] right after
          // the address.
          for(int i = renranixInfoLen_SEND_DATA32; i < noOfByte+renranixInfoLen_SEND_DATA32; i++) {
            commMess[info + i] = Memory[startAddress++];
          }
          txdBufLength = ConvertBuf();

          pbstate.timeout = 0;
          if (hhrComPort.hhrSend(txdBuf, txdBufLength) != 0) CloseTransmit("Feil i sending!");
        }

        /// <summary>
        /// Sends the PC's local time: the year as a low byte then a high byte at 6..7, then month,
        /// day, hour, minute and second at 8..12, and zeros at 13..22 to fill the 18 info bytes.
        /// </summary>
        public void OM_SetTime()
        {
          int i;
            DateTime currentTime = DateTime.Now;
            commMess[desti] = NODE_ADDRESS_D;
            commMess[source] = NODE_ADDRESS_S;
            commMess[msgType] = renranixMsgType_PC_INFO_MSG;
            commMess[infoLen] = renranixInfoLen_SET_TIME;
            commMess[frameIndex] = 0;
            commMess[info] = renranixInfoMsg_SET_TIME;
            commMess[6] = (byte)(currentTime.Year);
            commMess[7] = (byte)((currentTime.Year >> 8) & 0xFF);
            commMess[8] = (byte)(currentTime.Month);
            commMess[9] = (byte)(currentTime.Day);
            commMess[10] = (byte)(currentTime.Hour);
            commMess[11] = (byte)(currentTime.Minute);
            commMess[12] = (byte)(currentTime.Second);
            for (i = 8; i < renranixInfoLen_SET_TIME; i++) {
              commMess[info+i] = 0;
            }
            txdBufLength = ConvertBuf();
            // Marking SET_TIME makes its ACK start the EEPROM delete in SendNextData.
            CommunicationCommand = communicationCommand_SET_TIME;          
            pbstate.timeout = 0;
            if (hhrComPort.hhrSend(txdBuf, txdBufLength) != 0) CloseTransmit("Feil i sending!");
        }

        /// <summary>
        /// The ACK to this message starts the block upload at 0x40; the timer waits up to 100 ticks
        /// for it.
        /// </summary>
        public void OM_DeleteExternEeprom()
        {
          commMess[desti] = NODE_ADDRESS_D;
          commMess[source] = NODE_ADDRESS_S;
          commMess[msgType] = renranixMsgType_PC_INFO_MSG;
          commMess[infoLen] = renranixInfoLen_DEL_EXTERN_EEPROM;
          commMess[frameIndex] = 0;
          commMess[info] = renranixInfoMsg_DEL_EXTERN_EEPROM;
          txdBufLength = ConvertBuf();

          CommunicationCommand = communicationCommand_DEL_EXTERN_EEPROM;          
          pbstate.timeout = 0;
          if (hhrComPort.hhrSend(txdBuf, txdBufLength) != 0) CloseTransmit("Sending Error!");
        }

        /// <summary>
        /// Unstuffs rxdBuf up to the first EOF into commMess and checks it. Returns -1 for a short
        /// frame or a bad checksum, -2 when the destination isn't S, -3 when infoLen + 7 (5 header
        /// bytes, the info, the checksum and EOF) differs from the stored length, and 0 otherwise.
        /// </summary>
        public int CheckComingMessage()
        {
          byte checkSum = 0;
          bool prevIsESC = false;
          bool isEnd = false;
          int length = 0;

          foreach (byte data in rxdBuf) {
            switch(data)
            {
              case byteStuff_ESC:
                prevIsESC = true;
                break;
              case byteStuff_EOF:
                if (length < 2) return -1;
                // The loop has added every byte, the checksum included, so subtracting the last
                // stored byte leaves the sum of the message alone. Example: 00 F8 02 01 00 02 FD
                // adds up to 0xFA; minus 0xFD gives 0xFD, which matches commMess[length-2].
                checkSum = (byte)(checkSum - commMess[length-1]);                
                commMess[length] = data;
                length++;
                isEnd = true;
                break;
              case byteStuff_BOF:
                length = 0;
                checkSum = 0;
                break;
              default:
                if(prevIsESC == true) {
                  prevIsESC = false;
                  checkSum = (byte)(checkSum + (data ^ 0x20));
                  commMess[length] = (byte)(data ^ 0x20);
                }
                else {
                  checkSum = (byte)(checkSum + data);
                  commMess[length] = data;
                }
                length++;
                break;
            }

            // Stale bytes left in rxdBuf after this EOF, from earlier longer frames, are never
            // read.
            if (isEnd == true) break;
          }
          // check sum
          if (length < 2 || checkSum != commMess[length - 2]) {
            return -1;
          }
          // address <-> node address
          if (commMess[desti] != NODE_ADDRESS_S) {
            return -2;
          }
          // info length <-> message length
          if ((commMess[infoLen] + 7) != length) {
            return -3;
          }

          return 0; // no error
        }

        /// <summary>
        /// Writes BOF, the escaped message bytes commMess[0..infoLen+4], the escaped byte-sum
        /// checksum and EOF into txdBuf, and returns the count of bytes written.
        /// </summary>
        public int ConvertBuf()
        {
          int i, j;
          byte checkSum = 0;
          byte messLength;
 
          messLength = (byte)(commMess[infoLen] + 5);
        
          txdBuf[0] = byteStuff_BOF;
          j = 1; 
          for (i = 0; i < messLength; i++) {
            checkSum += commMess[i];
            switch(commMess[i])
            {
              case byteStuff_ESC:
              case byteStuff_BOF:
              case byteStuff_EOF:
                txdBuf[j++] = byteStuff_ESC;
                txdBuf[j++] = (byte)(commMess[i] ^ 0x20);
                break;
              default:
                txdBuf[j++] = commMess[i];
                break;
            }    
          }
          switch(checkSum)
          {
            case byteStuff_ESC:
            case byteStuff_BOF:
            case byteStuff_EOF:
              txdBuf[j++] = byteStuff_ESC;
              txdBuf[j++] = (byte)(checkSum ^ 0x20);
              break;
            default:
              txdBuf[j++] = checkSum;
              break;
          }   
          txdBuf[j++] = byteStuff_EOF;
          return j;
        }

        /// <summary>
        /// Turns the downloaded image into files. Bytes 116..127 name the application program,
        /// which sets FormMain.fapp and the global strings and picks the log file name. Table
        /// records are then written from the address at bytes 84..87, and log records, when byte
        /// 165 equals 49, from MemoryEnd downward.
        /// </summary>
        public void SaveDataFromHhr()
        {
            int k;
            byte b, ll;
            int memory;

            byte[] writeLine = new byte[50];
            // Table
            byte[] readLengthL = new byte[45];
            byte separateL = Memory[164];
            byte fieldsL;
            int memoryL, readAddressL;
            // Little-endian 32-bit address built from single bytes, so it doesn't depend on
            // machine byte order.
            readAddressL = Memory[84] + (Memory[85] << 8) + (Memory[86] << 16) + (Memory[87] << 24);

            try {
                StringBuilder sb = new StringBuilder();
                // Zero bytes are skipped rather than ending the name, and each byte becomes one
                // char.
                for (k = 0; k < 12; k++)
                   if (Memory[116+k] > 0) sb.Append((Char)Memory[116+k]);
                String app_name = sb.ToString();

                if (app_name.Equals("SPLIT_NO"))
                {
                   fLog += "\\logdb.txt";
                   // Global strings sit in 23-byte slots from the address at bytes 96..99; here
                   // only the first 8 bytes of three slots are read.
                   memory = Memory[96] + (Memory[97] << 8) + (Memory[98] << 16) + (Memory[99] << 24);
                   FormMain.fapp = 7;

                   sb = new StringBuilder();
                   for (k = 0; k < 8; k++)
                      if (Memory[memory+k] > 0) sb.Append((Char)Memory[memory+k]);
                   FormMain.global1 = sb.ToString();

                   sb = new StringBuilder();
                   for (k = 0; k < 8; k++)
                      if (Memory[memory+23+k] > 0) sb.Append((Char)Memory[memory+23+k]);
                   FormMain.global2 = sb.ToString();

                   sb = new StringBuilder();
                   for (k = 0; k < 8; k++)
                      if (Memory[memory+46+k] > 0) sb.Append((Char)Memory[memory+46+k]);
                   FormMain.global3 = sb.ToString();
                }
                else if (app_name.Equals("ANIM_VEKT"))
                {
                   fLog += "\\logdb.txt";
                   memory = Memory[96] + (Memory[97] << 8) + (Memory[98] << 16) + (Memory[99] << 24);
                   FormMain.fapp = 4;

                   sb = new StringBuilder();
                   for (k = 0; k < 5; k++)
                      if (Memory[memory+k] > 0) sb.Append((Char)Memory[memory+k]);
                   FormMain.global1 = sb.ToString();

                   sb = new StringBuilder();
                   for (k = 0; k < 5; k++)
                      if (Memory[memory+23+k] > 0) sb.Append((Char)Memory[memory+23+k]);
                   FormMain.global2 = sb.ToString();
                }
                else if (app_name.Equals("ANIM_EMBR"))
                {
                   FormMain.fapp = 5;
                   fLog += "\\logdb.txt";
                }
                else if (app_name.Equals("ANIM_LMBAL") || app_name.Equals("ANIM_LMBAL"))
                {
                   FormMain.fapp = 1;
                   fLog += "\\lambdb.txt";
                }
                else if (app_name.Equals("ANIM_BEITE") || app_name.Equals("ANIM_PAR"))
                {
                   fLog += "\\logdb.txt";
                   if (app_name.Equals("ANIM_PAR")) FormMain.fapp = 0;
                   else                             FormMain.fapp = 3;
                   memory = Memory[96] + (Memory[97] << 8) + (Memory[98] << 16) + (Memory[99] << 24);
                   FormMain.globals.Clear();
                   // Up to 20 slots are read, each up to its first zero byte; empty slots are not
                   // added to the list.
                   for (int l = 0; l < 20; l++) 
                   {  sb = new StringBuilder();
                      for (k = 0; k < 23; k++)
                      {
                        ll = Memory[memory + l*23 + k];
                        if (ll == 0) break;
                        sb.Append((Char)ll);
                      }
                      if (sb != null && sb.Length > 0) FormMain.globals.Add(sb.ToString());
                   }
                }
                else 
                {
                    // An unknown program name writes no files.
                    CloseTransmit("Feil program i avleser, data er ikke lagret!");
                    return;
                }

                // FileMode.Create replaces any existing table file.
                FileStream file = new FileStream(fTable, FileMode.Create);
                BinaryWriter bw = new BinaryWriter(file);
                // Table
                fieldsL = Memory[166];
                memoryL = 0;
                for (int l = 0; l < fieldsL; l++) {
                    // Field descriptors are 62-byte entries from 179, with the field length at
                    // offset 13; the second field's length sits at 179+62+13 = 254.
                    readLengthL[l] = Memory[179 + l*62 + 13];
                    memoryL += readLengthL[l];
                }
                bool fExit = false;
                // Each field is written up to its first zero, followed by the separator from byte
                // 164, and each record ends with CR LF. Example: fields of 3 and 5 bytes holding
                // "AB\0" and "CDEFG" give AB, sep, CDEFG, sep, CR LF.
                while (!fExit)
                {
                  for(int l = 0; l < fieldsL; l++) {
                    // A field that would pass MemoryEnd ends the table before it is written.
                    if (readAddressL + readLengthL[l] > MemoryEnd) {
                      fExit = true;
                      break;
                    }
                    for (k = 0; k < readLengthL[l]; k++) {
                      b = Memory[readAddressL + k];
                      // A 0xFF byte ends the whole table: the part of the field before it is
                      // written, with no separator and no line end.
                      if (b == 0xFF) {
                        fExit = true;
                        break;
                      }
                      // A zero ends only the field; the cursor still moves by the full field
                      // length.
                      if (b == 0) 
                        break;
                      writeLine[k] = b;
                    }
                    if (k > 0) bw.Write(writeLine, 0, k);
                    readAddressL+=readLengthL[l];
                    if (fExit) break;
                    bw.Write(separateL);
                  } // for
                  writeLine[0] = 0x0D;
                  writeLine[1] = 0x0A;
                  if (!fExit) bw.Write(writeLine, 0, 2);
                } // while

                bw.Close();
                file.Close();

                if (Memory[165] == 49) { // Log
                    file = new FileStream(fLog, FileMode.Create);
                    bw = new BinaryWriter(file);
                    memoryL = 0;
                    fieldsL = Memory[171];
                    // Log reading stops before it reaches memory the table walk already covered.
                    int tableEndL = readAddressL;
                    readAddressL = Memory[100] + (Memory[101] << 8) + (Memory[102] << 16) + (Memory[103] << 24);
                    for (int l = 0; l < fieldsL; l++) {
                        memoryL += Memory[readAddressL + l*62 + 13];
                        readLengthL[l] = Memory[readAddressL + l*62 + 13];
                    }
                    // Log records are stacked downward, the first in the top slot. Example: with
                    // 32-byte records and MemoryEnd 0x40000, the first is read at 0x3FFE0; the
                    // cursor then stands at 0x40000, and subtracting 64 gives the next slot
                    // 0x3FFC0.
                    readAddressL = MemoryEnd - memoryL;
                    fExit = tableEndL > readAddressL;
                    while (!fExit)
                    {
                      for(int l = 0; l < fieldsL; l++) {
                        for (k = 0; k < readLengthL[l]; k++) {
                          b = Memory[readAddressL + k];
                          if (b == 0xFF) {
                            fExit = true;
                            break;
                          }
                          if (b == 0) 
                            break;
                          writeLine[k] = b;
                        }
                        if (k > 0) bw.Write(writeLine, 0, k);
                        readAddressL+=readLengthL[l];
                        if (fExit) break;
                        bw.Write(separateL);
                      } // for
                      writeLine[0] = 0x0D;
                      writeLine[1] = 0x0A;
                      if (!fExit) bw.Write(writeLine, 0, 2);
                      readAddressL -= 2 * memoryL;
                      if (tableEndL > readAddressL) fExit = true;
                    } // while

                    bw.Close();
                    file.Close();
                }

                CloseTransmit("Data lagret!");
            }
            catch {
                // Any exception during decoding or writing ends the session with this message.
                CloseTransmit("Filer kan ikke lagres!");
            }
        }

        /// <summary>
        /// Returns false when a table or log file can't be loaded; the session is then closed.
        /// </summary>
        public bool FilesToMemory()
        {
            // Only the type 1 and 2 branch sets this, so a log file is loaded into the image only
            // for that template.
            bool fReadFileToMemory = false;
            try {        
              // fapp_type picks a template image that is copied over the start of Memory; it
              // supplies the addresses, separator and field descriptors read below. Types not
              // listed copy nothing and keep the bytes already in Memory.
              if (fapp_type == 0)
              {
                if (fapp_bt)
                   Resources.ID_APP_PARING_BT.CopyTo(Memory, 0);
                else
                   Resources.ID_APP_PARING.CopyTo(Memory, 0);
              }
              else if (fapp_type == 4)
              {
                if (fapp_bt)
                   Resources.ID_APP_VEKT_BT.CopyTo(Memory, 0);
                else
                   Resources.ID_APP_VEKT.CopyTo(Memory, 0);
              }
              else if (fapp_type == 8)
              {
                if (fapp_bt)
                   Resources.ID_APP_SEX_BT.CopyTo(Memory, 0);
                else
                   Resources.ID_APP_SEX.CopyTo(Memory, 0);
              }
              else if (fapp_type == 9)
              {
                if (fapp_bt)
                   Resources.ID_APP_LIV_BT.CopyTo(Memory, 0);
                else
                   Resources.ID_APP_LIV.CopyTo(Memory, 0);
              }
              else if (fapp_type == 7)
              {
                if (fapp_bt)
                   Resources.ID_APP_SPLIT_BT.CopyTo(Memory, 0);
                else
                   Resources.ID_APP_SPLIT.CopyTo(Memory, 0);
              }
              else if (fapp_type == 1 ||
                       fapp_type == 2 )
              {
                if (fapp_bt)
                   Resources.ID_APP_LAMBING_NEWLAMB_BT.CopyTo(Memory, 0);
                else
                   Resources.ID_APP_LAMBING_NEWLAMB.CopyTo(Memory, 0);
                fReadFileToMemory = true;
              }
              else if (fapp_type == 3)
              {
                if (fapp_bt)
                   Resources.ID_APP_BEITE_BT.CopyTo(Memory, 0);
                else
                   Resources.ID_APP_BEITE.CopyTo(Memory, 0);
              }
              else if (fapp_type == 5)
              {
                if (fapp_bt)
                   Resources.ID_APP_EMBRYOS_BT.CopyTo(Memory, 0);
                else
                   Resources.ID_APP_EMBRYOS.CopyTo(Memory, 0);
              }
            }
            catch {
              Console.WriteLine("PP=> Error accessing resources!");
              return true;
            }
            int i, j, ln;
            byte fieldsL;

            // Table
            char[] MARK = new char[1];
            MARK[0] = (char)Memory[164]; // 164 
            String line;
            String[] variables;

            int[] readLength = new int[45];

            int memory;
            StartAddress = Memory[84] + (Memory[85] << 8) + (Memory[86] << 16) + (Memory[87] << 24);
            // Types 0 and 3 write the globals list into 23-byte slots, each string cut to 23 bytes
            // and zero-padded ("AB" becomes 41 42 and 21 zeros), stopping once the next slot would
            // start at or past the table start.
            if (FormMain.globals.Count > 0 && (fapp_type == 3 || fapp_type == 0)) 
            {
               memory = Memory[96] + (Memory[97] << 8) + (Memory[98] << 16) + (Memory[99] << 24);
               foreach(String s_id in FormMain.globals) {
                  byte[] s_array = StrToByteArray(s_id);
                  i = 0;
                  foreach(byte b in s_array) 
                     if (i<23) Memory[memory + i++] = b;
                  for (; i<23; i++) Memory[memory + i] = 0;
                  memory += 23;
                  if (memory+1 > StartAddress) break;
               }
            }
            else if (fapp_type != 3)
            {
               // Other types write global1..3 into three fixed slots; a null string leaves that
               // slot's template bytes in place. Type 0 with an empty list also comes here.
               memory = Memory[96] + (Memory[97] << 8) + (Memory[98] << 16) + (Memory[99] << 24);
               if (FormMain.global1 != null) {
                  byte[] global1_array = StrToByteArray(FormMain.global1);
                  i = 0;
                  foreach(byte b in global1_array) 
                     if (i<23) Memory[memory + i++] = b;
                  for (; i<23; i++) Memory[memory + i] = 0;
               }
               memory += 23;
 
               if (FormMain.global2 != null) {
                  byte[] global2_array = StrToByteArray(FormMain.global2);
                  i = 0;
                  foreach(byte b in global2_array) 
                     if (i<23) Memory[memory + i++] = b;
                  for (; i<23; i++) Memory[memory + i] = 0;
               }
               memory += 23;

               if (FormMain.global3 != null) {
                  byte[] global3_array = StrToByteArray(FormMain.global3);
                  i = 0;
                  foreach(byte b in global3_array) 
                     if (i<23) Memory[memory + i++] = b;
                  for (; i<23; i++) Memory[memory + i] = 0;
               }
            }

            // Table
            StartAddress = Memory[84] + (Memory[85] << 8) + (Memory[86] << 16) + (Memory[87] << 24);
            // memory becomes the record size, the sum of the field lengths; the first table
            // address is read again because the loop above may have moved the local cursor.
            fieldsL = Memory[166];
            memory = 0;
            for (i = 0; i < fieldsL; i++) {
              readLength[i] = Memory[179 + i*62 + 13];
              memory += readLength[i];
            }
            // Without a table file the table is empty at its start and there is no log, so the
            // upload sends the template area from 0x40 up to the table start and then stops.
            DataBaseEndAddres = StartAddress; 
            LogStartAddress = MemoryEnd;

            if (fTable != null && fTable.Length > 0) {              
              StreamReader myInput;
              try {
                myInput = new StreamReader(fTable);
              }
              catch {
              CloseTransmit("Table file can not be opened!");
                return false;
              }
              
              while ((line = myInput.ReadLine()) != null) {
                line = line.Trim();
                if (line != null && line.Length > 0) {
                  // Fields are split on the separator char taken from template byte 164.
                  variables = line.Split(MARK);
                  // Each field is padded with zeros or cut to its fixed length, and missing fields
                  // are written as all zeros. A record that would reach past the end of memory
                  // ends the load.
                  if (StartAddress + memory > MemoryEnd) {
                    myInput.Close();
                    CloseTransmit("Table file is too large!");
                    return false;
                  }
                  for(i = 0; i < fieldsL; i++) {
                    if (i < variables.Length) {
                      String quValue = variables[i];
                      for (j = 0; j < readLength[i]; j++) {
                        if (j < quValue.Length)
                          Memory[StartAddress++] = (byte)quValue[j];
                        else
                          Memory[StartAddress++] = 0;
                      }
                    }
                    else {
                      for (ln = 0; ln < readLength[i]; ln++)
                        Memory[StartAddress++] = 0;
                    }
                  }
                }
              }
              myInput.Close();
              // The upload's table phase runs up to this address.
              DataBaseEndAddres = StartAddress; 
              LogStartAddress = MemoryEnd;
            }

            if (fReadFileToMemory && fLog != null && fLog.Length > 0 && Memory[165] == 49)
            {
               // Log
               fieldsL = Memory[171];
               // Log field descriptors use the same 62-byte layout, found at the address stored in
               // bytes 100..103 of the template.
               StartAddress = Memory[100] + (Memory[101] << 8) + (Memory[102] << 16) + (Memory[103] << 24);
               memory = 0;
               for (i = 0; i < fieldsL; i++) {
                  memory += Memory[StartAddress + i*62 + 13]; 
                  readLength[i] = Memory[StartAddress + i*62 + 13];
               }
               // Records go downward from MemoryEnd: with 32-byte records the first line lands at
               // MemoryEnd-32 and the second at MemoryEnd-64, which is the order SaveDataFromHhr
               // reads them back.
               StartAddress = MemoryEnd;
             
               int sadr;
               StreamReader myInput2;
               try {
                 myInput2 = new StreamReader(fLog);
               }
               catch {
                 CloseTransmit("Log file can not be opened!");
                 return false;
               }
             
               while((line = myInput2.ReadLine())!=null) {
                  line = line.Trim();
                  if (line != null && line.Length > 0) {
                     variables = line.Split(MARK);
                     // A record that would come within 28 bytes of the table end stops the load,
                     // and any remaining lines are left out without notice.
                     StartAddress -= memory;
                     if (DataBaseEndAddres + 28 > StartAddress) // don't  memory to save data
                     {
                          break;
                     }
                    // Tracks the lowest record so SendNextData uploads the log from here.
                    LogStartAddress = StartAddress;
                    sadr = 0;
                    for (i = 0; i < fieldsL; i++) {
                      if (i < variables.Length) {
                        String quValue = variables[i];
                        for(j = 0; j < readLength[i]; j++) {
                          if (j < quValue.Length)
                            Memory[StartAddress + sadr] = (byte)quValue[j];
                          else
                            Memory[StartAddress + sadr] = 0;
                          sadr++;
                        }
                      }
                      else {
                        for(j = 0; j < readLength[i]; j++) {
                          Memory[StartAddress + sadr] = 0;
                          sadr++;
                        }
                      }
                    }
                  }
                }
                myInput2.Close();
            }
            return true;
        } // function

        /// <summary>
        /// Ends a session from any path, including the timer's own callback: it disposes the timer,
        /// closes the port, reports the message and resets the progress bar to 0.
        /// </summary>
        public void CloseTransmit(String mess) {
          if (kicker != null) kicker.Dispose();

          if(hhrComPort == null) 
            return;

          hhrComPort.hhrClose();

          if (ReportEndTransmiting != null)
            ReportEndTransmiting(mess);
          if (ReportProgresBar != null)
            ReportProgresBar(pbstate.PBMax, 0, StartAddress);
        }


        /// <summary>
        /// Stops the timer and closes the port without raising either event.
        /// </summary>
        public void Close() {
          if (kicker != null) kicker.Dispose();
          hhrComPort.hhrClose();
        }

        /// <summary>
        /// Encodes with code page 1252 and exception fallbacks, so any char outside that code page
        /// throws. The ASCII fallback then turns every non-ASCII char into '?'; a string with one
        /// such char, like "Ω", loses all its other accented letters as well.
        /// </summary>
        public byte[] StrToByteArray(String str)
        {
            try 
            {
              Encoding lat = Encoding.GetEncoding(1252,new EncoderExceptionFallback(),new DecoderExceptionFallback());
              return lat.GetBytes(str);
            }
            catch (System.Exception) 
            {
                ASCIIEncoding encoding = new ASCIIEncoding();
                return encoding.GetBytes(str);
            }
        }           
    }
}
