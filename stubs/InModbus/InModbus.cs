// Stand-in for the outside InModbus helper library, which does not ship with this source.
// Written from the Modbus application protocol and the Modbus over serial line (RTU) / TCP
// framing rules, keeping only what the program calls: big-endian conversions, request checks
// and the builders of the frames the program sends.
//
// RTU frame : slave ID, function code, PDU data, CRC-16 (poly 0xA001, init 0xFFFF, low byte first)
// TCP frame : MBAP header (transaction ID 2, protocol ID 2 = 0, length 2, unit ID 1), function code, PDU data
using System;
using System.IO;
using System.Threading;

namespace InModbus
{
    /// <summary>
    /// Function codes the program serves or sends. Plain byte constants, so they compare
    /// directly with a byte of a received frame.
    /// </summary>
    public static class ModbusFunctionCode
    {
        // Read Holding Registers
        public const byte FunctionCode_03 = 0x03;
        // Read Input Registers
        public const byte FunctionCode_04 = 0x04;
        // Write Multiple Registers
        public const byte FunctionCode_16 = 0x10;
    }

    public static class Modbus
    {
        #region Constants
        // Exception bit added to the function code of an exception response
        private const byte ExceptionBit = 0x80;

        // Modbus exception codes
        private const byte ExceptionIllegalFunction = 0x01;
        private const byte ExceptionIllegalDataAddress = 0x02;
        private const byte ExceptionIllegalDataValue = 0x03;

        // Register count limits of one request (Modbus application protocol)
        private const int MaxReadRegisters = 125;
        private const int MaxWriteRegisters = 123;

        // Unit ID used by MakeTCPSendAllData (the callers give none)
        private const byte TCPUnitID = 0x01;

        // Sizes
        private const int RTUReadRequestLength = 8;     // slave, function, address 2, count 2, CRC 2
        private const int RTUWriteHeaderLength = 7;     // slave, function, address 2, count 2, byte count
        private const int TCPHeaderLength = 7;          // MBAP header
        private const int TCPReadRequestLength = 12;    // MBAP 7, function, address 2, count 2
        private const int TCPWriteHeaderLength = 13;    // MBAP 7, function, address 2, count 2, byte count
        #endregion

        #region Field
        private static int TCPTransactionID = 0;
        #endregion

        #region Big-endian conversion
        /// <summary>
        /// Reads 1 to 4 bytes, most significant byte first, as an integer.
        /// 2 bytes give 0..65535; 4 bytes give the full signed 32-bit value.
        /// </summary>
        public static int ToBigEndianAndInt(byte[] data)
        {
            uint value = 0;

            for (int i = 0; i < data.Length; i++)
            {
                value = (value << 8) | data[i];
            }

            return unchecked((int)value);
        }

        /// <summary>
        /// Reads 4 bytes, most significant byte first, as an IEEE 754 single.
        /// </summary>
        public static float ToBigEndianAndFloat(byte[] data)
        {
            byte[] bytes = new byte[4];

            for (int i = 0; i < 4; i++)
            {
                bytes[i] = BitConverter.IsLittleEndian ? data[3 - i] : data[i];
            }

            return BitConverter.ToSingle(bytes, 0);
        }
        #endregion

