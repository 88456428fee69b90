using System;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 内訳明細（内訳内訳ﾃｰﾌﾞﾙと同じ項目を持つ）
    /// </summary>
    [DataContract]
    public class UdtUchiwakeDetail : UdtUchiwakeDetail_DALRIVO
    {
    }
}
