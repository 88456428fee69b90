/*
 * Static helpers for an item editor that clean up the brimenix codes, type codes, unit codes and
 * formula text a user types. They also split an upper name into upper and lower parts and pick the
 * first matching master record from in-memory tables. TrimBrimenixCode and TrimTypeCode both go through
 * TrimCode, and the only difference between them is whether a B or P prefix is accepted. Every
 * lookup works the same way: filter with LINQ, return null when nothing matches, and otherwise
 * return the first match in source order. No state is kept between calls, so the methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Utility
{
	/// <summary>
	/// UE003001_eBangouJuchuShiageMei_Editorで使用する便利メソッドを提供します。
	/// </summary>
	public class ItemEditorUtility
	{
		#region　CodeEditor
		/// <summary>
		/// 回種類コードをトリムして正規表現で形式にあった文字列にして返します。
		/// </summary>
		/// <param name="brimenixCode"></param>
		/// <returns></returns>
		public static string TrimBrimenixCode(string brimenixCode)
		{
			return TrimCode(CODE_KBN.BRIMENIX, brimenixCode);
		}
		/// <summary>
		/// タイプコードをトリムして正規表現で形式にあった文字列にして返します。
		/// </summary>
		/// <param name="typeCode"></param>
		/// <returns></returns>
		public static string TrimTypeCode(string typeCode)
		{
			return TrimCode(CODE_KBN.TYPE, typeCode);
		}
		/// <summary>
		/// 回もしくはタイプコードの正規化処理を行う
		/// </summary>
		/// <param name="kbn">正規化処理の区分</param>
		/// <param name="code">回もしくはタイプコードの文字列</param>
		private static string TrimCode(CODE_KBN kbn, string code)
		{
			// Null or empty input returns null. Whitespace-only input passes this check, becomes
			// an empty string after Trim and then fails the final pattern, so it also returns
			// null.
			if( string.IsNullOrEmpty( code ) )
			{
				return null;
			}
			Regex rx;

			string ret = code.Trim();
			// Only the first two characters are kept, and spaces are trimmed again: "123" becomes
			// "12", while "1 2" becomes "1" and is later padded to " 1".
			if( 2 < ret.Length )
			{
				ret = ret.Substring(0, 2).Trim();
			}
			// A lone digit is right-aligned with a leading space, so "5" becomes " 5", which is
			// the space-padded form the final pattern accepts.
			rx = new Regex( "^[1-9]$" );
			if( rx.IsMatch( ret ) )
			{
				ret = ret.PadLeft(2);
			}
			// A leading zero is swapped for a space: "07" becomes " 7" and "00" becomes " 0", and
			// the numeric pattern still accepts both.
			rx = new Regex( "^[0][0-9]$" );
			if( rx.IsMatch( ret ) )
			{
				ret = ret.Substring(1).PadLeft(2);
			}
			// The default check accepts exactly two characters, a space or 1-9 followed by a
			// digit, so "12" and " 5" pass and anything else becomes null.
			string pattern = "^[ 1-9][0-9]$";
			if( kbn == CODE_KBN.BRIMENIX )
			{
				// Only brimenix codes are upper-cased for b and p. A B or P start switches the pattern
				// to that letter plus 1-9, so "b3" gives "B3", while "B0" or a lone "b" gives
				// null. For type codes, "B3" fails the numeric pattern and returns null.
				ret = ret.Replace('b', 'B').Replace('p', 'P');
				if( ret.StartsWith( "B" ) || ret.StartsWith( "P" ) )
				{
					pattern = "^[BP][1-9]$";
				}
			}
			rx = new Regex( pattern );
			if( !rx.IsMatch( ret ) )
			{
				ret = null;
			}
			return ret;
		}
		/// <summary>
		/// 冒頭に0のつくコードのための前処理。
		/// </summary>
		/// <param name="prm"></param>
		/// <returns></returns>
		public static string TrimAndZeroSuppress( string prm )
		{
			if( prm == null )
			{
				return null;
			}
			// Spaces are trimmed and then only leading zeros are removed: "  007 " gives "7", and
			// "000" gives an empty string, not null.
			return prm.Trim().TrimStart( "0".ToCharArray() );
		}
		//--------------------------------------------------------
		/// <summary>
		/// TrimCode()で使用するコードの区分種類
		/// </summary>
		private enum CODE_KBN { BRIMENIX,TYPE };
		#endregion
		#region　サブメソッド
		/// <summary>
		/// Piece size passed to SplitString when the upper name is divided; only the first two
		/// pieces are ever used.
		/// </summary>
		private const int jogedanByteCount = 32;
		/// <summary>
		/// 上段もしくは下段名文字列を32バイト単位に区切り、上下段情報を更新します。
		/// </summary>
		/// <param name="jodan">参照渡された上段文字列</param>
		/// <param name="gedan">参照渡された下段文字列</param>
		public static void CutJoGedanNm(ref string jodan, ref string gedan)
		{
			// jodan is replaced by the first piece. gedan takes the second piece only when it was
			// empty, so an existing lower name is kept, and text beyond the second piece is
			// dropped. If the split yields no pieces, both strings stay as they were.
			IList<string> jogedanNmArray = CommonUtility.SplitString(jodan, jogedanByteCount);
			if (0 < jogedanNmArray.Count)
			{
				//32バイト以下の部分は上段にすべて入れる
				jodan = jogedanNmArray[0];
			}
			if (1 < jogedanNmArray.Count && string.IsNullOrEmpty(gedan))
			{
				//一つ目の32バイトを超えた文字列は下段名に入れる
				gedan = jogedanNmArray[1];
			}
		}
		/// <summary>
		/// 計算式の小数点の直前に数字がない場合は「0」を補い、最大桁を超える部分を削ります。
		/// </summary>
		/// <param name="calFormula">計算式文字列</param>
		/// <param name="maxDigit">計算式の最大桁</param>
		public static String RevFormulaLiteral(String calFormula, int maxDigit)
		{
			if (String.IsNullOrEmpty(calFormula))
			{
				return calFormula;
			}
			String revFormula = calFormula;

			revFormula = Regex.Replace(revFormula, "(?<p1>[^0-9])(?<p2>\\.)(?<p3>\\d{1,})", "${p1}0.${p3}"); // 小数点「.」の直前の文字が数字以外ならば、直前に「0」を挿入
			// The first pattern needs some character before the dot, so a dot at the very start is
			// handled here: ".5*2" becomes "0.5*2".
			revFormula = Regex.Replace(revFormula, "(^\\.)(\\d{1,})", "0.$2"); // 先頭の「.」を「0.」とする
			// Truncation runs after the zeros are inserted, so they count toward maxDigit: with
			// maxDigit 5, "1+.25" becomes "1+0.25" and is then cut to "1+0.2".
			if (revFormula.Length > maxDigit)
			{
				revFormula = revFormula.Substring(0, maxDigit); // 許容桁数より大きい場合は、末尾を削る
			}
			return revFormula;
		}
		/// <summary>
		/// 仕上名Tableから目的の部名称情報を取り出します
		/// </summary>
		/// <param name="kamokuCdKbn"></param>
		/// <param name="shiageNmCdKbn"></param>
		/// <param name="shiageNmInf"></param>
		/// <returns></returns>
		public static UdtMstShiageNmInf GetShiageNmInf(int? kamokuCdKbn, int? shiageNmCdKbn, IEnumerable<UdtMstShiageNmInf> shiageNmInf)
		{
			// Any null argument returns null. The lifted comparisons in the filter then match only
			// records whose two codes both equal the given values.
			if( kamokuCdKbn == null || shiageNmCdKbn == null || shiageNmInf == null )
			{
				return null;
			}
			
			IEnumerable<UdtMstShiageNmInf> result = 
				shiageNmInf.Where ( a => a.KAMOKU_CD_KBN == kamokuCdKbn && a.SHIAGE_NM_CD_KBN == shiageNmCdKbn );

			// Count() and First() each enumerate the filtered sequence; when there are duplicates,
			// the first in source order wins.
			if ( result.Count () == 0 )
			{
				return null;
			}

			return result.First ();
		}
		/// <summary>
		/// 規格名Tableから目的の規格情報を取り出します
		/// </summary>
		/// <param name="kamokuCdKbn"></param>
		/// <param name="kikakuNmCdKbn"></param>
		/// <param name="kikakuNmInf"></param>
		/// <returns></returns>
		public static UdtMstKikakuNmInf GetKikakuNmInf(int? kamokuCdKbn, int? kikakuNmCdKbn, IEnumerable<UdtMstKikakuNmInf> kikakuNmInf)
		{
			if( kamokuCdKbn == null || kikakuNmCdKbn == null || kikakuNmInf == null )
			{
				return null;
			}

			IEnumerable<UdtMstKikakuNmInf> result =
				kikakuNmInf.Where ( a => a.KAMOKU_CD_KBN == kamokuCdKbn && a.KIKAKU_CD_KBN == kikakuNmCdKbn );

			if ( result.Count () == 0 )
			{
				return null;
			}

			return result.First ();
		}
		/// <summary>
		/// 単位Tableから目的の単位情報を取り出します
		/// </summary>
		/// <param name="taniCode"></param>
		/// <param name="taniInf"></param>
		/// <returns></returns>
		public static UdtMstTaniInf GetTaniInf(string taniCode, IEnumerable<UdtMstTaniInf> taniInf)
		{
			if( string.IsNullOrEmpty(taniCode) || taniInf == null )
			{
				return null;
			}

			// Both sides are trimmed and left-padded with '0' to two characters, so an input of
			// "5" or " 5 " matches a stored "05". Codes longer than two characters are compared as
			// they are.
			IEnumerable<UdtMstTaniInf> result =
				taniInf.Where( a => a.TANI_CD.Trim().PadLeft(2, '0') == taniCode.Trim().PadLeft(2, '0') );

			if ( result.Count () == 0 )
			{
				return null;
			}

			return result.First ();
		}

		/// <summary>
		/// 学習Tableから目的の部名称の科目コードを取り出します
		/// </summary>
		/// <param name="shiageNmJodan"></param>
		/// <param name="shiageNmGedan"></param>
		/// <param name="gakushuInf"></param>
		/// <returns></returns>
		public static int? GetGakushuKamokuCode(string shiageNmJodan, string shiageNmGedan, IEnumerable<UdtMstGakushuInf> gakushuInf)
		{
			// Names are compared exactly, including case and spaces. Null is returned both when
			// nothing matches and when the matched record's KAMOKU_CD_KBN is itself null.
			IEnumerable<int?> result =
				gakushuInf.Where( a => a.SHIAGE_NM_JODAN == shiageNmJodan && a.SHIAGE_NM_GEDAN == shiageNmGedan ).Select ( a => a.KAMOKU_CD_KBN );

			if ( result.Count () == 0 )
			{
				return null;
			}

			return result.First ();
		}

		/// <summary>
		/// Tableから対象の自動演算情報を取得する
		/// </summary>
		/// <param name="autoEnzanNo">自動演算NO</param>
		/// <param name="autoEnzanInf">自動演算情報テーブル</param>
		/// <returns></returns>
		public static UdtMstAutoEnzanInf GetAutoEnzanInf(int? autoEnzanNo, IEnumerable<UdtMstAutoEnzanInf> autoEnzanInf)
		{
			// A null autoEnzanNo matches records whose AUTO_ENZAN_NO is also null, because lifted
			// equality treats two nulls as equal.
			IEnumerable<UdtMstAutoEnzanInf> result =
				autoEnzanInf.Where ( A => A.AUTO_ENZAN_NO == autoEnzanNo );

			if ( result.Count () == 0 )
			{
				return null;
			}

			return result.First ();
		}
		/// <summary>
		/// 単位コードを2桁の数字文字列に整形します
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static string FormatTaniCode(string value)
		{
			// Empty input returns String.Empty while invalid input returns null, so callers can
			// tell the two cases apart.
			if (string.IsNullOrEmpty(value))
			{
				return String.Empty;
			}

			string strTaniCode = value;

			// Short values are zero-padded and long ones are cut to two characters: "5" gives "05"
			// and "123" gives "12". Both characters must then be ASCII digits, so "A1" or " 5"
			// returns null.
			if (value.Length < 2)
			{
				strTaniCode = value.PadLeft(2, '0');
			}
			if (2 < strTaniCode.Length)
			{
				strTaniCode = strTaniCode.Substring(0, 2);
			}
			if ( (strTaniCode[0] < '0' || '9' < strTaniCode[0]) || (strTaniCode[1] < '0' || '9' < strTaniCode[1]))
			{
				return null;
			}

			return strTaniCode;
		}
		#endregion
	}
}
