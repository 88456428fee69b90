namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// ユーザー概要工事情報
    /// </summary>
    class UdtGaiyo1Inf
    {
    }
}
