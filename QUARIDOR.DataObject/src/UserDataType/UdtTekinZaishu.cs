/*
 * Represents one material row with a code, a standard name, a changed name, a kind and two flags,
 * used as a serializable container. All six properties follow one pattern: the setter compares the
 * value with the stored field and, only on a difference, writes the field and then passes the
 * property name to the inherited OnPropertyChanged. The class keeps no rule tying the two names or
 * the two flags together.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// 鉄筋材種
	/// UDTのDataMemberに問い合わせ結果（SELECT内のFieldと対応）をSETする事で、コンテナとして利用する
	/// </summary>
	[DataContract]
	public class UdtTekinZaishu : KUserDataTypeBase
	{
        private string _ZAI_CD;
        /// <summary>
        /// 材コード
        /// </summary> 
        [DataMember]
        public string ZAI_CD
        {
            get { return _ZAI_CD; }
            set
            {
                if (value != _ZAI_CD)
                {
                    _ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
                }
            }
        }

        private string _HYOJUN_NM;
        /// <summary>
        /// 標準名
        /// </summary> 
        [DataMember]
        public string HYOJUN_NM
        {
            get { return _HYOJUN_NM; }
            set
            {
                if (value != _HYOJUN_NM)
                {
                    _HYOJUN_NM = value;
                    OnPropertyChanged("HYOJUN_NM");
                }
            }
        }

        /// <summary>
        /// Stored independently of HYOJUN_NM: setting one never touches or reports the other.
        /// </summary>
        private string _HENKO_NM;
        /// <summary>
        /// 変更名
        /// </summary> 
        [DataMember]
        public string HENKO_NM
        {
            get { return _HENKO_NM; }
            set
            {
                if (value != _HENKO_NM)
                {
                    _HENKO_NM = value;
                    OnPropertyChanged("HENKO_NM");
                }
            }
        }

        private string _TEKIN_KBN;
        /// <summary>
        /// 鉄筋区分
        /// </summary> 
        [DataMember]
        public string TEKIN_KBN
        {
            get { return _TEKIN_KBN; }
            set
            {
                if (value != _TEKIN_KBN)
                {
                    _TEKIN_KBN = value;
                    OnPropertyChanged("TEKIN_KBN");
                }
            }
        }

        /// <summary>
        /// A row read with no value keeps null, which differs from false. Code testing the flag
        /// must therefore handle three states, for example by treating SENTAKU_FLG == true as
        /// selected.
        /// </summary>
        private bool? _SENTAKU_FLG;
        /// <summary>
        /// 選択フラグ
        /// </summary> 
        [DataMember]
        public bool? SENTAKU_FLG
        {
            get { return _SENTAKU_FLG; }
            set
            {
                if (value != _SENTAKU_FLG)
                {
                    _SENTAKU_FLG = value;
                    OnPropertyChanged("SENTAKU_FLG");
                }
            }
        }

        /// <summary>
        /// A plain stored flag. The setter neither checks nor changes SENTAKU_FLG, so the two flags
        /// can take any combination.
        /// </summary>
        private bool? _BUGAKARI_TAISHOGAI_FLG;
        /// <summary>
        /// 歩掛対象外フラグ
        /// </summary> 
        [DataMember]
        public bool? BUGAKARI_TAISHOGAI_FLG
        {
            get { return _BUGAKARI_TAISHOGAI_FLG; }
            set
            {
                if (value != _BUGAKARI_TAISHOGAI_FLG)
                {
                    _BUGAKARI_TAISHOGAI_FLG = value;
                    OnPropertyChanged("BUGAKARI_TAISHOGAI_FLG");
                }
            }
        }
	}
}
