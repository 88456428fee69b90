namespace SOLRADOR
{
    /// <summary>
    /// テンキーモード
    /// </summary>
    public enum NumericInputPurpose
    {
        /// <summary>
        /// 通常モード。有効値ではEnter決定、無効値ではEnterキーは未入場。
        /// </summary>
        Value = 0,

        /// <summary>
        /// 数値コードモード。有効値ではEnter決定、無効値ではEnterキーでの値自動取得編集を開始。
        /// </summary>
        CodeOfInteger = 1,

        /// <summary>
        /// 数値コードモード。入力文字列すべてが数字であれば数値コードで取得
        /// </summary>
        CodeOfString = 2,
    }
}
