using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    public partial class D010_001_Gaiyo
    {
        /// <summary>
        /// エラー箇所へジャンプするメソッド
        /// </summary>
        public void Jump(UdtProofErrorInf proofErrorInf)
        {
            // 概要画面にはジャンプ先の明細がないため、なにも処理がありません。
        }

        /// <summary>
        /// 名称データ（マスタ）の再読み込み
        /// </summary>
        public void UpdateMeishoData()
        {
            this.ReloadData();
        }
    }
}
