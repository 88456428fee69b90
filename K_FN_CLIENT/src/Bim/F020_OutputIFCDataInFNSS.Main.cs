/*
 * Builds one set of IFC registration data from a building section list and supplied master tables.
 * The constructor stores the master lookups, options, project name and ini folder path.
 * OutputIFCDataInFNSSMain then prepares lookup data and options. Only when the section list holds
 * exactly one building overview does it create a fresh WsIFCRegist with empty lists, add the
 * overview row, and build the finish list data in sequence. It then runs three builders in
 * parallel, and finally flushes the log messages gathered during the run. The result is 0 on that
 * path and 1 otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.Bim
{
    /// <summary>
    /// F013と同じ処理を実施する。
    /// </summary>
    public partial class F020_OutputIFCDataInFNSS
    {
        #region プロパティ
        /// <summary>
        /// WebService.WsIFCRegist
        /// </summary>
        public SOLREMEX.DataObject.WebService.WsIFCRegist ifcRegist { get; set; }
        /// <summary>
        /// Master sequences are kept exactly as the constructor receives them. Nothing here copies
        /// them or checks them for null.
        /// </summary>
        IEnumerable<UdtMstYotoInf> yotoInf { get; set; }
        IEnumerable<UdtMstKozoInf> kozoInf { get; set; }
        IEnumerable<UdtMstGakushuInf> gakushuInf { get; set; }
        IEnumerable<UdtMstKamokuNmInf> kamokuNmInf { get; set; }
        IEnumerable<UdtMstShukeiNmInf> shukeiNmInf { get; set; }
        IEnumerable<UdtMstTaniInf> taniInf { get; set; }
        IEnumerable<UdtMstBuiNmInf> buiNmInf { get; set; }
        /// <summary>
        /// マスタコンフィグ情報
        /// </summary>
        UdtMstComOptionInf comOption { get; set; }
        IEnumerable<UdtMstCalcOptionInf> calcOption { get; set; }

        /// <summary>
        /// Working records shared by the methods of this partial class. Each is reassigned to a new
        /// instance before a row is filled, as Gaiyo1Work is in createKyotuGaiyoData.
        /// </summary>
        UdtMstCompassOptionInf compassInf { get; set; }
        UdtBukenKanri BukenKanriWork { get; set; }
        UdtGaiyo1Inf Gaiyo1Work { get; set; }
        UdtTateguHontaiInf TateguHontaiWork { get; set; }
        UdtTateguHontaiKikakuInf TateguHontaiKikakuWork { get; set; }
        UdtTateguMawariInf TateguMawariWork { get; set; }
        UdtTateguMawariKikakuInf TateguMawariKikakuWork { get; set; }
        UdtShiageListInf ShiageListWork { get; set; }
        UdtShiageListKikakuInf ShiageListKikakuWork { get; set; }
        UdtShiageHeyaTeikeiInf ShiageHeyaTeikeiWork { get; set; }
        UdtShiageHeyaInf ShiageHeyaWork { get; set; }
        UdtShiageLandaniaInf ShiageLandaniaWork { get; set; }
        UdtShotInf ShotWork { get; set; }
        UdtShotZahyoInf ShotZahyoWork { get; set; }
        UdtShotBimInf ShotBimWork { get; set; }
        UdtShotZahyoBimInf ShotZahyoBimWork { get; set; }

        UdtTateguKaikoBimInf TateguKaikoBimWork { get; set; }


        /// <summary>
        /// Initialized at declaration, so these collections exist as soon as the instance is
        /// constructed, independent of the constructor body.
        /// </summary>
        List<kabeHen> kabeHenList = new List<kabeHen>();
        Dictionary<string, string> tenjoMinusZogenChk = new Dictionary<string, string>();
        /// <summary>
        /// 部位チェック用
        /// </summary>
        private Dictionary<string, int> koguchiKashoDic = new Dictionary<string, int>();
        #endregion プロパティ

        /// <summary>
        /// Stores every argument on the instance without validation, so null masters or options
        /// surface only when later steps use them.
        /// </summary>
        public F020_OutputIFCDataInFNSS(SectionList sectionList, IEnumerable<UdtMstYotoInf> yotoInf ,
        IEnumerable<UdtMstKozoInf> kozoInf , IEnumerable<UdtMstGakushuInf> gakushuInf , IEnumerable<UdtMstKamokuNmInf> kamokuNmInf , IEnumerable<UdtMstShukeiNmInf> shukeiNmInf , IEnumerable<UdtMstTaniInf> taniInf , IEnumerable<UdtMstBuiNmInf> buiNmInf,
        UdtMstComOptionInf comOption ,
        IEnumerable<UdtMstCalcOptionInf>calcOption,UdtMstCompassOptionInf compassInf,string bukkenName ,string iniFileFolderPath )
        {
            _sectionList = sectionList;
            this.yotoInf = yotoInf;
            this.kozoInf = kozoInf;
            this.gakushuInf = gakushuInf;
            this.kamokuNmInf = kamokuNmInf;
            this.shukeiNmInf = shukeiNmInf;
            this.taniInf = taniInf;
            this.buiNmInf = buiNmInf;
            this.comOption = comOption;
            this.calcOption = calcOption;
            this.compassInf = compassInf;
            this.bukkenName = bukkenName;
            // Each instance starts with its own empty code dictionary.
            _shiageListCdDic = new Dictionary<string, Int32>();
            _iniFileFolderPath = iniFileFolderPath;
        }

        #region F013と同じ処理

        /// <summary>
        /// IFC読込からのF013
        /// </summary>
        public int OutputIFCDataInFNSSMain()
        {
            // Stays 0 unless the overview count check below fails. Exceptions caught inside the
            // overview builder do not change it.
            int ret = 0;
            //事前データ作成
            createDic();

            //積算データI/F
            setCalcOption();          //コッピー積算オプション取得から
            // These preparation calls run before the count check, so they execute even when the
            // method ends up returning 1.
            setInputOption();         //コッピー求積オプション取得から

            // Requires exactly one overview entry. With zero or several entries, no registration
            // object is created here, and ifcRegist keeps its previous value, which is null on a
            // first call.
            if (_sectionList.lTatemonoGaiyo.Count.Equals(1))
            {
                // A new object is created on each successful call, so repeated runs do not add
                // rows to earlier lists.
                ifcRegist = new SOLREMEX.DataObject.WebService.WsIFCRegist();
                ifcRegist.Gaiyo1Inf = new List<UdtGaiyo1Inf>();
                ifcRegist.ShiageHeyaInf = new List<UdtShiageHeyaInf>();
                ifcRegist.ShiageHeyaTeikeiInf = new List<UdtShiageHeyaTeikeiInf>();
                ifcRegist.ShiageLandaniaInf = new List<UdtShiageLandaniaInf>();
                ifcRegist.ShiageListInf = new List<UdtShiageListInf>();
                ifcRegist.ShiageListKikakuInf = new List<UdtShiageListKikakuInf>();
                ifcRegist.ShotBimInf = new List<UdtShotBimInf>();
                ifcRegist.ShotInf = new List<UdtShotInf>();
                ifcRegist.ShotZahyoBimInf = new List<UdtShotZahyoBimInf>();
                ifcRegist.ShotZahyoInf = new List<UdtShotZahyoInf>();
                ifcRegist.TaishoBukenInf = new UdtBukenKanri();
                ifcRegist.TateguHontaiInf = new List<UdtTateguHontaiInf>();
                ifcRegist.TateguHontaiKikakuInf = new List<UdtTateguHontaiKikakuInf>();
                ifcRegist.TateguKaikoBimInf = new List<UdtTateguKaikoBimInf>();
                ifcRegist.TateguMawariInf = new List<UdtTateguMawariInf>();
                ifcRegist.TateguMawariKikakuInf = new List<UdtTateguMawariKikakuInf>();

                //********************************************以下DBからのデータ作成*************************************************
                #region  建物概要データ作成(DBINSERT)
                createKyotuGaiyoData(); //建物概要

                #endregion

                #region 仕上一覧データ(既存仕上一覧のキー取得)

                //DBから既存の部屋名＆床・巾木一覧(建具連打⇒廊下歩廊特定対応で仕上のキーも"廊下歩廊"を追加)
                //BIMから変換する時のために

                deleteOverlapShiage();

                //7_BIM連携プロジェクトの生成；仕上4つ作成完了（DBINSERT）

                createShiageListData();

                #endregion

                #region 仕上一覧データ(move)

                //各関数内でのログをすべて出力。
                GALBELOR.Utility.LogUtility.MakeMsgList();            //LogerN.は使わない。WriteforInfoのLogListから取り出すから

                // The three builders run concurrently on the same instance, and WaitAll blocks
                // until all of them finish. If any task throws, WaitAll throws an
                // AggregateException that is not caught here, so the log flush below is skipped.
                Task.WaitAll(
                Task.Factory.StartNew(() => createTateguLandaniaData()),
                Task.Factory.StartNew(() => createHeyaData()),
                Task.Factory.StartNew(() => createHeyaKeijoData()));

                // Runs only after all three tasks have completed, so messages from every builder
                // are written together.
                GALBELOR.Utility.LogUtility.WriteLogList();

                #endregion

            }
            else
            {
                //プロジェクト名が作成できなかった場合
                ret = 1;
            }

            return ret;
        }

        #region 建物概要


        /// <summary>
        /// 建物概要データ作成
        /// </summary>
        private void createKyotuGaiyoData()
        {
            IEnumerable<GALBELOR.DataObject.TatemonoGaiyo> list;
            string errMsg;
            try
            {
                // Selects every overview entry unchanged. Under the count check in the main
                // method, the loop runs once and adds a single row.
                list =
                    from s in _sectionList.lTatemonoGaiyo
                    select s;

                foreach (GALBELOR.DataObject.TatemonoGaiyo x in list)
                {
                    #region NULLの項目は【KOJI_NO　KOJI_TO　GYO_NO　TITLE_1　TITLE_2　TITLE_3　TITLE_4　TITLE_5　COMMENT_1　COMMENT_2　COMMENT_3 COMMENT_4　COMMENT_5】


                    // A new record for each entry, so each added row is a separate object.
                    Gaiyo1Work = new UdtGaiyo1Inf();
                    Gaiyo1Work.DATA_ID = "A1";
                    // Count, volume and area fields get fixed values here: null for KO_SU and 1
                    // for the volume and area fields. Only the name, use code, structure code and
                    // floor-count strings come from input.
                    Gaiyo1Work.KO_SU = null;
                    Gaiyo1Work.NOBE_YOSEKI = 1;
                    Gaiyo1Work.GAIHEKI_MENSEKI = 1;
                    Gaiyo1Work.KOJI_NO = null;
                    Gaiyo1Work.KOJI_TO = null;
                    Gaiyo1Work.KOJI_NM = bukkenName;
                    // Use and structure text from the overview entry are turned into codes by
                    // helper lookups.
                    Gaiyo1Work.YOTO_NO = getYotoCode(x.touYoto);
                    Gaiyo1Work.KOZO_NO = getKozoCode(x.touKozo);
                    Gaiyo1Work.KENCHIKU_MENSEKI = 1;
                    Gaiyo1Work.NOBE_YUKA_MENSEKI = 1;
                    Gaiyo1Work.GYO_NO = 1;
                    Gaiyo1Work.TITLE_1 = null;
                    Gaiyo1Work.TITLE_2 = null;
                    Gaiyo1Work.TITLE_3 = null;
                    Gaiyo1Work.TITLE_4 = null;
                    Gaiyo1Work.TITLE_5 = null;
                    Gaiyo1Work.COMMENT_1 = null;
                    Gaiyo1Work.COMMENT_2 = null;
                    Gaiyo1Work.COMMENT_3 = null;
                    Gaiyo1Work.COMMENT_4 = null;
                    Gaiyo1Work.COMMENT_5 = null;

                    // Each floor count is parsed by TryPaserIntRetInt with the arguments shown.
                    // The underground count gets prefix "B", the penthouse count gets prefix "P",
                    // and the above-ground count is right-aligned to width 2 with no prefix. For
                    // example, if each call returns 3, the fields become "B3", " 3" and "P3".
                    Gaiyo1Work.BRIMENIX_KOSEI_CHIKA = "B" + GALBELOR.Utility.NumericUtility.TryPaserIntRetInt(x.tikaBrimenixCount, 9, 0);      //MAXだと１桁で設定されている場所がおおいため、９とした。
                    Gaiyo1Work.BRIMENIX_KOSEI_IPAN = String.Format("{0,2}", GALBELOR.Utility.NumericUtility.TryPaserIntRetInt(x.tijoBrimenixCount, 99, 0));
                    Gaiyo1Work.BRIMENIX_KOSEI_PH = "P" + GALBELOR.Utility.NumericUtility.TryPaserIntRetInt(x.tookuBrimenixCount, 9, 0);
                    ifcRegist.Gaiyo1Inf.Add(Gaiyo1Work);

                    #endregion
                }
            }
            catch (Exception ex)
            {

                // Any exception is logged at level "E" and absorbed, so Gaiyo1Inf may be left
                // empty. The main method still continues and returns 0.
                errMsg = string.Format(Resource.Message.EA002_016, ex.Message);
                GALBELOR.Utility.LogUtility.WriteLog("E", errMsg, true);
            }
        }
        #endregion

        #endregion
    }
}
