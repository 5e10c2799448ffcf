/*
 * Holds an infrared sender's saved data as public fields with no logic. These are four strings,
 * learned codes both as KeyStudy records and as UVCMD.IRCode keys, byte arrays, raw
 * universal-switch byte arrays and a list of sequences. No field is initialized, so every list,
 * array and string stays null until assigned.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Four-channel infrared sender data of the older setup tool.
    /// </summary>
    public class NewIR
    {
        public string str1;
        public string str2;
        public string str3;
        public string str4;
        public List<KeyStudy> IRCodes;
        public byte[] arayBrocast;
        public List<UVCMD.IRCode> IRKeys;
        public byte[] arayEnable;
        public List<byte[]> uvList;
        public List<Sequence> Sequences;
        public byte[] arayDetection1;
        public byte[] arayDetection2;

        /// <summary>
        /// One learned code.
        /// </summary>
        public class KeyStudy
        {
            public byte KeyID;
            public byte DevID;
            public byte IRIndex;
            /// <summary>
            /// IRLength is an int while the other numeric KeyStudy fields are bytes, so a length
            /// above 255 fits here.
            /// </summary>
            public int IRLength;
            public string Remark;
            public string Codes;
        }

        /// <summary>
        /// One universal-switch sequence.
        /// </summary>
        public class Sequence
        {
            public byte ID;
            public string Remark;
            public byte Enable;
            /// <summary>
            /// Each sequence keeps its own uvList of raw byte arrays, separate from the
            /// module-level uvList.
            /// </summary>
            public List<byte[]> uvList;
        }
    }
}
