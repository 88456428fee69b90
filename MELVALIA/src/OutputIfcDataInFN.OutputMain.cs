/*
 * Moves a section list built from IFC objects into estimate database tables. The constructor
 * stores connection settings and takes the first four characters of the property name as the
 * system version. OutputMain first builds dictionaries and options. It continues only when there
 * is exactly one building summary. It then writes the two common summary tables, removes duplicate
 * finish lists and registers the rest. Finally it runs fitting, room and room-shape creation in
 * parallel and writes the collected messages to the log in one batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using MELVALIA.DataBase;
using MELVALIA.Base;
using MELVALIA.Properties;
using GALBELOR.Utility;
using GALBELOR.DataObject;
using GALBELOR;

namespace MELVALIA
{
	/// <summary>
	/// IFCファイルデータ出力_FN用
	/// </summary>
	public partial class OutputIfcDataInFN : OutputBase
	{
		#region メンバー変数

		// 内部情報
		private string _systemVer = "";// システムバージョン

		// 内部情報
		private Dictionary<string, string> tenjoMinusZogenChk = new Dictionary<string, string>();
		private List<kabeHen> kabeHenList = new List<kabeHen>();
		private Dictionary<string, int> koguchiKashoDic = new Dictionary<string, int>();

		#endregion

		#region コンストラクタ

		/// <summary>
		/// データインポートクラス
		/// </summary>
		/// <param name="sectionList">作成した区分リスト</param>
		public OutputIfcDataInFN(SectionList sectionList, string dbServerName, string dbUserId, string dbPassword, string bukkenName, string iniFileFolderPath)
		{
			_sectionList = sectionList;
			_dbServerName = dbServerName;
			_dbUserId = dbUserId;
			_dbPassword = dbPassword;
			_bukkenName = bukkenName;
			// A null or shorter-than-four-character bukkenName makes Substring throw here, so
			// construction needs a name of at least four characters.
			_systemVer = bukkenName.Substring(0, 4);
			_iniFileFolderPath = iniFileFolderPath;
			_shiageListCdDic = new Dictionary<string, int>();
		}
		#endregion

		#region メソッド

		/// <summary>
		/// IFCファイルのオブジェクトを元に作成した区分リストのデータをBIM積算に移行処理する
		/// </summary>
		/// <returns>0：正常終了, 1：エラー終了</returns>
		public int OutputMain()
		{
			int iRtnCD = 0;
			createDic();
			setCalcOption();
			setInputOption();//オプション

			//建物あり？
			if (_sectionList.lTatemonoGaiyo.Count.Equals(1))
			{
				if (!createKyotuGaiyoData())//共通概要データ登録
				{
					return 1;
				}

				// Duplicates are removed before registration, so each finish list is registered
				// only once.
				deleteOverlapShiage();//同じ仕上リストを削除

				createShiageListData();//IFCから仕上リストに重複しないで読み取ったものをすべて登録

				// The message list is started before the parallel tasks, so their messages are
				// gathered and written together at the end.
				LogUtility.MakeMsgList();

				// WaitAll blocks until all three tasks end; an exception in any of them surfaces
				// here as an AggregateException, which this method does not catch.
				Task.WaitAll(
				Task.Factory.StartNew(() => // 建具拾いデータ作成
				{
					createTateguLandaniaData();
				}),
				Task.Factory.StartNew(() => // 部屋データ作成
				{
					createHeyaData();
				}),
				Task.Factory.StartNew(() => // 部屋形状データ作成
				{
					createHeyaKeijoData();
				})

				);
				LogUtility.WriteLogList(); // EA001用メッセージ一括ログ出力
			}
			else
			{
				// Zero or several building summaries write nothing and return the error code.
				iRtnCD = 1;
			}

			return iRtnCD;
		}
		#endregion

		#region 共通概要データ作成
		
		//共通概要データ作成
		private bool createKyotuGaiyoData()
		{
			//共通概要A1テーブル
			try
			{
				using (DataBaseAccess db = new DataBaseAccess(createConnectionString(_bukkenName)))
				{
					// Existing rows are deleted first, so a rerun replaces the table contents
					// instead of appending to them.
					db.deleteData("O_共通概要A11");
					//テーブルのデータを作る
					using (DataTable dt = db.getDataTableAll("O_共通概要A11"))
					{
						// This selects every building summary; because of the guard in OutputMain,
						// the loop adds one row.
						var query = from s in _sectionList.lTatemonoGaiyo
									select s;

						foreach (var item in query)
						{
							DataRow dr = dt.NewRow();
							dr["区分"] = "A1";
							// A width of 5 applied to an empty string produces five spaces,
							// filling the fixed-width field with blanks.
							dr["戸数"] = string.Format("{0,5}", "");

							//設計資料
							dr["資料延容積"] = 100;
							dr["資料外壁面積"] = 100;

							// 案件欄
							dr["連番"] = 1;
							dr["枝番"] = 0;
							dr["指示"] = "1";
							dr["工事NO年"] = string.Format("{0,4}", "");
							dr["工事NO月"] = string.Format("{0,2}", "");
							dr["工事NO日"] = string.Format("{0,2}", "");
							dr["工事NO棟"] = string.Format("{0,1}", "");
							// The project name and the four-character prefix taken in the
							// constructor are passed to RemoveLeft.
							dr["工事名称"] = StringUtility.RemoveLeft(_bukkenName, _systemVer);

							dr["資料用途ｺｰﾄﾞ"] = getYotoCode(item.touYoto);
							dr["資料構造ｺｰﾄﾞ"] = getKozoCode(item.touKozo);
							dr["資料建築面積"] = 100;
							dr["資料延床面積"] = 100;

							dr["SEQNO"] = 1;
							dr["ＬＯＧＩＮ"] = DBNull.Value;
							dr["排他区分"] = DBNull.Value;

							dr["タイトル１"] = "";
							dr["タイトル２"] = "";
							dr["タイトル３"] = "";
							dr["タイトル４"] = "";
							dr["タイトル５"] = "";
							dr["コメント１"] = "";
							dr["コメント２"] = "";
							dr["コメント３"] = "";
							dr["コメント４"] = "";
							dr["コメント５"] = "";
							dt.Rows.Add(dr);
						}
						//データの移行
						db.insertDataTable("O_共通概要A11", dt);
					}
				}


				//共通概要A2テーブル
				using (DataBaseAccess db = new DataBaseAccess(createConnectionString(_bukkenName)))
				{
					db.deleteData("O_共通概要A12");
					//テーブルのデータを作る
					using (DataTable dt = db.getDataTableAll("O_共通概要A12"))
					{
						var query = from s in _sectionList.lTatemonoGaiyo
									select s;

						foreach (var item in query)
						{
							DataRow dr = dt.NewRow();
							dr["区分"] = "A1";

							// 案件欄
							dr["連番"] = 1;
							dr["枝番"] = 0;
							dr["指示"] = 2;
							dr["階構成地下"] = "B" + NumericUtility.TryPaserIntRetInt(item.tikaBrimenixCount, 9, 0).ToString();
							// Right-aligned to width 2, so a result of 3 is stored as " 3".
							dr["階構成一般"] = string.Format("{0,2}", NumericUtility.TryPaserIntRetInt(item.tijoBrimenixCount, 99, 0));
							dr["階構成PH"] = "P" + NumericUtility.TryPaserIntRetInt(item.tookuBrimenixCount, 9, 0).ToString();
							dr["SEQNO"] = 1;
							dr["ＬＯＧＩＮ"] = DBNull.Value;
							dr["排他区分"] = DBNull.Value;
							dt.Rows.Add(dr);
						}
						//データの移行
						db.insertDataTable("O_共通概要A12", dt);
					}
				}
			}
			catch (Exception e)
			{
				// A failure in either table block ends the whole method with false, which makes
				// OutputMain return 1.
				string sMsg = string.Format(Resources.EA002_016, e.Message);
				LogUtility.WriteLog("E", sMsg, true);
				return false;
			}
			return true;
		}
		#endregion
	}
}
