#region Using
using JalvoRia.ExcelCreator.Xlsx;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using ZENRARIA;
using ZENRARIA.Utility;
using DRAROVO;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_003_PrintShiageKeisansho
    /// </summary>
    public partial class P010_003_PrintShiageKeisansho
    {
        #region 集計表出力
        /// <summary>
        /// 画像セット
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="row">行</param>
        /// <param name="img">画像</param>
        /// <param name="imageType">画像タイプ</param>
        private void setImage(int column, int row, Image img, IMAGE_PRINT_SIZE imageType)
        {
            var outRow = getOutRow(row);
            double top = 1; // 上端の座標
            double height = 42.6;     // 高さ
            double width = 42.6;      // 幅

            switch (imageType)
            {
                case IMAGE_PRINT_SIZE.KEIJO_NAIBU:
                    height = 42.6;
                    width = 42.6;
                    break;
                case IMAGE_PRINT_SIZE.KONKYO:
                    height = 130;
                    width = 130;
                    break;
                default:
                    break;
            }
            excelCreater.Pos(column, outRow).Drawing.AddImage(img, top, 0, top + height, width, height, width);
        }

        /// <summary>
        /// テキストボックスセット
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="row">行</param>
        /// <param name="value">値セット</param>
        private void setTextbox(int column, int row, string value)
        {
            var outRow = getOutRow(row);
            Cell cel = excelCreater.Pos(column, outRow);
            cel.Drawing.FontName = "ＭＳ 明朝";
            cel.Drawing.FontPoint = 11;
            cel.Drawing.LineStyle = JalvoRia.ExcelCreator.LineStyle.None;
            cel.Drawing.AddTextBox(JalvoRia.ExcelCreator.xlsxShapeType.Line, value, 120, 10);
        }
        /// <summary>
        /// 小数点２位までの処理を行います
        /// </summary>
        /// <param name="val">基本数量</param>
        /// <param name="round">四捨五入</param>
        /// <param name="retFormatDefFlg">戻りのフォーマットが空の時true→0.00で帰す</param>
        /// <returns></returns>
        private string roundToFormatShosu2(decimal? val, int round, bool retFormatDefFlg)
        {
            string resultVal = string.Empty;
            decimal? retVal = this.roundNum(val, round);
            if (retFormatDefFlg)
            {
                //空文字の時は0に変換
                if (retVal == null)
                {
                    retVal = 0;
                }
            }
            if (retVal != null)
            {
                resultVal = retVal.Value.ToString(SURYO_FORMAT);
            }

            return resultVal;
        }

        /// <summary>
        /// 小数点４位までの処理を行います
        /// </summary>
        /// <param name="val">基本数量</param>
        /// <param name="round">四捨五入</param>
        /// <param name="retFormatDefFlg">戻りのフォーマットが空の時true→0.0000で帰す</param>
        /// <returns></returns>
        private string roundToFormatShosu4(decimal? val, int round, bool retFormatDefFlg)
        {
            string resultVal = string.Empty;
            decimal? retVal = this.roundNum(val, round);
            if(retFormatDefFlg)
            {
                //空文字の時は0に変換
                if(retVal == null)
                {
                    retVal = 0;
                }
            }
            if (retVal != null)
            {
                resultVal = retVal.Value.ToString(KONKYO_FORMAT);
            }

            return resultVal;
        }

        /// <summary>
        /// 引数の数値に対して指定桁数の四捨五入を行います
        /// </summary>
        /// <param name="taisho">四捨五入する数量</param>
        /// <param name="keta">小数点以降切り捨て桁数</param>
        /// <returns>四捨五入終了数量</returns>
        private decimal? roundNum(decimal? taisho, int keta)
        {
            decimal? ret = ZENRARIA.Utility.CommonUtility.EffectiveDigit(taisho, keta, ZENRARIA.Utility.CommonUtility.EFFECTIVE_TYPE.ROUND);
            return ret;
        }

        /// <summary>
        /// 先頭部分の特定文字を別の文字に置き換えます
        /// </summary>
        /// <param name="value">対象文字列</param>
        /// <param name="from">置換元文字列</param>
        /// <param name="to">置換先文字列</param>
        /// <returns>置換済み文字列 (先頭部分以外から置換元文字列が検出された場合は、その文字を起点に置換を停止)</returns>
        private string replacePrefix(string value, char from, char to)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            char[] chars = value.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] != from)
                {
                    break;
                }

                chars[i] = to;
            }
            return new string(chars);
        }

        /// <summary>
        /// セル結合処理
        /// </summary>
        /// <param name="p1">文字列</param>
        /// <param name="p2">バイト文字列長</param>
        /// <param name="colS">開始列</param>
        /// <param name="rowS">開始行</param>
        /// <param name="colE">終了列</param>
        /// <param name="rowE">終了行</param>
        /// <returns>結合した場合は、true:結合セット,false:結合できなかった</returns>
        private bool cellMerge(string p1, int p2, int colS, int rowS, int colE, int rowE)
        {
            bool retFlg = false;
            int intLen = ZENRARIA.Utility.CommonUtility.CheckStrLenB(p1, Int32.MaxValue);
            if (intLen != -1 && intLen > p2)
            {
                //結合
                var outrowS = getOutRow(rowS);
                var outrowE = getOutRow(rowE);
                var cel = excelCreater.Pos(colS, outrowS, colE, outrowE);
                cel.Attr.MergeCells = true;
                cel.Attr.ShrinkToFit = true;
                retFlg = true;
            }

            return retFlg;
        }

        #endregion

        #region 発注者情報出力

        /// <summary>
        /// 物件情報を取得し、データセットの子テーブルへ登録する
        /// </summary>
        private async Task<bool?> getHeyaGokeiSu()
        {
            // Where条件クラスの初期化
            WsQueryBukenBase bukenQuery = new WsQueryBukenBase();
            bukenQuery.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            bukenQuery.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            bukenQuery.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            // 物件情報取得
            WsQueryWebMethodResult webResult
                = await BaseProxy.RequestAsync(BukenNameMappingAttribute.GetInstance().WebServiceClassName("WsHeyaGokeiSu"), bukenQuery, "HeyaGokeiSu");
            PrintDataForm ret = (PrintDataForm)ZENRARIA.Utility.SeiseiUtility.ConvertResultTableToClassObject(webResult.Data, new PrintDataForm());
            // 物件情報をデータセットの親テーブルの1行目へセット
            this.printData.PrintDataFormBukenInf[0].ItemArray = ret.PrintDataFormBukenInf[0].ItemArray;

            // データセットの子テーブルの行数:物件がない場合があるのでそのデータ分ループして、集計表データtable行追加する
            for (int i = 0; i < ret.PrintDataFormHeyaInf.Rows.Count; i++)
            {
                this.printData.PrintDataFormHeyaInf.ImportRow(ret.PrintDataFormHeyaInf.Rows[i]);
            }

            return true;
        }

        /// <summary>
        /// 集計表出力オプション情報を取得し、データセットへ登録する
        /// </summary>
        private async Task<bool?> getShiageKeisanOption()
        {
            // Where条件クラスの初期化
            WsQueryBukenBase bukenQuery = new WsQueryBukenBase();
            bukenQuery.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            bukenQuery.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            bukenQuery.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            // 物件名称取得
            WsQueryWebMethodResult webResult
                = await BaseProxy.RequestAsync(BukenNameMappingAttribute.GetInstance().WebServiceClassName("WsShiageKeisanOption"), bukenQuery, "ShiageKeisanOption");
            var op = (PrintDataForm)ZENRARIA.Utility.SeiseiUtility.ConvertResultTableToClassObject(webResult.Data, new PrintDataForm());

            // データセットのOption行にセットする。PrintDataFormShiageKeisanOption
            this.printData.PrintDataFormShiageKeisanOption[0].ItemArray = op.PrintDataFormShiageKeisanOption[0].ItemArray;
            // 棟別集計案件ナンバーセット
            this.ChohyoOutInf.IsTateguShukei = false;
            var optionRow = this.printData.PrintDataFormShiageKeisanOption[0] as PrintDataForm.PrintDataFormShiageKeisanOptionRow;
            if (optionRow["TATEGU_SHUKEI_FLG"].ToString().Equals(1))
            {
                this.ChohyoOutInf.IsTateguShukei = true;
            }

            return true;
        }

        /// <summary>
        /// 棟数分、物件情報以下の情報を設定する
        /// </summary>
        private async Task<bool?> getTateguShukeiOption()
        { 
            // 棟数前回表示行の棟No
            int tateguVeiwLazyLine = 0;
            // 区分:0最新の内容をセット｝
            int kbn = 0;
            // データセットにデータが既に存在するかをチェック
            // 0:依存、1:重複
            int sonzaiFlg = 0;
            var op = this.printData.PrintDataFormShiageKeisanOption[0] as PrintDataForm.PrintDataFormShiageKeisanOptionRow;
            if (op["TATEGU_SHUKEI_ON"].ToString().Equals(true) && op["TATEGU_SHUKEI_FLG"].ToString().Equals(1))
            {
                PrintDataForm.PrintDataFormTateguSuInfRow[] matchOnceTateguSuRows = this.printData.PrintDataFormTateguSuInf.Select(
                    string.Format("{0} = {1}", this.printData.PrintDataFormTateguSuInf.RECODE_KBNColumn.ColumnName, kbn)
                    ) as PrintDataForm.PrintDataFormTateguSuInfRow[];
                if (matchOnceTateguSuRows.Length > 0)
                {
                    sonzaiFlg = 1;
                }
            }

            // 依存がない場合は
            if (sonzaiFlg == 0)
            {
                // Where条件クラスの初期化
                WsQueryBukenBase bukenQuery = new WsQueryBukenBase();

                bukenQuery.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                bukenQuery.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
                bukenQuery.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                bukenQuery.OutFlg = 0;

                WsQueryWebMethodResult webResult
                    = await BaseProxy.RequestAsync(BukenNameMappingAttribute.GetInstance().WebServiceClassName("WsBukenTateguSuInf"), bukenQuery, "BukenTateguSuInf");
                PrintDataForm ret = (PrintDataForm)ZENRARIA.Utility.SeiseiUtility.ConvertResultTableToClassObject(webResult.Data, new PrintDataForm());

                // 物件情報をデータセットの へセット
                for (int i = 0; i < ret.PrintDataFormTateguSuInf.Rows.Count; i++)
                {
                    this.printData.PrintDataFormTateguSuInf.ImportRow(ret.PrintDataFormTateguSuInf.Rows[i]);
                    this.printData.PrintDataFormTateguSuInf.Rows[this.printData.PrintDataFormTateguSuInf.Rows.Count - 1].SetParentRow(this.printData.PrintDataFormBukenInf.Rows[0] as PrintDataForm.PrintDataFormBukenInfRow);
                }
                // 棟数前回表示行の棟No
                tateguVeiwLazyLine = Utility.CommonUtility.ToInt(op.TATEGU_VEIW_LAZY_LINE);
            }

            PrintDataForm.PrintDataFormTateguSuInfRow[] matchTateguSuRows = this.printData.PrintDataFormTateguSuInf.Select(
               string.Format("{0} > {1}", this.printData.PrintDataFormTateguSuInf.RECODE_KBNColumn.ColumnName, kbn)
               ) as PrintDataForm.PrintDataFormTateguSuInfRow[];
            PrintDataForm.PrintDataFormBukenInfRow bukenInfRow = this.printData.PrintDataFormBukenInf[0] as PrintDataForm.PrintDataFormBukenInfRow;
            
            // 棟番マスタから情報を取得するクエリ
            string sql = @"SELECT"
                        + "    TATEGU_NO,"
                        + "    TATEGU_NM "
                        + " FROM"
                        + "    K_TATEGU_M"
                        + " WHERE 1 = 1 "
                        + "  AND SHIAGE_BUKEN_NO = @SHIAGE_BUKEN_NO"
                        + " ORDER BY SEIQ_SHIJI_BI ";
            
            foreach (var rows in matchTateguSuRows)
            {
                WsQuerySql bukenQuery = new WsQuerySql();
                bukenQuery.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                bukenQuery.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
                bukenQuery.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                bukenQuery.Sql = sql;
                // 棟番号をリプレース
                bukenQuery.ReplaceArray.Add("@SHIAGE_BUKEN_NO");
                bukenQuery.ParamArray.Add(rows.SHIAGE_BUKEN_NO);

                WsQueryWebMethodResult webResult
                = await BaseProxy.RequestAsync(BukenNameMappingAttribute.GetInstance().WebServiceClassName("WsBukenTateguSuInf"), bukenQuery, "BukenTateguSyuInf");
                PrintDataForm ret = (PrintDataForm)ZENRARIA.Utility.SeiseiUtility.ConvertResultTableToClassObject(webResult.Data, new PrintDataForm());

                // DetaTableにインポートして検索条件を追加する
                int line = 0;
                foreach (var retRows in ret.MstTatgeNo)
                {
                    line++;
                    if (line < tateguVeiwLazyLine)
                    {
                        continue;
                    }

                    // DataSetに情報がセットされていない場合はセットする
                    PrintDataForm.PrintDataFormTateguSuInfRow[] shoMatchTateguRows = this.printData.PrintDataFormTateguSuInf.Select(
                       string.Format("{0} > {1} AND {0} = {2}", this.printData.PrintDataFormTateguSuInf.RECODE_KBNColumn.ColumnName, 1, rows.RECODE_KBN)
                       ) as PrintDataForm.PrintDataFormTateguSuInfRow[];

                    // 存在していない場合は追加
                    if (shoMatchTateguRows == null || shoMatchTateguRows.Length == 0)
                    {
                        this.printData.PrintDataFormTateguSuInf.ImportRow(rows);
                        this.printData.PrintDataFormTateguSuInf.Rows[this.printData.PrintDataFormTateguSuInf.Rows.Count - 1].SetParentRow(this.printData.PrintDataFormBukenInf.Rows[0] as PrintDataForm.PrintDataFormBukenInfRow);
                        PrintDataForm.PrintDataFormTateguSuInfRow mstRow = ret.MstTatgeNo.Rows[0] as PrintDataForm.PrintDataFormTateguSuInfRow;
                        var addRow = this.printData.PrintDataFormTateguSuInf.Rows[this.printData.PrintDataFormTateguSuInf.Rows.Count - 1] as PrintDataForm.PrintDataFormTateguSuInfRow;
                        addRow.TATEGU_NM = mstRow.TATEGU_NM;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 集計表出力部屋情報を取得し、データセットの孫テーブルへ登録する
        /// </summary>
        private async Task<bool?> getShiageKeisanHeyaInf()
        {
            // 区分:0最新の内容をセット｝
            int kbn = 0;

            PrintDataForm.PrintDataFormTateguSuInfRow[] matchTateguSuRows = this.printData.PrintDataFormTateguSuInf.Select(
               string.Format("{0} = {1}", this.printData.PrintDataFormTateguSuInf.RECODE_KBNColumn.ColumnName, kbn)
               ) as PrintDataForm.PrintDataFormTateguSuInfRow[];

            foreach (var sRow in matchTateguSuRows)
            {
                // Where条件クラスの初期化
                WsQueryBukenBase wsBukenTateguSuIn = new WsQueryBukenBase();

                wsBukenTateguSuIn.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                wsBukenTateguSuIn.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
                wsBukenTateguSuIn.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                wsBukenTateguSuIn.OutFlg = Utility.CommonUtility.ToInt(sRow.OUT_FLG);
                wsBukenTateguSuIn.RecodeKbn = Utility.CommonUtility.ToInt(sRow.RECODE_KBN);

                WsQueryWebMethodResult webResult
                    = await BaseProxy.RequestAsync(BukenNameMappingAttribute.GetInstance().WebServiceClassName("WsBukenTateguSuHeyaInf"), wsBukenTateguSuIn, "BukenTateguHeyaInf");
                PrintDataForm ret = (PrintDataForm)ZENRARIA.Utility.SeiseiUtility.ConvertResultTableToClassObject(webResult.Data, new PrintDataForm());

                // データがない場合があるため、その行数分ループしてData)setへセットする
                // データセットの子テーブルの行数:棟がない場合があるのでそのデータ分ループして、集計表データへセットする
                for (int i = 0; i < ret.PrintDataFormTateguSuHeyaInf.Rows.Count; i++)
                {
                    this.printData.PrintDataFormTateguSuHeyaInf.ImportRow(ret.PrintDataFormTateguSuHeyaInf.Rows[i]);
                    PrintDataForm.PrintDataFormTateguSuInfRow[] lvArray = this.printData.PrintDataFormTateguSuInf.Select(
                        string.Format("{0} = {1} AND {2} = {3}",
                           this.printData.PrintDataFormTateguSuInf.RECODE_KBNColumn.ColumnName, sRow.RECODE_KBN,
                           this.printData.PrintDataFormTateguSuInf.SHIAGE_BUKEN_NOColumn.ColumnName, sRow.SHIAGE_BUKEN_NO
                           )
                    ) as PrintDataForm.PrintDataFormTateguSuInfRow[];
                    this.printData.PrintDataFormTateguSuHeyaInf.Rows[this.printData.PrintDataFormTateguSuHeyaInf.Rows.Count - 1].SetParentRow(lvArray[0] as PrintDataForm.PrintDataFormTateguSuInfRow);
                }
            }

            return true;
        }
        /// <summary>
        /// 集計表出力部屋情報を取得し、データセットの孫テーブルへ登録する
        /// </summary>
        private async Task<bool?> getShiageKeisanMeisaiInf()
        {
            PrintDataForm.PrintDataFormTateguSuInfRow[] matchTateguSuRows = this.printData.PrintDataFormTateguSuInf.Select(
                string.Format("{0} > {1} ", this.printData.PrintDataFormTateguSuInf.RECODE_KBNColumn.ColumnName, 0) //棟別でのとき
                ) as PrintDataForm.PrintDataFormTateguSuInfRow[];
            foreach (var sRow in matchTateguSuRows)
            {
                PrintDataForm.PrintDataFormTateguSuHeyaInfRow[] matchTateguSuHeyaRows = this.printData.PrintDataFormTateguSuHeyaInf.Select(
                   string.Format("{0} = {1} AND {2} = {3} AND {4} = {5} AND {6} = {7}",
                   this.printData.PrintDataFormTateguSuHeyaInf.RECODE_KBNColumn.ColumnName, sRow.RECODE_KBN,
                   this.printData.PrintDataFormTateguSuHeyaInf.SHIAGE_BUKEN_NOColumn.ColumnName, sRow.SHIAGE_BUKEN_NO,
                   this.printData.PrintDataFormTateguSuHeyaInf.OUT_FLGColumn.ColumnName, sRow.OUT_FLG,
                   this.printData.PrintDataFormTateguSuHeyaInf.RECODE_KBNColumn.ColumnName, sRow.RECODE_KBN
                   ), this.printData.PrintDataFormTateguSuHeyaInf.DISPLAY_SORT_NOColumn.ColumnName
                   ) as PrintDataForm.PrintDataFormTateguSuHeyaInfRow[];
                foreach (var heyaRow in matchTateguSuHeyaRows)
                {
                    // Where条件クラスの初期化
                    SOLREMEX.DataObject.WebService.WsQueryShiageKeisanMeisaiInf webReq = new SOLREMEX.DataObject.WebService.WsQueryShiageKeisanMeisaiInf();
                    webReq.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                    webReq.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
                    webReq.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                    webReq.OutFlg = Utility.CommonUtility.ToInt(sRow.OUT_FLG);
                    webReq.RecodeKbn = Utility.CommonUtility.ToInt(sRow.RECODE_KBN);
                    webReq.ShiageBukenNo = Utility.CommonUtility.ToInt(sRow.SHIAGE_BUKEN_NO);
                    webReq.DisplaySortNo = Utility.CommonUtility.ToInt(heyaRow.DISPLAY_SORT_NO);
                    webReq.HeyaKbn = Utility.CommonUtility.ToInt(heyaRow.HEYA_KBN);
                    webReq.MeisaiSortKey = Utility.CommonUtility.ToInt(heyaRow.MEISAI_SORT_KEY);
                    webReq.MeisaiSortNo = Utility.CommonUtility.ToInt(heyaRow.MEISAI_SORT_NO);
                    this.printTypeBetsuFlgInf = new WsPrintTypeBetsuFlgInf();
                    this.printTypeBetsuFlgInf.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                    this.printTypeBetsuFlgInf.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                    this.printTypeBetsuFlgInf.TypeBetsuFlg = this.typeBetsuFlg;

                    WsQueryWebMethodResult webResult
                        = await BaseProxy.RequestAsync(BukenNameMappingAttribute.GetInstance().WebServiceClassName("WsShiageKeisanMeisaiInf"), webReq, "WsShiageKeisanMeisaiInf");
                    // データを取得
                    DataTable getDataTable = webResult.Data as DataTable;

                    // SPから取ってきた行数分ループしてデータセットへセットする
                    foreach (DataRow row in getDataTable.Rows)
                    {
                        // この棟はこの部屋を持っているという繋がり
                        PrintDataForm.PrintDataFormShiageKeisanMeisaiInfRow mRow = this.printData.PrintDataFormShiageKeisanMeisaiInf.NewPrintDataFormShiageKeisanMeisaiInfRow();
                        mRow.ItemArray = row.ItemArray;
                        this.printData.PrintDataFormShiageKeisanMeisaiInf.AddPrintDataFormShiageKeisanMeisaiInfRow(mRow);

                        // RowをPrintDataFormShiageKeisanMeisaiInfRowにキャスト
                        var shiageKeisanMeisaiInfRow = mRow as PrintDataForm.PrintDataFormShiageKeisanMeisaiInfRow;
                        // RowをPrintDataFormTateguSuHeyaInfRowにキャスト
                        var tateguSuHeyaRow = heyaRow as PrintDataForm.PrintDataFormTateguSuHeyaInfRow;
                        shiageKeisanMeisaiInfRow.SetParentRow(tateguSuHeyaRow);

                        // 選択されている所番の場合だけ、取ってくる
                        if (sRow.SHIAGE_BUKEN_NO == Utility.CommonUtility.ToInt(this.SelectedShiageTateguNo))
                        {

                            PrintDataForm.PrintDataFormTateguSuInfRow[] tateguRows = this.printData.PrintDataFormTateguSuInf.Select(
                               string.Format("{0} = {1} AND {2} = {3}", this.printData.PrintDataFormTateguSuInf.RECODE_KBNColumn.ColumnName, 0,
                               this.printData.PrintDataFormTateguSuInf.SHIAGE_BUKEN_NOColumn.ColumnName, sRow.SHIAGE_BUKEN_NO
                               )
                            ) as PrintDataForm.PrintDataFormTateguSuInfRow[];
                            tateguRows[0].SHIAGE_KIGO = row["SHIAGE_KIGO"].ToString();
                            tateguRows[0].SHIAGE_BI = row["SHIAGE_BI"].ToString();
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 集計表出力所屬定義情報を取得し、データセットの孫テーブルへ登録する
        /// </summary>
        private async Task<bool?> getShotZahyoInf()
        {
            // Where条件クラスの初期化
            WsQueryBukenBase wsBukenTateguSuIn = new WsQueryBukenBase();

            wsBukenTateguSuIn.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            wsBukenTateguSuIn.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            wsBukenTateguSuIn.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            WsQueryWebMethodResult webResult
                = await BaseProxy.RequestAsync(BukenNameMappingAttribute.GetInstance().WebServiceClassName("WsShotZahyoDefInf"), wsBukenTateguSuIn, "GetShotZahyoDefInf");
            if (webResult == null || webResult.ResultInt == 0)
            {
                return false;
            }
            PrintDataForm ret = (PrintDataForm)ZENRARIA.Utility.SeiseiUtility.ConvertResultTableToClassObject(webResult.Data, new PrintDataForm());

            // データがない場合があるため、その行数分ループしてDataセットへセットする
            // データセットの子テーブルの行数:棟がない場合があるのでそのデータ分ループして、集計表データへセットする
            for (int i = 0; i < ret.PrintDataFormShotZahyoDefInf.Rows.Count; i++)
            {
                this.printData.PrintDataFormShotZahyoDefInf.ImportRow(ret.PrintDataFormShotZahyoDefInf.Rows[i]);
                // 追加処理
                PrintDataForm.PrintDataFormShotZahyoDefInfRow mRow = this.printData.PrintDataFormShotZahyoDefInf.Rows[this.printData.PrintDataFormShotZahyoDefInf.Rows.Count - 1] as PrintDataForm.PrintDataFormShotZahyoDefInfRow;
                if (mRow.Hyochi_X_flg == 1)
                {
                    //送り寸法Xが表示されていないときは空文字をセット
                    if (mRow.IsDISP_SOKURYO_SUNPO_X_MOJI_RETSUNull())
                    {
                        mRow.DISP_SOKURYO_SUNPO_X_MOJI_RETSU = "";
                    }

                    mRow.SEIZU_SOZURI_NM = mRow.SEIZU_SOZURI_NM + mRow.DISP_SOKURYO_SUNPO_X_MOJI_RETSU;
                }
                else
                {
                    Console.WriteLine(mRow.Hyochi_X_flg);
                }

                if (mRow.Hyochi_Y_flg == 1)
                {
                    //送り寸法Yが表示されていないときは空文字をセット
                    if (mRow.IsDISP_SOKURYO_SUNPO_Y_MOJI_RETSUNull())
                    {
                        mRow.DISP_SOKURYO_SUNPO_Y_MOJI_RETSU = "";
                    }

                    mRow.SEIZU_SOZURI_NM = mRow.SEIZU_SOZURI_NM + mRow.DISP_SOKURYO_SUNPO_Y_MOJI_RETSU;
                }
                else
                {
                    Console.WriteLine(mRow.Hyochi_Y_flg);
                }
            }

            return true;
        }

        /// <summary>
        /// 集計表出力ショット情報を取得し、データセットの孫テーブルへ登録する
        /// </summary>
        private async Task<bool?> getShotInf()
        {
            return true;
        }

        /// <summary>
        /// 集計表出力梁定義情報を取得し、データセットの孫テーブルへ登録する
        /// </summary>
        private async Task<bool?> getShotKonkyoInf()
        {
            // Where条件クラスの初期化
            WsQueryBukenBase bukenQuery = new WsQueryBukenBase();

            bukenQuery.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            bukenQuery.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            bukenQuery.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            WsQueryWebMethodResult webResult
                = await BaseProxy.RequestAsync(BukenNameMappingAttribute.GetInstance().WebServiceClassName("WsShotKonkyoDefInf"), bukenQuery, "GetShotKonkyoDefInf");
            if (webResult == null || webResult.ResultInt == 0)
            {
                return false;
            }

            PrintDataForm ret = (PrintDataForm)ZENRARIA.Utility.SeiseiUtility.ConvertResultTableToClassObject(webResult.Data, new PrintDataForm());

            // データがない場合があるため、その行数分ループしてDataセットへセットする
            // データセットの子テーブルの行数:棟がない場合があるのでそのデータ分ループして、集計表データへセットする
            for (int i = 0; i < ret.PrintDataFormShotKonkyoDefInf.Rows.Count; i++)
            {
                this.printData.PrintDataFormShotKonkyoDefInf.ImportRow(ret.PrintDataFormShotKonkyoDefInf.Rows[i]);
                // 追加処理
                PrintDataForm.PrintDataFormShotKonkyoDefInfRow mRow = this.printData.PrintDataFormShotKonkyoDefInf.Rows[this.printData.PrintDataFormShotKonkyoDefInf.Rows.Count - 1] as PrintDataForm.PrintDataFormShotKonkyoDefInfRow;
                if (mRow.Hyochi_X_flg == 1)
                {
                    mRow.SEIZU_BUJI_NM = mRow.SEIZU_BUJI_NM + mRow.DISP_FUSEGO_MOJI_RETSU_X;
                    if (Utility.CommonUtility.ToInt(mRow.SEIZU_BUJI_NM) > 0)
                    {
                        mRow.SEIZU_BUJI_NM = "(-" + mRow.SEIZU_BUJI_NM + ")";
                    }
                }
                if (mRow.Hyochi_Y_flg == 1)
                {
                    mRow.SEIZU_BUJI_NM = mRow.SEIZU_BUJI_NM + mRow.DISP_FUSEGO_MOJI_RETSU_Y;
                    if (Utility.CommonUtility.ToInt(mRow.SEIZU_BUJI_NM) > 0)
                    {
                        mRow.SEIZU_BUJI_NM = "(-" + mRow.SEIZU_BUJI_NM + ")";
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 集計表出力梁形状情報を取得し、データセットへ登録する
        /// </summary>
        private async Task<bool?> getShiageKeisanHashiraKataInf()
        {
            // Where条件クラスの初期化
            WsQueryBukenBase bukenQuery = new WsQueryBukenBase();

            bukenQuery.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            bukenQuery.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            bukenQuery.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            WsQueryWebMethodResult webResult
                = await BaseProxy.RequestAsync(BukenNameMappingAttribute.GetInstance().WebServiceClassName("WsShiageKeisanHashiraKataInf"), bukenQuery, "ShiageKeisanHashiraKataInf");
            var op = (PrintDataForm)ZENRARIA.Utility.SeiseiUtility.ConvertResultTableToClassObject(webResult.Data, new PrintDataForm());

            // データセットにインポート
            this.printData.PrintDataFormShiageKeisanHashiraKataInf[0].ItemArray = op.PrintDataFormShiageKeisanHashiraKataInf[0].ItemArray;
            return true;
        }

        /// <summary>
        /// 集計表出力梁メモリ情報を取得し、データセットへ登録する
        /// </summary>
        private async Task<bool?> getMemoryBukenInf()
        {
            // Where条件クラスの初期化
            WsQueryBukenBase bukenQuery = new WsQueryBukenBase();

            // 物件メモリ情報
            bukenQuery.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            bukenQuery.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            bukenQuery.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            WsQueryWebMethodResult webResult
                = await BaseProxy.RequestAsync(BukenNameMappingAttribute.GetInstance().WebServiceClassName("WsMemoryBukenInf"), bukenQuery, "MemoryBukenInf");
            PrintDataForm ret = (PrintDataForm)ZENRARIA.Utility.SeiseiUtility.ConvertResultTableToClassObject(webResult.Data, new PrintDataForm());

            // データがない場合があるため、その行数分ループしてData)setへセットする
            // データセットの子テーブルの行数:棟がない場合があるのでそのデータ分ループして、集計表データへセットする
            for (int i = 0; i < ret.PrintDataFormMemoryBukenInf.Rows.Count; i++)
            {
                this.printData.PrintDataFormMemoryBukenInf.ImportRow(ret.PrintDataFormMemoryBukenInf.Rows[i]);
                PrintDataForm.PrintDataFormBukenInfRow[] lvArray = this.printData.PrintDataFormBukenInf.Select(
                    string.Format("{0} = {1}",
                       this.printData.PrintDataFormBukenInf.BUKEN_NOColumn.ColumnName, this.printData.PrintDataFormMemoryBukenInf.BUKEN_NOColumn.ColumnName
                       )
                ) as PrintDataForm.PrintDataFormBukenInfRow[];
                this.printData.PrintDataFormMemoryBukenInf.Rows[this.printData.PrintDataFormMemoryBukenInf.Rows.Count - 1].SetParentRow(lvArray[0] as PrintDataForm.PrintDataFormBukenInfRow);
            }

            return true;
        }

        /// <summary>
        /// 集計表出力継材リスト寄宿材情報を取得し、データセットへ登録する
        /// </summary>
        private async Task<bool?> getShiageListKikaku()
        {
            return true;
        }

        #endregion

        #region メッセージ表示

        /// <summary>
        /// 警告メッセージ(EP010_028)を表示します
        /// </summary>
        private void showWarningEP010_028()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_028, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_029)を表示します
        /// </summary>
        private void showWarningEP010_029()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_029, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_029)を表示します
        /// </summary>
        private void showWarningEP010_029_2()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_029, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_030)を表示します
        /// </summary>
        private void showWarningEP010_030()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_030, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_060)を表示します
        /// </summary>
        private void showWarningEP010_060()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_060, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_059)を表示します
        /// </summary>
        private void showWarningEP010_059()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_059, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_031)を表示します
        /// </summary>
        private void showWarningEP010_031()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_031, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_032)を表示します
        /// </summary>
        private void showWarningEP010_032()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_032, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 空のデリゲート
        /// </summary>
        private static Action emptyDelegate = new Action(() => { });

        #endregion

        #region 帳票出力

        /// <summary>
        /// 仕上計算書を出力します
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <returns>出力結果</returns>
        public async Task<bool> Print(Window owner)
        {
            this.ownerWindow = owner;

            // 開始ページ
            if (this.ChohyoOutInf.IshikiShiji == true && this.ChohyoOutInf.IshikiStartPage.HasValue)
            {
                this.currentPage = this.ChohyoOutInf.IshikiStartPage.Value;
            }
            else if (this.ChohyoOutInf.PrintInf.SAG_KEI_RG_FLG == true
                && this.ChohyoOutInf.ShiageKeisanStartPage.HasValue
                && this.ChohyoOutInf.ShiageKeisanStartPage != 0)
            {
                this.currentPage = this.ChohyoOutInf.ShiageKeisanStartPage.Value;
            }
            else
            {
                this.currentPage = 1;
            }

            // 日付
            if (this.ChohyoOutInf.HizukePrintShiji == true && this.ChohyoOutInf.Hizuke != null)
            {
                this.printDate = this.ChohyoOutInf.Hizuke;
            }
            else
            {
                this.printDate = string.Empty;
            }

            this.typeBetsuFlg = this.ChohyoOutInf.PrintType ?? false;

            // Where条件クラスの初期化
            this.bukenBase = new WsQueryBukenBase();
            this.bukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            this.bukenBase.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            this.bukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            this.printTypeBetsuFlgInf = new WsPrintTypeBetsuFlgInf();
            this.printTypeBetsuFlgInf.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            this.printTypeBetsuFlgInf.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            this.printTypeBetsuFlgInf.TypeBetsuFlg = this.typeBetsuFlg;

            // 出力情報取得
            bool? result = await this.getShiageKeisanOption();
            if (result.HasValue)
            {
                return result.Value;
            }

            result = await this.getTateguShukeiOption();
            if (result.HasValue)
            {
                return result.Value;
            }

            result = await this.getHeyaGokeiSu();
            if (result.HasValue)
            {
                return result.Value;
            }

            // 帳票名取得
            var printNames = await HanyoMeishoUtility.Instance.GetPrintNm();
            this.chohyoNm = printNames.Where(x => x.HANYO_MEISHO_KBN == 5).Select(x => x.HANYO_NM).FirstOrDefault();
            this.templateSheetName = this.chohyoNm;

            this.suspendThread = false;
            this.tokenSource = new CancellationTokenSource();
            this.resetEvent = new ManualResetEvent(true);

            // 進捗画面表示
            this.printProgress = new Z670_001_PrintProgress();
            this.printProgress.Configure(this.ownerWindow, this.gokeiHeyaSu, this.chohyoNm, null, this.progressCancelProcess, this.progressSuspendResume, K_FN_CLIENT.Resource.Message.QP010_055, null);
            this.printProgress.Show();

            if (this.ChohyoOutInf.BuiBetsuShukeiKeisanKanren == true && this.ChohyoOutInf.BuiShiageKeisanInf == null)
            {
                this.ChohyoOutInf.BuiShiageKeisanInf = new ObservableCollection<DObjBuiShiageKeisanInf>();
            }

            // 出力
            bool outputResult = await Task.Run(() => this.output(), this.tokenSource.Token).ConfigureAwait(true);
            if (!outputResult)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
