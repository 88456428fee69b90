using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.UserDataTypeSS;
using System.Runtime.Serialization;

using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;


namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス 計算条件設定（共通パラメータデータベース）</summary>
    [DataContract()]
    public class WsKeisanJokenSeteiFileInfSS : RcWsBase
    {
        #region ****** プロパティ ******

        /// <summary>計算条件設定 データ項目プロパティ</summary>
        [DataMember()]
        public IEnumerable<UserDataType.UdtKeisanJoken> KeisanJokenFileInf { get; set; }

        /// <summary>計算条件設定 鉄筋名プロパティ</summary>
        [DataMember()]
        public IEnumerable<UserDataType.UdtKeisanShoTekinNm> KeisanShoTekinNmFileInf { get; set; }

        /// <summary>計算条件設定 雑鉄筋名プロパティ</summary>
        [DataMember()]
        public IEnumerable<UserDataType.UdtKeisanShoZatsuTekinNm> KeisanShoZatsuTekinNmFileInf { get; set; }

        /// <summary>計算条件設定 柱内法寸法基準プロパティ</summary>
        [DataMember()]
        public IEnumerable<UdtHashiraMashiuchiKijun> HashiraMashiuchiKijunFileInf { get; set; }

        /// <summary>計算条件設定 梁内法寸法基準プロパティ</summary>
        [DataMember()]
        public IEnumerable<UdtHariMashiuchiKijun> HariMashiuchiKijunFileInf { get; set; }

        /// <summary>計算条件設定 床内法寸法基準プロパティ</summary>
        [DataMember()]
        public IEnumerable<UserDataType.UdtYukaMashiuchiKijun> YukaMashiuchiKijunFileInf { get; set; }

        /// <summary>計算条件設定 壁内法寸法基準プロパティ</summary>
        [DataMember()]
        public IEnumerable<UdtKabeMashiuchiKijun> KabeMashiuchiKijunFileInf { get; set; }

        #endregion ****** プロパティ ******

    }
}
