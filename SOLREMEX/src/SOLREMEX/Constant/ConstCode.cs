namespace SOLREMEX.Constant
{
    /// <summary>
    /// コード定数
    /// </summary>
    public static class ConstCode
    {
        /// <summary>
        /// 特殊部屋区分
        /// </summary>
        public static class TokushuHeyaKubun
        {
            /// <summary>建築確認表指示</summary>
            public const int KenchikuKakuninHyoShiji = 1;
            /// <summary>他システム用</summary>
            public const int TaSystemYou = 2;
        }
    }
}
