/*
 * Holds one slab entry as a serializable object: a string identifier and three Nullable<bool>
 * flags. Each is exposed through a [DataMember] property whose setter stores the value and calls
 * the base class's OnPropertyChanged only when it differs from the current one. The flags are
 * tri-state, and no setter relates one flag to another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 地業部位スラブのデータクラス（UDT）
    /// </summary>
    [DataContract()]
    public class UdtJigyoBuiSlab : KUserDataTypeBase
    {
        #region メンバ変数
        /// <summary>
        /// 記号
        /// </summary>
        private string _KIGO;

        /// <summary>
        /// 選択フラグ
        /// </summary>
        private Nullable<bool> _SENTAKU_FLG;

        /// <summary>
        /// 防湿層不要フラグ
        /// </summary>
        private Nullable<bool> _BOUSHITSU_FUYO_FLG;

        /// <summary>
        /// 断熱材不要
        /// </summary>
        private Nullable<bool> _DANNETSU_FUYO_FLG;
        #endregion

        #region プロパティ
        /// <summary>
        /// 記号
        /// </summary>
        [DataMember()]
        public string KIGO
        {
            get
            {
                return this._KIGO;
            }
            set
            {
                // Compared by content, so null and "" count as different identifiers, and
                // assigning one over the other raises a notification.
                if ((this._KIGO != value))
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// 選択フラグ
        /// </summary>
        [DataMember()]
        public Nullable<bool> SENTAKU_FLG
        {
            get { return this._SENTAKU_FLG; }
            set
            {
                // A Nullable<bool> has three states, and both false and null default to false. The
                // HasValue check is what makes a switch from null to false count as a change,
                // while true over true changes nothing.
                if ((this._SENTAKU_FLG.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._SENTAKU_FLG.HasValue != value.HasValue))
                {
                    this._SENTAKU_FLG = value;
                    this.OnPropertyChanged("SENTAKU_FLG");
                }
            }
        }

        /// <summary>
        /// 防湿層不要フラグ
        /// </summary>
        [DataMember()]
        public Nullable<bool> BOUSHITSU_FUYO_FLG
        {
            get { return this._BOUSHITSU_FUYO_FLG; }
            set
            {
                // Setting this flag leaves SENTAKU_FLG alone; the three flags are stored
                // independently, whatever the selection state.
                if ((this._BOUSHITSU_FUYO_FLG.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._BOUSHITSU_FUYO_FLG.HasValue != value.HasValue))
                {
                    this._BOUSHITSU_FUYO_FLG = value;
                    this.OnPropertyChanged("BOUSHITSU_FUYO_FLG");
                }
            }
        }

        /// <summary>
        /// 断熱材不要
        /// </summary>
        [DataMember()]
        public Nullable<bool> DANNETSU_FUYO_FLG
        {
            get { return this._DANNETSU_FUYO_FLG; }
            set
            {
                // Same tri-state test. Example: stored true, incoming null gives defaulted true vs
                // false, so the field becomes null and DANNETSU_FUYO_FLG is notified.
                if ((this._DANNETSU_FUYO_FLG.GetValueOrDefault() != value.GetValueOrDefault())
                            || (this._DANNETSU_FUYO_FLG.HasValue != value.HasValue))
                {
                    this._DANNETSU_FUYO_FLG = value;
                    this.OnPropertyChanged("DANNETSU_FUYO_FLG");
                }
            }
        }
        #endregion
    }

}
