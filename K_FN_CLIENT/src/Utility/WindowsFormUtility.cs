namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// ウィンドウズフォーム用ユーティリティクラス
    /// </summary>
    public static class WindowsFormUtility
    {
        /// <summary>
        /// Int24ビットをColorに変換する
        /// </summary>
        /// <param name="value">変換する24ビットの数値</param>
        /// <returns>RGB値</returns>
        public static System.Drawing.Color Int24ToColor(int value)
        {
            // Int型をuint型の型に変換
            uint colorCode = (uint)value;

            //下位バイトからR、G、Bに割り当て
            byte red = (byte)(colorCode & 0xFF);          //下位ビット
            byte green = (byte)((colorCode & 0xFF00) >> 8);       //下位ビットの左にシフト
            byte blue = (byte)((colorCode & 0xFF0000) >> 16);      //下位ビットの左に2回シフト

            //色を作る
            return System.Drawing.Color.FromArgb(red, green, blue);
        }
    }
}
