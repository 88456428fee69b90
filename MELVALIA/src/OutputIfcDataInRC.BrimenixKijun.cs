/*
 * Builds the rows of the 階基準 table from the floor list _sectionList.lBrimenixKosei and writes them
 * through DataBaseAccess in one insert. Floors are handled in five passes by brimenixKbn, in the
 * order 4, 1, 2, 3, 5. Each pass is sorted by the numeric value of brimenixHyojiCd, and one
 * running key numbers every row across all passes. Each floor's vertical and horizontal floor code
 * is stored under its brimenixHyojiCd in _suityokuBrimenixDic and _suiheiBrimenixDic, and the
 * latest codes go into _maxSuityokuBrimenix and _maxSuiheiBrimenix, so these fields hold the floor
 * mapping once the method returns. Passes 4 and 5 write a placeholder row when they have no
 * floors, so the table always starts with an F row and ends with a row whose 階水平 is PR or R.
 */
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.Base;
using MELVALIA.DataBase;
using MELVALIA.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace MELVALIA
{

    /// <summary>
    /// IFC情報を出力する処理
    /// </summary>
    public partial class OutputIfcDataInRC : OutputBase
    {
        #region プライベートメソッド

        /// <summary>
        /// 階基準を作成
        /// </summary>
        private void createBrimenixKijunData()
        {
            // Everything sits in one try block, so any failure is logged and rethrown, including a
            // brimenixHyojiCd that Dictionary.Add rejects as a duplicate in any pass. Rows built
            // before a failure are never inserted, but the dictionaries keep the entries added up
            // to that point.
            try
            {
                //IFC用垂直階リストとIFC用水平階リストを初期化
                _suityokuBrimenixDic = new Dictionary<string, string>();
                _suiheiBrimenixDic = new Dictionary<string, string>();

                // DB接続オブジェクトの作成
                using (DataBaseAccess facade = new DataBaseAccess(createConnectionString(_bukkenName)))
                {
                    //階基準テーブルのスキーマを取得する
                    using (DataTable dataTable = facade.getDataTableAll("階基準"))
                    {
                        //キーを初期化
                        int key = 0;

                        // This is a deferred LINQ query, so Count() and the foreach below each run
                        // the filter and the sort again. Sorting uses NumericUtility.ParseInt on
                        // the display code, so codes order by number, e.g. 2 before 10, not as
                        // text.
                        IEnumerable<BrimenixKosei> brimenixKoseis = from s in _sectionList.lBrimenixKosei
                                                          orderby NumericUtility.ParseInt(s.brimenixHyojiCd)
                                                          where s.brimenixKbn == "4"
                                                          select s;

                        // With no kind-4 floor, the else branch writes one placeholder row instead
                        // and adds nothing to either dictionary.
                        if (brimenixKoseis.Count() > 0)
                        {

                            foreach (BrimenixKosei kosei in brimenixKoseis)
                            {
                                // NewRow gives a row with the schema read from 階基準, so every
                                // column name set below must exist in that schema, or the indexer
                                // throws and the catch block logs the error.
                                DataRow dr = dataTable.NewRow();
                                // key is pre-incremented and shared by every pass, so the first
                                // row gets 1 and later passes continue the numbering. ＳＥＱ is the
                                // same number right-aligned in four characters, e.g. 7 becomes
                                // three spaces then 7.
                                dr["キー"] = ++key;
                                dr["ＳＥＱ"] = String.Format("{0,4}", key);
                                dr["区分Ａ５"] = "A5";

                                // 垂直階のキープのためのKEYバリュ 「階コード」
                                this._suityokuBrimenixDic.Add(kosei.brimenixHyojiCd, string.Format("{0,-2}", "F"));
                                // Each kind-4 floor gets the vertical code "F " (F left-aligned in
                                // two characters). The horizontal dictionary also gets "F ", but
                                // the row's 階水平 column stays blank.
                                dr["階垂直"] = this._suityokuBrimenixDic[kosei.brimenixHyojiCd];

                                // 水平階のキープのためのKEYバリュ 「階コード」
                                this._suiheiBrimenixDic.Add(kosei.brimenixHyojiCd, string.Format("{0,-2}", "F"));
                                dr["階水平"] = string.Format("{0,2}", "");

                                // Floor height and the concrete grade are the only values taken
                                // from the floor itself. getConcreteKyodoCode converts the same
                                // concreteKyodo for both the vertical and the horizontal concrete
                                // column.
                                dr["階高"] = StringUtility.TryPaserIntRetString(kosei.brimenixDaka, 99999, 5);

                                dr["面積"] = string.Format("{0,5}", "");

                                // 垂直階の時のコンクリートの強度区分
                                dr["コンクリート垂直"] = getConcreteKyodoCode(kosei.concreteKyodo);

                                // 水平階の時のコンクリートの強度区分
                                dr["コンクリート水平"] = getConcreteKyodoCode(kosei.concreteKyodo);
                                
                                // The columns from 基礎台数 to 壁延長 are written as runs of spaces as
                                // long as the format width, e.g. {0,8} gives eight spaces. Every
                                // row built in this method leaves them blank.
                                dr["基礎台数"] = string.Format("{0,3}", "");
                                dr["柱台数"] = string.Format("{0,3}", "");
                                dr["大梁部位"] = string.Format("{0,2}", "");
                                dr["大梁記号寸法"] = string.Format("{0,8}", "");
                                dr["大梁延長"] = string.Format("{0,4}", "");
                                dr["小梁部位"] = string.Format("{0,2}", "");
                                dr["小梁記号寸法"] = string.Format("{0,8}", "");
                                dr["小梁延長"] = string.Format("{0,4}", "");
                                dr["スラブ記号"] = string.Format("{0,8}", "");
                                dr["壁延長"] = string.Format("{0,4}", "");

                                // Rows are added in pass order, so the table's row order follows
                                // the key numbering.
                                dataTable.Rows.Add(dr);
                            }
                        }
                        else
                        {
                            // The placeholder row has the vertical code "F " and all other columns
                            // blank, so the table still opens with a kind-4 line when the list has
                            // none.
                            DataRow dr = dataTable.NewRow();
                            dr["キー"] = ++key;
                            dr["ＳＥＱ"] = String.Format("{0,4}", key);
                            dr["区分Ａ５"] = "A5";

                            // 垂直階の時
                            dr["階垂直"] = string.Format("{0,-2}", "F");

                            //水平階の時
                            dr["階水平"] = string.Format("{0,2}", "");

                            dr["階高"] = string.Format("{0,5}", "");

                            dr["面積"] = string.Format("{0,5}", "");

                            dr["コンクリート垂直"] = string.Format("{0,1}", "");
                            dr["コンクリート水平"] = string.Format("{0,1}", "");

                            dr["基礎台数"] = string.Format("{0,3}", "");
                            dr["柱台数"] = string.Format("{0,3}", "");
                            dr["大梁部位"] = string.Format("{0,2}", "");
                            dr["大梁記号寸法"] = string.Format("{0,8}", "");
                            dr["大梁延長"] = string.Format("{0,4}", "");
                            dr["小梁部位"] = string.Format("{0,2}", "");
                            dr["小梁記号寸法"] = string.Format("{0,8}", "");
                            dr["小梁延長"] = string.Format("{0,4}", "");
                            dr["スラブ記号"] = string.Format("{0,8}", "");
                            dr["壁延長"] = string.Format("{0,4}", "");

                            dataTable.Rows.Add(dr);
                        }
                        // Kind-1 floors are numbered downward. With three floors, the first in
                        // sort order gets B3, the next B2 and the last B1, so the lowest display
                        // code gets the largest B number.
                        brimenixKoseis = from s in _sectionList.lBrimenixKosei
                                    orderby NumericUtility.ParseInt(s.brimenixHyojiCd)
                                    where s.brimenixKbn == "1"
                                    select s;

                        // cnt starts at the number of kind-1 floors and drops by one per floor, so
                        // it both builds each vertical code and marks the last floor when it
                        // reaches 0.
                        int cnt = brimenixKoseis.Count<BrimenixKosei>();

                        if (cnt > 0)
                        {
                            foreach (BrimenixKosei kosei in brimenixKoseis)
                            {
                                DataRow dr = dataTable.NewRow();
                                dr["キー"] = ++key;
                                dr["ＳＥＱ"] = String.Format("{0,4}", key);
                                dr["区分Ａ５"] = "A5";

                                // 「階コード」 => 「上の階の計算用プロパティにB付きで格納しておくとする」
                                this._suityokuBrimenixDic.Add(kosei.brimenixHyojiCd, "B" + cnt.ToString());
                                dr["階垂直"] = this._suityokuBrimenixDic[kosei.brimenixHyojiCd];

                                // _maxSuityokuBrimenix is overwritten for every floor here and in
                                // the kind-2 and kind-3 passes. After all passes, it holds the
                                // vertical code of the last floor of the last of those passes that
                                // had floors, e.g. B1 when there are three kind-1 floors and no
                                // kind-2 or kind-3 floors.
                                this._maxSuityokuBrimenix = this._suityokuBrimenixDic[kosei.brimenixHyojiCd];

                                cnt--;
                                // After the decrement, cnt is the next floor's B number, so each
                                // horizontal code names the floor after it: B3 gets B2 and B2 gets
                                // B1. The last floor (cnt 0) gets " 1" if _tijoBrimenixCount is
                                // positive, matching the vertical code the kind-2 pass gives its
                                // first floor, and "R " otherwise.
                                if (cnt > 0)
                                {
                                    this._suiheiBrimenixDic.Add(kosei.brimenixHyojiCd, "B" + cnt.ToString());
                                    // In every branch of this pass the row's 階水平 stays blank, and
                                    // the horizontal code goes only to the dictionary.
                                    dr["階水平"] = string.Format("{0,2}", "");
                                }
                                //塔上がフロアあり
                                else if (this._tijoBrimenixCount > 0)
                                {
                                    this._suiheiBrimenixDic.Add(kosei.brimenixHyojiCd, string.Format("{0,2}", "1"));
                                    dr["階水平"] = string.Format("{0,2}", "");
                                }
                                else
                                {
                                    //支柱と梁が切れないように、一つ上の階コード以上の数の「R」になる
                                    //でも、わかりにくくなるのでとりあえず、ひとつのルビ「R」が出てくるようにとする
                                    this._suiheiBrimenixDic.Add(kosei.brimenixHyojiCd, string.Format("{0,-2}", "R"));
                                    dr["階水平"] = string.Format("{0,2}", "");
                                }

                                dr["階高"] = StringUtility.TryPaserIntRetString(kosei.brimenixDaka, 99999, 5);

                                dr["面積"] = string.Format("{0,5}", "");

                                // 垂直階の時のコンクリートの強度区分
                                dr["コンクリート垂直"] = getConcreteKyodoCode(kosei.concreteKyodo);
                                // 水平階の時のコンクリートの強度区分
                                dr["コンクリート水平"] = getConcreteKyodoCode(kosei.concreteKyodo);

                                dr["基礎台数"] = string.Format("{0,3}", "");
                                dr["柱台数"] = string.Format("{0,3}", "");
                                dr["大梁部位"] = string.Format("{0,2}", "");
                                dr["大梁記号寸法"] = string.Format("{0,8}", "");
                                dr["大梁延長"] = string.Format("{0,4}", "");
                                dr["小梁部位"] = string.Format("{0,2}", "");
                                dr["小梁記号寸法"] = string.Format("{0,8}", "");
                                dr["小梁延長"] = string.Format("{0,4}", "");
                                dr["スラブ記号"] = string.Format("{0,8}", "");
                                dr["壁延長"] = string.Format("{0,4}", "");

                                dataTable.Rows.Add(dr);
                            }
                        }
                        
                        // Kind-2 floors are numbered upward from 1 in sort order and right-aligned
                        // in two characters, e.g. " 1", " 2", so they continue above the B floors.
                        brimenixKoseis = from s in _sectionList.lBrimenixKosei
                                    orderby NumericUtility.ParseInt(s.brimenixHyojiCd)
                                    where s.brimenixKbn == "2"
                                    select s;

                        int brimenixKoseiCnt = brimenixKoseis.Count<BrimenixKosei>();

                        if (brimenixKoseiCnt > 0)
                        {
                            // This counts kind-2 floors and is incremented before use, so the
                            // first floor gets 1.
                            int brimenixKoseiCntRirekiId = 0;
                            foreach (BrimenixKosei kosei in brimenixKoseis)
                            {
                                DataRow dr = dataTable.NewRow();
                                dr["キー"] = ++key;
                                dr["ＳＥＱ"] = String.Format("{0,4}", key);
                                dr["区分Ａ５"] = "A5";

                                brimenixKoseiCntRirekiId++;
                                this._suityokuBrimenixDic.Add(kosei.brimenixHyojiCd, string.Format("{0,2}", brimenixKoseiCntRirekiId));
                                dr["階垂直"] = this._suityokuBrimenixDic[kosei.brimenixHyojiCd];

                                this._maxSuityokuBrimenix = this._suityokuBrimenixDic[kosei.brimenixHyojiCd];

                                //垂直階
                                //塔上の高さの時
                                if (brimenixKoseiCntRirekiId < this._tijoBrimenixCount)
                                {
                                    // While the running number is below _tijoBrimenixCount, the
                                    // horizontal code is the next floor's number. With
                                    // _tijoBrimenixCount 3, floors 1 and 2 get " 2" and " 3", and
                                    // floor 3 and every later floor get "R ". The test compares
                                    // against _tijoBrimenixCount, not the number of kind-2 floors,
                                    // so the value that field holds at call time decides where R
                                    // starts.
                                    this._suiheiBrimenixDic.Add(kosei.brimenixHyojiCd, string.Format("{0,2}", brimenixKoseiCntRirekiId + 1));
                                    dr["階水平"] = string.Format("{0,2}", "");
                                }
                                //水平階
                                else
                                {
                                    //支柱と梁が切れないように、一つ上の階コード以上の数の「R」になる
                                    //でも、わかりにくくなるのでとりあえず、ひとつのルビ「R」が出てくるようにとする
                                    this._suiheiBrimenixDic.Add(kosei.brimenixHyojiCd, string.Format("{0,-2}", "R"));
                                    dr["階水平"] = string.Format("{0,2}", "");
                                }
                                
                           
                                dr["階高"] = StringUtility.TryPaserIntRetString(kosei.brimenixDaka, 99999, 5);

                                dr["面積"] = string.Format("{0,5}", "");

                                // 垂直階の時のコンクリートの強度区分
                                dr["コンクリート垂直"] = getConcreteKyodoCode(kosei.concreteKyodo);
                                // 水平階の時のコンクリートの強度区分
                                dr["コンクリート水平"] = getConcreteKyodoCode(kosei.concreteKyodo);
                                
                                dr["基礎台数"] = string.Format("{0,3}", "");
                                dr["柱台数"] = string.Format("{0,3}", "");
                                dr["大梁部位"] = string.Format("{0,2}", "");
                                dr["大梁記号寸法"] = string.Format("{0,8}", "");
                                dr["大梁延長"] = string.Format("{0,4}", "");
                                dr["小梁部位"] = string.Format("{0,2}", "");
                                dr["小梁記号寸法"] = string.Format("{0,8}", "");
                                dr["小梁延長"] = string.Format("{0,4}", "");
                                dr["スラブ記号"] = string.Format("{0,8}", "");
                                dr["壁延長"] = string.Format("{0,4}", "");

                                dataTable.Rows.Add(dr);
                            }
                        }
                        //塔屋の時
                        brimenixKoseis = from s in _sectionList.lBrimenixKosei
                                    orderby NumericUtility.ParseInt(s.brimenixHyojiCd)
                                    where s.brimenixKbn == "3"
                                    select s;

                        // Kind-3 floors get vertical codes P1, P2 and so on in sort order. The
                        // count is needed to recognise the last floor in the branches below.
                        int brimenixKoseiCount = brimenixKoseis.Count<BrimenixKosei>();

                        if (brimenixKoseiCount > 0)
                        {
                            // This counts kind-3 floors and is incremented before use, so the
                            // first floor gets P1.
                            int brimenixKoseiCountRirekiId = 0;
                            foreach (BrimenixKosei kosei in brimenixKoseis)
                            {
                                DataRow dr = dataTable.NewRow();
                                dr["キー"] = ++key;
                                dr["ＳＥＱ"] = String.Format("{0,4}", key);
                                dr["区分Ａ５"] = "A5";

                                brimenixKoseiCountRirekiId++;
                                this._suityokuBrimenixDic.Add(kosei.brimenixHyojiCd, "P" + brimenixKoseiCountRirekiId.ToString());
                                dr["階垂直"] = this._suityokuBrimenixDic[kosei.brimenixHyojiCd];

                                this._maxSuityokuBrimenix = this._suityokuBrimenixDic[kosei.brimenixHyojiCd];

                                //垂直階
                                //塔上階の最後高さの時
                                if (brimenixKoseiCountRirekiId.Equals(brimenixKoseiCount) && brimenixKoseiCountRirekiId.Equals(1))
                                {
                                    //支柱と梁が切れないように、一つ上の階コード以上の数の「R」になる
                                    //でも、わかりにくくなるのでとりあえず、ひとつのルビ「R」が出てくるようにとする
                                    this._suiheiBrimenixDic.Add(kosei.brimenixHyojiCd, "PR");
                                    // This branch handles a single kind-3 floor, which gets PR in
                                    // the dictionary and R in the row. Across all branches, the
                                    // row shows R only on the first kind-3 floor. For example,
                                    // three floors get P2, P3 and PR in the dictionary and R,
                                    // blank and blank in their rows.
                                    dr["階水平"] = string.Format("{0,-2}", "R");
                                }
                                else if (brimenixKoseiCountRirekiId.Equals(brimenixKoseiCount))
                                {
                                    //支柱と梁が切れないように、一つ上の階コード以上の数の「R」になる
                                    //でも、わかりにくくなるのでとりあえず、ひとつのルビ「R」が出てくるようにとする
                                    this._suiheiBrimenixDic.Add(kosei.brimenixHyojiCd, "PR");
                                    // The last of several kind-3 floors gets PR in the dictionary,
                                    // with the row's 階水平 left blank.
                                    dr["階水平"] = string.Format("{0,2}", "");
                                }
                                //水平階
                                else if (brimenixKoseiCountRirekiId.Equals(1))
                                {
                                    // The first of several kind-3 floors points to P2 and shows R
                                    // in the row.
                                    this._suiheiBrimenixDic.Add(kosei.brimenixHyojiCd, "P" + (brimenixKoseiCountRirekiId + 1).ToString());
                                    dr["階水平"] = string.Format("{0,-2}", "R");
                                }
                                else
                                {
                                    // A middle kind-3 floor points to the next P number, with the
                                    // row left blank.
                                    this._suiheiBrimenixDic.Add(kosei.brimenixHyojiCd, "P" + (brimenixKoseiCountRirekiId + 1).ToString());
                                    dr["階水平"] = string.Format("{0,2}", "");
                                }
                                
                                dr["階高"] = StringUtility.TryPaserIntRetString(kosei.brimenixDaka, 99999, 5);

                                dr["面積"] = string.Format("{0,5}", "");

                                // 垂直階の時のコンクリートの強度区分
                                dr["コンクリート垂直"] = getConcreteKyodoCode(kosei.concreteKyodo);
                                // 水平階の時のコンクリートの強度区分
                                dr["コンクリート水平"] = getConcreteKyodoCode(kosei.concreteKyodo);
                                
                                dr["基礎台数"] = string.Format("{0,3}", "");
                                dr["柱台数"] = string.Format("{0,3}", "");
                                dr["大梁部位"] = string.Format("{0,2}", "");
                                dr["大梁記号寸法"] = string.Format("{0,8}", "");
                                dr["大梁延長"] = string.Format("{0,4}", "");
                                dr["小梁部位"] = string.Format("{0,2}", "");
                                dr["小梁記号寸法"] = string.Format("{0,8}", "");
                                dr["小梁延長"] = string.Format("{0,4}", "");
                                dr["スラブ記号"] = string.Format("{0,8}", "");
                                dr["壁延長"] = string.Format("{0,4}", "");

                                dataTable.Rows.Add(dr);
                            }
                        }

                        brimenixKoseis = from s in _sectionList.lBrimenixKosei
                                    orderby NumericUtility.ParseInt(s.brimenixHyojiCd)
                                    where s.brimenixKbn == "5"
                                    select s;

                        // Kind-5 floors close the table. Each gets a blank two-character vertical
                        // code in both the dictionary and the row. Its horizontal code is PR when
                        // _tookuBrimenixCount is positive and "R " otherwise. Unlike the other
                        // passes, the row shows this horizontal code too.
                        int kosei1Count = brimenixKoseis.Count<BrimenixKosei>();

                        if (kosei1Count > 0)
                        {
                            foreach (BrimenixKosei kosei in brimenixKoseis)
                            {
                                DataRow dr = dataTable.NewRow();
                                dr["キー"] = ++key;
                                dr["ＳＥＱ"] = String.Format("{0,4}", key);
                                dr["区分Ａ５"] = "A5";

                                //垂直階
                                this._suityokuBrimenixDic.Add(kosei.brimenixHyojiCd, string.Format("{0,2}", ""));
                                dr["階垂直"] = this._suityokuBrimenixDic[kosei.brimenixHyojiCd];

                                //水平階
                                if (this._tookuBrimenixCount > 0)
                                {
                                    this._suiheiBrimenixDic.Add(kosei.brimenixHyojiCd, "PR");
                                    dr["階水平"] = this._suiheiBrimenixDic[kosei.brimenixHyojiCd];

                                    // _maxSuiheiBrimenix is set only in this pass or in the
                                    // placeholder below, so after the method it is always PR or "R
                                    // ". Each kind-5 floor writes the same value, because the
                                    // branch depends only on _tookuBrimenixCount.
                                    this._maxSuiheiBrimenix = this._suiheiBrimenixDic[kosei.brimenixHyojiCd];
                                }
                                else
                                {
                                    //支柱と梁が切れないように、一つ上の階コード以上の数の「R」になる
                                    //でも、わかりにくくなるのでとりあえず、ひとつのルビ「R」が出てくるようにとする
                                    this._suiheiBrimenixDic.Add(kosei.brimenixHyojiCd, string.Format("{0,-2}", "R"));
                                    dr["階水平"] = this._suiheiBrimenixDic[kosei.brimenixHyojiCd];

                                    this._maxSuiheiBrimenix = this._suiheiBrimenixDic[kosei.brimenixHyojiCd];
                                }

                                // Kind-5 rows leave 階高 and the vertical concrete column blank, and
                                // fill only the horizontal concrete grade.
                                dr["階高"] = string.Format("{0,5}", "");

                                dr["面積"] = string.Format("{0,5}", "");

                                dr["コンクリート垂直"] = string.Format("{0,1}", "");

                                // 水平階の時のコンクリートの強度区分
                                dr["コンクリート水平"] = getConcreteKyodoCode(kosei.concreteKyodo);

                                dr["基礎台数"] = string.Format("{0,3}", "");
                                dr["柱台数"] = string.Format("{0,3}", "");
                                dr["大梁部位"] = string.Format("{0,2}", "");
                                dr["大梁記号寸法"] = string.Format("{0,8}", "");
                                dr["大梁延長"] = string.Format("{0,4}", "");
                                dr["小梁部位"] = string.Format("{0,2}", "");
                                dr["小梁記号寸法"] = string.Format("{0,8}", "");
                                dr["小梁延長"] = string.Format("{0,4}", "");
                                dr["スラブ記号"] = string.Format("{0,8}", "");
                                dr["壁延長"] = string.Format("{0,4}", "");

                                dataTable.Rows.Add(dr);

                            }

                        }
                        else
                        {
                            // When there is no kind-5 floor, this placeholder row makes the same
                            // PR-or-R choice and the same _maxSuiheiBrimenix update. It adds no
                            // dictionary entries and leaves both concrete columns blank.
                            DataRow dr = dataTable.NewRow();
                            dr["キー"] = ++key;
                            dr["ＳＥＱ"] = String.Format("{0,4}", key);
                            dr["区分Ａ５"] = "A5";

                            dr["階垂直"] = string.Format("{0,2}", "");

                            if (this._tookuBrimenixCount > 0)
                            {
                                dr["階水平"] = "PR";

                                this._maxSuiheiBrimenix = "PR";
                            }
                            else
                            {
                                //支柱と梁が切れないように、一つ上の階コード以上の数の「R」になる
                                //でも、わかりにくくなるのでとりあえず、ひとつのルビ「R」が出てくるようにとする
                                dr["階水平"] = string.Format("{0,-2}", "R");

                                this._maxSuiheiBrimenix = string.Format("{0,-2}", "R");
                            }

                            dr["階高"] = string.Format("{0,5}", "");
                            dr["面積"] = string.Format("{0,5}", "");

                            dr["コンクリート垂直"] = string.Format("{0,1}", "");

                            dr["コンクリート水平"] = string.Format("{0,1}", "");

                            dr["基礎台数"] = string.Format("{0,3}", "");
                            dr["柱台数"] = string.Format("{0,3}", "");
                            dr["大梁部位"] = string.Format("{0,2}", "");
                            dr["大梁記号寸法"] = string.Format("{0,8}", "");
                            dr["大梁延長"] = string.Format("{0,4}", "");
                            dr["小梁部位"] = string.Format("{0,2}", "");
                            dr["小梁記号寸法"] = string.Format("{0,8}", "");
                            dr["小梁延長"] = string.Format("{0,4}", "");
                            dr["スラブ記号"] = string.Format("{0,8}", "");
                            dr["壁延長"] = string.Format("{0,4}", "");

                            dataTable.Rows.Add(dr);
                        }
                        
                        // All rows built above go to 階基準 in a single insertDataTable call, made
                        // only after every pass has finished. The using blocks then dispose the
                        // table and the connection object, including when an exception is thrown.
                        facade.insertDataTable("階基準", dataTable);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is Resources.EA002_017 with the exception text filled in. It is
                // written through LogUtility.WriteLog with "E", and the bare throw passes the
                // original exception and its stack trace on to the caller.
                string message = string.Format(Resources.EA002_017, ex.Message);
                LogUtility.WriteLog("E", message, true);
                throw;

            }

        }

        #endregion
    }
}
