/*
 * Fills a project database from a SectionList of IFC data. It first loads name-to-code lookup
 * dictionaries from two RC master databases and the project's own 物件概要３ tables. It then rewrites
 * the single 物件概要１ row and records the underground, above-ground and penthouse floor counts in
 * fields. If there is a floor composition, it goes on to build floor reference data and then all
 * member tables in parallel. Callers must use OutputMain, which runs these steps in that order and
 * returns 0 on success and 1 when a precondition or step fails.
 */
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.DataBase;
using MELVALIA.Base;
using MELVALIA.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
// 並列処理のためのusing
using System.Threading.Tasks;

namespace MELVALIA
{
    public partial class OutputIfcDataInRC : OutputBase
    {
        /// <summary>
        /// Source IFC data; OutputMain reads its building summary list and floor composition list
        /// before any table is built.
        /// </summary>
        private SectionList _sectionList;
        /// <summary>
        /// Serves both as the project database name for createConnectionString and as the source of
        /// _systemVer and of the 工事名称 value.
        /// </summary>
        private string _bukkenName;
        /// <summary>
        /// First four characters of the project name; prefixed to the master database names, e.g. a
        /// project name "ABCDxyz" gives "ABCDＲＣ用途マスター".
        /// </summary>
        private string _systemVer = "";
        /// <summary>
        /// 用途ﾏｽﾀｰの辞書
        /// </summary>
        private Dictionary<string, string> _yotoMstDic;
        /// <summary>
        /// 構造ﾏｽﾀｰの辞書
        /// </summary>
        private Dictionary<string, string> _kozoMstDic;
        /// <summary>
        /// コンクリートの辞書
        /// </summary>
        private Dictionary<string, string> _concreteKyodoDic;
        /// <summary>
        /// 型枠の辞書
        /// </summary>
        private Dictionary<string, string> _katawakuShubetsuDic;
        /// <summary>
        /// 鉄筋種類の辞書
        /// </summary>
        private Dictionary<string, string> _tekkinZaishuDic;
        /// <summary>
        /// 縦寸法階の辞書
        /// </summary>
        private Dictionary<string, string> _suityokuBrimenixDic;
        /// <summary>
        /// 横寸法階の辞書
        /// </summary>
        private Dictionary<string, string> _suiheiBrimenixDic;
        /// <summary>
        /// Floor counts set by createBukkenGaiyo1Data from the building summary, before any member
        /// table is built.
        /// </summary>
        private int _tikaBrimenixCount;
        private int _tijoBrimenixCount;
        private int _tookuBrimenixCount;
        private string _maxSuityokuBrimenix;
        private string _maxSuiheiBrimenix;

