using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
	/// <summary>
	/// 編集チェック情報ユーザ定義型（各処理の編集状態と未入力チェックの結果）
	/// </summary>
	[DataContract()]
	public class UdtEditCheckInf : KUserDataTypeBase
	{
		#region [コンストラクタ]

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UdtEditCheckInf()
		{
		}

		/// <summary>
		/// コンストラクタ（未入力チェックの結果）
		/// </summary>
		/// <param name="checkFlg">未入力チェックフラグ（未入力あり:true）</param>
		/// <param name="checkMessage">チェックメッセージ</param>
		/// <param name="isErr">エラーの有無</param>
		public UdtEditCheckInf(bool checkFlg, string checkMessage, bool isErr)
		{
			this.CheckFlg = checkFlg;
			this.CheckMessage = checkMessage;
			this.IsErr = isErr;
		}

		#endregion

		#region [public Property]

		/// <summary>概要編集フラグ</summary>
		[DataMember]
		public bool? GAIYO_EDIT_FLG { get; set; }

		/// <summary>拾い編集フラグ</summary>
		[DataMember]
		public bool? LANDANIA_EDIT_FLG { get; set; }

		/// <summary>計算編集フラグ</summary>
		[DataMember]
		public bool? KEISAN_EDIT_FLG { get; set; }

		/// <summary>部位別集計編集フラグ</summary>
		[DataMember]
		public bool? BUI_SHUKEI_EDIT_FLG { get; set; }

		/// <summary>科目別集計編集フラグ</summary>
		[DataMember]
		public bool? KAMOKU_SHUKEI_EDIT_FLG { get; set; }

		/// <summary>チェック処理の実行エラー有無</summary>
		[DataMember]
		public bool IsExecuteError { get; set; }

		/// <summary>未入力チェックフラグ（未入力あり:true）</summary>
		[DataMember]
		public bool CheckFlg { get; set; }

		/// <summary>チェックメッセージ</summary>
		[DataMember]
		public string CheckMessage { get; set; }

		/// <summary>エラーの有無</summary>
		[DataMember]
		public bool IsErr { get; set; }

		#endregion
	}
}
