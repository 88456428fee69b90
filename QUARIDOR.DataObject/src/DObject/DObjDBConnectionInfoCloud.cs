/*
 * Holds the selection mode, server name and customer ID for a cloud database connection. Each
 * property is backed by a private field, and its setter writes that field only when the incoming
 * value differs from the stored one.
 */
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// DB接続情報を保持するDataObject
    /// </summary>
    public class DObjDBConnectionInfoCloud : KDataObjectBase
    {
        /// <summary>
        /// Starts at 0 until set; the two string fields below start as null.
        /// </summary>
        private int _SelectMode;
        private string _ServerName;
        private string _KokyakuId;

        /// <summary>
        /// 選択モード
        /// 住宅の現場選択の場合は0
        /// </summary>
        public int SelectMode
        {
            set
            {
                // The comparison has no side effects, so assigning the value the field already
                // holds leaves it as it is.
                if (this._SelectMode != value)
                {
                    this._SelectMode = value;
                }
            }
            get
            {
                return this._SelectMode;
            }
        }

        /// <summary>
        /// サーバー名
        /// </summary>
        public string ServerName
        {
            set
            {
                // String != compares contents, not references, so assigning an equal string, or
                // null over null, leaves the field untouched.
                if (this._ServerName != value)
                {
                    this._ServerName = value;
                }
            }
            get
            {
                return this._ServerName;
            }
        }

        /// <summary>
        /// 顧客ID
        /// </summary>
        public string KokyakuId
        {
            set
            {
                if (this._KokyakuId != value)
                {
                    this._KokyakuId = value;
                }
            }
            get
            {
                return this._KokyakuId;
            }
        }

    }
}
