using System;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// IFC GlobalId 作成用の GUID 値 (Data1:32bit, Data2:16bit, Data3:16bit, Data4:8bit×8)
    /// </summary>
    public class GuidValue
    {
        public uint data1;
        public uint data2;
        public uint data3;
        public uint[] data4 = new uint[8];
    }
}
