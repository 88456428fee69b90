namespace SOLREMEX.Constant
{
    /// <summary>
    /// 基本設定定数
    /// </summary>
    public static class BaseSettingConstant
    {
        /// <summary>更新排他フラグ：ON（他のユーザーが更新中）</summary>
        public const int KOUSHIN_HAITOP_FLG_ON = 1;
    }
}
