namespace SOLREMEX.Constant
{
    /// <summary>
    /// チェック・計算定数
    /// </summary>
    public static class CheckCalcConstant
    {
        /// <summary>演算式の開き括弧</summary>
        public const string GenPareKigoOpen = "(";
        /// <summary>演算式の閉じ括弧</summary>
        public const string GenPareKigoClose = ")";
    }
}
