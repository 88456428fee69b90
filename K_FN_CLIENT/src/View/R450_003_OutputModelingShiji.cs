/*
 * Writes room finishing data into a copy of an Excel template, one block of rows for each room on
 * each floor, using the XlsxCreator API. The constructor numbers the floor codes in the order they
 * are given. createOutputData groups the room rows and expands each group into one copy per floor
 * in its range. It also sorts each group's items into six category lists using judgeBui. Output
 * runs that step, pastes and merges empty row blocks in a first pass, then fills cell values in a
 * second pass, with getTyeNm and getAtsu supplying type names and missing thicknesses from the
 * finishing list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using K_FN_CLIENT.Properties;
using SOLREMEX;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View {
  public class R450_003_OutputModelingShiji {
    /// <summary>
    /// Template row that the first row of each pasted block is copied from, and the row where the
    /// second pass starts writing; rows START_ROW_INDEX + 1 and START_ROW_INDEX + 3 give the middle
    /// and last rows of a block.
    /// </summary>
    private const int START_ROW_INDEX = 3;

    /// <summary>
    /// Column indexes of the output sheet, from 0 to 21; judgeBui also uses ライニング高さ as the plain
    /// number 11, the 造作 category code.
    /// </summary>
    private const int 階 = 0;
    private const int 室名 = 1;
    private const int 床メモ = 2;
    private const int 床タイプ = 3;
    private const int 床厚 = 4;
    private const int 巾木メモ = 5;
    private const int 巾木タイプ = 6;
    private const int 巾木高さ = 7;
    private const int 巾木厚 = 8;
    private const int ライニングメモ = 9;
    private const int ライニングタイプ = 10;
    private const int ライニング高さ = 11;
    private const int ライニング厚 = 12;
    private const int 壁メモ = 13;
    private const int 壁タイプ = 14;
    private const int 壁厚 = 15;
    private const int 天井メモ = 16;
    private const int 天井タイプ = 17;
    private const int 天井高さ = 18;
    private const int 天井厚 = 19;
    private const int 造作メモ = 20;
    private const int 造作タイプ = 21;

    private IEnumerable<UdtShiageListInf> udtShiageListInf { get; set; }
    private IEnumerable<UdtMstCalcOptionInf> udtCalcOption { get; set; }
    private IEnumerable<UdtMstBuiNmInf> udtBuiNameList { get; set; }
    private IEnumerable<UdtShiageHeyaTeikeiInf> udtShiageHeyaTeikeiInf { get; set; }
    /// <summary>
    /// Floor code to position and back, built in the constructor; position 0 is the empty code, so
    /// a room with no floor codes resolves to a single block with an empty floor cell.
    /// </summary>
    private Dictionary<string, int> brimenixCdDic { get; set; }
    private Dictionary<int, string> brimenixIdxDic { get; set; }

    /// <summary>
    /// Filled by createOutputData: outputHeyaList holds one copied room row per floor, and the
    /// other six hold each room's items per category, matched back to rooms by NAIGAI_TYPE_KBN and
    /// HEYA_GYO_NO.
    /// </summary>
    private List<UdtShiageHeyaTeikeiInf> outputHeyaList { get; set; }
    private List<UdtShiageHeyaTeikeiInf> outputYukaList { get; set; }
    private List<UdtShiageHeyaTeikeiInf> outputHabakiList { get; set; }
    private List<UdtShiageHeyaTeikeiInf> outputLiningList { get; set; }
    private List<UdtShiageHeyaTeikeiInf> outputKabeList { get; set; }
    private List<UdtShiageHeyaTeikeiInf> outputTenjoList { get; set; }
    private List<UdtShiageHeyaTeikeiInf> outputZosakuList { get; set; }

    public string templateFileName { get; set; }

    private int outputRowIndex { get; set; }

    private XlsxCreator excelCreator;


    /// <summary>
    /// Stores the inputs and numbers each trimmed floor code by its position in brimenixList,
    /// starting at 1. Two codes that are equal after trimming, or a code that trims to empty, make
    /// Dictionary.Add throw ArgumentException.
    /// </summary>
    public R450_003_OutputModelingShiji(IEnumerable<UdtMstCalcOptionInf> calcOption, IEnumerable<UdtShiageListInf> shiageList, IEnumerable<UdtMstBuiNmInf> buiNameList, IEnumerable<UdtShiageHeyaTeikeiInf> shiageHeyaTeikeiInf, IEnumerable<VmCodeNamePair<string, string>> brimenixList) {
      this.udtCalcOption = calcOption;
      this.udtShiageListInf = shiageList;
      this.udtBuiNameList = buiNameList;
      this.udtShiageHeyaTeikeiInf = shiageHeyaTeikeiInf;

      this.brimenixCdDic = new Dictionary<string, int>();
      this.brimenixCdDic.Add(string.Empty, 0);
      this.brimenixIdxDic = new Dictionary<int, string>();
      this.brimenixIdxDic.Add(0, string.Empty);
      int count = 0 + 1;
      foreach (VmCodeNamePair<string, string> item in brimenixList) {
        this.brimenixCdDic.Add(item.Code.Trim(), count);
        this.brimenixIdxDic.Add(count, item.Code.Trim());
        count++;
      }
    }



    /// <summary>
    /// Returns false only when the copied workbook fails to open; other failures, such as a missing
    /// template file or an unknown floor code, propagate as exceptions after the finally block
    /// disposes the creator.
    /// </summary>
    public bool Output() {

      bool result = true;
      this.excelCreator = new XlsxCreator();
      try {
        // 出力先ファイル生成
        string _templatePath = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive, Settings.Default.CLIENT_ROOT_FOLDER, Settings.Default.CLIENT_SUB_FOLDER);
        string templateFilePath = Path.Combine(_templatePath, Resource.Folder.TEMPLATE_NAME, "モデリング指示書Template.xlsx");
        this.templateFileName = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive, Settings.Default.CLIENT_ROOT_FOLDER, Settings.Default.CLIENT_SUB_FOLDER, Settings.Default.DIR_TEMP, "モデリング指示書.xlsx");

        // Overwrites any earlier output in the temp folder, so only the copy is edited, never the
        // template.
        File.Copy(templateFilePath, this.templateFileName, true);

        this.excelCreator.OpenBook(this.templateFileName, string.Empty);
        if (this.excelCreator.ErrorNo != ErrorNo.NoError) return false;
        this.createOutputData();

        // First pass: lays out empty row blocks; each block's height must equal the one the second
        // pass computes, or the written values and merged cells drift apart.
        int rowIndex = 6 + 1;
        foreach (UdtShiageHeyaTeikeiInf item in this.outputHeyaList) {
          // Example: a room with 2 floor, 6 wall and 1 ceiling items gets 6 rows; a room with no
          // items still gets 4.
          int rowCountMax = 4;
          int rowCount;
          rowCount = this.outputYukaList.Count(x => x.NAIGAI_TYPE_KBN == item.NAIGAI_TYPE_KBN && x.HEYA_GYO_NO == item.HEYA_GYO_NO);
          if (rowCountMax < rowCount) { rowCountMax = rowCount; }
          rowCount = this.outputHabakiList.Count(x => x.NAIGAI_TYPE_KBN == item.NAIGAI_TYPE_KBN && x.HEYA_GYO_NO == item.HEYA_GYO_NO);
          if (rowCountMax < rowCount) { rowCountMax = rowCount; }
          rowCount = this.outputLiningList.Count(x => x.NAIGAI_TYPE_KBN == item.NAIGAI_TYPE_KBN && x.HEYA_GYO_NO == item.HEYA_GYO_NO);
          if (rowCountMax < rowCount) { rowCountMax = rowCount; }
          rowCount = this.outputKabeList.Count(x => x.NAIGAI_TYPE_KBN == item.NAIGAI_TYPE_KBN && x.HEYA_GYO_NO == item.HEYA_GYO_NO);
          if (rowCountMax < rowCount) { rowCountMax = rowCount; }
          rowCount = this.outputTenjoList.Count(x => x.NAIGAI_TYPE_KBN == item.NAIGAI_TYPE_KBN && x.HEYA_GYO_NO == item.HEYA_GYO_NO);
          if (rowCountMax < rowCount) { rowCountMax = rowCount; }
          rowCount = this.outputZosakuList.Count(x => x.NAIGAI_TYPE_KBN == item.NAIGAI_TYPE_KBN && x.HEYA_GYO_NO == item.HEYA_GYO_NO);
          if (rowCountMax < rowCount) { rowCountMax = rowCount; }
          // Because rowCountMax is at least 4, n == 0 and n == rowCountMax - 1 never coincide; for
          // 6 rows, row 0 comes from START_ROW_INDEX, rows 1 to 4 from START_ROW_INDEX + 1 and row
          // 5 from START_ROW_INDEX + 3.
          for (int n = 0; n < rowCountMax; n++) {
            if (n == 0) {
              this.excelCreator.RowCopy(START_ROW_INDEX, -1);
            }else if(n == rowCountMax-1) {
              this.excelCreator.RowCopy(START_ROW_INDEX + 3, -1);
            } else {
              this.excelCreator.RowCopy(START_ROW_INDEX + 1, -1);
            }
            this.excelCreator.RowPaste(rowIndex + n);
          }
          // The floor and room-name cells span the whole block, so the second pass writes them
          // only in the block's first row.
          this.excelCreator.Pos(階, rowIndex, 階, rowIndex + rowCountMax - 1).Attr.MergeCells = true;
          this.excelCreator.Pos(室名, rowIndex, 室名, rowIndex + rowCountMax - 1).Attr.MergeCells = true;
          rowIndex = rowIndex + rowCountMax;
        }

        this.excelCreator.RowDelete(START_ROW_INDEX, START_ROW_INDEX + 2 - 1);

        // Second pass: writes each room block and advances outputRowIndex by the larger of 4 and
        // the longest category list, the same height the first pass used.
        this.outputRowIndex = START_ROW_INDEX;
        foreach (UdtShiageHeyaTeikeiInf item in this.outputHeyaList) {
          int rowCountMax = 0;
          int cumulativeRowCount;
          // BRIMENIX_CD_S holds the per-copy floor code set in createOutputData, not the room's
          // original start floor.
          this.excelCreator.Pos(階, this.outputRowIndex).Str = (item.BRIMENIX_CD_S ?? string.Empty).Trim();
          this.excelCreator.Pos(室名, this.outputRowIndex).Str = (item.HEYA_NM ?? string.Empty).Trim();

          rowCountMax = 4;
          cumulativeRowCount = 0;
          foreach (UdtShiageHeyaTeikeiInf buiItem in this.outputYukaList.Where(x => x.NAIGAI_TYPE_KBN == item.NAIGAI_TYPE_KBN && x.HEYA_GYO_NO == item.HEYA_GYO_NO).ToList()) {
            this.excelCreator.Pos(床メモ, this.outputRowIndex + cumulativeRowCount).Str = (buiItem.MEMO ?? string.Empty);
            this.excelCreator.Pos(床タイプ, this.outputRowIndex + cumulativeRowCount).Str = this.getTyeNm(buiItem);
            // A stored thickness wins; only when ATSU is null is it summed from the finishing list
            // by getAtsu.
            this.excelCreator.Pos(床厚, this.outputRowIndex + cumulativeRowCount).Value = (buiItem.ATSU != null ? buiItem.ATSU : this.getAtsu(buiItem));
            cumulativeRowCount++;
          }
          if (rowCountMax < cumulativeRowCount) { rowCountMax = cumulativeRowCount; }

          cumulativeRowCount = 0;
          foreach (UdtShiageHeyaTeikeiInf buiItem in this.outputHabakiList.Where(x => x.NAIGAI_TYPE_KBN == item.NAIGAI_TYPE_KBN && x.HEYA_GYO_NO == item.HEYA_GYO_NO).ToList()) {
            this.excelCreator.Pos(巾木メモ, this.outputRowIndex + cumulativeRowCount).Str = (buiItem.MEMO ?? string.Empty);
            this.excelCreator.Pos(巾木タイプ, this.outputRowIndex + cumulativeRowCount).Str = this.getTyeNm(buiItem);
            this.excelCreator.Pos(巾木高さ, this.outputRowIndex + cumulativeRowCount).Value = buiItem.TAKASA;
            this.excelCreator.Pos(巾木厚, this.outputRowIndex + cumulativeRowCount).Value = (buiItem.ATSU != null ? buiItem.ATSU : this.getAtsu(buiItem));
            cumulativeRowCount++;
          }
          if (rowCountMax < cumulativeRowCount) { rowCountMax = cumulativeRowCount; }

          cumulativeRowCount = 0;
          foreach (UdtShiageHeyaTeikeiInf buiItem in this.outputLiningList.Where(x => x.NAIGAI_TYPE_KBN == item.NAIGAI_TYPE_KBN && x.HEYA_GYO_NO == item.HEYA_GYO_NO).ToList()) {
            this.excelCreator.Pos(ライニングメモ, this.outputRowIndex + cumulativeRowCount).Str = (buiItem.MEMO ?? string.Empty);
            this.excelCreator.Pos(ライニングタイプ, this.outputRowIndex + cumulativeRowCount).Str = this.getTyeNm(buiItem);
            this.excelCreator.Pos(ライニング高さ, this.outputRowIndex + cumulativeRowCount).Value = buiItem.TAKASA;
            this.excelCreator.Pos(ライニング厚, this.outputRowIndex + cumulativeRowCount).Value = (buiItem.ATSU != null ? buiItem.ATSU : this.getAtsu(buiItem));
            cumulativeRowCount++;
          }
          if (rowCountMax < cumulativeRowCount) { rowCountMax = cumulativeRowCount; }

          cumulativeRowCount = 0;
          foreach (UdtShiageHeyaTeikeiInf buiItem in this.outputKabeList.Where(x => x.NAIGAI_TYPE_KBN == item.NAIGAI_TYPE_KBN && x.HEYA_GYO_NO == item.HEYA_GYO_NO).ToList()) {
            this.excelCreator.Pos(壁メモ, this.outputRowIndex + cumulativeRowCount).Str = (buiItem.MEMO ?? string.Empty);
            this.excelCreator.Pos(壁タイプ, this.outputRowIndex + cumulativeRowCount).Str = this.getTyeNm(buiItem);
            this.excelCreator.Pos(壁厚, this.outputRowIndex + cumulativeRowCount).Value = (buiItem.ATSU != null ? buiItem.ATSU : this.getAtsu(buiItem));
            cumulativeRowCount++;
          }
          if (rowCountMax < cumulativeRowCount) { rowCountMax = cumulativeRowCount; }

          cumulativeRowCount = 0;
          foreach (UdtShiageHeyaTeikeiInf buiItem in this.outputTenjoList.Where(x => x.NAIGAI_TYPE_KBN == item.NAIGAI_TYPE_KBN && x.HEYA_GYO_NO == item.HEYA_GYO_NO).ToList()) {
            this.excelCreator.Pos(天井メモ, this.outputRowIndex + cumulativeRowCount).Str = (buiItem.MEMO ?? string.Empty);
            this.excelCreator.Pos(天井タイプ, this.outputRowIndex + cumulativeRowCount).Str = this.getTyeNm(buiItem);
            this.excelCreator.Pos(天井高さ, this.outputRowIndex + cumulativeRowCount).Value = buiItem.TAKASA;
            this.excelCreator.Pos(天井厚, this.outputRowIndex + cumulativeRowCount).Value = (buiItem.ATSU != null ? buiItem.ATSU : this.getAtsu(buiItem));
            cumulativeRowCount++;
          }
          if (rowCountMax < cumulativeRowCount) { rowCountMax = cumulativeRowCount; }

          cumulativeRowCount = 0;
          // 造作 items carry only a memo and a type name; no height or thickness column is written
          // for them.
          foreach (UdtShiageHeyaTeikeiInf buiItem in this.outputZosakuList.Where(x => x.NAIGAI_TYPE_KBN == item.NAIGAI_TYPE_KBN && x.HEYA_GYO_NO == item.HEYA_GYO_NO).ToList()) {
            this.excelCreator.Pos(造作メモ, this.outputRowIndex + cumulativeRowCount).Str = (buiItem.MEMO ?? string.Empty);
            this.excelCreator.Pos(造作タイプ, this.outputRowIndex + cumulativeRowCount).Str = this.getTyeNm(buiItem);
            cumulativeRowCount++;
          }
          if (rowCountMax < cumulativeRowCount) { rowCountMax = cumulativeRowCount; }

          this.outputRowIndex = this.outputRowIndex + rowCountMax;
        }

        // The finally below disposes the creator on every path, including the early return false
        // and any exception.
        this.excelCreator.CloseBook(true);
      } finally {
        if (this.excelCreator != null) this.excelCreator.Dispose();
      }

      return result;
    }

    /// <summary>
    /// Rebuilds all seven output lists from scratch, so repeated Output calls don't accumulate
    /// rows.
    /// </summary>
    private void createOutputData() {
      this.outputHeyaList = new List<UdtShiageHeyaTeikeiInf>();
      this.outputYukaList = new List<UdtShiageHeyaTeikeiInf>();
      this.outputHabakiList = new List<UdtShiageHeyaTeikeiInf>();
      this.outputLiningList = new List<UdtShiageHeyaTeikeiInf>();
      this.outputKabeList = new List<UdtShiageHeyaTeikeiInf>();
      this.outputTenjoList = new List<UdtShiageHeyaTeikeiInf>();
      this.outputZosakuList = new List<UdtShiageHeyaTeikeiInf>();

      // One group per room, keyed by NAIGAI_TYPE_KBN and HEYA_GYO_NO; the floor range is taken
      // from the group's first row only.
      var brimenixHeyaGroup = this.udtShiageHeyaTeikeiInf.GroupBy(x => new { x.NAIGAI_TYPE_KBN, x.HEYA_GYO_NO }).ToList();
      foreach (var item in brimenixHeyaGroup) {
        UdtShiageHeyaTeikeiInf udtItem = item.First();

        // 出力する階を決める
        string startBrimenixNm = (udtItem.BRIMENIX_CD_S ?? string.Empty).Trim();
        string endBrimenixNm = (udtItem.BRIMENIX_CD_E ?? string.Empty).Trim();
        // If only one end of the range is given, the room sits on that single floor; if both are
        // empty, both resolve to position 0.
        if (startBrimenixNm == string.Empty) { startBrimenixNm = endBrimenixNm; }
        if (endBrimenixNm == string.Empty) { endBrimenixNm = startBrimenixNm; }

        // A code missing from the constructor's list makes the indexer throw KeyNotFoundException.
        int startBrimenixCnt = this.brimenixCdDic[startBrimenixNm];
        int endBrimenixCnt = this.brimenixCdDic[endBrimenixNm];
        // Reversed ranges are swapped, so a room entered from position 5 down to 3 still yields
        // positions 3, 4 and 5 in ascending order.
        if (startBrimenixCnt > endBrimenixCnt) {
          startBrimenixCnt = this.brimenixCdDic[endBrimenixNm];
          endBrimenixCnt = this.brimenixCdDic[startBrimenixNm];
        }

        // 下から出力する
        for (int outputBrimenixCnt = startBrimenixCnt; outputBrimenixCnt <= endBrimenixCnt; outputBrimenixCnt++) {
          // Each floor gets its own deep copy, so setting BRIMENIX_CD_S leaves the group's first
          // row unchanged; NAIGAI_TYPE_KBN and HEYA_GYO_NO stay equal, so every floor block of the
          // room lists the same items.
          UdtShiageHeyaTeikeiInf HeyaTeikeiAddItem = CommonUtility.DeepCopy(item.First());
          HeyaTeikeiAddItem.BRIMENIX_CD_S = this.brimenixIdxDic[outputBrimenixCnt];
          this.outputHeyaList.Add(HeyaTeikeiAddItem);

          // 開始階が対象階の場合、床、巾木、ライニング、壁、天井、造作の作業内容を出力データに追加する

          if (outputBrimenixCnt == startBrimenixCnt) {
            // Items are added once per room, on the loop's first floor, and Union drops elements
            // that are equal under the default comparer; 1, 3, 5, 7, 9 and 11 are the category
            // codes judgeBui returns.
            this.outputYukaList = this.outputYukaList.Union(item.Where(x => this.judgeBui(x.BUI_CD_KBN) == 1).ToList()).ToList();
            this.outputHabakiList = this.outputHabakiList.Union(item.Where(x => this.judgeBui(x.BUI_CD_KBN) == 3).ToList()).ToList();
            this.outputLiningList = this.outputLiningList.Union(item.Where(x => this.judgeBui(x.BUI_CD_KBN) == 5).ToList()).ToList();
            this.outputKabeList = this.outputKabeList.Union(item.Where(x => this.judgeBui(x.BUI_CD_KBN) == 7).ToList()).ToList();
            this.outputTenjoList = this.outputTenjoList.Union(item.Where(x => this.judgeBui(x.BUI_CD_KBN) == 9).ToList()).ToList();
            this.outputZosakuList = this.outputZosakuList.Union(item.Where(x => this.judgeBui(x.BUI_CD_KBN) == 11).ToList()).ToList();
          }
        }
        
      }
    }

    /// <summary>
    /// Maps a part code to category 1, 3, 5, 7, 9 or 11 through the OPT_CD of the first calc option
    /// whose range covers the code. A null code, a code that no option matches, or an OPT_CD
    /// outside 1 to 12 all give 11, so such items land in the 造作 list.
    /// </summary>
    private int judgeBui(int? BUI_CD_KBN) {
      int resultBukenCd = ライニング高さ;
      UdtMstCalcOptionInf option = null;
      IEnumerable<UdtMstCalcOptionInf> conditionAndTmp;
      if (BUI_CD_KBN != null) {
        int tmp1;
        int tmp2;
         // An option matches when both values parse and OPT_VALUE_1 <= code <= OPT_VALUE_2, or
         // when only one value parses and equals the code; with neither parsable it never matches.
         // Example: values "100" and "199" match code 150, while "120" with an unparsable second
         // value matches only 120.
         conditionAndTmp = this.udtCalcOption.Where(x =>
        ( int.TryParse(x.OPT_VALUE_1, out tmp1) && int.TryParse(x.OPT_VALUE_2, out tmp2) && int.Parse(x.OPT_VALUE_1) <= BUI_CD_KBN && int.Parse(x.OPT_VALUE_2) >= BUI_CD_KBN )
        || (int.TryParse(x.OPT_VALUE_1, out tmp1) && !int.TryParse(x.OPT_VALUE_2, out tmp2) && int.Parse(x.OPT_VALUE_1) <= BUI_CD_KBN && int.Parse(x.OPT_VALUE_1) >= BUI_CD_KBN )
        || (!int.TryParse(x.OPT_VALUE_1, out tmp1) && int.TryParse(x.OPT_VALUE_2, out tmp2) && int.Parse(x.OPT_VALUE_2) <= BUI_CD_KBN && int.Parse(x.OPT_VALUE_2) >= BUI_CD_KBN )
        ).ToList();
         option = conditionAndTmp.FirstOrDefault();
      }

      if (option != null) {
        // A matching option whose OPT_CD is null makes .Value throw InvalidOperationException.
        // Example: OPT_CD 8 gives 7, so the item goes to the 壁 list.
        switch (option.OPT_CD.Value) {
          case 1:
          case 2:
            resultBukenCd = 1;
            break;
          case 3:
          case 4:
            resultBukenCd = 3;
            break;
          case 5:
          case 6:
            resultBukenCd = 5;
            break;
          case 7:
          case 8:
            resultBukenCd = 7;
            break;
          case 9:
          case 10:
            resultBukenCd = 9;
            break;
          case 11:
          case 12:
            resultBukenCd = ライニング高さ;
            break;
        }
      }
      return resultBukenCd;
    }

    /// <summary>
    /// 施工タイプ名の取得
    /// </summary>
    /// <param name="heya"></param>
    /// <returns></returns>
    private string getTyeNm(UdtShiageHeyaTeikeiInf heya) {
      string tyeNm = string.Empty;

      // Takes the type name of the first finishing-list row that has the same part code, a
      // SHIAGE_CD_SORT equal to the item's SHIAGE_CD and a non-blank name; when no row matches,
      // the fallback new instance yields an empty string.
      tyeNm =
        (this.udtShiageListInf
        .Where(x => x.BUI_CD_KBN == heya.BUI_CD_KBN
        && x.SHIAGE_CD_SORT == heya.SHIAGE_CD
        && !string.IsNullOrWhiteSpace(x.CB_TYPE_NM)
        ).FirstOrDefault()
        ?? new UdtShiageListInf()
        ).CB_TYPE_NM
        ?? string.Empty;

      return tyeNm;

    }

    /// <summary>
    /// 厚みの取得
    /// </summary>
    /// <param name="heya"></param>
    /// <returns></returns>
    private int getAtsu(UdtShiageHeyaTeikeiInf heya) {
      int atsu = 0;

      // Sums the thickness of every matching row, each rounded up first and null counted as 0, so
      // no match gives 0. Example: thicknesses 12.5 and 3.2 give 13 + 4 = 17.
      atsu =
        this.udtShiageListInf
        .Where(x => x.BUI_CD_KBN == heya.BUI_CD_KBN
        && x.SHIAGE_CD_SORT == heya.SHIAGE_CD
        )
        .Select(x => (int)Math.Ceiling(x.CB_ATSU ?? 0))
        .Sum();

      return atsu;

    }


  }
}
