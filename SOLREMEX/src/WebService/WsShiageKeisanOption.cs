using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
    public class WsShiageKeisanOption : KWebServiceBase
    {
        #region [プロパティ]

        #region [bool? / int?]
        /// <summary>
        /// 現寸打出力
        /// </summary>
        [DataMember]
        public bool? GyokeiOutFlg { get; set; }

        /// <summary>
        /// 増減付き数量集計建具
        /// </summary>
        [DataMember]
        public int? ZogenTategu { get; set; }

        /// <summary>
        /// 仕上部1床面積
        /// </summary>
        [DataMember]
        public int? ShiageBui1_YukaS { get; set; }

        /// <summary>
        /// 仕上部1床面積
        /// </summary>
        [DataMember]
        public int? ShiageBui1_YukaE { get; set; }

        /// <summary>
        /// 仕上部2床面積
        /// </summary>
        [DataMember]
        public int? ShiageBui2_YukaS { get; set; }

        /// <summary>
        /// 仕上部2床面積
        /// </summary>
        [DataMember]
        public int? ShiageBui2_YukaE { get; set; }

        /// <summary>
        /// 仕上部3床面積
        /// </summary>
        [DataMember]
        public int? ShiageBui3_YukaS { get; set; }

        /// <summary>
        /// 仕上部3床面積
        /// </summary>
        [DataMember]
        public int? ShiageBui3_YukaE { get; set; }

        /// <summary>
        /// 仕上部1巾木長
        /// </summary>
        [DataMember]
        public int? ShiageBui1_HabaKiS { get; set; }

        /// <summary>
        /// 仕上部1巾木長
        /// </summary>
        [DataMember]
        public int? ShiageBui1_HabaKiE { get; set; }

        /// <summary>
        /// 仕上部2巾木長
        /// </summary>
        [DataMember]
        public int? ShiageBui2_HabaKiS { get; set; }

        /// <summary>
        /// 仕上部2巾木長
        /// </summary>
        [DataMember]
        public int? ShiageBui2_HabaKiE { get; set; }

        /// <summary>
        /// 仕上部3巾木長
        /// </summary>
        [DataMember]
        public int? ShiageBui3_HabaKiS { get; set; }

        /// <summary>
        /// 仕上部3巾木長
        /// </summary>
        [DataMember]
        public int? ShiageBui3_HabaKiE { get; set; }

        /// <summary>
        /// 仕上部1壁面積
        /// </summary>
        [DataMember]
        public int? ShiageBui1_KabeS { get; set; }

        /// <summary>
        /// 仕上部1壁面積
        /// </summary>
        [DataMember]
        public int? ShiageBui1_KabeE { get; set; }

        /// <summary>
        /// 仕上部2壁面積
        /// </summary>
        [DataMember]
        public int? ShiageBui2_KabeS { get; set; }

        /// <summary>
        /// 仕上部2壁面積
        /// </summary>
        [DataMember]
        public int? ShiageBui2_KabeE { get; set; }

        /// <summary>
        /// 仕上部3壁面積
        /// </summary>
        [DataMember]
        public int? ShiageBui3_KabeS { get; set; }

        /// <summary>
        /// 仕上部3壁面積
        /// </summary>
        [DataMember]
        public int? ShiageBui3_KabeE { get; set; }

        /// <summary>
        /// 仕上部1回り縁長
        /// </summary>
        [DataMember]
        public int? ShiageBui1_MawariFuchiS { get; set; }

        /// <summary>
        /// 仕上部1回り縁長
        /// </summary>
        [DataMember]
        public int? ShiageBui1_MawariFuchiE { get; set; }

        /// <summary>
        /// 仕上部2回り縁長
        /// </summary>
        [DataMember]
        public int? ShiageBui2_MawariFuchiS { get; set; }

        /// <summary>
        /// 仕上部2回り縁長
        /// </summary>
        [DataMember]
        public int? ShiageBui2_MawariFuchiE { get; set; }

        /// <summary>
        /// 仕上部3回り縁長
        /// </summary>
        [DataMember]
        public int? ShiageBui3_MawariFuchiS { get; set; }

        /// <summary>
        /// 仕上部3回り縁長
        /// </summary>
        [DataMember]
        public int? ShiageBui3_MawariFuchiE { get; set; }

        /// <summary>
        /// 仕上部1天井面積
        /// </summary>
        [DataMember]
        public int? ShiageBui1_TenjoS { get; set; }

        /// <summary>
        /// 仕上部1天井面積
        /// </summary>
        [DataMember]
        public int? ShiageBui1_TenjoE { get; set; }

        /// <summary>
        /// 仕上部2天井面積
        /// </summary>
        [DataMember]
        public int? ShiageBui2_TenjoS { get; set; }

        /// <summary>
        /// 仕上部2天井面積
        /// </summary>
        [DataMember]
        public int? ShiageBui2_TenjoE { get; set; }

        /// <summary>
        /// 仕上部3天井面積
        /// </summary>
        [DataMember]
        public int? ShiageBui3_TenjoS { get; set; }

        /// <summary>
        /// 仕上部3天井面積
        /// </summary>
        [DataMember]
        public int? ShiageBui3_TenjoE { get; set; }

        /// <summary>
        /// 部屋数集計表出力
        /// </summary>
        [DataMember]
        public bool? HeyaSunpoOutFlg { get; set; }

        /// <summary>
        /// 増減式記号出力
        /// </summary>
        [DataMember]
        public int? ZogenKigoOutput { get; set; }

        /// <summary>
        /// 部屋計上数集計表出力
        /// </summary>
        [DataMember]
        public bool? HeyaKeijoOutFlg { get; set; }

        /// <summary>
        /// 企画情報
        /// </summary>
        [DataMember]
        public bool? KikakuOutFlg { get; set; }

        /// <summary>
        /// 場所名称
        /// </summary>
        [DataMember]
        public int? BashoMeishoOut { get; set; }

        /// <summary>
        /// 屋根勾配桁数
        /// </summary>
        [DataMember]
        public int? YaneKobaiKeta { get; set; }

        /// <summary>
        /// 資料集計表出力
        /// </summary>
        [DataMember]
        public bool? ShiryoSuryoOutFlg { get; set; }

        /// <summary>
        /// マイナスの仕上を出力する
        /// </summary>
        [DataMember]
        public bool? MinusShiageOutFlg { get; set; }

        /// <summary>
        /// 建具記号数量計上
        /// </summary>
        [DataMember]
        public int? TateguKigoSuryoGen { get; set; }

        /// <summary>
        /// 仕上部1床屋根面積
        /// </summary>
        [DataMember]
        public int? ShiryoBui1_YukaYaneS { get; set; }

        /// <summary>
        /// 仕上部1床屋根面積
        /// </summary>
        [DataMember]
        public int? ShiryoBui1_YukaYaneE { get; set; }

        /// <summary>
        /// 仕上部2床屋根面積
        /// </summary>
        [DataMember]
        public int? ShiryoBui2_YukaYaneS { get; set; }

        /// <summary>
        /// 仕上部2床屋根面積
        /// </summary>
        [DataMember]
        public int? ShiryoBui2_YukaYaneE { get; set; }

        /// <summary>
        /// 仕上部1巾木屋根長
        /// </summary>
        [DataMember]
        public int? ShiryoBui1_HabakiYaneS { get; set; }

        /// <summary>
        /// 仕上部1巾木屋根長
        /// </summary>
        [DataMember]
        public int? ShiryoBui1_HabakiYaneE { get; set; }

        /// <summary>
        /// 仕上部2巾木屋根長
        /// </summary>
        [DataMember]
        public int? ShiryoBui2_HabakiYaneS { get; set; }

        /// <summary>
        /// 仕上部2巾木屋根長
        /// </summary>
        [DataMember]
        public int? ShiryoBui2_HabakiYaneE { get; set; }

        /// <summary>
        /// 仕上部1壁面積
        /// </summary>
        [DataMember]
        public int? ShiryoBui1_KabeS { get; set; }

        /// <summary>
        /// 仕上部1壁面積
        /// </summary>
        [DataMember]
        public int? ShiryoBui1_KabeE { get; set; }

        /// <summary>
        /// 仕上部2壁面積
        /// </summary>
        [DataMember]
        public int? ShiryoBui2_KabeS { get; set; }

        /// <summary>
        /// 仕上部2壁面積
        /// </summary>
        [DataMember]
        public int? ShiryoBui2_KabeE { get; set; }

        /// <summary>
        /// 仕上部1天井面積
        /// </summary>
        [DataMember]
        public int? ShiryoBui1_TenjoS { get; set; }

        /// <summary>
        /// 仕上部1天井面積
        /// </summary>
        [DataMember]
        public int? ShiryoBui1_TenjoE { get; set; }

        /// <summary>
        /// 仕上部2天井面積
        /// </summary>
        [DataMember]
        public int? ShiryoBui2_TenjoS { get; set; }

        /// <summary>
        /// 仕上部2天井面積
        /// </summary>
        [DataMember]
        public int? ShiryoBui2_TenjoE { get; set; }

        /// <summary>
        /// 仕上部1回り縁長
        /// </summary>
        [DataMember]
        public int? ShiryoBui1_MawariFuchiS { get; set; }

        /// <summary>
        /// 仕上部1回り縁長
        /// </summary>
        [DataMember]
        public int? ShiryoBui1_MawariFuchiE { get; set; }

        /// <summary>
        /// 仕上部2回り縁長
        /// </summary>
        [DataMember]
        public int? ShiryoBui2_MawariFuchiS { get; set; }

        /// <summary>
        /// 仕上部2回り縁長
        /// </summary>
        [DataMember]
        public int? ShiryoBui2_MawariFuchiE { get; set; }

        /// <summary>
        /// 三角形混合を切り出す
        /// </summary>
        [DataMember]
        public bool? SankakuKonkyoOutFlg { get; set; }

        /// <summary>
        /// 情算記号出力
        /// </summary>
        [DataMember]
        public int? JyousanKigoOutFlg { get; set; }
        #endregion

        #endregion
    }
}
