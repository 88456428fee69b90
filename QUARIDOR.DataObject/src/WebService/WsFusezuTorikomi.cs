using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 伏図からの取込のWebServiceデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsFusezuTorikomi : RcWsBase
    {
        /// <summary> 伏図名称 </summary>
        [DataMember]
        public string FusezuName { get; set; }

        /// <summary> インポート対象別チェック（基礎） </summary>
        [DataMember]
        public bool InKiso { get; set; }

        /// <summary> インポート対象別チェック（柱） </summary>
        [DataMember]
        public bool InHashira { get; set; }

        /// <summary> インポート対象別チェック（梁） </summary>
        [DataMember]
        public bool InHari { get; set; }

        /// <summary> インポート対象別チェック（床） </summary>
        [DataMember]
        public bool InYuka { get; set; }

        /// <summary> インポート対象別チェック（壁） </summary>
        [DataMember]
        public bool InKabe { get; set; }

        /// <summary> インポート対象別チェック（階段） </summary>
        [DataMember]
        public bool InKaidan { get; set; }

        /// <summary> インポート対象別チェック（パラペット） </summary>
        [DataMember]
        public bool InParapet { get; set; }

        /// <summary> インポート対象別チェック（雑） </summary>
        [DataMember]
        public bool InZatsu { get; set; }

        /// <summary> リスト登録（基礎）の削除要否区分 </summary>
        [DataMember]
        public bool DelKiso { get; set; }

        /// <summary> リスト登録（柱）の削除要否区分 </summary>
        [DataMember]
        public bool DelHashira { get; set; }

        /// <summary> リスト登録（梁）の削除要否区分 </summary>
        [DataMember]
        public bool DelHari { get; set; }

        /// <summary> リスト登録（床）の削除要否区分 </summary>
        [DataMember]
        public bool DelYuka { get; set; }

        /// <summary> リスト登録（壁）の削除要否区分 </summary>
        [DataMember]
        public bool DelKabe { get; set; }

        /// <summary> リスト登録（階段）の削除要否区分 </summary>
        [DataMember]
        public bool DelKaidan { get; set; }

        /// <summary> リスト登録（パラペット）の削除要否区分 </summary>
        [DataMember]
        public bool DelParapet { get; set; }

        /// <summary> リスト登録（雑）の削除要否区分 </summary>
        [DataMember]
        public bool DelZatsu { get; set; }
    }
}
