using GALBELOR.Constant;

namespace MELVALIA
{
    /// <summary>
    /// 建具拾い用の定数定義クラスです。
    /// </summary>
    internal static class AuthorTemplate
    {
        /// <summary>
        /// 壁開口の項目数（建具に壁開口が無い場合の空オブジェクト用）
        /// </summary>
        public const int ANCHOR = IfcConvertConstant.SKABEKAIKO_NUMBER;

        /// <summary>
        /// 建具開口区分（建具番号ごとに個数を数える区分）
        /// </summary>
        public const string TIGIRE_KABE_KUGI = "12";
    }

    /// <summary>
    /// 建具拾い用の親オブジェクト定数定義クラスです。
    /// </summary>
    internal static class ParentType
    {
        /// <summary>
        /// 壁オブジェクトの項目数（壁開口に壁オブジェクトが無い場合の空オブジェクト用）
        /// </summary>
        public const int WALL = IfcConvertConstant.SKABEOBJECT_NUMBER;
    }
}
