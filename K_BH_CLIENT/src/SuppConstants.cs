namespace K_BH_CLIENT
{
    /// <summary>
    /// 工事金額明細の工事種目・科目・細目コード定数
    /// </summary>
    public static class SuppConstants
    {
        /// <summary>工事明細コード「0000」</summary>
        public const string CST_KOJI_DETAIL_NO_0000 = "0000";
        /// <summary>工事明細コード「0811」</summary>
        public const string CST_KOJI_DETAIL_NO_0811 = "0811";
        /// <summary>工事明細コード「01」</summary>
        public const string CST_KOJI_DETAIL_NO_01 = "01";
        /// <summary>工事明細コード「88」</summary>
        public const string CST_KOJI_DETAIL_NO_88 = "88";
        /// <summary>工事明細コード「89」</summary>
        public const string CST_KOJI_DETAIL_NO_89 = "89";
        /// <summary>工事明細コード「90」</summary>
        public const string CST_KOJI_DETAIL_NO_90 = "90";
        /// <summary>工事明細コード「91」</summary>
        public const string CST_KOJI_DETAIL_NO_91 = "91";
        /// <summary>工事明細コード「92」</summary>
        public const string CST_KOJI_DETAIL_NO_92 = "92";
        /// <summary>工事明細コード「93」</summary>
        public const string CST_KOJI_DETAIL_NO_93 = "93";
        /// <summary>工事明細コード「98」</summary>
        public const string CST_KOJI_DETAIL_NO_98 = "98";
    }
}
