using System;
using ZENRARIA.DataObject.Base;


namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// ファンクションへのデータ連携用のデータオブジェクトです。
    /// </summary>
    /// <remarks>
    /// データオブジェクトのプロパティに、</br>
    /// 標準で用意されているValidate属性を、</br>
    /// プロパティに付与する事で</br>
    /// 事前のデータ整合性チェックを実施する事が出来ます。
    /// 
    /// プロパティはすべてのNullを許容するように定義して下さい。
    /// </remarks>
    public class DObjBukenInf : KDataObjectBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 選択フラグ
        /// </summary>
        public bool? IsSelect { get; set; }

        /// <summary>
        /// 物件Ｎｏ
        /// </summary>
        public int? BukenNo { get; set; }

        /// <summary>
        /// 物件名
        /// </summary>
        public string BukenName { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// 物件フォルダ名
        /// </summary>
        public string BukenFolder { get; set; }

        /// <summary>
        /// 物件管理番号
        /// </summary>
        public string BukenKanriNo { get; set; }

        /// <summary>
        /// 物件備考
        /// </summary>
        public string Biko { get; set; }

        /// <summary>
        /// 物件アイコン色
        /// </summary>
        public int? BukenColor { get; set; }
        
        /// <summary>
        /// ユーザー名称
        /// </summary>
        public string UserName { get; set; }

        #endregion

    }
}
