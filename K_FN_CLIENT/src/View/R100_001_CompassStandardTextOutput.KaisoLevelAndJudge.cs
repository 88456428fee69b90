/*
 * Prepares the shared uchiwakeMeisaiList rows and option-driven column names of
 * R100_001_CompassStandardTextOutput. checkKaisoLevel reports whether any row's KAISO_OUTPUT_JUN
 * is over the limit for its DATA_SHUBETSU. appendShiageKbnKaiso moves existing rows one hierarchy
 * level deeper and adds a level-2 "S" row for the given seq. judgeShukeiItem fills three
 * SHUKEI_CD_KBN column-name fields from comOption, based on DataOutputType. convertNaigaiKbn turns
 * a nullable code into text.
 */
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Linq;

namespace K_FN_CLIENT.View
{
	public partial class R100_001_CompassStandardTextOutput
	{
		/// <summary>
		/// Returns true only when no "S" row has KAISO_OUTPUT_JUN above 999 and no "M" or "B" row
		/// has it above 9999. Null values never count, so an "S" row at 1000 gives false and one at
		/// null passes.
		/// </summary>
		private bool checkKaisoLevel()
		{
			int shukeiOverCount = uchiwakeMeisaiList.Where((UdtUchiwakeMeisai a) => a.DATA_SHUBETSU == "S" && a.KAISO_OUTPUT_JUN.GetValueOrDefault() > 999 && a.KAISO_OUTPUT_JUN.HasValue).Count();
			int meisaiOverCount = uchiwakeMeisaiList.Where((UdtUchiwakeMeisai a) => a.DATA_SHUBETSU == "M" && a.KAISO_OUTPUT_JUN.GetValueOrDefault() > 9999 && a.KAISO_OUTPUT_JUN.HasValue).Count();
			int otherOverCount = uchiwakeMeisaiList.Where((UdtUchiwakeMeisai a) => a.DATA_SHUBETSU == "B" && a.KAISO_OUTPUT_JUN.GetValueOrDefault() > 9999 && a.KAISO_OUTPUT_JUN.HasValue).Count();
			if (shukeiOverCount <= 0 && meisaiOverCount <= 0)
			{
				return otherOverCount <= 0;
			}
			return false;
		}

		private void appendShiageKbnKaiso(int seq)
		{
			// This runs before the shift below. Rows that were at level 2 or deeper are now above
			// 2, so the next filter picks exactly those rows; level-1 and null rows are left out.
			foreach (UdtUchiwakeMeisai item in uchiwakeMeisaiList.Where((UdtUchiwakeMeisai a) => a.KAISO_CD1.GetValueOrDefault() > 1 && a.KAISO_CD1.HasValue))
			{
				item.KAISO_CD1 = item.KAISO_CD1 + 1;
			}
			// Each path moves one slot right from D2 on, and seq goes into D2, so D1 is kept. The
			// last slot, D12_KAISO1 or D11_KAISO2, takes the old D11 or D10 value, and its
			// previous value is overwritten.
			foreach (UdtUchiwakeMeisai kaisoItem in uchiwakeMeisaiList.Where((UdtUchiwakeMeisai a) => a.KAISO_CD1.GetValueOrDefault() > 2 && a.KAISO_CD1.HasValue))
			{
				kaisoItem.D11_KAISO2 = kaisoItem.D10_KAISO2;
				kaisoItem.D10_KAISO2 = kaisoItem.D9_KAISO2;
				kaisoItem.D9_KAISO2 = kaisoItem.D8_KAISO2;
				kaisoItem.D8_KAISO2 = kaisoItem.D7_KAISO2;
				kaisoItem.D7_KAISO2 = kaisoItem.D6_KAISO2;
				kaisoItem.D6_KAISO2 = kaisoItem.D5_KAISO2;
				kaisoItem.D5_KAISO2 = kaisoItem.D4_KAISO2;
				kaisoItem.D4_KAISO2 = kaisoItem.D3_KAISO2;
				kaisoItem.D3_KAISO2 = kaisoItem.D2_KAISO2;
				kaisoItem.D2_KAISO2 = seq;
				kaisoItem.D12_KAISO1 = kaisoItem.D11_KAISO1;
				kaisoItem.D11_KAISO1 = kaisoItem.D10_KAISO1;
				kaisoItem.D10_KAISO1 = kaisoItem.D9_KAISO1;
				kaisoItem.D9_KAISO1 = kaisoItem.D8_KAISO1;
				kaisoItem.D8_KAISO1 = kaisoItem.D7_KAISO1;
				kaisoItem.D7_KAISO1 = kaisoItem.D6_KAISO1;
				kaisoItem.D6_KAISO1 = kaisoItem.D5_KAISO1;
				kaisoItem.D5_KAISO1 = kaisoItem.D4_KAISO1;
				kaisoItem.D4_KAISO1 = kaisoItem.D3_KAISO1;
				kaisoItem.D3_KAISO1 = kaisoItem.D2_KAISO1;
				kaisoItem.D2_KAISO1 = seq;
			}
			// Only shifted rows with a positive SHITA_KAISO get one added; zero or null stays as
			// it is.
			foreach (UdtUchiwakeMeisai shitaKaisoItem in uchiwakeMeisaiList.Where((UdtUchiwakeMeisai a) => a.KAISO_CD1.GetValueOrDefault() > 2 && a.KAISO_CD1.HasValue && a.SHITA_KAISO.GetValueOrDefault() > 0 && a.SHITA_KAISO.HasValue))
			{
				shitaKaisoItem.SHITA_KAISO = shitaKaisoItem.SHITA_KAISO + 1;
			}
			// The new row is level 2 in both paths (1, seq, then zeros), has output order seq, and
			// has KAMOKU_CD and U_CD1 built by CompassUtility.Space2Zero(seq, 3).
			uchiwakeMeisaiList.Add(new UdtUchiwakeMeisai
			{
				KAISO_CD1 = 2,
				D1_KAISO1 = 1,
				D2_KAISO1 = seq,
				D3_KAISO1 = 0,
				D4_KAISO1 = 0,
				D5_KAISO1 = 0,
				D6_KAISO1 = 0,
				D7_KAISO1 = 0,
				D8_KAISO1 = 0,
				D9_KAISO1 = 0,
				D10_KAISO1 = 0,
				D11_KAISO1 = 0,
				D12_KAISO1 = 0,
				KAISO_CD2 = 2,
				D1_KAISO2 = 1,
				D2_KAISO2 = seq,
				D3_KAISO2 = 0,
				D4_KAISO2 = 0,
				D5_KAISO2 = 0,
				D6_KAISO2 = 0,
				D7_KAISO2 = 0,
				D8_KAISO2 = 0,
				D9_KAISO2 = 0,
				D10_KAISO2 = 0,
				D11_KAISO2 = 0,
				KAISO_OUTPUT_JUN = seq,
				DATA_SHUBETSU = "S",
				SHITA_KAISO = 3,
				SHITA_DATA_SHUBETSU = "S",
				RECORD_ZOKUSEI = "M",
				BUI_NM = "                    " + shiageKbnNm,
				KAMOKU_CD = CompassUtility.Space2Zero(seq, 3),
				U_CD1 = CompassUtility.Space2Zero(seq, 3)
			});
			// When seq is above 1, every level-1 row is removed. The list is searched again after
			// each Remove because a List cannot be changed while it is being enumerated.
			if (seq > 1)
			{
				UdtUchiwakeMeisai topItem;
				while (true)
				{
					topItem = uchiwakeMeisaiList.Where((UdtUchiwakeMeisai a) => a.KAISO_CD1.GetValueOrDefault() == 1 && a.KAISO_CD1.HasValue).FirstOrDefault();
					if (topItem == null)
					{
						break;
					}
					uchiwakeMeisaiList.Remove(topItem);
				}
			}
		}

