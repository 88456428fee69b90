/*
 * Collects twelve settings, eleven strings and one nullable short, as a data-contract object whose
 * setters call OnPropertyChanged only when a value really changes. No setter reads or adjusts
 * another property, so the values may be assigned in any order. An instance built by
 * DataContractSerializer keeps null for any member missing from the input, because no defaults are
 * set here.
 */
using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// [UT]mst.v8_option_inf
    /// </summary>
    [DataContract]
    public class UdtMstV8OptionInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region Fields
        /// <summary>
        /// The *_MST values are plain strings; this class does not open, resolve or validate
        /// anything they refer to.
        /// </summary>
        private string _MEISHO_MST;
        private string _TANI_MST;
        private string _YOTO_MST;
        private string _KOZO_MST;
        private string _SHIAGE_LST_FILE;
        private string _NAIBU_TATEGU;
        private string _GAIBU_TATEGU;
        private string _KYOYO_TATEGU;
        /// <summary>
        /// SAIMOKU_SETEI is the only non-string setting; as Nullable&lt;short&gt; it accepts -32768
        /// to 32767 or null, with null kept distinct from 0.
        /// </summary>
        private Nullable<short> _SAIMOKU_SETEI;
        private string _SHIAGE_INIT;
        private string _HEYANO_INIT;
        /// <summary>
        /// MEISHO_MST_SERVER_NM is stored separately from MEISHO_MST; setting one leaves the other
        /// unchanged, so a caller changing both must assign each.
        /// </summary>
        private string _MEISHO_MST_SERVER_NM;
        #endregion

        /// <summary>
        /// 名称マスタファイル名
        /// </summary>
        [DataMember]
        public string MEISHO_MST
        {
            get
			{
				return _MEISHO_MST;
			}
            set
			{
				if (_MEISHO_MST != value)
				{
					_MEISHO_MST = value;
					OnPropertyChanged("MEISHO_MST");
				}
			}
        }

        /// <summary>
        /// 単位マスタファイル名
        /// </summary>
        [DataMember]
        public string TANI_MST
        {
            get
			{
				return _TANI_MST;
			}
            set
			{
				if (_TANI_MST != value)
				{
					_TANI_MST = value;
					OnPropertyChanged("TANI_MST");
				}
			}
        }

        /// <summary>
        /// 用途マスタファイル名
        /// </summary>
        [DataMember]
        public string YOTO_MST
        {
            get
			{
				return _YOTO_MST;
			}
            set
			{
				if (_YOTO_MST != value)
				{
					_YOTO_MST = value;
					OnPropertyChanged("YOTO_MST");
				}
			}
        }

        /// <summary>
        /// 構造マスタファイル名
        /// </summary>
        [DataMember]
        public string KOZO_MST
        {
            get
			{
				return _KOZO_MST;
			}
            set
			{
				if (_KOZO_MST != value)
				{
					_KOZO_MST = value;
					OnPropertyChanged("KOZO_MST");
				}
			}
        }

        [DataMember]
        public string SHIAGE_LST_FILE
        {
            get
			{
				return _SHIAGE_LST_FILE;
			}
            set
			{
				if (_SHIAGE_LST_FILE != value)
				{
					_SHIAGE_LST_FILE = value;
					OnPropertyChanged("SHIAGE_LST_FILE");
				}
			}
        }

        [DataMember]
        public string NAIBU_TATEGU
        {
            get
			{
				return _NAIBU_TATEGU;
			}
            set
			{
				if (_NAIBU_TATEGU != value)
				{
					_NAIBU_TATEGU = value;
					OnPropertyChanged("NAIBU_TATEGU");
				}
			}
        }

        [DataMember]
        public string GAIBU_TATEGU
        {
            get
			{
				return _GAIBU_TATEGU;
			}
            set
			{
				if (_GAIBU_TATEGU != value)
				{
					_GAIBU_TATEGU = value;
					OnPropertyChanged("GAIBU_TATEGU");
				}
			}
        }

        [DataMember]
        public string KYOYO_TATEGU
        {
            get
			{
				return _KYOYO_TATEGU;
			}
            set
			{
				if (_KYOYO_TATEGU != value)
				{
					_KYOYO_TATEGU = value;
					OnPropertyChanged("KYOYO_TATEGU");
				}
			}
        }

        [DataMember]
        public Nullable<short> SAIMOKU_SETEI
        {
            get
			{
				return _SAIMOKU_SETEI;
			}
            set
			{
				// With 1 stored, assigning 1 again does nothing. Assigning null is a change, so
				// the field becomes null and OnPropertyChanged("SAIMOKU_SETEI") runs.
				if (_SAIMOKU_SETEI != value)
				{
					_SAIMOKU_SETEI = value;
					OnPropertyChanged("SAIMOKU_SETEI");
				}
			}
        }

        [DataMember]
        public string SHIAGE_INIT
        {
            get
			{
				return _SHIAGE_INIT;
			}
            set
			{
				if (_SHIAGE_INIT != value)
				{
					_SHIAGE_INIT = value;
					OnPropertyChanged("SHIAGE_INIT");
				}
			}
        }

        /// <summary>
        /// 	建具設定のEntryFormのDialogで前回入力室を初期表示
        /// </summary>
        [DataMember]
        public string HEYANO_INIT
        {
            get
			{
				return _HEYANO_INIT;
			}
            set
			{
				if (_HEYANO_INIT != value)
				{
					// The getter returns exactly the last assigned string, with no fallback when
					// it is null or empty.
					_HEYANO_INIT = value;
					OnPropertyChanged("HEYANO_INIT");
				}
			}
        }
            

        /// <summary>
        /// 	名称マスタが保存されているサーバー名
        /// </summary>
        [DataMember]
        public string MEISHO_MST_SERVER_NM
        {
            get
			{
				return _MEISHO_MST_SERVER_NM;
			}
            set
			{
				if (_MEISHO_MST_SERVER_NM != value)
				{
					_MEISHO_MST_SERVER_NM = value;
					OnPropertyChanged("MEISHO_MST_SERVER_NM");
				}
			}
        }

    }
}
