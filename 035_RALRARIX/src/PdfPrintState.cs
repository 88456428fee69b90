namespace RALRARIX
{
    /// <summary>
    /// PDF出力（印刷）の結果状態
    /// </summary>
    public enum PdfPrintState
    {
        /// <summary>成功</summary>
        Success,
        /// <summary>失敗</summary>
        Failure
    }
}
