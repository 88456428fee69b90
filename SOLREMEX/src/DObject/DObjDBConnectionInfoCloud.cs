/*
 * Holds a cloud database choice: an integer select mode, a server name and a customer ID. Each
 * property setter writes its field only when the new value differs. Nothing in the class reacts to
 * a change, so callers just fill and read it.
 */
using ZENRARIA.DataObject.Base;
using System;

namespace SOLREMEX.DataObject.DObject
{
    public class DObjDBConnectionInfoCloud: KDataObjectBase
    {
        #region ===変数===
        /// <summary>
        /// 選択モード
        /// </summary>
        private int _SelectMode;

        /// <summary>
        /// サーバ名
        /// </summary>
        private String _ServerName;

        /// <summary>
        /// 顧客ID
        /// </summary>
        private String _KokyakuId;


        /// <summary>
        /// 選択モード
        /// </summary>
        public int SelectMode
        {
            get
            {
                return _SelectMode;
            }
            set
            {
                // The inequality guard skips the write when the value is unchanged; since nothing
                // else happens on a change, the effect is the same as a plain assignment.
                if (_SelectMode != value)
                {
                    _SelectMode = value;
                }
            }
        }
        
        /// <summary>
        /// サーバ名
        /// </summary>
        public String ServerName
        {
            get { return _ServerName; }
            set
            {
                // String != compares contents, so an equal string held in another instance is not
                // written again, and null equals only null.
                if (_ServerName != value)
                {
                    _ServerName = value;
                }
            }
        }
        /// <summary>
        /// 顧客ID
        /// </summary>
        public String KokyakuId
        {
            get { return _KokyakuId; }
            set
            {
                if (_KokyakuId != value)
                {
                    _KokyakuId = value;
                }
            }
        }
        #endregion ===変数===
    }
}
