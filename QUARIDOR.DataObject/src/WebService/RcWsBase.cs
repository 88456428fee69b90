/*
 * Base for the web-service data objects: its constructor reads the connection, signed-in user and
 * selected project from the shared DObjClientUserInfo.Instance, so every derived object created
 * with new already carries them. The setters are private, so only SetDBConnection can replace the
 * connection afterwards.
 */
using System;
using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.UserDataTypeSS;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス</summary>
    [System.Serializable()]
    [DataContract()]
    public class RcWsBase : KWebServiceBase
    {
        #region ****** プロパティ ******

         /// <summary>接続情報プロパティ</summary>
        [DataMember()]
        public DObjDBConnectionInfo DBConnection { get; private set; }

        /// <summary>選択されているユーザ情報プロパティ</summary>
        [DataMember()]
        public UdtUserInf SelectUserInfo { get; private set; }

        /// <summary>選択されている物件情報プロパティ</summary>
        [DataMember()]
        public UdtBukenKanri SelectedBuken { get; private set; }

        #endregion ****** プロパティ ******

        /// <summary>コンストラクタ</summary>
        public RcWsBase()
            : base()
        {
            // Read once here; reassigning these properties on the shared instance later does not
            // reach an object already built, so create the object after the project is selected.
            DObjClientUserInfo instance = DObjClientUserInfo.Instance;

            this.DBConnection = instance.DBConnection;
            this.SelectUserInfo = instance.SystemUserInfo;
            this.SelectedBuken = instance.SelectedBuken;

        }

        /// <summary>DB接続情報のセット</summary>
        /// <param name="prm">DB接続情報</param>
        public void SetDBConnection(DObjDBConnectionInfo prm)
        {
            // Replaces only the connection; the user and project stay as read in the constructor.
            this.DBConnection = prm;
        }
       
    }
}
