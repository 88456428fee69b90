/*
 * Holds one row of UDT_TATEGU_LIST as a data contract object with eleven nullable fields. Each
 * field is exposed through a DataMember property whose setter stores a new value and then calls
 * the base class's OnPropertyChanged with the property's name, but only when the value differs
 * from the current one. Only the properties carry DataMember, so DataContractSerializer reads and
 * writes through them and runs the setters on deserialization. Because it does not run
 * constructors or field initializers, each field starts null, and a change call fires for each
 * incoming non-null value. Every numeric column is int?, so a column can hold null distinct from
 * 0.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// UDT_TATEGU_LISTテーブルのデータタイプを表します。
    /// </summary>
    [DataContract()]
    public class UdtTateguList : KUserDataTypeBase
    {
        #region フィールド

        /// <summary>
        /// The backing fields are written only by the property setters below, so every change
        /// passes through the same compare-then-notify check.
        /// </summary>
        private string _UPDATE_CD;
        private int? _KEY;
        private int? _SEQ;
        private string _KIGO;
        private int? _TATEGU_KEIJO_TYPE;
        private int? _SUNPO_W;
        private int? _SUNPO_H;
        private int? _SUNPO_A;
        private int? _SUNPO_B;
        private int? _ROW_COLOR;
        private int? _HYOJI_JUN;

        #endregion

        #region プロパティ

        /// <summary>
        /// 更新者コードを取得または設定します。
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                // String != compares contents ordinally, so assigning an equal but separate string
                // instance raises no change call, and null to null also counts as equal.
                if (value != _UPDATE_CD)
                {
                    _UPDATE_CD = value;
                    // The name is passed as a literal, so renaming the property without changing
                    // this string would report a name that no longer matches any property.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        /// <summary>
        /// キーを取得または設定します。
        /// </summary>
        [DataMember()]
        public int? KEY
        {
            get { return _KEY; }
            set
            {
                // This is a lifted int? comparison: null equals null but null differs from 0.
                // Setting KEY from null to 0 stores 0 and raises the call, while setting 0 to 0
                // again does nothing.
                if (value != _KEY)
                {
                    // The field is assigned before OnPropertyChanged, so any handler that reads
                    // KEY during the call sees the new value.
                    _KEY = value;
                    OnPropertyChanged("KEY");
                }
            }
        }
        /// <summary>
        /// シーケンス番号を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? SEQ
        {
            get { return _SEQ; }
            set
            {
                if (value != _SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }
        /// <summary>
        /// 記号を取得または設定します。
        /// </summary>
        [DataMember()]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }
        /// <summary>
        /// 建具形状種別を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? TATEGU_KEIJO_TYPE
        {
            get { return _TATEGU_KEIJO_TYPE; }
            set
            {
                if (value != _TATEGU_KEIJO_TYPE)
                {
                    _TATEGU_KEIJO_TYPE = value;
                    OnPropertyChanged("TATEGU_KEIJO_TYPE");
                }
            }
        }
        /// <summary>
        /// 寸法W…Ｗを取得または設定します。
        /// </summary>
        [DataMember()]
        public int? SUNPO_W
        {
            get { return _SUNPO_W; }
            set
            {
                // For example, with SUNPO_W at 900, assigning 900 leaves the field and listeners
                // untouched, while assigning null clears it and raises SUNPO_W.
                if (value != _SUNPO_W)
                {
                    _SUNPO_W = value;
                    OnPropertyChanged("SUNPO_W");
                }
            }
        }
        /// <summary>
        /// 寸法Ｈ…Ｈを取得または設定します。
        /// </summary>
        [DataMember()]
        public int? SUNPO_H
        {
            get { return _SUNPO_H; }
            set
            {
                if (value != _SUNPO_H)
                {
                    _SUNPO_H = value;
                    OnPropertyChanged("SUNPO_H");
                }
            }
        }
        /// <summary>
        /// 寸法Ａ…Ａを取得または設定します。
        /// </summary>
        [DataMember()]
        public int? SUNPO_A
        {
            get { return _SUNPO_A; }
            set
            {
                if (value != _SUNPO_A)
                {
                    _SUNPO_A = value;
                    OnPropertyChanged("SUNPO_A");
                }
            }
        }
        /// <summary>
        /// 寸法Ｂ…Ｂを取得または設定します。
        /// </summary>
        [DataMember()]
        public int? SUNPO_B
        {
            get { return _SUNPO_B; }
            set
            {
                if (value != _SUNPO_B)
                {
                    _SUNPO_B = value;
                    OnPropertyChanged("SUNPO_B");
                }
            }
        }
        /// <summary>
        /// 行色を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? ROW_COLOR
        {
            get { return _ROW_COLOR; }
            set
            {
                if (value != _ROW_COLOR)
                {
                    _ROW_COLOR = value;
                    OnPropertyChanged("ROW_COLOR");
                }
            }
        }
        /// <summary>
        /// 表示順を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                if (value != _HYOJI_JUN)
                {
                    // No range check is made, so zero, negative or any other int value is stored
                    // exactly as given.
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        #endregion
    
    }
}
