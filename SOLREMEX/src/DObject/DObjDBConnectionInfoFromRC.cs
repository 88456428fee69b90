using ZENRARIA.DataObject.Base;
using System;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：DbConnectionInfoFromRCクラス
    /// 説　明：FromRC(CommonUtil.ConfigUtil.DBConnectionInfo.DsnCommand.ConnectionType)から取得したDB接続をクラス化
    /// 
    /// </summary>
    [Serializable]
    public class DObjDBConnectionInfoFromRC : KDataObjectBase
    {
        #region -----プロパティ-----
        /// <summary>
        /// インスタンス名
        /// </summary>
        public string InstanceName { get; set; }
        /// <summary>
        /// ユーザ名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; }

        #endregion
    }
}
