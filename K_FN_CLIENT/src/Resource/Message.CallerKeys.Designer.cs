namespace K_FN_CLIENT.Resource {
    // 呼び出し側が読むのに宣言のなかったキー
    internal partial class Message {
        
        /// <summary>
        ///   処理が完了しました。
        /// </summary>
        internal static string APL0053 {
            get {
                return ResourceManager.GetString("APL0053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が完了しました。
        /// </summary>
        internal static string C0009 {
            get {
                return ResourceManager.GetString("C0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が完了しました。
        /// </summary>
        internal static string C0010 {
            get {
                return ResourceManager.GetString("C0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーが発生しました。
        /// </summary>
        internal static string CE010_033 {
            get {
                return ResourceManager.GetString("CE010_033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未登録のデータがあります。登録してから実行してください。
        /// </summary>
        internal static string CheckUnRegistering {
            get {
                return ResourceManager.GetString("CheckUnRegistering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーが発生しました。
        /// </summary>
        internal static string EI010 {
            get {
                return ResourceManager.GetString("EI010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーが発生しました。
        /// </summary>
        internal static string EM010_001 {
            get {
                return ResourceManager.GetString("EM010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーが発生しました。
        /// </summary>
        internal static string ER999_001 {
            get {
                return ResourceManager.GetString("ER999_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーが発生しました。
        /// </summary>
        internal static string EZ101_028 {
            get {
                return ResourceManager.GetString("EZ101_028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーが発生しました。
        /// </summary>
        internal static string E_200_0001 {
            get {
                return ResourceManager.GetString("E_200_0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーが発生しました。
        /// </summary>
        internal static string E_400_0004 {
            get {
                return ResourceManager.GetString("E_400_0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象のデータがありません。
        /// </summary>
        internal static string G100_NO_DATA {
            get {
                return ResourceManager.GetString("G100_NO_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が完了しました。
        /// </summary>
        internal static string IB010_001 {
            get {
                return ResourceManager.GetString("IB010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が完了しました。
        /// </summary>
        internal static string IF000_019 {
            get {
                return ResourceManager.GetString("IF000_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が完了しました。
        /// </summary>
        internal static string IF000_041 {
            get {
                return ResourceManager.GetString("IF000_041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が完了しました。
        /// </summary>
        internal static string IG000_009 {
            get {
                return ResourceManager.GetString("IG000_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が完了しました。
        /// </summary>
        internal static string MD010_026 {
            get {
                return ResourceManager.GetString("MD010_026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーが発生しました。
        /// </summary>
        internal static string MI_ERR {
            get {
                return ResourceManager.GetString("MI_ERR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部屋一覧を選択してください。
        /// </summary>
        internal static string MOKUZAI_HEYA_LIST {
            get {
                return ResourceManager.GetString("MOKUZAI_HEYA_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーが発生しました。
        /// </summary>
        internal static string MSG092_E001 {
            get {
                return ResourceManager.GetString("MSG092_E001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再試行しましたが処理できませんでした。
        /// </summary>
        internal static string MSG120_RETRY_ERROR {
            get {
                return ResourceManager.GetString("MSG120_RETRY_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string MSGW9999 {
            get {
                return ResourceManager.GetString("MSGW9999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string MW9999_006 {
            get {
                return ResourceManager.GetString("MW9999_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が完了しました。
        /// </summary>
        internal static string N501 {
            get {
                return ResourceManager.GetString("N501", resourceCulture);
            }
        }
        
        /// <summary>
        ///   整合性チェックの対象外です。
        /// </summary>
        internal static string OUTSIDE_INTEGRITY_CHECK {
            get {
                return ResourceManager.GetString("OUTSIDE_INTEGRITY_CHECK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未登録のデータがあります。画面を閉じてよろしいですか？
        /// </summary>
        internal static string ProcessOfClosingUnregist {
            get {
                return ResourceManager.GetString("ProcessOfClosingUnregist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理を実行してよろしいですか？
        /// </summary>
        internal static string Q27 {
            get {
                return ResourceManager.GetString("Q27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理を実行してよろしいですか？
        /// </summary>
        internal static string QY023 {
            get {
                return ResourceManager.GetString("QY023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が完了しました。
        /// </summary>
        internal static string S2 {
            get {
                return ResourceManager.GetString("S2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が完了しました。
        /// </summary>
        internal static string S_100_0005 {
            get {
                return ResourceManager.GetString("S_100_0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が完了しました。
        /// </summary>
        internal static string S_100_0006 {
            get {
                return ResourceManager.GetString("S_100_0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認
        /// </summary>
        internal static string TITLE_LEVEL_QUESTION_YESNO {
            get {
                return ResourceManager.GetString("TITLE_LEVEL_QUESTION_YESNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力が不足しています。
        /// </summary>
        internal static string W010_012_Insufficiency_txt {
            get {
                return ResourceManager.GetString("W010_012_Insufficiency_txt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string WB010_001 {
            get {
                return ResourceManager.GetString("WB010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string WB010_008 {
            get {
                return ResourceManager.GetString("WB010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string WB010_009 {
            get {
                return ResourceManager.GetString("WB010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string WB010_015 {
            get {
                return ResourceManager.GetString("WB010_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string WB010_017 {
            get {
                return ResourceManager.GetString("WB010_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string WB010_024 {
            get {
                return ResourceManager.GetString("WB010_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string WB010_027 {
            get {
                return ResourceManager.GetString("WB010_027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string WB010_029 {
            get {
                return ResourceManager.GetString("WB010_029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string WB010_031 {
            get {
                return ResourceManager.GetString("WB010_031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string WB010_046 {
            get {
                return ResourceManager.GetString("WB010_046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string WZ999_004 {
            get {
                return ResourceManager.GetString("WZ999_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string W_200_0013 {
            get {
                return ResourceManager.GetString("W_200_0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string W_200_0017 {
            get {
                return ResourceManager.GetString("W_200_0017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string YW016_013 {
            get {
                return ResourceManager.GetString("YW016_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string YW_003 {
            get {
                return ResourceManager.GetString("YW_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string YW_009 {
            get {
                return ResourceManager.GetString("YW_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認してください。
        /// </summary>
        internal static string YW_024 {
            get {
                return ResourceManager.GetString("YW_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   建物基本の登録に失敗しました。
        /// </summary>
        internal static string AA990_009 {
            get {
                return ResourceManager.GetString("AA990_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   名称マスタに不整合があります。チェックプログラムを実行してください。
        /// </summary>
        internal static string AE040_001_1 {
            get {
                return ResourceManager.GetString("AE040_001_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバーに接続できませんでした。
        /// </summary>
        internal static string IERR_CONNECT {
            get {
                return ResourceManager.GetString("IERR_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバーとの通信がタイムアウトしました。
        /// </summary>
        internal static string IERR_TIMEOUT {
            get {
                return ResourceManager.GetString("IERR_TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   他のユーザーがデータを変更したため、状態を変更できません。
        /// </summary>
        internal static string IG100_CM_CHANGE_STATUS_ERROR {
            get {
                return ResourceManager.GetString("IG100_CM_CHANGE_STATUS_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上書き保存しました。
        /// </summary>
        internal static string I001 {
            get {
                return ResourceManager.GetString("I001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上書き保存に失敗しました。
        /// </summary>
        internal static string W032 {
            get {
                return ResourceManager.GetString("W032", resourceCulture);
            }
        }
    }
}
