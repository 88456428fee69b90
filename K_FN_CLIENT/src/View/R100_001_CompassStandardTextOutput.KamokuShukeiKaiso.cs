/*
 * Builds the subject-summary hierarchy rows for the text export from kamokuShukeiCdKbnList, whose
 * entries pair a subject code (Code) with a summary code (Name). makeKamokuKaisoData walks the
 * list once. It adds one row to uchiwakeMeisaiList for each run of equal Code, and collects each
 * run's nonzero summary codes into a dictionary. makeShukeiKaisoData then expands that dictionary
 * into child rows under the matching subject rows. makeTateguCategory reads the same list
 * separately to build the vertical-total category list.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;

using GrapeCity.Win.MultiRow;

using K_FN_CLIENT.Utility;

using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;


using SOLREMEX.Utility;

using MessageBox = System.Windows.MessageBox;


using Infragistics.Windows.DataPresenter;





namespace K_FN_CLIENT.View
{
	/// <summary>
	/// R100_001_CompassStandardTextOutput.xaml の相互作用ロジック
	/// </summary>
	public partial class R100_001_CompassStandardTextOutput
	{


#region プライベートメソッド

		/// <summary>
		/// 科目集計区分の設定
		/// </summary>
		private async Task makeKamokuKaisoData( string kaisoCd, string kaisoNm, int categoryCd )
		{
			// Entries are grouped by consecutive Code, so equal codes are expected to be adjacent;
			// a code that reappears later could reach shukeiDic.Add twice, which Dictionary
			// rejects. Example: (10,0),(10,3),(10,5),(20,0) yields rows for 10 and 20 and
			// shukeiDic {10:[3,5]}.
			if ( kamokuShukeiCdKbnList.Any( ) )
			{
				int? bCD = null;
				var shukeiDic = new Dictionary<int?, IList<int>>( );
				IList<int> shukeiCdList = new List<int>( );
				foreach ( var tmp in kamokuShukeiCdKbnList )
				{
					if ( bCD != null && bCD.Value == tmp.Code.Value )
					{
						// 次の１行分
					}
					else
					{
						// bCDから集計区分を作成
						String kaisoKey = kaisoCd.PadRight( 20, ' ' ) + kaisoNm;

						// The parent key depends only on kaisoCd and kaisoNm. When it is not
						// found, the whole entry is skipped, including its summary code, and bCD
						// stays unchanged so the next entry tries again.
						if ( getUpKaisoKey( kaisoKey, SEARCH_KBN.BUI_NM, null ) == false )
						{
							continue;
						}

						// The row sits one level below kaiso1Array[0], which is read just after
						// the parent lookup; for example 2 gives level 3, and that level's output
						// order goes to makeKaisoKey.
						int kaisoLevel   = kaiso1Array[0] + 1;
						int outputJun    = getOutputJun( kaisoLevel );
						makeKaisoKey( kaisoLevel, 0, outputJun );

						var bCdNm = await getKamokuNm( tmp.Code.Value );
						// Key text is the category, kaiso code and subject code run together, e.g.
						// 1, "05", 12 gives "10512". CompassUtility.PadRight widens it to 20
						// before the subject name is appended, and makeShukeiKaisoData rebuilds
						// this same string.
						String bKey = CompassUtility.PadRight( categoryCd.ToString( ) + kaisoCd + tmp.Code.Value, 20, ' ' ) + bCdNm;
						// Only the first entry of a run sets this flag: "S" when that entry has a
						// nonzero summary code, otherwise "M".
						String suryoKbn = tmp.Name.HasValue && tmp.Name.Value != 0 ? "S" : "M";
						String G_ID = CompassUtility.Space2Zero( tmp.Code, 3 );

						var M = makeSuryoData( temporaryMeisaiList[0], kaisoLevel, "S", suryoKbn, "M", "計", true, "式", bKey, null, false, G_ID, 0 );
						M     = setKaisoData( M, null );
						uchiwakeMeisaiList.Add( M );
						debugOut( M );

						// The previous run's codes are stored under the old bCD before bCD moves
						// on; runs without nonzero codes get no entry.
						if ( shukeiCdList.Any( ) )
						{
							shukeiDic.Add( bCD, shukeiCdList );
							shukeiCdList = new List<int>( );
						}
						bCD = tmp.Code;
					}


					// 集計CDをListに積む
					if ( tmp.Name.HasValue && tmp.Name.Value != 0 )
					{
						shukeiCdList.Add( tmp.Name.Value );
					}
				}

				//Dictionaryに最後の集計区分を積む
				if ( shukeiCdList.Any( ) )
				{
					// The last run has no following code change to flush it.
					shukeiDic.Add( bCD, shukeiCdList );
				}

				//集計Dictionaryから会計区分データを作成
				await makeShukeiKaisoData( categoryCd.ToString( ) + kaisoCd, shukeiDic );
			}
		}


		/// <summary>
		///     明細集計区分作成
		/// </summary>
		private async Task makeShukeiKaisoData( String kaisoKey, Dictionary<int?,IList<int>> kamokuShukeiDic )
		{
			//bCDループ
			foreach ( var bCD in kamokuShukeiDic.Keys )
			{
				IList<int> shukeiList;

				if ( bCD == null || !kamokuShukeiDic.TryGetValue( bCD, out shukeiList ) )
				{
					continue;
				}


				//集計cdループ
				foreach ( int shukeiCd in shukeiList )
				{
					//bCDから集計区分を作成
					var bCdNm = await getKamokuNm( bCD.Value );
					// Same text as bKey in makeKamokuKaisoData, so the lookup targets the subject
					// row written there; child rows are added only when it is found.
					String kaisoKey1 = CompassUtility.PadRight( kaisoKey + bCD.Value, 20, ' ' ) + bCdNm;

					if ( getUpKaisoKey( kaisoKey1, SEARCH_KBN.BUI_NM, null ) == true )
					{
						int kaisoLevel   = kaiso1Array[0] + 1;
						int outputJun    = getOutputJun( kaisoLevel );
						makeKaisoKey( kaisoLevel, 0, outputJun );

						// 明細に出力するデータ作成
						var shukeiCdNm = await getShukeiNm( shukeiCd );
						String sKey = CompassUtility.PadRight( kaisoKey + bCD.Value + shukeiCd, 20, ' ' ) + shukeiCdNm;
						var G_ID    = CompassUtility.Space2Zero( bCD, 3 );
						// Here the quantity flag is fixed at "M" and the summary code is passed
						// last, while G_ID still comes from the subject code.
						var M       = makeSuryoData( temporaryMeisaiList[0], kaisoLevel, "S", "M", "M", "計", true, "式", sKey, null, false, G_ID, shukeiCd );
						M           = setKaisoData( M, null );
						uchiwakeMeisaiList.Add( M );
						debugOut( M );

					}
				}
			}
		}




		/// <summary>
		///     縦計カテゴリ(科目情報)作成処理
		/// </summary>
		/// <returns></returns>
		private async Task<IList<typeTateguCategory>> makeTateguCategory( )
		{
			//戻り値(カテゴリ一覧)
			IList<typeTateguCategory> tategu_category = new List<typeTateguCategory>( );

			// An empty list also leaves out the two fixed categories added below.
			if ( !kamokuShukeiCdKbnList.Any( ) )
			{
				return tategu_category;
			}

			foreach ( var tmp in kamokuShukeiCdKbnList )
			{
				//科目CD名
				var bCdNm = await getKamokuNm( tmp.Code.Value );

				string shukeiCdNm;
				string checkShukeiCdNm;

				// Each entry yields one category, not one per run. A nonzero summary code supplies
				// the name; otherwise the subject name is reused and KEY_NASHI is the code text.
				if ( tmp.Name.HasValue && tmp.Name.Value != 0 )
				{
					shukeiCdNm = await getShukeiNm( tmp.Name.Value );

					checkShukeiCdNm = CompassUtility.Space2Zero( tmp.Name, 3 );
				}
				else
				{
					shukeiCdNm      = bCdNm;
					checkShukeiCdNm = KEY_NASHI;
				}

				//縦計のカテゴリに積む
				var kamoku_element = new typeTateguCategory( );

				//科目名
				kamoku_element.CategoryNm = shukeiCdNm;

				// For OPTION_CODE_TALBERA, the character at index 2 of that code text is appended
				// to the subject code and ShukeiCd is 0; otherwise the two codes stay separate.
				if ( vmCompassExport.ShaBetsuControl == OPTION_CODE_TALBERA )
				{
					//科目中分類を設定
					kamoku_element.KamokuCd = tmp.Code.Value.ToString( ) + checkShukeiCdNm[2];
					//科目小分類を設定
					kamoku_element.ShukeiCd = 0;
				}
				else
				{
					//科目中分類を設定
					kamoku_element.KamokuCd = tmp.Code.Value.ToString( );
					//科目小分類を設定
					kamoku_element.ShukeiCd = tmp.Name == null || tmp.Name == 0 ? 0 : tmp.Name.Value;
				}

				//戻り値.科目カテゴリリストに積む
				tategu_category.Add( kamoku_element );
			}


			//会計明細・数量
			typeTateguCategory m_element = new typeTateguCategory( );

			//科目名
			m_element.CategoryNm = getKaisoName(8, SECTION_ID.KAISO_3);
			//科目中分類
			m_element.KamokuCd = "1";
			//科目小分類
			m_element.ShukeiCd = 0;

			//戻り値.科目カテゴリリストに積む
			tategu_category.Add( m_element );

			//金額
			typeTateguCategory k_element = new typeTateguCategory( );

			//科目名
			k_element.CategoryNm = getKaisoName(9, SECTION_ID.KAISO_3);
			//科目中分類
			k_element.KamokuCd = "2";
			//科目小分類
			k_element.ShukeiCd = 0;

			//戻り値.科目カテゴリリストに積む
			tategu_category.Add( k_element );

			// The list ends with two fixed categories, KamokuCd "1" and "2", named by getKaisoName
			// items 8 and 9.
			return tategu_category;
		}
#endregion
	}
}