		private void judgeShukeiItem()
		{
			// Type 1 reads the plain option IDs and type 3 reads the BRIMENIX ones. Any other
			// value, or null, leaves the three fields as they were.
			int? outputType = vmCompassExport.DataOutputType;
			if (outputType.GetValueOrDefault() == 1 && outputType.HasValue)
			{
				judgeItem(comOption.COM_KMK_SHU_YOSO_MEISHO_ID_1, "1");
				judgeItem(comOption.COM_KMK_SHU_YOSO_MEISHO_ID_2, "2");
				judgeItem(comOption.COM_KMK_SHU_YOSO_MEISHO_ID_3, "3");
				judgeItem(comOption.COM_KMK_SHU_YOSO_MEISHO_ID_4, "4");
				judgeItem(comOption.COM_KMK_SHU_YOSO_MEISHO_ID_5, "5");
				judgeItem(comOption.COM_KMK_SHU_YOSO_MEISHO_ID_6, "6");
				return;
			}
			outputType = vmCompassExport.DataOutputType;
			if (outputType.GetValueOrDefault() == 3 && outputType.HasValue)
			{
				judgeItem(comOption.COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_1, "1");
				judgeItem(comOption.COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_2, "2");
				judgeItem(comOption.COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_3, "3");
				judgeItem(comOption.COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_4, "4");
				judgeItem(comOption.COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_5, "5");
				judgeItem(comOption.COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_6, "6");
			}
		}

		private void judgeItem(string value, string suffix)
		{
			// Values are matched with their trailing space. Later suffixes overwrite earlier ones,
			// so if slots 1 and 4 both hold "3 ", shukeiItemKamoku ends as SHUKEI_CD_KBN_4. Other
			// values change nothing.
			switch (value)
			{
			case "1 ":
				shukeiItemShumoku = "SHUKEI_CD_KBN_" + suffix;
				break;
			case "3 ":
				shukeiItemKamoku = "SHUKEI_CD_KBN_" + suffix;
				break;
			case "5 ":
				shukeiItemShukei = "SHUKEI_CD_KBN_" + suffix;
				break;
			}
		}

		private string convertNaigaiKbn(int? naigai)
		{
			// 1 becomes "2", 2 becomes "1" and 3 becomes "0". Any other value is returned as its
			// own digits, for example 5 gives "5", and null gives an empty string.
			if (naigai.HasValue)
			{
				switch (naigai.Value)
				{
				case 1:
				{
					int converted = 2;
					return converted.ToString();
				}
				case 2:
				{
					int converted = 1;
					return converted.ToString();
				}
				case 3:
				{
					int converted = 0;
					return converted.ToString();
				}
				}
			}
			if (naigai.HasValue)
			{
				return naigai.Value.ToString();
			}
			return string.Empty;
		}

		/// <summary>
		/// The body is empty, so calls have no effect.
		/// </summary>
		private void debugOut(UdtUchiwakeMeisai meisai)
		{
		}
	}
}
