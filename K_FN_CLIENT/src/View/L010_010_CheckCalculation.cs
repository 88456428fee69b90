using System;
using VM = SOLREMEX.DataObject.ViewModel;
using UserType = SOLREMEX.DataObject.UserDataType;


using System.IO.Compression;
namespace K_FN_CLIENT.View
{
    /// <summary>
    /// L010_010_チェック計算クラスです。
    /// </summary>
    public partial class L010_010_CheckCalculation
    {
        #region 定数の宣言

        /// <summary>
        /// 処理メニュー「No.分けOFF（個別）」
        /// </summary>
        private const int SHORI_MENU = 21;

        /// <summary>テーブル名を表す値（部位）</summary>
        private const int BUIBETSU = 5;

        /// <summary>テーブル名を表す値（科目）</summary>
        private const int KAMOKUBETSU = 7;

        #endregion

        #region プロパティ定義

        /// <summary>
        /// カウンタ
        /// </summary>
        private static int counter;

        #endregion
    }
}
