namespace DRAROVO.Constant
{
    public class WebServiceConstant
    {
        /// <summary>
        /// 共通のメソッド
        /// </summary>
        public const string HTTP_METHOD = "POST";     // HTTPメソッド
    }
}