        /*****************************************************************************************
         * <<処 理 概 要>>
         *  <remarks>ＩＦＣダイレクト出力ツールのコンストラクタです。</remarks>
         * 
         * <<引 数>>
         *  <param name="sectionList">ＩＦＣデータクラス</param>
         *  <param name="dbServerName">データベースサーバー名</param>
         *  <param name="dbUserId">データベースユーザID</param>
         *  <param name="dbPassword">データベースパスワード</param>
         *  <param name="bukkenName">物件名</param>
         * <<返 り 値>>
         *  <returns>なし</returns>
        *****************************************************************************************/
        public OutputIfcDataInRC(SectionList sectionList, string dbServerName, string dbUserId, string dbPassword, string bukkenName)
        {
            this._sectionList = sectionList;
            this._dbServerName = dbServerName;
            this._dbUserId = dbUserId;
            this._dbPassword = dbPassword;
            this._bukkenName = bukkenName;
            // The project name must be at least four characters long, or Substring throws
            // ArgumentOutOfRangeException; a null name throws NullReferenceException.
            this._systemVer = bukkenName.Substring(0, 4);
        }
        /*****************************************************************************************
         * <<処 理 概 要>>
         *  <remarks>出力ツールのメイン処理を行います。</remarks>
         * 
         * <<引 数>>
         *  <param>なし</param>
         * <<返 り 値>>
         *  <returns>処理結果</returns>
        *****************************************************************************************/
        public int OutputMain()
        {
            // Never changed, so 0 is returned only when every step has been reached; each failed
            // check returns 1 instead.
            int res = 0;

            // 辞書データの作成
            this.createDic();

            // 建物概要が一件のみの場合処理を続ける
            if (_sectionList.lTatemonoGaiyo.Count != 1)
            {
                // Zero or several building summaries stop the run before 物件概要１ is deleted, because
                // that table holds exactly one row with key 1.
                return 1;
            }

            // 物件概要１のデータを作成
            if (!this.createBukkenGaiyo1Data())
            {
                // createBukkenGaiyo1Data has already logged the exception before returning false
                // here.
                return 1;
            }

            // 階構成がない場合はエラー
            if (_sectionList.lBrimenixKosei.Count > 0)
            {
                // 階基準のデータを作成
                this.createBrimenixKijunData();
                // Paired with WriteLogList below, which runs only after all member tasks have
                // finished.
                LogUtility.MakeMsgList();

                // 部材のデータを作成(書き込み先が異なるため並列動作可能)
                Task.WaitAll(
                    Task.Factory.StartNew(() => this.createKisoListData()),
                    Task.Factory.StartNew(() => this.createHashiraListData()),
                    Task.Factory.StartNew(() => this.createHariListData()),
                    Task.Factory.StartNew(() => this.createYukaListData()),
                    Task.Factory.StartNew(() => this.createKabeListData()),
                    Task.Factory.StartNew(() => this.createTikakabeListData()),
                    Task.Factory.StartNew(() => this.createKaidanListData()),
                    Task.Factory.StartNew(() => this.createParapetListData()),
                    Task.Factory.StartNew(() => this.createTateguListData()),
                    Task.Factory.StartNew(() => this.createKuiListData()),
                    Task.Factory.StartNew(() => this.createKuiLandaniaData()),
                    Task.Factory.StartNew(() => this.createSleeveListData()) 
                );

                // If any task throws, Task.WaitAll throws AggregateException, so this call and the
                // return of 0 are skipped.
                LogUtility.WriteLogList();
            
            }
            else
            {
                // 物件概要１ has already been rewritten at this point, so returning 1 here leaves that
                // row in the database.
                return 1;
            }

            return res;
        }

        /*****************************************************************************************
         * <<処 理 概 要>>
         *  <remarks>辞書データの作成処理を行います。</remarks>
         * 
         * <<引 数>>
         * <<返 り 値>>
         *  <returns></returns>
        *****************************************************************************************/
        private void createDic()
        {
            // 用途マスター用のデータベースアクセス
            using (DataBaseAccess yotoMstAccess = new DataBaseAccess(this.createConnectionString(this._systemVer + "ＲＣ用途マスター")))
            {
                // 用途マスターの辞書データ
                _yotoMstDic = this.getDic(yotoMstAccess, "用途ﾏｽﾀｰ", "用途名称", "用途ｺｰﾄﾞ");
            }
            // 辞書データから空文字キーのデータを削除する
            _yotoMstDic.Remove("");
            
            // Each master connection is disposed by its using block before the next is opened.
            // Remove("") does nothing when there is no empty key.
            using (DataBaseAccess kozoMstAccess = new DataBaseAccess(this.createConnectionString(this._systemVer + "ＲＣ構造マスター")))
            {
                // 構造マスターの辞書データ
                _kozoMstDic = this.getDic(kozoMstAccess, "構造ﾏｽﾀｰ", "構造名称", "構造ｺｰﾄﾞ");
            }
            // 辞書データから空文字キーのデータを削除する
            _kozoMstDic.Remove("");
            
            // One connection to the project database is reused for all three 物件概要３ lookups.
            using (DataBaseAccess bukkenGaiyo3Access = new DataBaseAccess(this.createConnectionString(_bukkenName)))
            {
                // コンクリートの辞書データ
                _concreteKyodoDic = this.getDic(bukkenGaiyo3Access, "物件概要３コンクリート", "変更名称", "コンクリート強度");
                // 辞書データから空文字キーのデータを削除する
                _concreteKyodoDic.Remove("");
                // 型枠の辞書
                _katawakuShubetsuDic = this.getDic(bukkenGaiyo3Access, "物件概要３型枠", "変更名称", "型枠種別");
                // 辞書データから空文字キーのデータを削除する
                _katawakuShubetsuDic.Remove("");
                // 鉄筋種類の辞書データ
                _tekkinZaishuDic = this.getDic(bukkenGaiyo3Access, "物件概要３鉄筋", "変更名称", "材種コード");
                // 辞書データから空文字キーのデータを削除する
                _tekkinZaishuDic.Remove("");
            }
        }

