// Stand-in for the enums of the ExcelCreator library (namespace JalvoRia.ExcelCreator), used by the
// report screens of K_FN_CLIENT and K_BH_CLIENT. Written from the callers; only the members they use
// (several spellings of the same member are used by the callers, so they stand here as aliases).
namespace JalvoRia.ExcelCreator
{
    /// <summary>
    /// 直前の操作のエラー番号
    /// </summary>
    public enum ErrorNo
    {
        /// <summary>エラーなし</summary>
        NoError = 0,
        None = NoError,
        NONE = NoError,
        OK = NoError,
        /// <summary>ブックが開かれていない</summary>
        BookNotOpen,
        /// <summary>ファイルを開けない</summary>
        FileOpenError,
        /// <summary>ファイルを保存できない</summary>
        FileSaveError,
        /// <summary>シートが見つからない</summary>
        SheetNotFound,
        /// <summary>シート名が不正または重複</summary>
        SheetNameError,
        /// <summary>セル位置が不正</summary>
        PositionError,
        /// <summary>その他の操作エラー</summary>
        OperationError,
    }

    /// <summary>
    /// 横位置
    /// </summary>
    public enum HorizontalAlignment
    {
        General,
        Left,
        Center,
        Right,
        /// <summary>選択範囲内で中央</summary>
        CenterErea,
        /// <summary>範囲内で左詰め</summary>
        LeftErea,
        /// <summary>均等割り付け</summary>
        Distributed,
        LEFT = Left,
        CENTER = Center,
        RIGHT = Right,
    }

    /// <summary>
    /// 罫線の種類
    /// </summary>
    public enum BorderStyle
    {
        None,
        Thin,
        Medium,
        Hair,
        Dashed,
        DashSmall,
        THIN = Thin,
        DASHED = Dashed,
    }

    /// <summary>
    /// 図形の枠線の種類
    /// </summary>
    public enum LineStyle
    {
        Solid,
        None,
    }

    /// <summary>
    /// 図形の種類
    /// </summary>
    public enum xlsxShapeType
    {
        Line,
    }

    /// <summary>
    /// 最大位置の取得方法
    /// </summary>
    public enum MaxEndPoint
    {
        /// <summary>シート全体の最大行・最大列</summary>
        All,
        /// <summary>最終セル</summary>
        End,
    }
}