        #region CRC
        /// <summary>
        /// CRC-16 of the first length bytes of frame (poly 0xA001, init 0xFFFF).
        /// Returns 2 bytes, low byte first, as they go on the line.
        /// </summary>
        public static byte[] MakeRTUCRC(byte[] frame, int length)
        {
            ushort crc = 0xFFFF;

            for (int i = 0; i < length; i++)
            {
                crc ^= frame[i];

                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x0001) != 0)
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    else
                        crc = (ushort)(crc >> 1);
                }
            }

            return new byte[2] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }
        #endregion

        #region Request check
        /// <summary>
        /// Checks a received RTU request (slave ID, function, data, CRC) for the function the
        /// caller serves. Returns 0 when it can be served, else the Modbus exception code:
        /// 01 other function, 02 address range past 0xFFFF, 03 bad register or byte count.
        /// A frame that is too short or fails the CRC gets no exception code: a slave does not
        /// answer such a frame, so InvalidDataException is thrown.
        /// </summary>
        public static byte CheckRequestDataErrorRTU(byte[] request, byte functionCode)
        {
            if (request == null || request.Length < RTUReadRequestLength)
                throw new InvalidDataException("Modbus RTU frame too short.");

            int frameLength = RTUReadRequestLength;

            // Write Multiple Registers: header, byte count, values, CRC
            if (request[1] == ModbusFunctionCode.FunctionCode_16)
            {
                if (request.Length < RTUWriteHeaderLength + 2)
                    throw new InvalidDataException("Modbus RTU frame too short.");

                frameLength = RTUWriteHeaderLength + request[6] + 2;

                if (request.Length < frameLength)
                    throw new InvalidDataException("Modbus RTU frame too short.");
            }

            byte[] crc = MakeRTUCRC(request, frameLength - 2);

            if (request[frameLength - 2] != crc[0] || request[frameLength - 1] != crc[1])
                throw new InvalidDataException("Modbus RTU CRC error.");

            return CheckPDU(request, 1, functionCode);
        }

        /// <summary>
        /// Checks a received TCP request (MBAP header, function, data) for the function the
        /// caller serves. Returns 0 when it can be served, else the Modbus exception code
        /// (01 other function, 02 address range past 0xFFFF, 03 bad header, register or byte count).
        /// </summary>
        public static byte CheckRequestDataErrorTCP(byte[] request, byte functionCode)
        {
            if (request == null || request.Length < TCPReadRequestLength)
                return ExceptionIllegalDataValue;

            // Protocol ID 0 is Modbus
            if (request[2] != 0 || request[3] != 0)
                return ExceptionIllegalDataValue;

            // The length field counts the unit ID and the PDU
            int length = (request[4] << 8) | request[5];

            if (length != request.Length - (TCPHeaderLength - 1))
                return ExceptionIllegalDataValue;

            if (request[TCPHeaderLength] == ModbusFunctionCode.FunctionCode_16 && request.Length < TCPWriteHeaderLength)
                return ExceptionIllegalDataValue;

            return CheckPDU(request, TCPHeaderLength, functionCode);
        }

        /// <summary>
        /// Checks the PDU starting at offset (function code position).
        /// </summary>
        private static byte CheckPDU(byte[] frame, int offset, byte functionCode)
        {
            byte receivedFunction = frame[offset];

            if (receivedFunction != functionCode)
                return ExceptionIllegalFunction;

            int address = (frame[offset + 1] << 8) | frame[offset + 2];
            int count = (frame[offset + 3] << 8) | frame[offset + 4];

            if (functionCode == ModbusFunctionCode.FunctionCode_16)
            {
                if (count < 1 || count > MaxWriteRegisters)
                    return ExceptionIllegalDataValue;

                int byteCount = frame[offset + 5];

                if (byteCount != count * 2)
                    return ExceptionIllegalDataValue;

                // Values must all be present
                if (frame.Length < offset + 6 + byteCount)
                    return ExceptionIllegalDataValue;
            }
            else
            {
                if (count < 1 || count > MaxReadRegisters)
                    return ExceptionIllegalDataValue;
            }

            if (address + count > 0x10000)
                return ExceptionIllegalDataAddress;

            return 0;
        }
        #endregion

        #region RTU response
        /// <summary>
        /// Read response: slave ID, function, byte count, register data, CRC.
        /// </summary>
        public static byte[] MakeRTUResponseData(byte[] data, int slaveID, byte functionCode)
        {
            if (data == null)
                data = new byte[0];

            byte[] frame = new byte[3 + data.Length + 2];

            frame[0] = (byte)slaveID;
            frame[1] = functionCode;
            frame[2] = (byte)data.Length;
            Array.Copy(data, 0, frame, 3, data.Length);

            return AddRTUCRC(frame);
        }

        public static byte[] MakeRTU04ResponseData(byte[] data, int slaveID)
        {
            return MakeRTUResponseData(data, slaveID, ModbusFunctionCode.FunctionCode_04);
        }

        /// <summary>
        /// Exception response: slave ID, function + 0x80, exception code, CRC.
        /// </summary>
        public static byte[] MakeRTUErrorResponseData(byte errorCode, int slaveID, byte functionCode)
        {
            byte[] frame = new byte[5];

            frame[0] = (byte)slaveID;
            frame[1] = (byte)(functionCode | ExceptionBit);
            frame[2] = errorCode;

            return AddRTUCRC(frame);
        }

        public static byte[] MakeRTU04ErrorResponseData(byte errorCode, int slaveID)
        {
            return MakeRTUErrorResponseData(errorCode, slaveID, ModbusFunctionCode.FunctionCode_04);
        }

        /// <summary>
        /// Write Multiple Registers request carrying data from startAddress on:
        /// slave ID, 0x10, start address, register count, byte count, data, CRC.
        /// An odd last byte is padded with 0 to a whole register.
        /// </summary>
        public static byte[] MakeRTUSendAllData(byte[] data, int slaveID, int startAddress)
        {
            byte[] pdu = MakeWriteMultiplePDU(data, startAddress);
            byte[] frame = new byte[1 + pdu.Length + 2];

            frame[0] = (byte)slaveID;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);

            return AddRTUCRC(frame);
        }

        /// <summary>
        /// Fills the last 2 bytes of frame with the CRC of the bytes before them.
        /// </summary>
        private static byte[] AddRTUCRC(byte[] frame)
        {
            byte[] crc = MakeRTUCRC(frame, frame.Length - 2);

            frame[frame.Length - 2] = crc[0];
            frame[frame.Length - 1] = crc[1];

            return frame;
        }
        #endregion

        #region TCP response
        /// <summary>
        /// Read response: MBAP header (transaction, protocol and unit ID of the request),
        /// function, byte count, register data.
        /// </summary>
        public static byte[] MakeTCPResponseData(byte[] request, byte[] data, byte functionCode)
        {
            if (data == null)
                data = new byte[0];

            byte[] pdu = new byte[2 + data.Length];

            pdu[0] = functionCode;
            pdu[1] = (byte)data.Length;
            Array.Copy(data, 0, pdu, 2, data.Length);

            return MakeTCPFrame(request[0], request[1], request[6], pdu);
        }

        public static byte[] MakeTCP04ResponseData(byte[] request, byte[] data)
        {
            return MakeTCPResponseData(request, data, ModbusFunctionCode.FunctionCode_04);
        }

        /// <summary>
        /// Exception response: MBAP header of the request, function + 0x80, exception code.
        /// </summary>
        public static byte[] MakeTCPErrorResponseData(byte[] request, byte errorCode, byte functionCode)
        {
            byte[] pdu = new byte[2] { (byte)(functionCode | ExceptionBit), errorCode };

            return MakeTCPFrame(request[0], request[1], request[6], pdu);
        }

        public static byte[] MakeTCP04ErrorResponseData(byte[] request, byte errorCode)
        {
            return MakeTCPErrorResponseData(request, errorCode, ModbusFunctionCode.FunctionCode_04);
        }

        /// <summary>
        /// Write Multiple Registers request carrying data from startAddress on, with a new
        /// transaction ID on each call and unit ID 1.
        /// </summary>
        public static byte[] MakeTCPSendAllData(byte[] data, int startAddress)
        {
            int transactionID = Interlocked.Increment(ref TCPTransactionID) & 0xFFFF;

            return MakeTCPFrame((byte)(transactionID >> 8), (byte)transactionID, TCPUnitID, MakeWriteMultiplePDU(data, startAddress));
        }

        /// <summary>
        /// MBAP header + PDU. The length field counts the unit ID and the PDU.
        /// </summary>
        private static byte[] MakeTCPFrame(byte transactionHigh, byte transactionLow, byte unitID, byte[] pdu)
        {
            byte[] frame = new byte[TCPHeaderLength + pdu.Length];
            int length = 1 + pdu.Length;

            frame[0] = transactionHigh;
            frame[1] = transactionLow;
            frame[2] = 0x00;
            frame[3] = 0x00;
            frame[4] = (byte)(length >> 8);
            frame[5] = (byte)length;
            frame[6] = unitID;
            Array.Copy(pdu, 0, frame, TCPHeaderLength, pdu.Length);

            return frame;
        }
        #endregion

        #region PDU
        /// <summary>
        /// 0x10, start address, register count, byte count, register data.
        /// </summary>
        private static byte[] MakeWriteMultiplePDU(byte[] data, int startAddress)
        {
            if (data == null)
                data = new byte[0];

            int registerCount = (data.Length + 1) / 2;

            byte[] pdu = new byte[6 + registerCount * 2];

            pdu[0] = ModbusFunctionCode.FunctionCode_16;
            pdu[1] = (byte)(startAddress >> 8);
            pdu[2] = (byte)startAddress;
            pdu[3] = (byte)(registerCount >> 8);
            pdu[4] = (byte)registerCount;
            pdu[5] = (byte)(registerCount * 2);
            Array.Copy(data, 0, pdu, 6, data.Length);

            return pdu;
        }
        #endregion
    }
}
