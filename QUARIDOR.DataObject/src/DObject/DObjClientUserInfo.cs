/*
 * Keeps one shared object per process holding the client session's settings, created the first
 * time Instance is read. Because the constructor is private, every caller reads and writes the
 * same properties through Instance. Values set in one place are therefore seen everywhere else
 * until they are overwritten.
 */
namespace QUARIDOR.DataObject.DObject {
	using ZENRARIA.DataObject.Base;

	using QUARIDOR.DataObject.UserDataType;

	// *****************************************
	//  クライアント情報クラス
	// *****************************************
	/// <summary>	クライアント情報のデータオブジェクトクラスです。	</summary>
	public class DObjClientUserInfo : KDataObjectBase {

		/// <summary>	インスタンスを保持します。	</summary>
		private static DObjClientUserInfo _Instance;
		private static readonly object _InstanceLock = new object();

		public static DObjClientUserInfo Instance	{
			get {
				// The object is built only on the first read; later reads skip this and return the
				// same object, so earlier settings carry over.
				lock (_InstanceLock) {
					if (_Instance == null) {
						_Instance = new DObjClientUserInfo();
					}

					return _Instance;
				}
			}
		}

		/// <summary>	コンストラクタです。	</summary>
		private DObjClientUserInfo() : base() {
			// Built here so DBConnection starts non-null; the public setter can still replace it,
			// or set it to null.
			this.DBConnection = new DObjDBConnectionInfo();
		}

		/// <summary> SaaS認証（サーバー上）でのWebサービス用URLを取得/設定します。 </summary>
		public string WebServiceProviderUrl { get; set; }

		/// <summary> データベース接続情報データオブジェクトクラスの取得/設定を行います。 </summary>
		public DObjDBConnectionInfo DBConnection { get; set; }

		/// <summary> システム利用者情報を指定します。 </summary>
		public UdtUserInf SystemUserInfo { get; set; }

		/// <summary> 利用サーバー名(Local or Dev or Rel) </summary>
		public string WebServiceServerName { get; set; }

		/// <summary> テナント情報オプションIDを設定します。 </summary>
		public int? CompanyOptionIdentifier { get; set; }

		/// <summary> システム利用者の選択中の物件情報を指定します。 </summary>
		public UdtBukenKanri SelectedBuken { get; set; }

		/// <summary> MACアドレスを取得/設定します。 </summary>
		public string MacAddress { get; set; }

		/// <summary> システムログイン時に入力されたドライブ名を選択する為の識別IDを取得/設定します。 </summary>
		public string LoginServerDrive { get; set; }

		/// <summary>	共通データを使用したログインフラグを取得/設定します。	</summary>
		public bool KyotsuLoginFlg { get; set; }

		/// <summary>	PDFの閲覧可否を取得/設定します。	</summary>
		public bool CanReadPDF { get; set; }

		/// <summary>	物件比較の利用可否を取得/設定します。	</summary>
		public bool CanUseBukenHikaku { get; set; }

		/// <summary>	BIMの利用可否を取得/設定します。	</summary>
		public bool CanUseBim { get; set; }

	}
	// ▲　*****************************************

}
