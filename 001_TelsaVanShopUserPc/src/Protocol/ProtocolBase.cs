using System;
using System.IO;
using System.Text;
using Callalio.PcLibrary;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.Protocol
{
    public class ProtocolBase
    {
        /// <summary>
        /// Header size in bytes: four ushort fields of 2 bytes each, matching what NETHEAD writes
        /// and reads.
        /// </summary>
        public const int NETHEAD_SIZE = 8;

        // 보내는 형식
        //
        //   ------------------------------------------------------------------~
        //    SOH   KeyValue  Cmd     BodyLength     body                       ~
        //   ------------------------------------------------------------------~
        //   2byte   2byte   2byte     2byte       ( BodyLength byte)           ~
        //

        public const ushort NETHEAD_SOH          = 0xF31D; // 62237;

        public const ushort NETHEAD_KEY_MAIN_SERVER = 53540;      // Key Value  매인서버                  
        public const ushort NETHEAD_KEY_SYNC_SERVER = 55378;      // Key Value  동기화서버
        public const ushort NETHEAD_KEY_COMPANY_USER_PC = 44084;  //0xAC34,  // Key Value  업체-PC
        public const ushort NETHEAD_KEY_COMPANY_USER_APP = 44401; //0xAD71,  // Key Value  업체-APP
        public const ushort NETHEAD_KEY_SHOP_USER_PC = 0xB196;    // packet Key Value  매장-ERP                      
        public const ushort NETHEAD_KEY_SHOP_USER_APP = 45651;    //0xB293,  // Key Value  매장-APP
        public const ushort NETHEAD_KEY_DRIVER_APP = 0xB291;      // packet Key Value  기사-APP

        public const int MAX_BODYSIZE = 2048;

        public class NETHEAD
        {
            /// <summary>
            /// Holds one decoded header; the field order matches the wire order parsed below.
            /// </summary>
            public ushort _dataSoh;
            public ushort _dataKey;
            public ushort _dataCmd;
            public ushort _dataLen;

            public void Init()
            {
                _dataSoh        = 0;
                _dataKey        = 0;
                _dataCmd        = 0;
                _dataLen        = 0;
            }

            /// <summary>
            /// Reads the four fields from srcOffset onward; srcOffset is a by-value copy, so the
            /// caller's offset is not advanced and the body starts at srcOffset + NETHEAD_SIZE.
            /// </summary>
            public void ParsingBuffer(byte[] srcBuffer, int srcOffset = 0)
            {
                _dataSoh = BitConverter.ToUInt16(srcBuffer, srcOffset);
                srcOffset += 2;

                _dataKey = BitConverter.ToUInt16(srcBuffer, srcOffset);
                srcOffset += 2;

                _dataCmd = BitConverter.ToUInt16(srcBuffer, srcOffset);
                srcOffset += 2;

                _dataLen = BitConverter.ToUInt16(srcBuffer, srcOffset);
                srcOffset += 2;
            }

            /// <summary>
            /// Always writes at index 0 of desBuffer and always stamps the shop-PC key, whatever
            /// the command. The stream wraps the existing array, so it cannot grow; a buffer
            /// shorter than 8 bytes makes the writer throw. Returns 8.
            /// </summary>
            public static int MakeNetBuffer(byte[] desBuffer, ushort cmd, ushort bodyLength)
            {
                ushort dataSoh      = NETHEAD_SOH;
                ushort dataUserKey  = NETHEAD_KEY_SHOP_USER_PC;
                ushort dataCmd      = cmd;
                ushort dataBodyLen  = bodyLength;

                int writeLen = 0;
                using (MemoryStream ms = new MemoryStream(desBuffer))
                {
                    using (BinaryWriter bw = new BinaryWriter(ms, Encoding.Default))
                    {
                        bw.Write(dataSoh);
                        writeLen += sizeof(ushort);

                        bw.Write(dataUserKey);
                        writeLen += sizeof(ushort);

                        bw.Write(dataCmd);
                        writeLen += sizeof(ushort);

                        bw.Write(dataBodyLen);
                        writeLen += sizeof(ushort);

                    }
                }

                return writeLen;
            }
        }

    
        public class PK_BASE
        {
            /// <summary>
            /// Command placed in the header by MakeNetBuffer; it stays 0 until SetHeadCmd is
            /// called.
            /// </summary>
            private ushort _headCmd = 0;

            public PK_BASE()
            {
            }

            public void SetHeadCmd(ushort cmd)
            {
                _headCmd = cmd;
            }

            public ushort GetHeadCmd()
            {
                return _headCmd;
            }

            /// <summary>
            /// Serializes the packet into sendBuffer and returns header plus body length. Example:
            /// a subclass body of 20 bytes gives a header length field of 20 and a return value of
            /// 28.
            /// </summary>
            public int MakeNetBuffer(byte[] sendBuffer)
            {
                int packetLength = 0;

                // body 추가
                using (MemoryStream ms = new MemoryStream(sendBuffer, ProtocolBase.NETHEAD_SIZE, (sendBuffer.Length - ProtocolBase.NETHEAD_SIZE)))
                {
                    using (BinaryWriter bw = new BinaryWriter(ms, Encoding.Default))
                    {
                        packetLength += WriteNetData(bw);
                    }
                }

                // Head 설정
                packetLength += NETHEAD.MakeNetBuffer(sendBuffer, _headCmd, (ushort)packetLength);

                return packetLength;
            }

	        /// <summary>
	        /// Subclasses return the number of bytes they wrote; that count becomes the header's
	        /// body length, so it must equal what was actually written.
	        /// </summary>
	        virtual protected int WriteNetData(BinaryWriter bw)
	        {
                return 0;
	        }

            /// <summary>
            /// Any exception from a subclass parser, such as reading past the buffer end, is logged
            /// and turned into false rather than propagated.
            /// </summary>
            public bool ParsingNetBuffer(byte[] buffer, int offset = 0)
            {
                try
                {
                    ParsingNetData(buffer, offset);
                }
                catch (Exception e)
                {
                    KnLog.writeLog(string.Format("parsingNetBuffer error: {0}", (e.Message == null ? "" : e.Message)));
                    return false;
                }

                return true;
            }

	        virtual protected void ParsingNetData(byte[] buffer, int offset = 0)
	        {
	        }

            //--------------------------------------------------------------------------
            //
            // 데이터를 주어진 스트림에 입력한다.
            //
            //--------------------------------------------------------------------------
            protected void WriteStringToEncryptBinary(BinaryWriter bw, string desString, ref int writeLen)
            {
                if (desString == null)
                {
                    desString = "";
                }

                byte[] desBuf = Encoding.UTF8.GetBytes(desString);
                // The XOR key is the length truncated to a byte, so a 300-byte string uses 44 (300
                // − 256); the reader derives the same key the same way.
                byte n = (byte)desBuf.Length;
                for (int i = 0; i < desBuf.Length; ++i)
                {
                    desBuf[i] = (byte)(desBuf[i] ^ n);
                }

                bw.Write(desBuf.Length);
                writeLen += sizeof(int);

                bw.Write(desBuf);
                writeLen += desBuf.Length * sizeof(byte);
            }

            /// <summary>
            /// These writers add the fixed size of each type to writeLen, so a subclass's total
            /// matches the bytes written.
            /// </summary>
            protected void WriteDoubleToBinary(BinaryWriter bw, double data, ref int writeLen)
            {
                bw.Write(data);

                writeLen += sizeof(double);
            }

            protected void WriteInt64ToBinary(BinaryWriter bw, Int64 data, ref int writeLen)
            {
                bw.Write(data);

                writeLen += sizeof(Int64);
            }

            protected void WriteInt32ToBinary(BinaryWriter bw, Int32 data, ref int writeLen)
            {
                bw.Write(data);

                writeLen += sizeof(Int32);
            }

            protected void WriteInt16ToBinary(BinaryWriter bw, Int16 data, ref int writeLen)
            {
                bw.Write(data);

                writeLen += sizeof(Int16);
            }

            // 데이터 읽기
            protected string ReadStringFromEncryptBinary(byte[] recvBuf, ref int offset)
            {
                Int32 dataLen = BitConverter.ToInt32(recvBuf, offset);
                offset += sizeof(Int32);

                if (dataLen > 0)
                {
                    byte[] copyBuffer = new byte[dataLen];
                    Array.Copy(recvBuf, offset, copyBuffer, 0, dataLen);

                    byte n = (byte)dataLen;
                    for (int i = 0; i < copyBuffer.Length; ++i)
                    {
                        copyBuffer[i] = (byte)(copyBuffer[i] ^ n);
                    }

                    string desStr = Encoding.UTF8.GetString(copyBuffer, 0, dataLen);

                    offset += dataLen;
   
                    return desStr;
                }

                return "";
            }

            /// <summary>
            /// These readers use BitConverter at the given offset and advance it by the type's
            /// size; the caller must read fields in the order the writer wrote them.
            /// </summary>
            protected double ReadDoubleFromBinary(byte[] recvBuf, ref int offset)
            {
                double data = BitConverter.ToDouble(recvBuf, offset);
                offset += sizeof(double);
                return data;
            }

            protected Int64 ReadInt64FromBinary(byte[] recvBuf, ref int offset)
            {
                Int64 data = BitConverter.ToInt64(recvBuf, offset);
                offset += sizeof(Int64);
                return data;
            }

            protected Int32 ReadInt32FromBinary(byte[] recvBuf, ref int offset)
            {
                Int32 data = BitConverter.ToInt32(recvBuf, offset);
                offset += sizeof(Int32);
                return data;
            }

            protected Int16 ReadInt16FromBinary(byte[] recvBuf, ref int offset)
            {
                Int16 data = BitConverter.ToInt16(recvBuf, offset);
                offset += sizeof(Int16);
                return data;
            }

        }
    }
}
