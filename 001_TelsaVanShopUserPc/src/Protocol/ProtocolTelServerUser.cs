/*
 * Builds and reads the binary bodies of the packets exchanged with the server: a keep-alive, a
 * login request and response, a caller-ID notice and a call request. Each nested packet class
 * derives from PK_BASE and passes its command code to SetHeadCmd in its constructor.
 * ParsingNetData reads the fields from a byte buffer starting at a given offset, and WriteNetData
 * writes them to a BinaryWriter and returns the number of bytes written. Integers are fixed-size,
 * and strings are UTF-8 bytes preceded by an Int32 byte count, so each class must read its fields
 * in exactly the order it writes them.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace TelsaVan.ShopUserPc.Protocol
{
    class ProtocolTelServerUser : ProtocolBase
    {
        /// <summary>
        /// Command codes that tell the packet kinds apart; each packet constructor hands its own
        /// code to SetHeadCmd.
        /// </summary>
        public const ushort NET_CMD_LOGIN_REQ = 1001;
        public const ushort NET_CMD_LOGIN_RES = 1002;
        public const ushort NET_CMD_CID = 1101;
        public const ushort NET_CMD_MAKE_CALL = 1201;
        public const ushort NET_CMD_ALIVE = 7001;

        /// <summary>
        /// Keep-alive body: two Int32 values, 8 bytes in all.
        /// </summary>
        public class PK_ALIVE : PK_BASE
        {
            public Int32 _data0 = 0;
            public Int32 _data1 = 0;

            public PK_ALIVE()
                : base()
            {
                SetHeadCmd(NET_CMD_ALIVE);
            }

            /// <summary>
            /// Reads 4 bytes for _data0, then 4 bytes for _data1; BitConverter throws if fewer than
            /// 8 bytes remain after offset.
            /// </summary>
            protected override void ParsingNetData(byte[] buffer, int offset = 0)
            {
                _data0 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                _data1 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);
            }

            protected override int WriteNetData(BinaryWriter bw)
            {
                // Here offset counts bytes written, not a buffer position, so this method always
                // returns 8.
                int offset = 0;

                bw.Write(_data0);
                offset += sizeof(Int32);

                bw.Write(_data1);
                offset += sizeof(Int32);

                return offset;
            }
        }

        /// <summary>
        /// Body layout: an Int32 byte count, the key bytes, another Int32 byte count, then the data
        /// bytes.
        /// </summary>
        public class PK_LOGIN_REQ : PK_BASE
        {
            public string _loginKey = "";
            public string _data = "";

            public PK_LOGIN_REQ()
                : base()
            {
                SetHeadCmd(NET_CMD_LOGIN_REQ);
            }

            /// <summary>
            /// Each string is read as exactly len bytes of UTF-8; a negative length, or one running
            /// past the buffer end, makes GetString throw.
            /// </summary>
            protected override void ParsingNetData(byte[] buffer, int offset = 0)
            {
                Int32 len0 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                _loginKey = Encoding.UTF8.GetString(buffer, offset, len0);
                offset += len0;

                Int32 len1 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                _data = Encoding.UTF8.GetString(buffer, offset, len1);
                offset += len1;
            }

            protected override int WriteNetData(BinaryWriter bw)
            {
                int offset = 0;
                // Lengths are taken from the encoded byte arrays rather than string.Length,
                // because non-ASCII characters take more than one UTF-8 byte; "é" counts as 2.
                byte[] _name_0 = Encoding.UTF8.GetBytes(_loginKey);
                byte[] _name_1 = Encoding.UTF8.GetBytes(_data);

                int _name_0_len = _name_0.Length;
                int _name_1_len = _name_1.Length;

                bw.Write(_name_0_len);
                offset += sizeof(int);

                // Writing a byte array puts out raw bytes with no prefix, unlike
                // BinaryWriter.Write(string), which would add its own length prefix that the
                // reader does not expect.
                bw.Write(_name_0);
                offset += _name_0_len;

                bw.Write(_name_1_len);
                offset += sizeof(int);

                bw.Write(_name_1);
                offset += _name_1_len;
                // Example: key "ab" and empty data give 4+2+4+0 = 10 bytes; an empty string writes
                // only its zero count.
                return offset;
            }
        }

        /// <summary>
        /// Unlike the request, this layout puts both string counts before both strings: Int32
        /// result, count0, count1, string0 bytes, string1 bytes.
        /// </summary>
        public class PK_LOGIN_RES : PK_BASE
        {
            public Int32 _resultValue = 0;
            public string _resultData0 = "";
            public string _resultData1 = "";

            public PK_LOGIN_RES()
                : base()
            {
                SetHeadCmd(NET_CMD_LOGIN_RES);
            }

            protected override void ParsingNetData(byte[] buffer, int offset = 0)
            {
                _resultValue = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                // Both lengths are read up front to match WriteNetData; reading each one next to
                // its string would misparse this packet.
                Int32 len0 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                Int32 len1 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                _resultData0 = Encoding.UTF8.GetString(buffer, offset, len0);
                offset += len0;

                _resultData1 = Encoding.UTF8.GetString(buffer, offset, len1);
                offset += len1;
            }

            protected override int WriteNetData(BinaryWriter bw)
            {
                int offset = 0;

                Int32 _writeData = _resultValue;

                byte[] _name_0 = Encoding.UTF8.GetBytes(_resultData0);
                byte[] _name_1 = Encoding.UTF8.GetBytes(_resultData1);

                int _name_0_len = _name_0.Length;
                int _name_1_len = _name_1.Length;

                bw.Write(_writeData);
                offset += sizeof(Int32);

                // The counts go out together, before either string, mirroring ParsingNetData.
                bw.Write(_name_0_len);
                offset += sizeof(int);
                bw.Write(_name_1_len);
                offset += sizeof(int);

                bw.Write(_name_0);
                offset += _name_0_len;

                bw.Write(_name_1);
                offset += _name_1_len;
                // Example: result 1 with "ok" and "" writes 4+4+4+2+0 = 14 bytes.
                return offset;
            }
        }

        /// <summary>
        /// Caller-ID body: 28 bytes of fixed fields (an Int32, an Int64, then four Int32) followed
        /// by three counted UTF-8 strings.
        /// </summary>
        public class PK_CID : PK_BASE
        {
            public Int32 _dataCmd = 0;
            public Int64 _dataKey = 0;
            public Int32 _dataInfo = 0;
            public Int32 _dataExtra0 = 0;
            public Int32 _dataExtra1 = 0;

            public string _trunkId = "";
            public string _pri = "";
            public string _cid= "";
            public Int32 _keyphoneId = 0;

            public PK_CID()
                : base()
            {
                SetHeadCmd(NET_CMD_CID);
            }

            protected override void ParsingNetData(byte[] buffer, int offset = 0)
            {
                _dataCmd = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                // _dataKey is the only 8-byte field, so offset advances by 8 here.
                _dataKey = BitConverter.ToInt64(buffer, offset);
                offset += sizeof(Int64);

                _dataInfo = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                _dataExtra0  = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                _dataExtra1 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                // _keyphoneId is declared after the strings but sits on the wire before them,
                // right after _dataExtra1.
                _keyphoneId = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                Int32 len0 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                _trunkId = Encoding.UTF8.GetString(buffer, offset, len0);
                offset += len0;

                Int32 len1 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                _pri = Encoding.UTF8.GetString(buffer, offset, len1);
                offset += len1;

                Int32 len2 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                _cid = Encoding.UTF8.GetString(buffer, offset, len2);
                offset += len2;
            }

            protected override int WriteNetData(System.IO.BinaryWriter bw)
            {
                int offset = 0;
                byte[] _name_0 = Encoding.UTF8.GetBytes(_trunkId);
                byte[] _name_1 = Encoding.UTF8.GetBytes(_pri);
                byte[] _name_2 = Encoding.UTF8.GetBytes(_cid);

                int _name_0_len = _name_0.Length;
                int _name_1_len = _name_1.Length;
                int _name_2_len = _name_2.Length;

                bw.Write(_dataCmd);
                offset += sizeof(Int32);

                bw.Write(_dataKey);
                offset += sizeof(Int64);

                bw.Write(_dataInfo);
                offset += sizeof(Int32);

                bw.Write(_dataExtra0);
                offset += sizeof(Int32);

                bw.Write(_dataExtra1);
                offset += sizeof(Int32);

                // Same position as in ParsingNetData: the last fixed field, ahead of the first
                // string count.
                bw.Write(_keyphoneId);
                offset += sizeof(Int32);

                bw.Write(_name_0_len);
                offset += sizeof(int);

                bw.Write(_name_0);
                offset += _name_0_len;

                bw.Write(_name_1_len);
                offset += sizeof(int);

                bw.Write(_name_1);
                offset += _name_1_len;

                bw.Write(_name_2_len);
                offset += sizeof(int);

                bw.Write(_name_2);
                offset += _name_2_len;

                // Example: trunk "T1", an empty pri and cid "A" give 28 + (4+2) + (4+0) + (4+1) =
                // 43 bytes.
                return offset;
            }

        }

        /// <summary>
        /// Call-request body: three counted UTF-8 strings, written and read in declaration order.
        /// </summary>
        public class PK_MAKE_CALL : PK_BASE
        {
            public string _sendNum = "";
            public string _desTelNum = "";
            public string _extraData = "";

            public PK_MAKE_CALL()
              : base()
            {
                SetHeadCmd(NET_CMD_MAKE_CALL);
            }

            /// <summary>
            /// Reads in the order WriteNetData writes: _sendNum, then _desTelNum, then _extraData.
            /// </summary>
            protected override void ParsingNetData(byte[] buffer, int offset = 0)
            {
                Int32 len0 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                _sendNum = Encoding.UTF8.GetString(buffer, offset, len0);
                offset += len0;

                Int32 len1 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                _desTelNum = Encoding.UTF8.GetString(buffer, offset, len1);
                offset += len1;

                Int32 len2 = BitConverter.ToInt32(buffer, offset);
                offset += sizeof(Int32);

                _extraData = Encoding.UTF8.GetString(buffer, offset, len2);
                offset += len2;
            }

            protected override int WriteNetData(BinaryWriter bw)
            {
                int offset = 0;
                byte[] _name_0 = Encoding.UTF8.GetBytes(_sendNum);
                byte[] _name_1 = Encoding.UTF8.GetBytes(_desTelNum);
                byte[] _name_2 = Encoding.UTF8.GetBytes(_extraData);

                int _name_0_len = _name_0.Length;
                int _name_1_len = _name_1.Length;
                int _name_2_len = _name_2.Length;

                bw.Write(_name_0_len);
                offset += sizeof(int);

                bw.Write(_name_0);
                offset += _name_0_len;

                bw.Write(_name_1_len);
                offset += sizeof(int);

                bw.Write(_name_1);
                offset += _name_1_len;

                bw.Write(_name_2_len);
                offset += sizeof(int);

                bw.Write(_name_2);
                offset += _name_2_len;
                // Example: "12", "345" and "" give 4+2+4+3+4+0 = 17 bytes.
                return offset;
            }
        }
    }
}