        /*****************************************************************************************
         * <<処 理 概 要>>
         *  <remarks>物件概要１データ作成処理を行います。</remarks>
         * 
         * <<引 数>>
         * <<返 り 値>>
         *  <returns>登録できたとき true、エラーのとき false</returns>
        *****************************************************************************************/
        private bool createBukkenGaiyo1Data()
        {
            // Covers the connection, the delete and the insert; any exception becomes a logged
            // EA002_016 message and a false result.
            try
            {
                // 物件用のデータベースアクセス
                using (DataBaseAccess bukkenGaiyo1Access = new DataBaseAccess(this.createConnectionString(_bukkenName)))
                {
                    // 物件概要１テーブルを削除
                    bukkenGaiyo1Access.deleteData("物件概要１");
                    // 入力用データテーブル(空)
                    using (DataTable dtBukkenGaiyo1 = bukkenGaiyo1Access.getDataTableAll("物件概要１"))
                    {
                        //建物概要
                        var list = _sectionList.lTatemonoGaiyo.Select(s => s);

                        // OutputMain lets this run only when the list has exactly one element, so
                        // one row is built and the fixed キー of 1 cannot repeat.
                        foreach (TatemonoGaiyo tatemonoGaiyo in list)
                        {
                            DataRow dr = dtBukkenGaiyo1.NewRow();
                            dr["キー"] = 1;
                            // A width of 1 right-aligns the empty string, so each 工事ＮＯ column gets
                            // a single space " " rather than an empty value.
                            dr["工事ＮＯ年"] = string.Format("{0,1}", "");
                            dr["工事ＮＯ月"] = string.Format("{0,1}", "");
                            dr["工事ＮＯ日"] = string.Format("{0,1}", "");
                            dr["工事ＮＯ棟"] = string.Format("{0,1}", "");
                            // RemoveLeft is given both the full project name and its
                            // four-character prefix.
                            dr["工事名称"] = StringUtility.RemoveLeft(_bukkenName, _systemVer);
                            dr["用途コード"] = getYotoCode(tatemonoGaiyo.touYoto);
                            dr["用途名称"] = getYotoName(tatemonoGaiyo.touYoto);
                            dr["構造コード"] = getKozoCode(tatemonoGaiyo.touKozo);
                            dr["構造名称"] = getKozoName(tatemonoGaiyo.touKozo);
                            dr["建築面積"] = NumericUtility.TryPaserDecimalRetDecimal(tatemonoGaiyo.kentikuMenseki, 99999.99m, 1m);
                            dr["延床面積"] = NumericUtility.TryPaserDecimalRetDecimal(tatemonoGaiyo.nobeyukaMenseki, 999999.99m, 1m);
                            // A constant 1 is stored whatever the input holds.
                            dr["延容積"] = 1m;
                            // The row stores the ParseInt results, while the fields set after the
                            // row is added use TryPaserIntRetInt with separate bounds.
                            dr["階構成地下"] = NumericUtility.ParseInt(tatemonoGaiyo.tikaBrimenixCount);
                            dr["階構成一般"] = NumericUtility.ParseInt(tatemonoGaiyo.tijoBrimenixCount);
                            dr["階構成ペント"] = NumericUtility.ParseInt(tatemonoGaiyo.tookuBrimenixCount);
                            dr["既定色"] = 16777160;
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
                            // These two columns are written as database nulls rather than empty
                            // strings.
                            dr["国際鉄筋フラグ"] = System.DBNull.Value;
                            dr["国コード"] = System.DBNull.Value;

                            dtBukkenGaiyo1.Rows.Add(dr);
                            //階数を取得する
                            this._tikaBrimenixCount = NumericUtility.TryPaserIntRetInt(tatemonoGaiyo.tikaBrimenixCount, 9, 0);
                            this._tijoBrimenixCount = NumericUtility.TryPaserIntRetInt(tatemonoGaiyo.tijoBrimenixCount, 80, 0);
                            this._tookuBrimenixCount = NumericUtility.TryPaserIntRetInt(tatemonoGaiyo.tookuBrimenixCount, 5, 0);
                        }

                        // The old rows were deleted before this insert, so if the insert throws,
                        // 物件概要１ is left empty and the method returns false.
                        bukkenGaiyo1Access.insertDataTable("物件概要１", dtBukkenGaiyo1);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is put into the EA002_016 resource format before it is
                // written with level "E".
                string msg = string.Format(Resources.EA002_016, ex.Message);
                LogUtility.WriteLog("E", msg, true);
                return false;
            }
            return true;
        }
    }
}
