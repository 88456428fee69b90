/*
 * Holds the instance name, user name and password for a database connection, marked serializable,
 * plus a reference-mode flag that each new instance copies from a static, process-wide client
 * setting.
 */
using System;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// DB接続情報を保持するDataObject
    /// </summary>
    /// <example>DObjDBConnectionInfo</example>
    [Serializable]
    public class DObjDBConnectionInfo : KDataObjectBase
    {
        /// <summary>
        /// インスタンス名
        /// </summary>
        public string InstanceName { get; set; }

        /// <summary>
        /// ユーザー名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; }

        private bool _IsReferenceMode;
        /// <summary>
        /// Shared by every instance in the process; the shown constructor is the only place that
        /// reads it.
        /// </summary>
        public static bool IsReferenceModeClient { get; set; }

        public bool IsReferenceModeServer
        {
            get { return _IsReferenceMode; }
            set { _IsReferenceMode = value; }
        }

        public DObjDBConnectionInfo()
        {
            // Taken once at construction: changing IsReferenceModeClient later affects only
            // instances created afterwards, never existing ones.
            this._IsReferenceMode = DObjDBConnectionInfo.IsReferenceModeClient;
        }
    }
}
