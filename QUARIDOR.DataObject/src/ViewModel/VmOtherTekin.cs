/*
 * Holds entry values for four numbered groups, 1 to 4 in the property names, each with the same
 * eight properties, plus one item list for the material-code choice. Every property follows one
 * pattern: the setter compares the incoming value with its backing field and, only when they
 * differ, stores it and then calls the base class's OnPropertyChanged with the property's name as
 * a literal string. No property reads or writes another, so the groups share no state and may be
 * set in any order. No field has an initializer, so each starts as null, and since every property
 * is a DataMember, DataContractSerializer fills the object through these same setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 画面ViewModelクラス
    /// その他鉄筋入力
    /// </summary>
    [DataContract]
    public class VmOtherTekin : RcVmBase 
    {
        /// <summary>
        /// 名称1
        /// </summary>
        private String _HOKA_1_NM;
        /// <summary>
        /// 名称1
        /// </summary>
        [DataMember]
        public String HOKA_1_NM
        {
            // Returns the stored group 1 name as it is, null until something is assigned; no
            // trimming or check happens on either read or write.
            get { return this._HOKA_1_NM; }
            set
            {
                // String != compares content, so an equal string in a different instance counts as
                // no change, while null and an empty string count as different and notify.
                if (value != this._HOKA_1_NM)
                {
                    _HOKA_1_NM = value;
                    // The name is a plain literal that a rename of the property does not update,
                    // so the two must be kept in step by hand.
                    OnPropertyChanged("HOKA_1_NM");
                }
            }
        }
        /// <summary>
        /// 材種コード1
        /// </summary>
        private String _HOKA_1_ZAI_CD;
        /// <summary>
        /// 材種コード1
        /// </summary>
        [DataMember]
        public String HOKA_1_ZAI_CD
        {
            // Any text, null included, is accepted; nothing here checks the code against the items
            // in DicTekinZaishuCmbItem.
            get { return this._HOKA_1_ZAI_CD; }
            set
            {
                if (value != this._HOKA_1_ZAI_CD)
                {
                    // The field is written before OnPropertyChanged is called, so anything that
                    // reads HOKA_1_ZAI_CD during that call already sees the new value.
                    _HOKA_1_ZAI_CD = value;
                    OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 形
        /// </summary>
        private Int32? _HOKA_1_KEI;
        /// <summary>
        /// 形
        /// </summary>
        [DataMember]
        public Int32? HOKA_1_KEI
        {
            // Nullable integer: null stands for no value and stays distinct from 0.
            get { return this._HOKA_1_KEI; }
            set
            {
                // Lifted comparison on Int32?: 5 to 5 and null to null are no change and raise
                // nothing; null to 0 or 0 to null is a change and notifies.
                if (value != this._HOKA_1_KEI)
                {
                    _HOKA_1_KEI = value;
                    OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ
        /// </summary>
        private String _HOKA_1_LEN_SHIKI;
        /// <summary>
        /// 長さ
        /// </summary>
        [DataMember]
        public String HOKA_1_LEN_SHIKI
        {
            // Held as text, not a number; the setter does no parsing, so any conversion to a
            // length is left to the code that reads it.
            get { return this._HOKA_1_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_1_LEN_SHIKI)
                {
                    _HOKA_1_LEN_SHIKI = value;
                    // Because of the guard above, writing the same text again makes no further
                    // OnPropertyChanged call.
                    OnPropertyChanged("HOKA_1_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 丁寸長さ
        /// </summary>
        private String _HOKA_1_TEI_LEN_SHIKI;
        /// <summary>
        /// 丁寸長さ
        /// </summary>
        [DataMember]
        public String HOKA_1_TEI_LEN_SHIKI
        {
            // Like the other _SHIKI properties, stored as raw text with no format check.
            get { return this._HOKA_1_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_1_TEI_LEN_SHIKI)
                {
                    _HOKA_1_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 支点間距離
        /// </summary>
        private String _HOKA_1_TGT_LEN_SHIKI;
        /// <summary>
        /// 支点間距離
        /// </summary>
        [DataMember]
        public String HOKA_1_TGT_LEN_SHIKI
        {
            // Another independent text value; setting it has no effect on HOKA_1_LEN_SHIKI or
            // HOKA_1_TEI_LEN_SHIKI.
            get { return this._HOKA_1_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_1_TGT_LEN_SHIKI)
                {
                    _HOKA_1_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数
        /// </summary>
        private Int32? _HOKA_1_HON;
        /// <summary>
        /// 本数
        /// </summary>
        [DataMember]
        public Int32? HOKA_1_HON
        {
            // No range check: zero and negative counts are stored as given.
            get { return this._HOKA_1_HON; }
            set
            {
                // Example: with 4 stored, assigning 4 does nothing; assigning 5 stores 5 and
                // notifies HOKA_1_HON once.
                if (value != this._HOKA_1_HON)
                {
                    _HOKA_1_HON = value;
                    OnPropertyChanged("HOKA_1_HON");
                }
            }
        }
        /// <summary>
        /// ピッチ
        /// </summary>
        private String _HOKA_1_PITCH_LEN_SHIKI;
        /// <summary>
        /// ピッチ
        /// </summary>
        [DataMember]
        public String HOKA_1_PITCH_LEN_SHIKI
        {
            // This text and HOKA_1_PITCH carry the same summary, yet neither setter updates the
            // other, so code that changes one must set the other itself if both are to agree.
            get { return this._HOKA_1_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_1_PITCH_LEN_SHIKI)
                {
                    _HOKA_1_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ピッチ
        /// </summary>
        private Int32? _HOKA_1_PITCH;
        /// <summary>
        /// ピッチ
        /// </summary>
        [DataMember]
        public Int32? HOKA_1_PITCH
        {
            // Example: setting HOKA_1_PITCH to 200 leaves HOKA_1_PITCH_LEN_SHIKI as it was and
            // raises only the HOKA_1_PITCH notification.
            get { return this._HOKA_1_PITCH; }
            set
            {
                if (value != this._HOKA_1_PITCH)
                {
                    _HOKA_1_PITCH = value;
                    OnPropertyChanged("HOKA_1_PITCH");
                }
            }
        }
        /// <summary>
        /// 名称2
        /// </summary>
        private String _HOKA_2_NM;
        /// <summary>
        /// 名称2
        /// </summary>
        [DataMember]
        public String HOKA_2_NM
        {
            // Group 2 starts here and repeats group 1's eight properties with suffix 2; its fields
            // are separate, so a change here never notifies a group 1 name.
            get { return this._HOKA_2_NM; }
            set
            {
                if (value != this._HOKA_2_NM)
                {
                    _HOKA_2_NM = value;
                    // The literal carries the 2 suffix; a setter copied from another group without
                    // changing it would notify under the wrong name.
                    OnPropertyChanged("HOKA_2_NM");
                }
            }
        }
        /// <summary>
        /// 材種コード2
        /// </summary>
        private String _HOKA_2_ZAI_CD;
        /// <summary>
        /// 材種コード2
        /// </summary>
        [DataMember]
        public String HOKA_2_ZAI_CD
        {
            // Material code for group 2, accepted as any text without a lookup in
            // DicTekinZaishuCmbItem.
            get { return this._HOKA_2_ZAI_CD; }
            set
            {
                if (value != this._HOKA_2_ZAI_CD)
                {
                    _HOKA_2_ZAI_CD = value;
                    OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 形
        /// </summary>
        private Int32? _HOKA_2_KEI;
        /// <summary>
        /// 形
        /// </summary>
        [DataMember]
        public Int32? HOKA_2_KEI
        {
            // KEI for group 2 as Int32?; null until a value is assigned.
            get { return this._HOKA_2_KEI; }
            set
            {
                // Same lifted comparison as in group 1, so clearing to null from any number counts
                // as a change.
                if (value != this._HOKA_2_KEI)
                {
                    _HOKA_2_KEI = value;
                    OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ
        /// </summary>
        private String _HOKA_2_LEN_SHIKI;
        /// <summary>
        /// 長さ
        /// </summary>
        [DataMember]
        public String HOKA_2_LEN_SHIKI
        {
            // Text value; an equal string assigned again is ignored by the guard below.
            get { return this._HOKA_2_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_LEN_SHIKI)
                {
                    _HOKA_2_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 支点間寸法
        /// </summary>
        private String _HOKA_2_TEI_LEN_SHIKI;
        /// <summary>
        /// 支点間寸法
        /// </summary>
        [DataMember]
        public String HOKA_2_TEI_LEN_SHIKI
        {
            // Stored as text independently of HOKA_2_LEN_SHIKI; neither value is derived from the
            // other.
            get { return this._HOKA_2_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_TEI_LEN_SHIKI)
                {
                    _HOKA_2_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 支点間距離
        /// </summary>
        private String _HOKA_2_TGT_LEN_SHIKI;
        /// <summary>
        /// 支点間距離
        /// </summary>
        [DataMember]
        public String HOKA_2_TGT_LEN_SHIKI
        {
            // Raw text only; nothing checks it against the other length texts of group 2.
            get { return this._HOKA_2_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_TGT_LEN_SHIKI)
                {
                    _HOKA_2_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数
        /// </summary>
        private Int32? _HOKA_2_HON;
        /// <summary>
        /// 本数
        /// </summary>
        [DataMember]
        public Int32? HOKA_2_HON
        {
            // Count for group 2; assigning null when a number is stored clears it and notifies
            // HOKA_2_HON.
            get { return this._HOKA_2_HON; }
            set
            {
                if (value != this._HOKA_2_HON)
                {
                    _HOKA_2_HON = value;
                    OnPropertyChanged("HOKA_2_HON");
                }
            }
        }
        /// <summary>
        /// ピッチ
        /// </summary>
        private String _HOKA_2_PITCH_LEN_SHIKI;
        /// <summary>
        /// ピッチ
        /// </summary>
        [DataMember]
        public String HOKA_2_PITCH_LEN_SHIKI
        {
            // Pitch as text for group 2, kept apart from HOKA_2_PITCH; assigning one leaves the
            // other unchanged.
            get { return this._HOKA_2_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_PITCH_LEN_SHIKI)
                {
                    _HOKA_2_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ピッチ
        /// </summary>
        private Int32? _HOKA_2_PITCH;
        /// <summary>
        /// ピッチ
        /// </summary>
        [DataMember]
        public Int32? HOKA_2_PITCH
        {
            // Pitch as Int32? for group 2; null and 0 are different values here.
            get { return this._HOKA_2_PITCH; }
            set
            {
                if (value != this._HOKA_2_PITCH)
                {
                    // Stored before the notification, in the same order as every other setter in
                    // this class.
                    _HOKA_2_PITCH = value;
                    OnPropertyChanged("HOKA_2_PITCH");
                }
            }
        }
        /// <summary>
        /// 名称3
        /// </summary>
        private String _HOKA_3_NM;
        /// <summary>
        /// 名称3
        /// </summary>
        [DataMember]
        public String HOKA_3_NM
        {
            // Group 3 starts here with the same eight properties and suffix 3; it shares no field
            // with groups 1, 2 or 4.
            get { return this._HOKA_3_NM; }
            set
            {
                if (value != this._HOKA_3_NM)
                {
                    _HOKA_3_NM = value;
                    OnPropertyChanged("HOKA_3_NM");
                }
            }
        }
        /// <summary>
        /// 材種コード3
        /// </summary>
        private String _HOKA_3_ZAI_CD;
        /// <summary>
        /// 材種コード3
        /// </summary>
        [DataMember]
        public String HOKA_3_ZAI_CD
        {
            // Material code for group 3; any string is stored, with no lookup against the combo
            // items.
            get { return this._HOKA_3_ZAI_CD; }
            set
            {
                if (value != this._HOKA_3_ZAI_CD)
                {
                    _HOKA_3_ZAI_CD = value;
                    OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 形
        /// </summary>
        private Int32? _HOKA_3_KEI;
        /// <summary>
        /// 形
        /// </summary>
        [DataMember]
        public Int32? HOKA_3_KEI
        {
            // KEI for group 3, null until set.
            get { return this._HOKA_3_KEI; }
            set
            {
                if (value != this._HOKA_3_KEI)
                {
                    _HOKA_3_KEI = value;
                    OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ
        /// </summary>
        private String _HOKA_3_LEN_SHIKI;
        /// <summary>
        /// 長さ
        /// </summary>
        [DataMember]
        public String HOKA_3_LEN_SHIKI
        {
            // Text value for group 3; no parsing happens on write.
            get { return this._HOKA_3_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_LEN_SHIKI)
                {
                    _HOKA_3_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 支点間寸法
        /// </summary>
        private String _HOKA_3_TEI_LEN_SHIKI;
        /// <summary>
        /// 支点間寸法
        /// </summary>
        [DataMember]
        public String HOKA_3_TEI_LEN_SHIKI
        {
            // Independent text, not derived from HOKA_3_LEN_SHIKI.
            get { return this._HOKA_3_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_TEI_LEN_SHIKI)
                {
                    _HOKA_3_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 支点間距離
        /// </summary>
        private String _HOKA_3_TGT_LEN_SHIKI;
        /// <summary>
        /// 支点間距離
        /// </summary>
        [DataMember]
        public String HOKA_3_TGT_LEN_SHIKI
        {
            // Raw text, compared by content in the guard below.
            get { return this._HOKA_3_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_TGT_LEN_SHIKI)
                {
                    _HOKA_3_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数
        /// </summary>
        private Int32? _HOKA_3_HON;
        /// <summary>
        /// 本数
        /// </summary>
        [DataMember]
        public Int32? HOKA_3_HON
        {
            // Count for group 3 with no range check; zero or negative values are stored as given.
            get { return this._HOKA_3_HON; }
            set
            {
                if (value != this._HOKA_3_HON)
                {
                    _HOKA_3_HON = value;
                    OnPropertyChanged("HOKA_3_HON");
                }
            }
        }
        /// <summary>
        /// ピッチ
        /// </summary>
        private String _HOKA_3_PITCH_LEN_SHIKI;
        /// <summary>
        /// ピッチ
        /// </summary>
        [DataMember]
        public String HOKA_3_PITCH_LEN_SHIKI
        {
            // Text form of the group 3 pitch, not kept in step with HOKA_3_PITCH.
            get { return this._HOKA_3_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_PITCH_LEN_SHIKI)
                {
                    _HOKA_3_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ピッチ
        /// </summary>
        private Int32? _HOKA_3_PITCH;
        /// <summary>
        /// ピッチ
        /// </summary>
        [DataMember]
        public Int32? HOKA_3_PITCH
        {
            // Integer form of the group 3 pitch, not kept in step with HOKA_3_PITCH_LEN_SHIKI.
            get { return this._HOKA_3_PITCH; }
            set
            {
                if (value != this._HOKA_3_PITCH)
                {
                    _HOKA_3_PITCH = value;
                    OnPropertyChanged("HOKA_3_PITCH");
                }
            }
        }
        /// <summary>
        /// 名称4
        /// </summary>
        private String _HOKA_4_NM;
        /// <summary>
        /// 名称4
        /// </summary>
        [DataMember]
        public String HOKA_4_NM
        {
            // Group 4 is the last group; a fifth group would need its own eight properties, since
            // nothing here is indexed or looped over.
            get { return this._HOKA_4_NM; }
            set
            {
                if (value != this._HOKA_4_NM)
                {
                    _HOKA_4_NM = value;
                    OnPropertyChanged("HOKA_4_NM");
                }
            }
        }
        /// <summary>
        /// 材種コード4
        /// </summary>
        private String _HOKA_4_ZAI_CD;
        /// <summary>
        /// 材種コード4
        /// </summary>
        [DataMember]
        public String HOKA_4_ZAI_CD
        {
            // Material code for group 4; like the other three, it is not checked against
            // DicTekinZaishuCmbItem.
            get { return this._HOKA_4_ZAI_CD; }
            set
            {
                if (value != this._HOKA_4_ZAI_CD)
                {
                    _HOKA_4_ZAI_CD = value;
                    OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 形
        /// </summary>
        private Int32? _HOKA_4_KEI;
        /// <summary>
        /// 形
        /// </summary>
        [DataMember]
        public Int32? HOKA_4_KEI
        {
            // KEI for group 4, null until assigned.
            get { return this._HOKA_4_KEI; }
            set
            {
                if (value != this._HOKA_4_KEI)
                {
                    _HOKA_4_KEI = value;
                    OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ
        /// </summary>
        private String _HOKA_4_LEN_SHIKI;
        /// <summary>
        /// 長さ
        /// </summary>
        [DataMember]
        public String HOKA_4_LEN_SHIKI
        {
            // Text value for group 4; stored only when it differs from the current text.
            get { return this._HOKA_4_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_LEN_SHIKI)
                {
                    _HOKA_4_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 支点間寸法
        /// </summary>
        private String _HOKA_4_TEI_LEN_SHIKI;
        /// <summary>
        /// 支点間寸法
        /// </summary>
        [DataMember]
        public String HOKA_4_TEI_LEN_SHIKI
        {
            // Independent text for group 4, not derived from HOKA_4_LEN_SHIKI.
            get { return this._HOKA_4_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_TEI_LEN_SHIKI)
                {
                    _HOKA_4_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 支点間距離
        /// </summary>
        private String _HOKA_4_TGT_LEN_SHIKI;
        /// <summary>
        /// 支点間距離
        /// </summary>
        [DataMember]
        public String HOKA_4_TGT_LEN_SHIKI
        {
            // Raw text for group 4, with no format check.
            get { return this._HOKA_4_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_TGT_LEN_SHIKI)
                {
                    _HOKA_4_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数
        /// </summary>
        private Int32? _HOKA_4_HON;
        /// <summary>
        /// 本数
        /// </summary>
        [DataMember]
        public Int32? HOKA_4_HON
        {
            // Count for group 4; example: with null stored, assigning 0 is a change and notifies
            // HOKA_4_HON.
            get { return this._HOKA_4_HON; }
            set
            {
                if (value != this._HOKA_4_HON)
                {
                    _HOKA_4_HON = value;
                    OnPropertyChanged("HOKA_4_HON");
                }
            }
        }
        /// <summary>
        /// ピッチ
        /// </summary>
        private String _HOKA_4_PITCH_LEN_SHIKI;
        /// <summary>
        /// ピッチ
        /// </summary>
        [DataMember]
        public String HOKA_4_PITCH_LEN_SHIKI
        {
            // Text form of the group 4 pitch; assigning it does not touch HOKA_4_PITCH.
            get { return this._HOKA_4_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_PITCH_LEN_SHIKI)
                {
                    _HOKA_4_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ピッチ
        /// </summary>
        private Int32? _HOKA_4_PITCH;
        /// <summary>
        /// ピッチ
        /// </summary>
        [DataMember]
        public Int32? HOKA_4_PITCH
        {
            // Integer form of the group 4 pitch; assigning it does not touch
            // HOKA_4_PITCH_LEN_SHIKI.
            get { return this._HOKA_4_PITCH; }
            set
            {
                if (value != this._HOKA_4_PITCH)
                {
                    _HOKA_4_PITCH = value;
                    OnPropertyChanged("HOKA_4_PITCH");
                }
            }
        }

        /// <summary>
        /// 鉄筋材種コンボ用アイテムリスト
        /// </summary>
        private System.Collections.Generic.IEnumerable<VmComboBoxInfo> _DicTekinZaishuCmbItem;
        /// <summary>
        /// 鉄筋材種コンボ用アイテムリスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<VmComboBoxInfo> DicTekinZaishuCmbItem
        {
            // The only item list in the class; the four ZAI_CD properties have no list of their
            // own, and the class does nothing to filter this one by group.
            get { return this._DicTekinZaishuCmbItem; }
            set
            {
                // On the interface type IEnumerable<T>, != is a reference check: giving back the
                // same list object after changing its items raises nothing, so a new sequence must
                // be assigned for the notification to fire.
                if (value != _DicTekinZaishuCmbItem)
                {
                    _DicTekinZaishuCmbItem = value;
                    // Also raised when the list is replaced by null, since null differs from a
                    // stored list.
                    OnPropertyChanged("DicTekinZaishuCmbItem");
                }
            }
        }
    }
}
