namespace K_FN_CLIENT.Resource {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder と呼ばれるツールを 
    // ResGen または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に 
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直してください。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Message() {
        }
        
        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_FN_CLIENT.Resource.Message", typeof(Message).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、
        ///   すべての検索リソースに対して、現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string EA001_001 {
            get {
                return ResourceManager.GetString("EA001_001", resourceCulture);
            }
        }
        
        internal static string EA001_002 {
            get {
                return ResourceManager.GetString("EA001_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No.{0}の{1}を入力してください。
        /// </summary>
        internal static string EA001_003 {
            get {
                return ResourceManager.GetString("EA001_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No.{0}の{1}を入力してください。
        /// </summary>
        internal static string EA001_004 {
            get {
                return ResourceManager.GetString("EA001_004", resourceCulture);
            }
        }

        internal static string EA001_005 {
            get {
                return ResourceManager.GetString("EA001_005", resourceCulture);
            }
        }

        /// <summary>
        ///   メール通知サーバの設定が間違っています。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EA001_006 {
            get {
                return ResourceManager.GetString("EA001_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メール通知サーバの設定が間違っています。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EA001_007 {
            get {
                return ResourceManager.GetString("EA001_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積設計登録フェーズ管理IDが不正です。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EA001_009 {
            get {
                return ResourceManager.GetString("EA001_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   商談案件情報取得に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EA001_010 {
            get {
                return ResourceManager.GetString("EA001_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積設計依頼メール送信に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EA001_011 {
            get {
                return ResourceManager.GetString("EA001_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   承認依頼メールメール送信に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EA001_012 {
            get {
                return ResourceManager.GetString("EA001_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   承認可能者一覧取得に失敗しました。
        /// </summary>
        internal static string EA001_013 {
            get {
                return ResourceManager.GetString("EA001_013", resourceCulture);
            }
        }

        internal static string EA002_012 {
            get {
                return ResourceManager.GetString("EA002_012", resourceCulture);
            }
        }
        
        internal static string EA002_016 {
            get {
                return ResourceManager.GetString("EA002_016", resourceCulture);
            }
        }

        internal static string EA002_018 {
            get {
                return ResourceManager.GetString("EA002_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   依頼キャンセルメール送信失敗
        /// </summary>
        internal static string EA002_019 {
            get {
                return ResourceManager.GetString("EA002_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   納期回答通知メール送信失敗
        /// </summary>
        internal static string EA002_020 {
            get {
                return ResourceManager.GetString("EA002_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   差戻し通知メール送信失敗
        /// </summary>
        internal static string EA002_021 {
            get {
                return ResourceManager.GetString("EA002_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積設計依頼登録通知メール送信失敗
        /// </summary>
        internal static string EA002_022 {
            get {
                return ResourceManager.GetString("EA002_022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   属性情報取得に失敗しました。
        /// </summary>
        internal static string EA002_023 {
            get {
                return ResourceManager.GetString("EA002_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得に失敗しました。システム管理者に連絡してください。
        /// </summary>
        internal static string EB010_010 {
            get {
                return ResourceManager.GetString("EB010_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル保存エラー。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EB010_013 {
            get {
                return ResourceManager.GetString("EB010_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   関連トラブル情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EB010_024 {
            get {
                return ResourceManager.GetString("EB010_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件・階層情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EB010_025 {
            get {
                return ResourceManager.GetString("EB010_025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   気泡機構製作図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EB010_026 {
            get {
                return ResourceManager.GetString("EB010_026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   関連債務情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EB010_028 {
            get {
                return ResourceManager.GetString("EB010_028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   成約伝情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EB010_029 {
            get {
                return ResourceManager.GetString("EB010_029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   他物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EB010_030 {
            get {
                return ResourceManager.GetString("EB010_030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トラブル対応起票処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EB010_031 {
            get {
                return ResourceManager.GetString("EB010_031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積No取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EB010_032 {
            get {
                return ResourceManager.GetString("EB010_032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   かご情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EB010_033 {
            get {
                return ResourceManager.GetString("EB010_033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   履歴情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EB010_034 {
            get {
                return ResourceManager.GetString("EB010_034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   状態一覧ボタンの表示に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EB110_001 {
            get {
                return ResourceManager.GetString("EB110_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約金額調整一覧情報取得に失敗しました。
        /// </summary>
        internal static string EB122_001 {
            get {
                return ResourceManager.GetString("EB122_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再積算Off理由情報取得に失敗しました。
        /// </summary>
        internal static string EB122_002 {
            get {
                return ResourceManager.GetString("EB122_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   事前書類情報更新処理に失敗しました。
        /// 
        ///システム管理者にお問い合わせください。
        /// </summary>
        internal static string EB122_003 {
            get {
                return ResourceManager.GetString("EB122_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   完了消し込み解除処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EC000_010 {
            get {
                return ResourceManager.GetString("EC000_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙事変更取消が既に行われています。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EC000_015 {
            get {
                return ResourceManager.GetString("EC000_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// </summary>
        internal static string EC010_005 {
            get {
                return ResourceManager.GetString("EC010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// </summary>
        internal static string EC010_006 {
            get {
                return ResourceManager.GetString("EC010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// </summary>
        internal static string EC010_007 {
            get {
                return ResourceManager.GetString("EC010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// （明細付属）
        /// </summary>
        internal static string EC010_008 {
            get {
                return ResourceManager.GetString("EC010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// </summary>
        internal static string EC010_009 {
            get {
                return ResourceManager.GetString("EC010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報削除に失敗しました。
        /// </summary>
        internal static string EC010_011 {
            get {
                return ResourceManager.GetString("EC010_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MITSU21見積明細情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// </summary>
        internal static string EC010_012 {
            get {
                return ResourceManager.GetString("EC010_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   履歴情報の登録に失敗しました。
        /// </summary>
        internal static string EC010_013 {
            get {
                return ResourceManager.GetString("EC010_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// </summary>
        internal static string EC010_014 {
            get {
                return ResourceManager.GetString("EC010_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// </summary>
        internal static string EC010_015 {
            get {
                return ResourceManager.GetString("EC010_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トラブル対応情報更新に失敗しました。
        /// </summary>
        internal static string EC010_016 {
            get {
                return ResourceManager.GetString("EC010_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書情報更新に失敗しました。(連絡票)
        /// </summary>
        internal static string EC010_017 {
            get {
                return ResourceManager.GetString("EC010_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象のデータは他の端末に更新されています。
        /// </summary>
        internal static string EC100_001 {
            get {
                return ResourceManager.GetString("EC100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報削除に失敗しました。
        /// </summary>
        internal static string EC100_002 {
            get {
                return ResourceManager.GetString("EC100_002", resourceCulture);
            }
        }

        internal static string EC100_003 {
            get {
                return ResourceManager.GetString("EC100_003", resourceCulture);
            }
        }

        /// <summary>
        ///   体系情報削除に失敗しました。
        /// </summary>
        internal static string EC100_006 {
            get {
                return ResourceManager.GetString("EC100_006", resourceCulture);
            }
        }

        internal static string ED010_001 {
            get {
                return ResourceManager.GetString("ED010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トラブル対応一覧取得に失敗しました。
        /// </summary>
        internal static string ED010_004 {
            get {
                return ResourceManager.GetString("ED010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報一覧取得に失敗しました。
        /// </summary>
        internal static string ED010_005 {
            get {
                return ResourceManager.GetString("ED010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トラブル対応削除に失敗しました。
        /// </summary>
        internal static string ED010_006 {
            get {
                return ResourceManager.GetString("ED010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トラブル対応追加に失敗しました。
        /// </summary>
        internal static string ED010_007 {
            get {
                return ResourceManager.GetString("ED010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トラブル対応更新に失敗しました。
        /// </summary>
        internal static string ED010_008 {
            get {
                return ResourceManager.GetString("ED010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象のデータは他の端末に更新されています。
        /// </summary>
        internal static string ED010_013 {
            get {
                return ResourceManager.GetString("ED010_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループ印刷依頼に失敗しました。
        /// </summary>
        internal static string EE010_006 {
            get {
                return ResourceManager.GetString("EE010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BIM-IO未設定です。先に設定をやり直して下さい。
        /// </summary>
        internal static string EE010_007 {
            get {
                return ResourceManager.GetString("EE010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象の図面がありません。
        /// </summary>
        internal static string EE010_008 {
            get {
                return ResourceManager.GetString("EE010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   複数図面化に失敗しました。
        /// </summary>
        internal static string EE010_009 {
            get {
                return ResourceManager.GetString("EE010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   重量拾い図作成に失敗しました。
        /// </summary>
        internal static string EE010_010 {
            get {
                return ResourceManager.GetString("EE010_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積内訳図作成に失敗しました。
        /// </summary>
        internal static string EE010_011 {
            get {
                return ResourceManager.GetString("EE010_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   回送票処理に失敗しました。(QB010：入出金登録、QB119：委託加工費登録）
        /// </summary>
        internal static string EE010_026 {
            get {
                return ResourceManager.GetString("EE010_026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   集計表面数がありません。
        /// </summary>
        internal static string EE010_027 {
            get {
                return ResourceManager.GetString("EE010_027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積BIMデータ作成に失敗しました。
        /// </summary>
        internal static string EE010_028 {
            get {
                return ResourceManager.GetString("EE010_028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   構造図のファイルが未作成のため、見積BIMデータを取得できません。
        ///   構造図から実施して下さい。
        /// </summary>
        internal static string EE010_029 {
            get {
                return ResourceManager.GetString("EE010_029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品情報がありません。
        /// </summary>
        internal static string EE010_031 {
            get {
                return ResourceManager.GetString("EE010_031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   図面形式指定のダイアログキャンセル
        /// </summary>
        internal static string EE010_032 {
            get {
                return ResourceManager.GetString("EE010_032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製作図候補情報がありません。
        /// </summary>
        internal static string EE010_034 {
            get {
                return ResourceManager.GetString("EE010_034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   回送票作成に失敗しました。
        /// </summary>
        internal static string EE010_035 {
            get {
                return ResourceManager.GetString("EE010_035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材符号・金物コードからの部材.Net選択！
        /// </summary>
        internal static string EE010_038 {
            get {
                return ResourceManager.GetString("EE010_038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   開き勝手図・断面図作成に失敗しました。
        /// </summary>
        internal static string EE010_039 {
            get {
                return ResourceManager.GetString("EE010_039", resourceCulture);
            }
        }

        internal static string EE010_046 {
            get {
                return ResourceManager.GetString("EE010_046", resourceCulture);
            }
        }
        
        internal static string EE010_047 {
            get {
                return ResourceManager.GetString("EE010_047", resourceCulture);
            }
        }

        internal static string EE010_048 {
            get {
                return ResourceManager.GetString("EE010_048", resourceCulture);
            }
        }

        internal static string EF010_001 {
            get {
                return ResourceManager.GetString("EF010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   承認依頼送信に失敗しました。
        /// </summary>
        internal static string EF010_002 {
            get {
                return ResourceManager.GetString("EF010_002", resourceCulture);
            }
        }

        internal static string EF010_003 {
            get {
                return ResourceManager.GetString("EF010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   依頼取消送信に失敗しました。
        /// </summary>
        internal static string EF010_004 {
            get {
                return ResourceManager.GetString("EF010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   承認依頼メール送信に失敗しました。
        /// </summary>
        internal static string EF010_005 {
            get {
                return ResourceManager.GetString("EF010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上長のメールアドレスが登録されていません。上長にご確認ください。
        /// </summary>
        internal static string EF010_006 {
            get {
                return ResourceManager.GetString("EF010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   依頼取消メール送信に失敗しました。
        /// </summary>
        internal static string EF010_007 {
            get {
                return ResourceManager.GetString("EF010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一覧取得に失敗しました。
        /// </summary>
        internal static string EF010_008 {
            get {
                return ResourceManager.GetString("EF010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象のデータは他の端末に更新されています。
        /// </summary>
        internal static string EF010_009 {
            get {
                return ResourceManager.GetString("EF010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RequestIdがありません。
        /// </summary>
        internal static string EF020_001 {
            get {
                return ResourceManager.GetString("EF020_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BIM-IO未設定です。
        /// </summary>
        internal static string EF020_002 {
            get {
                return ResourceManager.GetString("EF020_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製作図候補情報がありません。
        ///   製作図候補から実施して下さい。
        /// </summary>
        internal static string EF020_005 {
            get {
                return ResourceManager.GetString("EF020_005", resourceCulture);
            }
        }
        
        internal static string EG100_001 {
            get {
                return ResourceManager.GetString("EG100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   納期情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_002 {
            get {
                return ResourceManager.GetString("EG100_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   納期照予地情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_003 {
            get {
                return ResourceManager.GetString("EG100_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙見積情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_004 {
            get {
                return ResourceManager.GetString("EG100_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_005 {
            get {
                return ResourceManager.GetString("EG100_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   回送票情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_006 {
            get {
                return ResourceManager.GetString("EG100_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   会計分類区分情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_007 {
            get {
                return ResourceManager.GetString("EG100_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   工場情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_008 {
            get {
                return ResourceManager.GetString("EG100_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   油性別表情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_009 {
            get {
                return ResourceManager.GetString("EG100_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   かご情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_010 {
            get {
                return ResourceManager.GetString("EG100_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   届先一覧情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_011 {
            get {
                return ResourceManager.GetString("EG100_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_012 {
            get {
                return ResourceManager.GetString("EG100_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙件名情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_013 {
            get {
                return ResourceManager.GetString("EG100_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約金額調整情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_014 {
            get {
                return ResourceManager.GetString("EG100_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙件名付箋情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_015 {
            get {
                return ResourceManager.GetString("EG100_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙事変更情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_016 {
            get {
                return ResourceManager.GetString("EG100_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙再積算情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_017 {
            get {
                return ResourceManager.GetString("EG100_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_018 {
            get {
                return ResourceManager.GetString("EG100_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   履歴情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_019 {
            get {
                return ResourceManager.GetString("EG100_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変更理由リスト情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_020 {
            get {
                return ResourceManager.GetString("EG100_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   内部管理元請情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_021 {
            get {
                return ResourceManager.GetString("EG100_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   付箋種別情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_022 {
            get {
                return ResourceManager.GetString("EG100_022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_041 {
            get {
                return ResourceManager.GetString("EG100_041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約金額調整一覧情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_042 {
            get {
                return ResourceManager.GetString("EG100_042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図状態情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_043 {
            get {
                return ResourceManager.GetString("EG100_043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識変更履歴情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_044 {
            get {
                return ResourceManager.GetString("EG100_044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MITSU21見積明細情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_045 {
            get {
                return ResourceManager.GetString("EG100_045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   費用取消依頼書情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_046 {
            get {
                return ResourceManager.GetString("EG100_046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_047 {
            get {
                return ResourceManager.GetString("EG100_047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約金額調整情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string EG100_048 {
            get {
                return ResourceManager.GetString("EG100_048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作依頼一覧画面初期表示処理でエラーが発生しました。
        /// </summary>
        internal static string EH100_001 {
            get {
                return ResourceManager.GetString("EH100_001", resourceCulture);
            }
        }

        internal static string EH100_004 {
            get {
                return ResourceManager.GetString("EH100_004", resourceCulture);
            }
        }

        /// <summary>
        ///   物件情報一覧画面アドレスの作成に失敗しました。
        /// </summary>
        internal static string EH100_007 {
            get {
                return ResourceManager.GetString("EH100_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   成約伝情報一覧画面アドレスの作成に失敗しました。
        /// </summary>
        internal static string EH100_008 {
            get {
                return ResourceManager.GetString("EH100_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スキャン画像情報一覧画面アドレスの作成に失敗しました。
        /// </summary>
        internal static string EH100_009 {
            get {
                return ResourceManager.GetString("EH100_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙件名付箋情報登録・更新・削除時に予期せぬエラーが発生しました。システム管理者に至急ご連絡下さい。
        /// </summary>
        internal static string EH100_011 {
            get {
                return ResourceManager.GetString("EH100_011", resourceCulture);
            }
        }

        internal static string EH100_012 {
            get {
                return ResourceManager.GetString("EH100_012", resourceCulture);
            }
        }

        internal static string EJ010_003 {
            get {
                return ResourceManager.GetString("EJ010_003", resourceCulture);
            }
        }

        /// <summary>
        ///   現在、同じ提出日で提出対象リストが存在しています。
        ///   現在、存在している提出対象リストの工場名（提出日）リストを以下に表示します。
        /// 
        ///   製品区分：{0}
        ///   {1}
        /// </summary>
        internal static string EJ010_004 {
            get {
                return ResourceManager.GetString("EJ010_004", resourceCulture);
            }
        }

        internal static string EJ010_005 {
            get {
                return ResourceManager.GetString("EJ010_005", resourceCulture);
            }
        }

        /// <summary>
        ///   営業担当者情報取得に失敗しました。
        /// </summary>
        internal static string EJ010_006 {
            get {
                return ResourceManager.GetString("EJ010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   提出対象リスト情報取得に失敗しました。
        ///   提出対象リストが作成できませんでした。
        /// </summary>
        internal static string EJ010_007 {
            get {
                return ResourceManager.GetString("EJ010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   情報・資料室の部品情報取得に失敗しました。
        /// </summary>
        internal static string EJ010_008 {
            get {
                return ResourceManager.GetString("EJ010_008", resourceCulture);
            }
        }

        internal static string EJ010_009 {
            get {
                return ResourceManager.GetString("EJ010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙の物件が取得できませんでした。
        /// </summary>
        internal static string EJ010_012 {
            get {
                return ResourceManager.GetString("EJ010_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品情報取得に失敗しました！
        /// </summary>
        internal static string EJ010_013 {
            get {
                return ResourceManager.GetString("EJ010_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得に失敗しました！
        /// </summary>
        internal static string EJ010_014 {
            get {
                return ResourceManager.GetString("EJ010_014", resourceCulture);
            }
        }

        internal static string EL001_001 {
            get {
                return ResourceManager.GetString("EL001_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   納品日を入力してください。
        /// </summary>
        internal static string EL001_002 {
            get {
                return ResourceManager.GetString("EL001_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   納入場所を入力してください。
        /// </summary>
        internal static string EL001_003 {
            get {
                return ResourceManager.GetString("EL001_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鋼材の流れを選択してください。
        /// </summary>
        internal static string EL001_004 {
            get {
                return ResourceManager.GetString("EL001_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   目授特殊指令を入力してください。
        /// </summary>
        internal static string EL001_005 {
            get {
                return ResourceManager.GetString("EL001_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   渡先を入力してください。
        /// </summary>
        internal static string EL001_006 {
            get {
                return ResourceManager.GetString("EL001_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   担当者を入力してください。
        /// </summary>
        internal static string EL001_007 {
            get {
                return ResourceManager.GetString("EL001_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送り先を選択してください。
        /// </summary>
        internal static string EL001_008 {
            get {
                return ResourceManager.GetString("EL001_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   施行番号を入力してください。
        /// </summary>
        internal static string EL001_009 {
            get {
                return ResourceManager.GetString("EL001_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   荷敢場所を入力してください。
        /// </summary>
        internal static string EL001_010 {
            get {
                return ResourceManager.GetString("EL001_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   要領図を入力してください。
        /// </summary>
        internal static string EL001_011 {
            get {
                return ResourceManager.GetString("EL001_011", resourceCulture);
            }
        }
        
        internal static string EL001_012 {
            get {
                return ResourceManager.GetString("EL001_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   要領図枚数を入力してください。
        /// </summary>
        internal static string EL001_013 {
            get {
                return ResourceManager.GetString("EL001_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷者を入力してください。
        /// </summary>
        internal static string EL001_014 {
            get {
                return ResourceManager.GetString("EL001_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷日時を入力してください。
        /// </summary>
        internal static string EL001_015 {
            get {
                return ResourceManager.GetString("EL001_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   外人ソート用DBに登録済みのため印刷できません。
        /// </summary>
        internal static string EL001_016 {
            get {
                return ResourceManager.GetString("EL001_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   発送済みのため印刷できません。
        /// </summary>
        internal static string EL001_017 {
            get {
                return ResourceManager.GetString("EL001_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積BIM未作成のため印刷できません。
        ///   見積BIM作成を行ってください。
        /// </summary>
        internal static string EL001_018 {
            get {
                return ResourceManager.GetString("EL001_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BIM-IO未設定です。先に設定をやり直して下さい。
        /// </summary>
        internal static string EL001_019 {
            get {
                return ResourceManager.GetString("EL001_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   復元が行われませんでした
        /// </summary>
        internal static string EL001_020 {
            get {
                return ResourceManager.GetString("EL001_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   非表示可能な部材＋関連部材一括非表示処理中に例外が発生しました。
        /// 　管理者にご連絡下さい。
        /// </summary>
        internal static string EL010_001 {
            get {
                return ResourceManager.GetString("EL010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   寸法記入状態ボタン更新失敗
        /// </summary>
        internal static string EM010_008 {
            get {
                return ResourceManager.GetString("EM010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   輸送長増減状態ボタン更新失敗
        /// </summary>
        internal static string EM010_009 {
            get {
                return ResourceManager.GetString("EM010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   寸法記入状態ボタン・輸送長増減状態ボタン更新失敗
        /// </summary>
        internal static string EM010_010 {
            get {
                return ResourceManager.GetString("EM010_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   人物選択更新失敗
        /// </summary>
        internal static string EM010_011 {
            get {
                return ResourceManager.GetString("EM010_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   人物選択解除失敗
        /// </summary>
        internal static string EM010_012 {
            get {
                return ResourceManager.GetString("EM010_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通勤者選択更新失敗
        /// </summary>
        internal static string EM010_013 {
            get {
                return ResourceManager.GetString("EM010_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通勤者選択解除失敗
        /// </summary>
        internal static string EM010_014 {
            get {
                return ResourceManager.GetString("EM010_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   人物・通勤者選択更新失敗
        /// </summary>
        internal static string EM010_015 {
            get {
                return ResourceManager.GetString("EM010_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   人・通勤者増減更新失敗
        /// </summary>
        internal static string EM010_016 {
            get {
                return ResourceManager.GetString("EM010_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   記入者増減人操作
        /// </summary>
        internal static string EM010_017 {
            get {
                return ResourceManager.GetString("EM010_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製作図候補選択更新失敗
        /// </summary>
        internal static string EM010_020 {
            get {
                return ResourceManager.GetString("EM010_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製作図候補選択解除失敗
        /// </summary>
        internal static string EM010_021 {
            get {
                return ResourceManager.GetString("EM010_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製作図候補情報登録失敗
        /// </summary>
        internal static string EM010_022 {
            get {
                return ResourceManager.GetString("EM010_022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製作図候補情報更新失敗
        /// </summary>
        internal static string EM010_023 {
            get {
                return ResourceManager.GetString("EM010_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製作図候補情報追加失敗
        /// </summary>
        internal static string EM010_024 {
            get {
                return ResourceManager.GetString("EM010_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製作図作成失敗
        /// </summary>
        internal static string EM010_025 {
            get {
                return ResourceManager.GetString("EM010_025", resourceCulture);
            }
        }

        /// <summary>
        ///   承認可能者が存在しません。システム管理者に連絡を下さい。
        /// </summary>
        internal static string EN010_002 {
            get {
                return ResourceManager.GetString("EN010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   納期情報取得に失敗しました。
        /// </summary>
        internal static string EN010_003 {
            get {
                return ResourceManager.GetString("EN010_003", resourceCulture);
            }
        }

        internal static string EN010_004 {
            get {
                return ResourceManager.GetString("EN010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   関連債務情報取得に失敗しました。システム管理者に連絡を下さい。
        /// </summary>
        internal static string EN010_005 {
            get {
                return ResourceManager.GetString("EN010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   承認情報削除に失敗しました。
        /// </summary>
        internal static string EN010_009 {
            get {
                return ResourceManager.GetString("EN010_009", resourceCulture);
            }
        }

        internal static string EN010_010 {
            get {
                return ResourceManager.GetString("EN010_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   提出情報更新に失敗しました。
        /// </summary>
        internal static string EN010_011 {
            get {
                return ResourceManager.GetString("EN010_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   案件連絡票作成依頼更新に失敗しました。
        /// </summary>
        internal static string EN010_021 {
            get {
                return ResourceManager.GetString("EN010_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙案件連絡票作成依頼更新に失敗しました。
        /// </summary>
        internal static string EN010_022 {
            get {
                return ResourceManager.GetString("EN010_022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   回送票情報更新に失敗しました。
        /// </summary>
        internal static string EN010_023 {
            get {
                return ResourceManager.GetString("EN010_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙回送票情報更新に失敗しました。
        /// </summary>
        internal static string EN010_024 {
            get {
                return ResourceManager.GetString("EN010_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書情報更新に失敗しました。
        /// </summary>
        internal static string EN010_025 {
            get {
                return ResourceManager.GetString("EN010_025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書情報更新に失敗しました。
        /// </summary>
        internal static string EN010_026 {
            get {
                return ResourceManager.GetString("EN010_026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   案件連絡票作成依頼追加失敗
        /// </summary>
        internal static string EN010_029 {
            get {
                return ResourceManager.GetString("EN010_029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   回送票情報追加失敗
        /// </summary>
        internal static string EN010_030 {
            get {
                return ResourceManager.GetString("EN010_030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書情報追加失敗
        /// </summary>
        internal static string EN010_031 {
            get {
                return ResourceManager.GetString("EN010_031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品コードマスタの更新に失敗しました。
        /// 
        /// サーバ管理者へ連絡してください。
        /// </summary>
        internal static string EP010_001 {
            get {
                return ResourceManager.GetString("EP010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   概要情報の取得に失敗しました。
        /// </summary>
        internal static string EP010_002 {
            get {
                return ResourceManager.GetString("EP010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製作図情報更新に失敗しました。
        /// 
        /// システム管理者へ連絡してください。
        /// </summary>
        internal static string EP010_003 {
            get {
                return ResourceManager.GetString("EP010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報削除に失敗しました。
        /// </summary>
        internal static string EP010_004 {
            get {
                return ResourceManager.GetString("EP010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部位別集計データの取得に失敗しました。
        /// </summary>
        internal static string EP010_005 {
            get {
                return ResourceManager.GetString("EP010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象のデータは他の端末に更新されています。
        /// </summary>
        internal static string EP010_006 {
            get {
                return ResourceManager.GetString("EP010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   仕上規格情報の取得に失敗しました。
        /// </summary>
        internal static string EP010_007 {
            get {
                return ResourceManager.GetString("EP010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   帳票オプションの取得に失敗しました。
        /// </summary>
        internal static string EP010_008 {
            get {
                return ResourceManager.GetString("EP010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   タイプ情報の取得に失敗しました。
        /// </summary> 
        internal static string EP010_009 {
            get {
                return ResourceManager.GetString("EP010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// （明細付属、明細取合部）
        /// </summary>
        internal static string EP010_011 {
            get {
                return ResourceManager.GetString("EP010_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// </summary>
        internal static string EP010_012 {
            get {
                return ResourceManager.GetString("EP010_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// </summary>
        internal static string EP010_013 {
            get {
                return ResourceManager.GetString("EP010_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MITSU21見積明細情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// </summary>
        internal static string EP010_014 {
            get {
                return ResourceManager.GetString("EP010_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   履歴情報の登録に失敗しました。
        /// </summary>
        internal static string EP010_015 {
            get {
                return ResourceManager.GetString("EP010_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// </summary>
        internal static string EP010_016 {
            get {
                return ResourceManager.GetString("EP010_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報更新に失敗しました。
        /// 
        /// 設計責任者へ連絡してください。
        /// </summary>
        internal static string EP010_017 {
            get {
                return ResourceManager.GetString("EP010_017", resourceCulture);
            }
        }

        internal static string EP010_018 {
            get {
                return ResourceManager.GetString("EP010_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙件名情報更新に失敗しました。
        /// </summary>
        internal static string EP010_019 {
            get {
                return ResourceManager.GetString("EP010_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙事変更情報更新に失敗しました。
        /// </summary>
        internal static string EP010_020 {
            get {
                return ResourceManager.GetString("EP010_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙再積算情報更新に失敗しました。
        /// </summary>
        internal static string EP010_021 {
            get {
                return ResourceManager.GetString("EP010_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報更新に失敗しました。
        /// </summary>
        internal static string EP010_022 {
            get {
                return ResourceManager.GetString("EP010_022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   複数図面化リンク情報更新に失敗しました。
        /// </summary>
        internal static string EP010_023 {
            get {
                return ResourceManager.GetString("EP010_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トラブル対応リンク情報更新に失敗しました。
        /// </summary>
        internal static string EP010_024 {
            get {
                return ResourceManager.GetString("EP010_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約金額調整情報更新に失敗しました。
        /// </summary>
        internal static string EP010_025 {
            get {
                return ResourceManager.GetString("EP010_025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   関連債務情報更新に失敗しました。
        /// </summary>
        internal static string EP010_026 {
            get {
                return ResourceManager.GetString("EP010_026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報更新に失敗しました。
        /// </summary>
        internal static string EP010_027 {
            get {
                return ResourceManager.GetString("EP010_027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   付箋情報更新に失敗しました。
        /// </summary>
        internal static string EP010_028 {
            get {
                return ResourceManager.GetString("EP010_028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   その他情報更新に失敗しました。
        /// </summary>
        internal static string EP010_029 {
            get {
                return ResourceManager.GetString("EP010_029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙付箋情報更新に失敗しました。
        /// </summary>
        internal static string EP010_030 {
            get {
                return ResourceManager.GetString("EP010_030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙件名付箋情報更新に失敗しました。
        /// </summary>
        internal static string EP010_031 {
            get {
                return ResourceManager.GetString("EP010_031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   工事請負契約情報更新に失敗しました。
        /// </summary>
        internal static string EP010_032 {
            get {
                return ResourceManager.GetString("EP010_032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   内部管理元請情報更新に失敗しました。
        /// </summary>
        internal static string EP010_033 {
            get {
                return ResourceManager.GetString("EP010_033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   回送票情報更新に失敗しました。
        /// </summary>
        internal static string EP010_034 {
            get {
                return ResourceManager.GetString("EP010_034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙回送票情報更新に失敗しました。
        /// </summary>
        internal static string EP010_035 {
            get {
                return ResourceManager.GetString("EP010_035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書情報更新に失敗しました。(連絡票)
        /// </summary>
        internal static string EP010_036 {
            get {
                return ResourceManager.GetString("EP010_036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙案件連絡票作成依頼情報更新に失敗しました。
        /// </summary>
        internal static string EP010_038 {
            get {
                return ResourceManager.GetString("EP010_038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   案件連絡票作成依頼情報更新に失敗しました。
        /// </summary>
        internal static string EP010_039 {
            get {
                return ResourceManager.GetString("EP010_039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力する帳票を選択してください。
        /// </summary>
        internal static string EP010_041 {
            get {
                return ResourceManager.GetString("EP010_041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}の範囲の指定が正しくありません。
        /// </summary>
        internal static string EP010_042 {
            get {
                return ResourceManager.GetString("EP010_042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}比較する物件を選択してください。
        /// </summary>
        internal static string EP010_043 {
            get {
                return ResourceManager.GetString("EP010_043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   工事請負契約情報追加に失敗しました。
        /// </summary>
        internal static string EP010_053 {
            get {
                return ResourceManager.GetString("EP010_053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   施工指示書情報追加に失敗しました。
        /// </summary>
        internal static string EP010_054 {
            get {
                return ResourceManager.GetString("EP010_054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}の比較物件の情報を取得できませんでした。
        /// </summary>
        internal static string EP010_057 {
            get {
                return ResourceManager.GetString("EP010_057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}の比較物件（{1}）に接続できませんでした。
        /// </summary>
        internal static string EP010_058 {
            get {
                return ResourceManager.GetString("EP010_058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   顧客査定情報追加に失敗しました。
        /// </summary>
        internal static string EP010_059 {
            get {
                return ResourceManager.GetString("EP010_059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   顧客査定情報更新に失敗しました。
        /// </summary>
        internal static string EP010_060 {
            get {
                return ResourceManager.GetString("EP010_060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   顧客査定情報削除に失敗しました。
        /// </summary>
        internal static string EP010_061 {
            get {
                return ResourceManager.GetString("EP010_061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象のデータは他の端末に更新されています。
        /// </summary>
        internal static string EQ100_001 {
            get {
                return ResourceManager.GetString("EQ100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   複数図面化に失敗しました。
        /// </summary>
        internal static string EQ100_002 {
            get {
                return ResourceManager.GetString("EQ100_002", resourceCulture);
            }
        }
        
        internal static string ER100_001 {
            get {
                return ResourceManager.GetString("ER100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER100_002 {
            get {
                return ResourceManager.GetString("ER100_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   情報・資料室の準拠規格情報取得に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER100_003 {
            get {
                return ResourceManager.GetString("ER100_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   格規とグループ、部品の取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER100_004 {
            get {
                return ResourceManager.GetString("ER100_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   情報・資料室の部品情報取得に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER100_005 {
            get {
                return ResourceManager.GetString("ER100_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品一覧を表示しました。
        /// </summary>
        internal static string ER100_006 {
            get {
                return ResourceManager.GetString("ER100_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   を表示しました。
        /// </summary>
        internal static string ER100_007 {
            get {
                return ResourceManager.GetString("ER100_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   該当の部材がありません。
        /// </summary>
        internal static string ER100_008 {
            get {
                return ResourceManager.GetString("ER100_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材一覧を表示しました。
        /// </summary>
        internal static string ER100_009 {
            get {
                return ResourceManager.GetString("ER100_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   条件を解除しました。
        /// </summary>
        internal static string ER100_011 {
            get {
                return ResourceManager.GetString("ER100_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新規に体系情報を登録して作成を開始して下さい。
        ///   ※カスタマイズレイアウトの体系情報の修正する場合は、スプレッドのカスタマイズレイアウトに戻って進めて下さい。
        /// </summary>
        internal static string ER100_013 {
            get {
                return ResourceManager.GetString("ER100_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   自工場名をクリックして下さい。部材寸法図が自工場部材対象のCAD起動が可能です。
        /// </summary>
        internal static string ER100_014 {
            get {
                return ResourceManager.GetString("ER100_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   監査イベントログ関数[{0}]でエラー（Level：{1}）が発生しました。
        /// </summary>
        internal static string ER100_015 {
            get {
                return ResourceManager.GetString("ER100_015", resourceCulture);
            }
        }

        internal static string ER100_020 {
            get {
                return ResourceManager.GetString("ER100_020", resourceCulture);
            }
        }

        internal static string ER100_025 {
            get {
                return ResourceManager.GetString("ER100_025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画面遷移失敗
        /// </summary>
        internal static string ER100_026 {
            get {
                return ResourceManager.GetString("ER100_026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在の鉄骨伏図は、当該製品工場の見積BIM未作成の為、鉄骨伏図から始めて下さい。
        ///   部材寸法図作成時は、見積BIMの読込ﾁｪｯｸして下さい。
        /// </summary>
        internal static string ER100_027 {
            get {
                return ResourceManager.GetString("ER100_027", resourceCulture);
            }
        }
        
        internal static string ER100_031 {
            get {
                return ResourceManager.GetString("ER100_031", resourceCulture);
            }
        }
        
        internal static string ER100_035 {
            get {
                return ResourceManager.GetString("ER100_035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   相対パスが取得できませんでした。
        /// </summary>
        internal static string ER300_006 {
            get {
                return ResourceManager.GetString("ER300_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ウインドウの配置に失敗しました。
        /// </summary>
        internal static string ER410_003 {
            get {
                return ResourceManager.GetString("ER410_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ズーム率の取得失敗
        /// </summary>
        internal static string ER410_004 {
            get {
                return ResourceManager.GetString("ER410_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示テキストの設定取得失敗
        /// </summary>
        internal static string ER410_005 {
            get {
                return ResourceManager.GetString("ER410_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷2の印刷設定取得失敗
        /// </summary>
        internal static string ER420_002 {
            get {
                return ResourceManager.GetString("ER420_002", resourceCulture);
            }
        }
        
        internal static string ER440_003 {
            get {
                return ResourceManager.GetString("ER440_003", resourceCulture);
            }
        }
        
        internal static string ER500_001 {
            get {
                return ResourceManager.GetString("ER500_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER500_002 {
            get {
                return ResourceManager.GetString("ER500_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER500_003 {
            get {
                return ResourceManager.GetString("ER500_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER500_004 {
            get {
                return ResourceManager.GetString("ER500_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER500_005 {
            get {
                return ResourceManager.GetString("ER500_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER500_006 {
            get {
                return ResourceManager.GetString("ER500_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   単価設計情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER500_007 {
            get {
                return ResourceManager.GetString("ER500_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   輸送長増減取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER500_008 {
            get {
                return ResourceManager.GetString("ER500_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   多品棒拾い情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER510_006 {
            get {
                return ResourceManager.GetString("ER510_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   輸送長情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER510_011 {
            get {
                return ResourceManager.GetString("ER510_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙見積情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ER510_014 {
            get {
                return ResourceManager.GetString("ER510_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変更理由リスト情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string ER550_001 {
            get {
                return ResourceManager.GetString("ER550_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   事変区分情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string ER550_002 {
            get {
                return ResourceManager.GetString("ER550_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   有効フラグ情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string ER550_003 {
            get {
                return ResourceManager.GetString("ER550_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   請負金額100万未満一式情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string ER550_004 {
            get {
                return ResourceManager.GetString("ER550_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コピー可否情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string ER550_005 {
            get {
                return ResourceManager.GetString("ER550_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   XMLバリアント情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string ER560_001 {
            get {
                return ResourceManager.GetString("ER560_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   XMLバリアント情報更新処理に失敗しました。
        /// 
        /// システム管理者へ連絡してください。
        /// </summary>
        internal static string ER560_002 {
            get {
                return ResourceManager.GetString("ER560_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   遵守規格情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string ER580_001 {
            get {
                return ResourceManager.GetString("ER580_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下請業者情報登録更新処理でエラーが発生しました。
        /// 
        /// システム管理者まで
        /// </summary>
        internal static string ES110_002 {
            get {
                return ResourceManager.GetString("ES110_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下請業者情報登録検索処理でエラーが発生しました。
        /// 
        /// システム管理者まで
        /// </summary>
        internal static string ES110_003 {
            get {
                return ResourceManager.GetString("ES110_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下請業者情報登録削除処理でエラーが発生しました。
        /// 
        /// システム管理者まで
        /// </summary>
        internal static string ES110_004 {
            get {
                return ResourceManager.GetString("ES110_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積センターに該当データがありません。登録状況を確認して下さい。
        /// </summary>
        internal static string ES110_005 {
            get {
                return ResourceManager.GetString("ES110_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下請業者情報登録追加処理でエラーが発生しました。
        /// 
        /// システム管理者まで
        /// </summary>
        internal static string ES110_006 {
            get {
                return ResourceManager.GetString("ES110_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積センターから該当データを抽出できませんでした。物件CDを確認して下さい。
        /// </summary>
        internal static string ES110_007 {
            get {
                return ResourceManager.GetString("ES110_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ES180_001 {
            get {
                return ResourceManager.GetString("ES180_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   品番情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ES180_002 {
            get {
                return ResourceManager.GetString("ES180_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ES190_003 {
            get {
                return ResourceManager.GetString("ES190_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   形状区分情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ES190_004 {
            get {
                return ResourceManager.GetString("ES190_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製作データ出力設定情報取得。
        /// </summary>
        internal static string ES190_006 {
            get {
                return ResourceManager.GetString("ES190_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   敏速追加。
        /// </summary>
        internal static string ES190_007 {
            get {
                return ResourceManager.GetString("ES190_007", resourceCulture);
            }
        }
        
        internal static string ES400_016 {
            get {
                return ResourceManager.GetString("ES400_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   干渉機構情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string ES400_017 {
            get {
                return ResourceManager.GetString("ES400_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   干渉機構情報登録処理でエラーが発生しました。
        /// </summary>
        internal static string ES400_018 {
            get {
                return ResourceManager.GetString("ES400_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   干渉機構情報更新処理でエラーが発生しました。
        /// </summary>
        internal static string ES400_019 {
            get {
                return ResourceManager.GetString("ES400_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   干渉機構情報削除処理でエラーが発生しました。
        /// </summary>
        internal static string ES400_020 {
            get {
                return ResourceManager.GetString("ES400_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   干渉機構設計者情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string ES400_021 {
            get {
                return ResourceManager.GetString("ES400_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   干渉機構部品情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string ES400_022 {
            get {
                return ResourceManager.GetString("ES400_022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品寸法テーブル設定テキスト情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ES700_003 {
            get {
                return ResourceManager.GetString("ES700_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ガセット切板設定テキスト情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ES800_003 {
            get {
                return ResourceManager.GetString("ES800_003", resourceCulture);
            }
        }
        
        internal static string EW020_001 {
            get {
                return ResourceManager.GetString("EW020_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EW020_002 {
            get {
                return ResourceManager.GetString("EW020_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EW020_003 {
            get {
                return ResourceManager.GetString("EW020_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EW020_004 {
            get {
                return ResourceManager.GetString("EW020_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EW020_005 {
            get {
                return ResourceManager.GetString("EW020_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力中データのため、リレーション情報取得が行えません。
        /// </summary>
        internal static string EW020_006 {
            get {
                return ResourceManager.GetString("EW020_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EW120_001 {
            get {
                return ResourceManager.GetString("EW120_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EW120_002 {
            get {
                return ResourceManager.GetString("EW120_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EW120_005 {
            get {
                return ResourceManager.GetString("EW120_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EW120_006 {
            get {
                return ResourceManager.GetString("EW120_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一覧情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EW360_001 {
            get {
                return ResourceManager.GetString("EW360_001", resourceCulture);
            }
        }
        
        internal static string EWS020_003 {
            get {
                return ResourceManager.GetString("EWS020_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   しきい値マスタ情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ040_001 {
            get {
                return ResourceManager.GetString("EZ040_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検索
        /// </summary>
        internal static string EZ040_002 {
            get {
                return ResourceManager.GetString("EZ040_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   抽出条件が不正のため、終了しました。
        /// </summary>
        internal static string EZ040_003 {
            get {
                return ResourceManager.GetString("EZ040_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通知情報取得に失敗しました。
        /// </summary>
        internal static string EZ680_001 {
            get {
                return ResourceManager.GetString("EZ680_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通知情報更新に失敗しました。
        /// </summary>
        internal static string EZ680_002 {
            get {
                return ResourceManager.GetString("EZ680_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   提出取消
        /// </summary>
        internal static string EZ690_001 {
            get {
                return ResourceManager.GetString("EZ690_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scrollメソッドで例外が発生しました。
        /// </summary>
        internal static string EZ999_001 {
            get {
                return ResourceManager.GetString("EZ999_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積業務第一版タイトル更新でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_002 {
            get {
                return ResourceManager.GetString("EZ999_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積業務第二版タイトル更新でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_003 {
            get {
                return ResourceManager.GetString("EZ999_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データの更新でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_004 {
            get {
                return ResourceManager.GetString("EZ999_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   帳票の出力でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_005 {
            get {
                return ResourceManager.GetString("EZ999_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   帳票のテンプレートを開けませんでした。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_006 {
            get {
                return ResourceManager.GetString("EZ999_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   帳票ファイルの作成でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_007 {
            get {
                return ResourceManager.GetString("EZ999_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データの取得でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_008 {
            get {
                return ResourceManager.GetString("EZ999_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出図日情報登録取得でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_009 {
            get {
                return ResourceManager.GetString("EZ999_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   体系図作成でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_013 {
            get {
                return ResourceManager.GetString("EZ999_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   基礎設計書割照計算処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_014 {
            get {
                return ResourceManager.GetString("EZ999_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   排他ロックの取得でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_015 {
            get {
                return ResourceManager.GetString("EZ999_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   排他ロックの解除でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_016 {
            get {
                return ResourceManager.GetString("EZ999_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実際の確認日を登録するでエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_017 {
            get {
                return ResourceManager.GetString("EZ999_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定保留情報取得でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_018 {
            get {
                return ResourceManager.GetString("EZ999_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   各図面の制作部内資料枚数情報更新でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_019 {
            get {
                return ResourceManager.GetString("EZ999_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上塔仮組図作図確認でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_020 {
            get {
                return ResourceManager.GetString("EZ999_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書送信情報有無状態情報更新でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_021 {
            get {
                return ResourceManager.GetString("EZ999_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シートナンバーの取得に失敗しました。
        /// 
        /// ウィンドウを終了するでエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string EZ999_901 {
            get {
                return ResourceManager.GetString("EZ999_901", resourceCulture);
            }
        }
        
        internal static string IB010_011 {
            get {
                return ResourceManager.GetString("IB010_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄骨伏図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IB010_014 {
            get {
                return ResourceManager.GetString("IB010_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スキャン画像情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IB010_015 {
            get {
                return ResourceManager.GetString("IB010_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件と鉄骨伏図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IB010_016 {
            get {
                return ResourceManager.GetString("IB010_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   伏図スキャン画像情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IB010_017 {
            get {
                return ResourceManager.GetString("IB010_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件が登録されていません。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IB010_023 {
            get {
                return ResourceManager.GetString("IB010_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   資料ダウンロードに失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IB010_027 {
            get {
                return ResourceManager.GetString("IB010_027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルにエラーがあります。伏図を作成してください。
        /// </summary>
        internal static string IB010_034 {
            get {
                return ResourceManager.GetString("IB010_034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルにエラーがあります。伏図を作成してください。
        /// </summary>
        internal static string IB010_035 {
            get {
                return ResourceManager.GetString("IB010_035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   本番環境では実行できません。
        /// </summary>
        internal static string IB110_001 {
            get {
                return ResourceManager.GetString("IB110_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   （注）DWGファイル識別ファイルを作成してください:{0}
        /// </summary>
        internal static string IB1168_001 {
            get {
                return ResourceManager.GetString("IB1168_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   （注）情報・資料室から対象表面を作成してください
        /// </summary>
        internal static string IB1168_002 {
            get {
                return ResourceManager.GetString("IB1168_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   （注）DWGファイル識別ファイルを作成してください:{0}
        /// </summary>
        internal static string IB120_002 {
            get {
                return ResourceManager.GetString("IB120_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IB121_001 {
            get {
                return ResourceManager.GetString("IB121_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄塔仮組起校了登録に失敗しました。
        /// </summary>
        internal static string IC010_002 {
            get {
                return ResourceManager.GetString("IC010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄塔部品寸法情報登録に失敗しました。
        /// </summary>
        internal static string IC100_005 {
            get {
                return ResourceManager.GetString("IC100_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄骨伏図情報更新に失敗しました。
        /// </summary>
        internal static string ID010_003 {
            get {
                return ResourceManager.GetString("ID010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検索
        /// </summary>
        internal static string ID010_004 {
            get {
                return ResourceManager.GetString("ID010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   該当データがありませんでした。新規登録してください。
        /// </summary>
        internal static string ID010_005 {
            get {
                return ResourceManager.GetString("ID010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   該当のデータがありません。情報・資料室の鉄骨伏図画面に面数を登録してください。
        /// </summary>
        internal static string ID010_006 {
            get {
                return ResourceManager.GetString("ID010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄骨伏図情報追加に失敗しました。
        /// </summary>
        internal static string ID010_008 {
            get {
                return ResourceManager.GetString("ID010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄骨伏図情報取消に失敗しました。
        /// </summary>
        internal static string ID010_009 {
            get {
                return ResourceManager.GetString("ID010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積時の寸法図作成でエラーが発生しました。
        /// システム管理者にお問い合わせください。
        /// </summary>
        internal static string ID010_010 {
            get {
                return ResourceManager.GetString("ID010_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄骨伏図情報更新に失敗しました。
        /// </summary>
        internal static string ID010_011 {
            get {
                return ResourceManager.GetString("ID010_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象のデータは他の端末に更新されています。
        /// </summary>
        internal static string ID010_014 {
            get {
                return ResourceManager.GetString("ID010_014", resourceCulture);
            }
        }
        
        internal static string ID010_015 {
            get {
                return ResourceManager.GetString("ID010_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   編集したファイルを何で取り込みますか。
        /// 
        /// [はい]は他の端末で編集されたデータを取りますが現在入力中のデータは10秒後に反映されます。
        /// [いいえ]はデータの取込は行いません。
        /// </summary>
        internal static string ID010_016 {
            get {
                return ResourceManager.GetString("ID010_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   編集前削除メッセージ
        /// </summary>
        internal static string ID010_017 {
            get {
                return ResourceManager.GetString("ID010_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   編集前削除メッセージ
        /// </summary>
        internal static string ID010_018 {
            get {
                return ResourceManager.GetString("ID010_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アップロード失敗
        /// </summary>
        internal static string ID010_019 {
            get {
                return ResourceManager.GetString("ID010_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積時の鉄骨伏図作図処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ID010_020 {
            get {
                return ResourceManager.GetString("ID010_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルが部位の数だけ用意されていません。
        /// 
        /// 部位：（{0}）
        /// </summary>
        internal static string ID010_021 {
            get {
                return ResourceManager.GetString("ID010_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下部部品参照ファイルを再解析してください。
        /// </summary>
        internal static string ID010_022 {
            get {
                return ResourceManager.GetString("ID010_022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   継手モード印刷でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string ID010_023 {
            get {
                return ResourceManager.GetString("ID010_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   繰り返し印刷制限
        /// </summary>
        internal static string ID010_024 {
            get {
                return ResourceManager.GetString("ID010_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンター接続エラー
        /// </summary>
        internal static string ID010_025 {
            get {
                return ResourceManager.GetString("ID010_025", resourceCulture);
            }
        }
        
        internal static string IE010_001 {
            get {
                return ResourceManager.GetString("IE010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通し符号情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IE010_002 {
            get {
                return ResourceManager.GetString("IE010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   梯子付属、避雷針部品、ベース図
        ///   通し符号情報更新に失敗しました。
        /// </summary>
        internal static string IE010_003 {
            get {
                return ResourceManager.GetString("IE010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IE010_004 {
            get {
                return ResourceManager.GetString("IE010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製作図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IE010_005 {
            get {
                return ResourceManager.GetString("IE010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IE010_023 {
            get {
                return ResourceManager.GetString("IE010_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   仮ボルトカウンター用デスクトップDBファイルが壊れているので、デスクトップDBを保管しているフォルダごと削除して、再度デスクトップDBファイルを作成し直して下さい。
        /// </summary>
        internal static string IE010_025 {
            get {
                return ResourceManager.GetString("IE010_025", resourceCulture);
            }
        }
        
        internal static string IE010_036 {
            get {
                return ResourceManager.GetString("IE010_036", resourceCulture);
            }
        }
        
        internal static string IE010_040 {
            get {
                return ResourceManager.GetString("IE010_040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアクション記入状態情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string IE010_041 {
            get {
                return ResourceManager.GetString("IE010_041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアクション記入状態情報更新処理でエラーが発生しました。
        /// </summary>
        internal static string IE010_042 {
            get {
                return ResourceManager.GetString("IE010_042", resourceCulture);
            }
        }
        
        internal static string IF010_001 {
            get {
                return ResourceManager.GetString("IF010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_002 {
            get {
                return ResourceManager.GetString("IF010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_003 {
            get {
                return ResourceManager.GetString("IF010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙見積情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_004 {
            get {
                return ResourceManager.GetString("IF010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_005 {
            get {
                return ResourceManager.GetString("IF010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_006 {
            get {
                return ResourceManager.GetString("IF010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_007 {
            get {
                return ResourceManager.GetString("IF010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約金額調整情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_008 {
            get {
                return ResourceManager.GetString("IF010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変更理由リスト情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_009 {
            get {
                return ResourceManager.GetString("IF010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再積算一覧情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_010 {
            get {
                return ResourceManager.GetString("IF010_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   付箋情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_011 {
            get {
                return ResourceManager.GetString("IF010_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   事変処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_012 {
            get {
                return ResourceManager.GetString("IF010_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   承認情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_013 {
            get {
                return ResourceManager.GetString("IF010_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   履歴情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_014 {
            get {
                return ResourceManager.GetString("IF010_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   発生年月取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_015 {
            get {
                return ResourceManager.GetString("IF010_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積時の寸法図作成でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_016 {
            get {
                return ResourceManager.GetString("IF010_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積装置が設定されていません。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_017 {
            get {
                return ResourceManager.GetString("IF010_017", resourceCulture);
            }
        }

        internal static string IF010_018 {
            get {
                return ResourceManager.GetString("IF010_018", resourceCulture);
            }
        }

        internal static string IF010_019 {
            get {
                return ResourceManager.GetString("IF010_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報更新に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_020 {
            get {
                return ResourceManager.GetString("IF010_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約金額調整情報取消に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_021 {
            get {
                return ResourceManager.GetString("IF010_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再積算情報更新に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_022 {
            get {
                return ResourceManager.GetString("IF010_022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   事変情報WRITEに失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_023 {
            get {
                return ResourceManager.GetString("IF010_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   差戻処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_024 {
            get {
                return ResourceManager.GetString("IF010_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象の画面データがありません。
        /// </summary>
        internal static string IF010_025 {
            get {
                return ResourceManager.GetString("IF010_025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象のデータは他の端末に更新されています。
        /// </summary>
        internal static string IF010_026 {
            get {
                return ResourceManager.GetString("IF010_026", resourceCulture);
            }
        }

        internal static string IF010_027 {
            get {
                return ResourceManager.GetString("IF010_027", resourceCulture);
            }
        }

        internal static string IF010_028 {
            get {
                return ResourceManager.GetString("IF010_028", resourceCulture);
            }
        }

        internal static string IF010_029 {
            get {
                return ResourceManager.GetString("IF010_029", resourceCulture);
            }
        }

        internal static string IF010_030 {
            get {
                return ResourceManager.GetString("IF010_030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報更新に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_031 {
            get {
                return ResourceManager.GetString("IF010_031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約金額調整情報無効化に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_032 {
            get {
                return ResourceManager.GetString("IF010_032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再積算情報無効化に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IF010_033 {
            get {
                return ResourceManager.GetString("IF010_033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   態取消前否認情報更新に失敗しました。
        /// </summary>
        internal static string IF010_034 {
            get {
                return ResourceManager.GetString("IF010_034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム管理者に連絡下さい
        /// 
        /// ライブラリ名:{0}
        /// 
        /// {1}
        /// </summary>
        internal static string IF020_003 {
            get {
                return ResourceManager.GetString("IF020_003", resourceCulture);
            }
        }
        
        internal static string IF020_004 {
            get {
                return ResourceManager.GetString("IF020_004", resourceCulture);
            }
        }
        
        internal static string IG000_038 {
            get {
                return ResourceManager.GetString("IG000_038", resourceCulture);
            }
        }
        
        internal static string IG000_039 {
            get {
                return ResourceManager.GetString("IG000_039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拾い図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_001 {
            get {
                return ResourceManager.GetString("IG100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   納期情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_002 {
            get {
                return ResourceManager.GetString("IG100_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   関連債務情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_003 {
            get {
                return ResourceManager.GetString("IG100_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   多品棒拾い情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_004 {
            get {
                return ResourceManager.GetString("IG100_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   輸送長情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_005 {
            get {
                return ResourceManager.GetString("IG100_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   マーク図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_006 {
            get {
                return ResourceManager.GetString("IG100_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_007 {
            get {
                return ResourceManager.GetString("IG100_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約金額調整情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_008 {
            get {
                return ResourceManager.GetString("IG100_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   重量情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_009 {
            get {
                return ResourceManager.GetString("IG100_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   回送票情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_010 {
            get {
                return ResourceManager.GetString("IG100_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙工事情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_011 {
            get {
                return ResourceManager.GetString("IG100_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   工事情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_012 {
            get {
                return ResourceManager.GetString("IG100_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   単価設計情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_013 {
            get {
                return ResourceManager.GetString("IG100_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙件名付箋情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_014 {
            get {
                return ResourceManager.GetString("IG100_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_015 {
            get {
                return ResourceManager.GetString("IG100_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   履歴情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_016 {
            get {
                return ResourceManager.GetString("IG100_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   足場見積情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_017 {
            get {
                return ResourceManager.GetString("IG100_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積比較情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_018 {
            get {
                return ResourceManager.GetString("IG100_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積内訳図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_019 {
            get {
                return ResourceManager.GetString("IG100_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積明細リンク情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_020 {
            get {
                return ResourceManager.GetString("IG100_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   他図面複数図面化状態情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_021 {
            get {
                return ResourceManager.GetString("IG100_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   図面件名部署リンク情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_022 {
            get {
                return ResourceManager.GetString("IG100_022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変更理由リスト情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_023 {
            get {
                return ResourceManager.GetString("IG100_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コメント情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_024 {
            get {
                return ResourceManager.GetString("IG100_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   注記情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_025 {
            get {
                return ResourceManager.GetString("IG100_025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   敏速情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_026 {
            get {
                return ResourceManager.GetString("IG100_026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積書集計表出力選択情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_027 {
            get {
                return ResourceManager.GetString("IG100_027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出図日情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_028 {
            get {
                return ResourceManager.GetString("IG100_028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   輸送長増減取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_029 {
            get {
                return ResourceManager.GetString("IG100_029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   単価設計情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_030 {
            get {
                return ResourceManager.GetString("IG100_030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   連絡票情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_031 {
            get {
                return ResourceManager.GetString("IG100_031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ガセット切板情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_032 {
            get {
                return ResourceManager.GetString("IG100_032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   かご情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_033 {
            get {
                return ResourceManager.GetString("IG100_033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   届先一覧情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_034 {
            get {
                return ResourceManager.GetString("IG100_034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SOUMU経路情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_035 {
            get {
                return ResourceManager.GetString("IG100_035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   旧デスク情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_036 {
            get {
                return ResourceManager.GetString("IG100_036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   屋根工事下請情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_037 {
            get {
                return ResourceManager.GetString("IG100_037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   足場見積依頼情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_040 {
            get {
                return ResourceManager.GetString("IG100_040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_044 {
            get {
                return ResourceManager.GetString("IG100_044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積取込情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_045 {
            get {
                return ResourceManager.GetString("IG100_045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積送信ファイル情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_046 {
            get {
                return ResourceManager.GetString("IG100_046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品計上情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_047 {
            get {
                return ResourceManager.GetString("IG100_047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   敏速備考情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_048 {
            get {
                return ResourceManager.GetString("IG100_048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   枝番はありません。
        /// </summary>
        internal static string IG100_049 {
            get {
                return ResourceManager.GetString("IG100_049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積見出情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_050 {
            get {
                return ResourceManager.GetString("IG100_050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再積算Off理由情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IG100_051 {
            get {
                return ResourceManager.GetString("IG100_051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄塔仮組起校了情報更新処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IH100_001 {
            get {
                return ResourceManager.GetString("IH100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ツール情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IJ010_011 {
            get {
                return ResourceManager.GetString("IJ010_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書集計情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IL010_001 {
            get {
                return ResourceManager.GetString("IL010_001", resourceCulture);
            }
        }
        
        internal static string IM010_003 {
            get {
                return ResourceManager.GetString("IM010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   発注伝票用見積情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string IM010_024 {
            get {
                return ResourceManager.GetString("IM010_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加工明細用手摺付属情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string IM010_025 {
            get {
                return ResourceManager.GetString("IM010_025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   生産台工書き出し情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string IM010_026 {
            get {
                return ResourceManager.GetString("IM010_026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上養生情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IN010_014 {
            get {
                return ResourceManager.GetString("IN010_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   養生棒線情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IN010_016 {
            get {
                return ResourceManager.GetString("IN010_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   手順情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IN010_017 {
            get {
                return ResourceManager.GetString("IN010_017", resourceCulture);
            }
        }

        /// <summary>
        ///   仮組部分情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IN010_018 {
            get {
                return ResourceManager.GetString("IN010_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   社用車情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IN010_019 {
            get {
                return ResourceManager.GetString("IN010_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IN010_020 {
            get {
                return ResourceManager.GetString("IN010_020", resourceCulture);
            }
        }

        internal static string IP010_045 {
            get {
                return ResourceManager.GetString("IP010_045", resourceCulture);
            }
        }

        internal static string IP010_046 {
            get {
                return ResourceManager.GetString("IP010_046", resourceCulture);
            }
        }

        internal static string IP010_047 {
            get {
                return ResourceManager.GetString("IP010_047", resourceCulture);
            }
        }

        internal static string IP010_048 {
            get {
                return ResourceManager.GetString("IP010_048", resourceCulture);
            }
        }

        internal static string IP010_049 {
            get {
                return ResourceManager.GetString("IP010_049", resourceCulture);
            }
        }

        internal static string IP010_050 {
            get {
                return ResourceManager.GetString("IP010_050", resourceCulture);
            }
        }

        internal static string IP010_056 {
            get {
                return ResourceManager.GetString("IP010_056", resourceCulture);
            }
        }

        internal static string IP010_057 {
            get {
                return ResourceManager.GetString("IP010_057", resourceCulture);
            }
        }

        internal static string IP010_061 {
            get {
                return ResourceManager.GetString("IP010_061", resourceCulture);
            }
        }
        
        internal static string IQ100_001 {
            get {
                return ResourceManager.GetString("IQ100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   限度見本情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IQ100_002 {
            get {
                return ResourceManager.GetString("IQ100_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在の表示は、敏速品CO一覧画面と同じです。
        /// </summary>
        internal static string IR100_029 {
            get {
                return ResourceManager.GetString("IR100_029", resourceCulture);
            }
        }
        
        internal static string IR100_032 {
            get {
                return ResourceManager.GetString("IR100_032", resourceCulture);
            }
        }
        
        internal static string IR100_034 {
            get {
                return ResourceManager.GetString("IR100_034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}のCSVファイルを出力しました。
        /// </summary>
        internal static string IR300_005 {
            get {
                return ResourceManager.GetString("IR300_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力ファイル名を入力してください。
        /// </summary>
        internal static string IR300_007 {
            get {
                return ResourceManager.GetString("IR300_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   輸送長追加に失敗しました。
        /// </summary>
        internal static string IR410_002 {
            get {
                return ResourceManager.GetString("IR410_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙明細追加に失敗しました。
        /// </summary>
        internal static string IR420_001 {
            get {
                return ResourceManager.GetString("IR420_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   記入状態ボタン追加に失敗しました。
        /// </summary>
        internal static string IR440_001 {
            get {
                return ResourceManager.GetString("IR440_001", resourceCulture);
            }
        }
        
        internal static string IR440_002 {
            get {
                return ResourceManager.GetString("IR440_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   連絡票情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR500_009 {
            get {
                return ResourceManager.GetString("IR500_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR500_010 {
            get {
                return ResourceManager.GetString("IR500_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR500_011 {
            get {
                return ResourceManager.GetString("IR500_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR500_012 {
            get {
                return ResourceManager.GetString("IR500_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR500_013 {
            get {
                return ResourceManager.GetString("IR500_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR500_014 {
            get {
                return ResourceManager.GetString("IR500_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   重量情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR510_003 {
            get {
                return ResourceManager.GetString("IR510_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   諸経費情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR510_004 {
            get {
                return ResourceManager.GetString("IR510_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積比較情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR510_005 {
            get {
                return ResourceManager.GetString("IR510_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   重量見積比較の判定でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR510_007 {
            get {
                return ResourceManager.GetString("IR510_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   重量情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR510_009 {
            get {
                return ResourceManager.GetString("IR510_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   諸経費情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR510_010 {
            get {
                return ResourceManager.GetString("IR510_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   輸送費情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR510_012 {
            get {
                return ResourceManager.GetString("IR510_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積重量比較情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR510_013 {
            get {
                return ResourceManager.GetString("IR510_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   各原単価情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR550_001 {
            get {
                return ResourceManager.GetString("IR550_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   養生見積情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IR550_005 {
            get {
                return ResourceManager.GetString("IR550_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   社用車情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IS190_001 {
            get {
                return ResourceManager.GetString("IS190_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   F1:見積依頼書提出
        ///   前回依頼内容の依頼伝票は＜見積依頼書集計表情報入力＞画面から寸法変更の上発行して下さい
        /// </summary>
        internal static string IS400_001 {
            get {
                return ResourceManager.GetString("IS400_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   提出対象リスト情報取得に失敗しました。
        /// </summary>
        internal static string IS400_002 {
            get {
                return ResourceManager.GetString("IS400_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書提出メール配信リストに配信先が存在しません。
        /// </summary>
        internal static string IS400_004 {
            get {
                return ResourceManager.GetString("IS400_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書送信情報に削除時、及び有無状態情報削除に失敗しました。
        /// </summary>
        internal static string IS400_006 {
            get {
                return ResourceManager.GetString("IS400_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書送信情報登録に失敗しました。
        /// </summary>
        internal static string IS400_007 {
            get {
                return ResourceManager.GetString("IS400_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書送信情報更新に失敗しました。
        /// </summary>
        internal static string IS400_008 {
            get {
                return ResourceManager.GetString("IS400_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書送信情報更新に失敗しました。
        /// </summary>
        internal static string IS400_009 {
            get {
                return ResourceManager.GetString("IS400_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   QueryStringの値が不正です。
        /// </summary>
        internal static string IS400_011 {
            get {
                return ResourceManager.GetString("IS400_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象の工場からの見積依頼書送信情報が取得できませんでした。
        /// </summary>
        internal static string IS400_012 {
            get {
                return ResourceManager.GetString("IS400_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品情報に対象工場の部品が取得できませんでした。
        /// </summary>
        internal static string IS400_013 {
            get {
                return ResourceManager.GetString("IS400_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書送信情報取得に失敗しました。
        /// </summary>
        internal static string IS400_015 {
            get {
                return ResourceManager.GetString("IS400_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書ファイル情報取得に失敗しました。
        /// </summary>
        internal static string IS400_018 {
            get {
                return ResourceManager.GetString("IS400_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルアップロードに失敗しました。
        /// </summary>
        internal static string IS400_019 {
            get {
                return ResourceManager.GetString("IS400_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書ファイルが登録されていません。
        /// </summary>
        internal static string IS400_020 {
            get {
                return ResourceManager.GetString("IS400_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   当該物件の特別工事部品情報取得に失敗しました。
        /// </summary>
        internal static string IS400_023 {
            get {
                return ResourceManager.GetString("IS400_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書送信情報削除対象の見積件名情報がありません。
        /// </summary>
        internal static string IS400_024 {
            get {
                return ResourceManager.GetString("IS400_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書送信情報削除時、上位である見積件名が上書きされました。
        /// </summary>
        internal static string IS400_025 {
            get {
                return ResourceManager.GetString("IS400_025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書送信情報更新対象の見積件名情報がありません。
        /// </summary>
        internal static string IS400_026 {
            get {
                return ResourceManager.GetString("IS400_026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書送信情報取得に失敗しました。
        /// </summary>
        internal static string IS400_027 {
            get {
                return ResourceManager.GetString("IS400_027", resourceCulture);
            }
        }
        
        internal static string IS400_028 {
            get {
                return ResourceManager.GetString("IS400_028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書ファイル情報更新に失敗しました。
        /// </summary>
        internal static string IS400_029 {
            get {
                return ResourceManager.GetString("IS400_029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品更新履歴情報取得に失敗しました。
        /// </summary>
        internal static string IS500_001 {
            get {
                return ResourceManager.GetString("IS500_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品通知情報の取得に失敗しました。
        /// </summary>
        internal static string IS500_002 {
            get {
                return ResourceManager.GetString("IS500_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   締め解除申請送信情報取得に失敗しました。
        /// </summary>
        internal static string IS700_002 {
            get {
                return ResourceManager.GetString("IS700_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   締切了解解除申請に失敗しました。
        /// </summary>
        internal static string IS800_002 {
            get {
                return ResourceManager.GetString("IS800_002", resourceCulture);
            }
        }
        
        internal static string IW110_001 {
            get {
                return ResourceManager.GetString("IW110_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   初期表示不可
        /// </summary>
        internal static string IW110_002 {
            get {
                return ResourceManager.GetString("IW110_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録失敗
        /// </summary>
        internal static string IW120_003 {
            get {
                return ResourceManager.GetString("IW120_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書検索[物件一覧]処理
        /// </summary>
        internal static string IW360_003 {
            get {
                return ResourceManager.GetString("IW360_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積書製本(印刷)ダイアログ生成失敗
        /// </summary>
        internal static string IW380_001 {
            get {
                return ResourceManager.GetString("IW380_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   敏速備考追加に失敗しました。
        /// </summary>
        internal static string IZ010_006 {
            get {
                return ResourceManager.GetString("IZ010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   敏速備考削除に失敗しました。
        /// </summary>
        internal static string IZ010_007 {
            get {
                return ResourceManager.GetString("IZ010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの移動に失敗しました。
        /// </summary>
        internal static string IZ620_001 {
            get {
                return ResourceManager.GetString("IZ620_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルのコピーに失敗しました。
        /// </summary>
        internal static string IZ620_002 {
            get {
                return ResourceManager.GetString("IZ620_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの削除に失敗しました。
        /// </summary>
        internal static string IZ690_001 {
            get {
                return ResourceManager.GetString("IZ690_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}さんが使用中のため、処理できません。
        /// </summary>
        internal static string IZ999_009 {
            get {
                return ResourceManager.GetString("IZ999_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}さんが他の処理で使用中のため、処理できません。
        /// </summary>
        internal static string IZ999_010 {
            get {
                return ResourceManager.GetString("IZ999_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取消入力状態の有無情報更新でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IZ999_011 {
            get {
                return ResourceManager.GetString("IZ999_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半所掌マーク操作を行いました。【{0}】￥nマーク追加{1}、物件情報{2}
        /// </summary>
        internal static string IZ999_015 {
            get {
                return ResourceManager.GetString("IZ999_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   積算補助：同仕様・重複合計・別グループ
        /// </summary>
        internal static string IZ999_016 {
            get {
                return ResourceManager.GetString("IZ999_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   宙吊り運搬チェック記録情報更新でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IZ999_017 {
            get {
                return ResourceManager.GetString("IZ999_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IZ999_018 {
            get {
                return ResourceManager.GetString("IZ999_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IZ999_019 {
            get {
                return ResourceManager.GetString("IZ999_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品色状態情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IZ999_020 {
            get {
                return ResourceManager.GetString("IZ999_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部品寸法色指定状態情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string IZ999_021 {
            get {
                return ResourceManager.GetString("IZ999_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   塗装区分更新に失敗しました。
        /// </summary>
        internal static string QA001_008 {
            get {
                return ResourceManager.GetString("QA001_008", resourceCulture);
            }
        }
        
        internal static string QB010_001 {
            get {
                return ResourceManager.GetString("QB010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入出金情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QB010_008 {
            get {
                return ResourceManager.GetString("QB010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   委託加工情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QB010_009 {
            get {
                return ResourceManager.GetString("QB010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   原料加工情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QB010_012 {
            get {
                return ResourceManager.GetString("QB010_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   溶接記号情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QB010_015 {
            get {
                return ResourceManager.GetString("QB010_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   備考追加情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QB010_018 {
            get {
                return ResourceManager.GetString("QB010_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取消依頼書情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QB010_019 {
            get {
                return ResourceManager.GetString("QB010_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   派遣情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QB118_003 {
            get {
                return ResourceManager.GetString("QB118_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   種別照査情報情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QB119_001 {
            get {
                return ResourceManager.GetString("QB119_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取消依頼書照査情報情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QB120_001 {
            get {
                return ResourceManager.GetString("QB120_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   委託加工備考情報情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QB121_004 {
            get {
                return ResourceManager.GetString("QB121_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   原料加工備考情報情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QB122_004 {
            get {
                return ResourceManager.GetString("QB122_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   連絡票情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QC010_003 {
            get {
                return ResourceManager.GetString("QC010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QC010_004 {
            get {
                return ResourceManager.GetString("QC010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   回送票情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QC010_005 {
            get {
                return ResourceManager.GetString("QC010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   溶接記号情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QC100_004 {
            get {
                return ResourceManager.GetString("QC100_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   重量情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QD010_002 {
            get {
                return ResourceManager.GetString("QD010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QD010_010 {
            get {
                return ResourceManager.GetString("QD010_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   端数丸め設定情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QD010_011 {
            get {
                return ResourceManager.GetString("QD010_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   品名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QD010_012 {
            get {
                return ResourceManager.GetString("QD010_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QE010_005 {
            get {
                return ResourceManager.GetString("QE010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   追加対象表示画面用修正件名管理ファイルが取得できませんでした。
        /// </summary>
        internal static string QE010_024 {
            get {
                return ResourceManager.GetString("QE010_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   追加対象表示画面での修正件名管理ファイル更新に失敗しました。
        /// </summary>
        internal static string QE010_030 {
            get {
                return ResourceManager.GetString("QE010_030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報更新に失敗しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QE010_033 {
            get {
                return ResourceManager.GetString("QE010_033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上位移送のみ処理
        /// </summary>
        internal static string QE010_034 {
            get {
                return ResourceManager.GetString("QE010_034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   F1:見積依頼書提出
        ///   前回依頼内容の依頼伝票は＜見積依頼書集計表初期入力＞画面から発行して下さい
        /// </summary>
        internal static string QF010_001 {
            get {
                return ResourceManager.GetString("QF010_001", resourceCulture);
            }
        }

        /// <summary>
        ///   提出対象リスト情報取得に失敗しました。
        /// </summary>
        internal static string QF010_002 {
            get {
                return ResourceManager.GetString("QF010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書提出メールのCC配信先が見つかりません。
        /// </summary>
        internal static string QF010_003 {
            get {
                return ResourceManager.GetString("QF010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書提出メール配信リストに配信先が存在しません。
        /// </summary>
        internal static string QF010_004 {
            get {
                return ResourceManager.GetString("QF010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取消しのみ
        /// </summary>
        internal static string QF010_005 {
            get {
                return ResourceManager.GetString("QF010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書提出メールを送信できませんでした。
        /// </summary>
        internal static string QF010_006 {
            get {
                return ResourceManager.GetString("QF010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積書集計表データファイル情報登録に失敗しました。
        /// </summary>
        internal static string QF010_007 {
            get {
                return ResourceManager.GetString("QF010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書取消メールを送信できませんでした。
        /// </summary>
        internal static string QF010_008 {
            get {
                return ResourceManager.GetString("QF010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積書集計表データファイル情報削除に失敗しました。
        /// </summary>
        internal static string QF010_009 {
            get {
                return ResourceManager.GetString("QF010_009", resourceCulture);
            }
        }
        
        internal static string QG100_001 {
            get {
                return ResourceManager.GetString("QG100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識変更履歴情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string QG100_002 {
            get {
                return ResourceManager.GetString("QG100_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_003 {
            get {
                return ResourceManager.GetString("QG100_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積志報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_004 {
            get {
                return ResourceManager.GetString("QG100_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙見積情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_005 {
            get {
                return ResourceManager.GetString("QG100_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_006 {
            get {
                return ResourceManager.GetString("QG100_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_007 {
            get {
                return ResourceManager.GetString("QG100_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_008 {
            get {
                return ResourceManager.GetString("QG100_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   契約金額調整情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_009 {
            get {
                return ResourceManager.GetString("QG100_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再積算情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_010 {
            get {
                return ResourceManager.GetString("QG100_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   許状情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_011 {
            get {
                return ResourceManager.GetString("QG100_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   発行情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_012 {
            get {
                return ResourceManager.GetString("QG100_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄骨伏図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_013 {
            get {
                return ResourceManager.GetString("QG100_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   敏速情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_014 {
            get {
                return ResourceManager.GetString("QG100_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出図日情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_015 {
            get {
                return ResourceManager.GetString("QG100_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   輸送長増減取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_016 {
            get {
                return ResourceManager.GetString("QG100_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   単価設計情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_017 {
            get {
                return ResourceManager.GetString("QG100_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_018 {
            get {
                return ResourceManager.GetString("QG100_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   同時入力許可情報でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QG100_019 {
            get {
                return ResourceManager.GetString("QG100_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙件名情報追加に失敗しました。
        /// </summary>
        internal static string QH100_002 {
            get {
                return ResourceManager.GetString("QH100_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積件名情報追加に失敗しました。
        /// </summary>
        internal static string QH100_003 {
            get {
                return ResourceManager.GetString("QH100_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変更理由リスト情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string QH100_005 {
            get {
                return ResourceManager.GetString("QH100_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再積算情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QH100_006 {
            get {
                return ResourceManager.GetString("QH100_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積書集計表出力要否更新に失敗しました。
        /// </summary>
        internal static string QH100_010 {
            get {
                return ResourceManager.GetString("QH100_010", resourceCulture);
            }
        }
        
        internal static string QJ010_001 {
            get {
                return ResourceManager.GetString("QJ010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パネル部品除去一覧情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QJ010_002 {
            get {
                return ResourceManager.GetString("QJ010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QL010_001 {
            get {
                return ResourceManager.GetString("QL010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   注記情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QM010_001 {
            get {
                return ResourceManager.GetString("QM010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乙明細情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QM010_002 {
            get {
                return ResourceManager.GetString("QM010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MITSU21見積明細情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QM010_004 {
            get {
                return ResourceManager.GetString("QM010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積明細リンク情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QM010_005 {
            get {
                return ResourceManager.GetString("QM010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   輸送長情報取得処理でエラーが発生しました。
        /// </summary>
        internal static string QM010_007 {
            get {
                return ResourceManager.GetString("QM010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   単価設計情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QM010_018 {
            get {
                return ResourceManager.GetString("QM010_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   品名情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QM010_019 {
            get {
                return ResourceManager.GetString("QM010_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   多品棒拾い情報取得・登録・更新・削除処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QM010_020 {
            get {
                return ResourceManager.GetString("QM010_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   仕様部分が取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QN010_001 {
            get {
                return ResourceManager.GetString("QN010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   備考補足情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QN010_006 {
            get {
                return ResourceManager.GetString("QN010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   仕様追加情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QN010_008 {
            get {
                return ResourceManager.GetString("QN010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   せん断追加情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QN010_012 {
            get {
                return ResourceManager.GetString("QN010_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   兼用区分情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QN010_013 {
            get {
                return ResourceManager.GetString("QN010_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   付箋情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QN010_015 {
            get {
                return ResourceManager.GetString("QN010_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作に於ける付箋情報更新処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QN010_024 {
            get {
                return ResourceManager.GetString("QN010_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   口頭発注情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QN010_027 {
            get {
                return ResourceManager.GetString("QN010_027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作用専門工程表情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QN010_028 {
            get {
                return ResourceManager.GetString("QN010_028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制作図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QO010_001 {
            get {
                return ResourceManager.GetString("QO010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   輸送長情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QP010_044 {
            get {
                return ResourceManager.GetString("QP010_044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   帳票の作成を中止しますか？
        /// </summary>
        internal static string QP010_055 {
            get {
                return ResourceManager.GetString("QP010_055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加工CD・部材符号[部材届先印刷]始値取得処理に失敗しました。
        /// </summary>
        internal static string QR100_017 {
            get {
                return ResourceManager.GetString("QR100_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加工CD・部材符号[部材届先印刷]始値プレビュー処理に失敗しました。
        /// </summary>
        internal static string QR100_028 {
            get {
                return ResourceManager.GetString("QR100_028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加工CD・部材符号[部材届先印刷]始値 検索処理に失敗しました。
        /// </summary>
        internal static string QR100_030 {
            get {
                return ResourceManager.GetString("QR100_030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}は既に存在します。上書きしますか？
        /// </summary>
        internal static string QR300_004 {
            get {
                return ResourceManager.GetString("QR300_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   媒体部材印刷処理に失敗しました。
        /// </summary>
        internal static string QR410_001 {
            get {
                return ResourceManager.GetString("QR410_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材一覧印刷処理に失敗しました。
        /// </summary>
        internal static string QR510_001 {
            get {
                return ResourceManager.GetString("QR510_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査情報処理に失敗しました。
        /// </summary>
        internal static string QR510_008 {
            get {
                return ResourceManager.GetString("QR510_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   社員情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QS110_001 {
            get {
                return ResourceManager.GetString("QS110_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下請業者情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QS190_002 {
            get {
                return ResourceManager.GetString("QS190_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   工事区分情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QS190_005 {
            get {
                return ResourceManager.GetString("QS190_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拾い図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QS400_003 {
            get {
                return ResourceManager.GetString("QS400_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   マーク図情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QS400_005 {
            get {
                return ResourceManager.GetString("QS400_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   重量情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QS400_014 {
            get {
                return ResourceManager.GetString("QS400_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   孔寸法情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QS400_021 {
            get {
                return ResourceManager.GetString("QS400_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件孔寸法情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QS400_022 {
            get {
                return ResourceManager.GetString("QS400_022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル操作ダイアログ生成処理でエラーが発生しました。
        /// </summary>
        internal static string QS400_023 {
            get {
                return ResourceManager.GetString("QS400_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CSV形式作成処理でエラーが発生しました。
        /// </summary>
        internal static string QS400_024 {
            get {
                return ResourceManager.GetString("QS400_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書提出情報送信情報更新でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QS700_001 {
            get {
                return ResourceManager.GetString("QS700_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   品番情報をCSV出力でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QS800_001 {
            get {
                return ResourceManager.GetString("QS800_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ボルト本数追加処理に失敗しました。
        /// </summary>
        internal static string QW120_004 {
            get {
                return ResourceManager.GetString("QW120_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一覧情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QW360_002 {
            get {
                return ResourceManager.GetString("QW360_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積書製本(印刷)ダイアログ生成失敗
        /// </summary>
        internal static string QW380_001 {
            get {
                return ResourceManager.GetString("QW380_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの移動に失敗しました。
        /// </summary>
        internal static string QZ620_001 {
            get {
                return ResourceManager.GetString("QZ620_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの削除に失敗しました。
        /// </summary>
        internal static string QZ690_001 {
            get {
                return ResourceManager.GetString("QZ690_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string QZ999_020 {
            get {
                return ResourceManager.GetString("QZ999_020", resourceCulture);
            }
        }
        
        internal static string WA000_001 {
            get {
                return ResourceManager.GetString("WA000_001", resourceCulture);
            }
        }
        
        internal static string WB010_007 {
            get {
                return ResourceManager.GetString("WB010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄塔部品寸法情報更新に失敗しました。
        /// </summary>
        internal static string WB010_020 {
            get {
                return ResourceManager.GetString("WB010_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄塔仮組起校了情報更新に失敗しました。
        /// </summary>
        internal static string WB010_021 {
            get {
                return ResourceManager.GetString("WB010_021", resourceCulture);
            }
        }
        
        internal static string WB010_022 {
            get {
                return ResourceManager.GetString("WB010_022", resourceCulture);
            }
        }

        internal static string WC010_001 {
            get {
                return ResourceManager.GetString("WC010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄塔仮組部品寸法情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WC010_009 {
            get {
                return ResourceManager.GetString("WC010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄塔仮組起校了情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WC010_010 {
            get {
                return ResourceManager.GetString("WC010_010", resourceCulture);
            }
        }
        
        internal static string WD010_001 {
            get {
                return ResourceManager.GetString("WD010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   積み番外国人ソート情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_012 {
            get {
                return ResourceManager.GetString("WE010_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   品番情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_013 {
            get {
                return ResourceManager.GetString("WE010_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_014 {
            get {
                return ResourceManager.GetString("WE010_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   積み番照査合否情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_015 {
            get {
                return ResourceManager.GetString("WE010_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   積み番照査結果情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_016 {
            get {
                return ResourceManager.GetString("WE010_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   積み番照査項目情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_017 {
            get {
                return ResourceManager.GetString("WE010_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査項目情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_018 {
            get {
                return ResourceManager.GetString("WE010_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査合否情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_019 {
            get {
                return ResourceManager.GetString("WE010_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査結果情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_020 {
            get {
                return ResourceManager.GetString("WE010_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   工場情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_021 {
            get {
                return ResourceManager.GetString("WE010_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_022 {
            get {
                return ResourceManager.GetString("WE010_022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材届先情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_037 {
            get {
                return ResourceManager.GetString("WE010_037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   積み番号照査項目情報更新処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_042 {
            get {
                return ResourceManager.GetString("WE010_042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   積み番号照査項目情報manage化処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_043 {
            get {
                return ResourceManager.GetString("WE010_043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査情報更新処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_044 {
            get {
                return ResourceManager.GetString("WE010_044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査情報削除処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_045 {
            get {
                return ResourceManager.GetString("WE010_045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材情報照査作成処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WE010_046 {
            get {
                return ResourceManager.GetString("WE010_046", resourceCulture);
            }
        }
        
        internal static string WE010_047 {
            get {
                return ResourceManager.GetString("WE010_047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DWG情報の物件情報に物件IDがありませんので存在しませんでした。
        /// </summary>
        internal static string WF010_001 {
            get {
                return ResourceManager.GetString("WF010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CAD起動スゴロク
        /// </summary>
        internal static string WF010_002 {
            get {
                return ResourceManager.GetString("WF010_002", resourceCulture);
            }
        }
        
        internal static string WG100_001 {
            get {
                return ResourceManager.GetString("WG100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   積み番外国人ソート情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WG100_002 {
            get {
                return ResourceManager.GetString("WG100_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   塗装補足更新変更内容更新処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WJ010_010 {
            get {
                return ResourceManager.GetString("WJ010_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加工部位情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WM010_001 {
            get {
                return ResourceManager.GetString("WM010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加工部分情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WM010_002 {
            get {
                return ResourceManager.GetString("WM010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   箱情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WM010_006 {
            get {
                return ResourceManager.GetString("WM010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   養生備考情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WM010_008 {
            get {
                return ResourceManager.GetString("WM010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鉄塔仮組起校了情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WN010_007 {
            get {
                return ResourceManager.GetString("WN010_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材届先情報登録検索処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WP010_037 {
            get {
                return ResourceManager.GetString("WP010_037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   日付の種類を選択してください。
        /// </summary>
        internal static string WP010_057 {
            get {
                return ResourceManager.GetString("WP010_057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書ファイル情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WP010_058 {
            get {
                return ResourceManager.GetString("WP010_058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンター接続エラー
        /// </summary>
        internal static string WR100_016 {
            get {
                return ResourceManager.GetString("WR100_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   汎用CAD100データが1つもありませんでしたので、この印刷はキャンセルされました。
        /// </summary>
        internal static string WR100_033 {
            get {
                return ResourceManager.GetString("WR100_033", resourceCulture);
            }
        }
        
        internal static string WR100_036 {
            get {
                return ResourceManager.GetString("WR100_036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   編集中のデータがあるため出力できません。
        /// </summary>
        internal static string WR300_001 {
            get {
                return ResourceManager.GetString("WR300_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力先のフォルダが存在しません。
        /// </summary>
        internal static string WR300_002 {
            get {
                return ResourceManager.GetString("WR300_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}はCSVファイルではありません。拡張子を.csvにしてください。
        /// </summary>
        internal static string WR300_003 {
            get {
                return ResourceManager.GetString("WR300_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   工場情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WS110_003 {
            get {
                return ResourceManager.GetString("WS110_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   積み番外国人ソート情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WS110_004 {
            get {
                return ResourceManager.GetString("WS110_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物件情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WS500_001 {
            get {
                return ResourceManager.GetString("WS500_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   回送票発行日時情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WS500_002 {
            get {
                return ResourceManager.GetString("WS500_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   塗装補足情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WS500_003 {
            get {
                return ResourceManager.GetString("WS500_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WS500_004 {
            get {
                return ResourceManager.GetString("WS500_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   積み番外国人ソートを表示しました。
        /// </summary>
        internal static string WW030_001 {
            get {
                return ResourceManager.GetString("WW030_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査【開錠】完了
        /// </summary>
        internal static string WW030_002 {
            get {
                return ResourceManager.GetString("WW030_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査【開錠】完了後に印刷【届先】が実行された
        /// </summary>
        internal static string WW030_003 {
            get {
                return ResourceManager.GetString("WW030_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査【施錠】完了
        /// </summary>
        internal static string WW030_004 {
            get {
                return ResourceManager.GetString("WW030_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査にて、加工区分の変更をした状態の部材照査情報
        /// </summary>
        internal static string WW030_005 {
            get {
                return ResourceManager.GetString("WW030_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   工事区分情報の無い部材照査情報
        /// </summary>
        internal static string WW030_006 {
            get {
                return ResourceManager.GetString("WW030_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材情報の無い部材照査情報
        /// </summary>
        internal static string WW030_007 {
            get {
                return ResourceManager.GetString("WW030_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   荷名情報の無い部材照査情報
        /// </summary>
        internal static string WW030_008 {
            get {
                return ResourceManager.GetString("WW030_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積情報の無い部材照査情報
        /// </summary>
        internal static string WW030_009 {
            get {
                return ResourceManager.GetString("WW030_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加工部位コード情報の無い部材照査情報
        /// </summary>
        internal static string WW030_010 {
            get {
                return ResourceManager.GetString("WW030_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査結果の合計確定が異常終了になっている部材照査情報
        /// </summary>
        internal static string WW030_011 {
            get {
                return ResourceManager.GetString("WW030_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   施錠解除登録メール送信済
        /// </summary>
        internal static string WW030_012 {
            get {
                return ResourceManager.GetString("WW030_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   工場情報の無い部材照査情報
        /// </summary>
        internal static string WW030_013 {
            get {
                return ResourceManager.GetString("WW030_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   施錠解除登録メール送信情報の無い部材照査情報
        /// </summary>
        internal static string WW030_014 {
            get {
                return ResourceManager.GetString("WW030_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査完了判定項目情報の無い部材照査情報
        /// </summary>
        internal static string WW030_015 {
            get {
                return ResourceManager.GetString("WW030_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   開錠完了判定項目情報の無い部材照査情報
        /// </summary>
        internal static string WW030_016 {
            get {
                return ResourceManager.GetString("WW030_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   施錠完了判定項目情報の無い部材照査情報
        /// </summary>
        internal static string WW030_017 {
            get {
                return ResourceManager.GetString("WW030_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査流用元が出荷予定照査の場合
        /// </summary>
        internal static string WW030_018 {
            get {
                return ResourceManager.GetString("WW030_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査流用元が技術納入部材照合の場合
        /// </summary>
        internal static string WW030_019 {
            get {
                return ResourceManager.GetString("WW030_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査流用元が積み番外国人ソートの場合
        /// </summary>
        internal static string WW030_020 {
            get {
                return ResourceManager.GetString("WW030_020", resourceCulture);
            }
        }
        
        internal static string WW030_021 {
            get {
                return ResourceManager.GetString("WW030_021", resourceCulture);
            }
        }
        
        internal static string WW030_022 {
            get {
                return ResourceManager.GetString("WW030_022", resourceCulture);
            }
        }
        
        internal static string WW030_023 {
            get {
                return ResourceManager.GetString("WW030_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加工部位コードが0の場合
        /// </summary>
        internal static string WW030_024 {
            get {
                return ResourceManager.GetString("WW030_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   積み番号照査項目情報の無い部材照査情報
        /// </summary>
        internal static string WW030_025 {
            get {
                return ResourceManager.GetString("WW030_025", resourceCulture);
            }
        }
        
        internal static string WW030_026 {
            get {
                return ResourceManager.GetString("WW030_026", resourceCulture);
            }
        }
        
        internal static string WW030_027 {
            get {
                return ResourceManager.GetString("WW030_027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   問屋名・産地・規格の正規表現情報
        /// </summary>
        internal static string WW030_028 {
            get {
                return ResourceManager.GetString("WW030_028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査項目情報の問屋名の正規表現情報
        /// </summary>
        internal static string WW030_029 {
            get {
                return ResourceManager.GetString("WW030_029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査項目情報の産地・規格の正規表現情報
        /// </summary>
        internal static string WW030_030 {
            get {
                return ResourceManager.GetString("WW030_030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部材照査項目情報の加工部位名の正規表現情報
        /// </summary>
        internal static string WW030_031 {
            get {
                return ResourceManager.GetString("WW030_031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼伝票
        /// </summary>
        internal static string WZ010_001 {
            get {
                return ResourceManager.GetString("WZ010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認識書情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WZ010_002 {
            get {
                return ResourceManager.GetString("WZ010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積書集計表情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WZ010_003 {
            get {
                return ResourceManager.GetString("WZ010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   工場情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WZ010_004 {
            get {
                return ResourceManager.GetString("WZ010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   承認情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WZ010_005 {
            get {
                return ResourceManager.GetString("WZ010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   納期情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WZ010_008 {
            get {
                return ResourceManager.GetString("WZ010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   事変処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WZ010_009 {
            get {
                return ResourceManager.GetString("WZ010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積控情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WZ010_010 {
            get {
                return ResourceManager.GetString("WZ010_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積送信ファイル情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WZ010_011 {
            get {
                return ResourceManager.GetString("WZ010_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書送信情報取得処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WZ010_012 {
            get {
                return ResourceManager.GetString("WZ010_012", resourceCulture);
            }
        }

        internal static string WZ010_013 {
            get {
                return ResourceManager.GetString("WZ010_013", resourceCulture);
            }
        }

        /// <summary>
        ///   ファイル移動処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WZ620_001 {
            get {
                return ResourceManager.GetString("WZ620_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルデバッグ用ファイル移動処理でエラーが発生した
        /// </summary>
        internal static string WZ620_002 {
            get {
                return ResourceManager.GetString("WZ620_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   手計直列ファイルのバックアップを行いました。
        /// </summary>
        internal static string WZ620_003 {
            get {
                return ResourceManager.GetString("WZ620_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   手計直列ファイルのバックアップを行いませんでした。
        /// </summary>
        internal static string WZ620_004 {
            get {
                return ResourceManager.GetString("WZ620_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見積依頼書ファイル情報移送処理でエラーが発生しました。システム管理者にお問い合わせください。
        /// </summary>
        internal static string WZ620_005 {
            get {
                return ResourceManager.GetString("WZ620_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   該当するデータがありません。
        /// </summary>
        internal static string WZ999_012 {
            get {
                return ResourceManager.GetString("WZ999_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   マスタデータが変更されています。変更を登録して終了しますか？
        /// </summary>
        internal static string CONFIRM_EXIT_MASTER_DATA_CHANGE {
            get {
                return ResourceManager.GetString("CONFIRM_EXIT_MASTER_DATA_CHANGE", resourceCulture);
            }
        }
    }
}
