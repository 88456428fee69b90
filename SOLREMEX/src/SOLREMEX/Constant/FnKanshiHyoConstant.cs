namespace SOLREMEX.Constant
{
    /// <summary>
    /// 監視表定数
    /// </summary>
    public static class FnKanshiHyoConstant
    {
        /// <summary>挿入時の並び順の間隔(1行目と2行目の間)</summary>
        public const int INSERT_INTERVAL_NARABI_12 = 1;
    }
}
