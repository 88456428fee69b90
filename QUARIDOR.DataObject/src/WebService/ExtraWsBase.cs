/*
 * Carries a connection, a user value and a project name as data-contract members with public
 * setters; unlike RcWsBase it has no constructor that fills them, so the caller must set each one,
 * and SelectUserInfo here is a plain string rather than UdtUserInf.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataTypeSS;



namespace QUARIDOR.DataObject.WebService
{
    /// <summary>ExtraWebServiceクラス</summary>
    [System.Serializable()]
    [DataContract]
    public class ExtraWsBase : KWebServiceBase
    {
        #region ****** プロパティ ******

        /// <summary>接続情報プロパティ</summary>
        [DataMember]
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>選択されているユーザ情報プロパティ</summary>
        [DataMember]
        public string SelectUserInfo { get; set; }

       [DataMember]
        public string BukenName { get; set; }

        #endregion ****** プロパティ ******

    }
}
