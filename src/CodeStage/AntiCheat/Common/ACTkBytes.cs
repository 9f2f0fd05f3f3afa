/*
 * Three fixed-size byte containers holding 16, 4 and 8 bytes, each as separately named public
 * fields rather than an array, and marked Serializable.
 */
using System;

namespace CodeStage.AntiCheat.Common
{
    /// <summary>
    /// Because this is a struct, assigning or passing it copies all sixteen bytes, unlike a byte
    /// array, which is shared by reference.
    /// </summary>
    [Serializable]
    public struct ACTkByte16
    {
        public byte b1;
        public byte b2;
        public byte b3;
        public byte b4;
        public byte b5;
        public byte b6;
        public byte b7;
        public byte b8;
        public byte b9;
        public byte b10;
        public byte b11;
        public byte b12;
        public byte b13;
        public byte b14;
        public byte b15;
        public byte b16;
    }

    [Serializable]
    public struct ACTkByte4
    {
        public byte b1;
        public byte b2;
        public byte b3;
        public byte b4;
    }

    [Serializable]
    public struct ACTkByte8
    {
        public byte b1;
        public byte b2;
        public byte b3;
        public byte b4;
        public byte b5;
        public byte b6;
        public byte b7;
        public byte b8;
    }
}
