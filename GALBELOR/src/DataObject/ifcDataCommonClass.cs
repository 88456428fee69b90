/*
 * Turns rows of string fields from an IFC-derived text file into typed record lists.
 * SectionList.setIfcFiledata walks the rows in order. A row whose first field is a known bracketed
 * header switches the current section. Every other row goes into a new record of that section's
 * type through setValue, along with the file code and a running row number, and the record is kept
 * only when setValue returns 0. Project, Partition, HeyaInfo and HeyaTyotenZahyo are four of those
 * record types: each keeps the number it is built with in _itemNumber and copies the row into its
 * properties by position in setDataObj.
 */
using System.Collections.Generic;
using GALBELOR.Base;

namespace GALBELOR.DataObject
{
    //プロジェクト
    public class Project : DataObjectBase
    {
        /// <summary>
        /// Every property keeps the raw text of its column exactly as read; nothing in this class
        /// parses, trims or validates a value.
        /// </summary>
        public string ifcVersion { get; set; }
        public string projectCd { get; set; }
        public string projectNm { get; set; }
        public string projectInfo { get; set; }
        public string createDate { get; set; }
        public string createToolNm { get; set; }
        public string createToolVersion { get; set; }
        public string createUser { get; set; }
        public string ifcIdentifier { get; set; }

        /// <summary>
        /// SectionList builds this with 9, which is the number of entries setDataObj reads (indexes
        /// 0 to 8).
        /// </summary>
        public Project(int itemNumber)
        {
            this._itemNumber = itemNumber;
        }

        public override void setDataObj(string[] value)
        {
            // Fields are taken strictly by position, so the order of these assignments is the
            // column order of a project row; inserting or moving one line shifts every later
            // property. No length check is made here, so a row with fewer than nine entries throws
            // IndexOutOfRangeException at the first absent index, and entries past the ninth are
            // ignored.
            int i = 0;
            ifcVersion = value[i]; i += 1; //IFC Version
            projectCd = value[i]; i += 1; //プロジェクトコード
            projectNm = value[i]; i += 1; //プロジェクト名
            projectInfo = value[i]; i += 1; //プロジェクト情報
            createDate = value[i]; i += 1; //データ作成年月日
            createToolNm = value[i]; i += 1; //データ作成ツール名
            createToolVersion = value[i]; i += 1; //データ作成ツールVersion
            createUser = value[i]; i += 1; //ユーザ識別(作成ユーザ名)
            ifcIdentifier = value[i]; i += 1; //@ifc_identifier
        }
    }

    //部位情報
    public class Partition : DataObjectBase
    {
        /// <summary>
        /// Although the label above says 部位情報, SectionList fills this class only from rows of the
        /// [間仕切] section; [部位情報] rows go to BuiInfo instead.
        /// </summary>
        public string touKbn { get; set; }
        public string mazikiriInfoNo { get; set; }
        public string naigaiKbn { get; set; }
        public string brimenixHyojiCd { get; set; }
        public string buiKbn { get; set; }
        public string buiNm { get; set; }
        public string keijo { get; set; }
        public string mazikiriListNo { get; set; }
        public string suryo { get; set; }
        public string suryoKeisanshiki { get; set; }
        public string siageShitaziListNo { get; set; }
        public string kozotaiKbn { get; set; }
        public string nagasa { get; set; }
        public string takasa { get; set; }
        public string heyaInfoNo { get; set; }
        public string ifcIdentifier { get; set; }

        /// <summary>
        /// Built with 16 in the [間仕切] branch, which matches the 16 positions read in setDataObj.
        /// </summary>
        public Partition(int itemNumber)
        {
            this._itemNumber = itemNumber;
        }

        public override void setDataObj(string[] value)
        {
            // Reads indexes 0 to 15 in the order below; a row shorter than 16 entries throws
            // IndexOutOfRangeException, and ifcIdentifier always comes from index 15.
            int i = 0;
            touKbn = value[i]; i += 1; //棟区分
            mazikiriInfoNo = value[i]; i += 1; //間仕切情報No
            naigaiKbn = value[i]; i += 1; //内外区分
            brimenixHyojiCd = value[i]; i += 1; //階表示記号
            buiKbn = value[i]; i += 1; //部位区分
            buiNm = value[i]; i += 1; //部位名称
            keijo = value[i]; i += 1; //形状
            mazikiriListNo = value[i]; i += 1; //間仕切リストNO
            suryo = value[i]; i += 1; //数量
            suryoKeisanshiki = value[i]; i += 1; //数量計算式
            siageShitaziListNo = value[i]; i += 1; //仕上下地リスト仕上NO
            kozotaiKbn = value[i]; i += 1; //構造体区分
            nagasa = value[i]; i += 1; //長さ
            takasa = value[i]; i += 1; //高さ
            heyaInfoNo = value[i]; i += 1; //部屋情報No
            ifcIdentifier = value[i]; i += 1; //@ifc_identifier
        }
    }

    //部屋情報
    public class HeyaInfo : DataObjectBase
    {
        /// <summary>
        /// touKbn and heyaInfoNo have the same names as properties in Partition and
        /// HeyaTyotenZahyo; nothing in this file links records by them, so any matching across
        /// lists is left to the code that reads the lists.
        /// </summary>
        public string touKbn { get; set; }
        public string heyaInfoNo { get; set; }
        public string naigaiKbn { get; set; }
        public string yotoCd { get; set; }
        public string yotoNm { get; set; }
        public string typeKbnCd { get; set; }
        public string typeKbnNm { get; set; }
        public string brimenixHyojiCd { get; set; }
        public string heyaNm { get; set; }
        public string tenjoDaka { get; set; }
        public string shutyo { get; set; }
        public string yukaMenseki { get; set; }
        public string habakiTakasa { get; set; }
        public string kabeKozoTai { get; set; }
        public string ifcIdentifier { get; set; }

        /// <summary>
        /// Built with 15 in the [部屋情報] branch, the same count setDataObj reads.
        /// </summary>
        public HeyaInfo(int itemNumber)
        {
            this._itemNumber = itemNumber;
        }

        public override void setDataObj(string[] value)
        {
            // Positions 0 to 14 map in the order below, with ifcIdentifier at index 14; a shorter
            // row throws IndexOutOfRangeException. Area, height and perimeter stay strings, so
            // callers must parse them before any arithmetic.
            int i = 0;
            touKbn = value[i]; i += 1; //棟区分
            heyaInfoNo = value[i]; i += 1; //部屋情報No
            naigaiKbn = value[i]; i += 1; //内外区分
            yotoCd = value[i]; i += 1; //用途コード
            yotoNm = value[i]; i += 1; //用途名称
            typeKbnCd = value[i]; i += 1; //区分の現場見積用名
            typeKbnNm = value[i]; i += 1; //種類の現場見積用名
            brimenixHyojiCd = value[i]; i += 1; //階表示記号
            heyaNm = value[i]; i += 1; //部屋名称
            tenjoDaka = value[i]; i += 1; //天井高さ
            shutyo = value[i]; i += 1; //周長
            yukaMenseki = value[i]; i += 1; //床面積
            habakiTakasa = value[i]; i += 1; //幅木高さ
            kabeKozoTai = value[i]; i += 1; //壁構造体
            ifcIdentifier = value[i]; i += 1; //@ifc_identifier
        }
    }

    //部屋頂点座標
    public class HeyaTyotenZahyo : DataObjectBase
    {
        /// <summary>
        /// Coordinates, radius, angles and the arc flag are all stored as raw text, so callers must
        /// parse them before use. zahyoKoseNo is kept as given and the records are not sorted by it
        /// here.
        /// </summary>
        public string touKbn { get; set; }
        public string heyaInfoNo { get; set; }
        public string zahyoKoseNo { get; set; }
        public string sitenZahyoX { get; set; }
        public string sitenZahyoY { get; set; }
        public string shitenZahyoZ { get; set; }
        public string shutenZahyoX { get; set; }
        public string shutenZahyoY { get; set; }
        public string shutenZahyoZ { get; set; }
        public string tyushinX { get; set; }
        public string tyushinY { get; set; }
        public string hankei { get; set; }
        public string hankeiHoko { get; set; }
        public string shikaku { get; set; }
        public string shukaku { get; set; }
        public string enkoFlg { get; set; }
        public string length { get; set; }
        public string ifcIdentifier { get; set; }

        /// <summary>
        /// Built with 18 in the [部屋頂点座標] branch, matching the 18 entries read below.
        /// </summary>
        public HeyaTyotenZahyo(int itemNumber)
        {
            this._itemNumber = itemNumber;
        }

        public override void setDataObj(string[] value)
        {
            // Index 0 is touKbn and index 17 is ifcIdentifier. The start Z value lands in
            // shitenZahyoZ while the start X and Y land in sitenZahyoX and sitenZahyoY, so code
            // that reads these properties must use those exact names.
            int i = 0;
            touKbn = value[i]; i += 1; //棟区分
            heyaInfoNo = value[i]; i += 1; //部屋情報No
            zahyoKoseNo = value[i]; i += 1; //座標構成No
            sitenZahyoX = value[i]; i += 1; //始点座標X
            sitenZahyoY = value[i]; i += 1; //始点座標Y
            shitenZahyoZ = value[i]; i += 1; //始点座標Z
            shutenZahyoX = value[i]; i += 1; //終点座標X
            shutenZahyoY = value[i]; i += 1; //終点座標Y
            shutenZahyoZ = value[i]; i += 1; //終点座標Z
            tyushinX = value[i]; i += 1; //中心座標X
            tyushinY = value[i]; i += 1; //中心座標Y
            hankei = value[i]; i += 1; //半径
            hankeiHoko = value[i]; i += 1; //半径方向
            shikaku = value[i]; i += 1; //始角
            shukaku = value[i]; i += 1; //終角
            enkoFlg = value[i]; i += 1; //円弧フラグ
            length = value[i]; i += 1; //円弧長
            ifcIdentifier = value[i]; i += 1; //@ifc_identifier
        }
    }

    /// <summary>
    /// Holds one list per supported section. setIfcFiledata only appends, so each list keeps its
    /// records in file order, and calling it again adds to the existing contents instead of
    /// replacing them.
    /// </summary>
    public class SectionList
    {
        /// <summary>
        /// Passed unchanged as the first argument of every setValue call; the parameterless
        /// constructor leaves it at 0.
        /// </summary>
        public int _fileCode;
        /// <summary>
        /// Stored as given by the constructor; the parameterless constructor sets it to an empty
        /// string.
        /// </summary>
        public string _appName;
        /// <summary>
        /// The header of the section being read; an empty value makes data rows be skipped. Because
        /// it is a field, it survives between calls to setIfcFiledata: a second call continues in
        /// the section where the previous input ended until a header row appears.
        /// </summary>
        private string _section;

        /// <summary>
        /// The constructor creates every list, so none is null after construction, even when its
        /// section never appears in the file.
        /// </summary>
        public List<Project> lProject { get; set; }
        public List<TatemonoGaiyo> lTatemonoGaiyo { get; set; }
        public List<BrimenixKosei> lBrimenixKosei { get; set; }
        /// <summary>
        /// lHariKaiko, lYukaKaiko and lKabeKaiko receive rows of [梁開口], [床開口] and [壁開口], while
        /// lKabeObject and lKabeChotenZahyo receive [壁オブジェクト] and [壁頂点座標].
        /// </summary>
        public List<HariKaiko> lHariKaiko { get; set; }
        public List<YukaKaiko> lYukaKaiko { get; set; }
        public List<KabeObject> lKabeObject { get; set; }
        public List<KabeChotenZahyo> lKabeChotenZahyo { get; set; }
        public List<KabeKaiko> lKabeKaiko { get; set; }
        public List<KisoDanmen> lKisoDanmen { get; set; }
        /// <summary>
        /// lNunoKisoDanmen, lHashiraDanmen, lHariDanmen and lYukaDanmen can each hold records built
        /// with two different item counts, because their sections accept two row layouts.
        /// </summary>
        public List<NunoKisoDanmen> lNunoKisoDanmen { get; set; }
        public List<HashiraDanmen> lHashiraDanmen { get; set; }
        public List<HariDanmen> lHariDanmen { get; set; }
        public List<YukaDanmen> lYukaDanmen { get; set; }
        public List<KabeDanmen> lKabeDanmen { get; set; }
        public List<KaidanDanmen> lKaidanDanmen { get; set; }
        public List<ParapetDanmen> lParapetDanmen { get; set; }
        public List<TateguKaiko> lTateguKaiko { get; set; }
        public List<ShiageList> lShiageList { get; set; }
        public List<BuzaiShiyo> lBuzaiShiyo { get; set; }
        public List<HeyaInfo> lHeyaInfo { get; set; }
        public List<HeyaTyotenZahyo> lHeyaTyotenZahyo { get; set; }
        public List<BuiInfo> lBuiInfo { get; set; }
        public List<Partition> lPartition { get; set; }
        public List<KuiObject> lKuiObject { get; set; }
        public List<KuiDanmen> lKuiDanmen { get; set; }
        public List<InputOption> lInputOption { get; set; }
        public List<TateguKaikoConnInfo> lTateguKaikoConnInfo { get; set; }

        //コンストラクタ(空のリスト)
        public SectionList() : this(0, "")
        {
        }

        //コンストラクタ
        public SectionList(int inFileCode, string appName)
        {
            this._fileCode = inFileCode;
            this._appName = appName;
            // Starting with an empty section makes every row before the first recognized header be
            // ignored.
            this._section = "";

            // All 27 lists are created here. A new list property must also be created here, or its
            // Add call in setIfcFiledata throws NullReferenceException.
            this.lProject = new List<Project>();
            this.lTatemonoGaiyo = new List<TatemonoGaiyo>();
            this.lBrimenixKosei = new List<BrimenixKosei>();
            this.lKisoDanmen = new List<KisoDanmen>();
            this.lNunoKisoDanmen = new List<NunoKisoDanmen>();
            this.lHashiraDanmen = new List<HashiraDanmen>();
            this.lHariDanmen = new List<HariDanmen>();
            this.lYukaDanmen = new List<YukaDanmen>();
            this.lKabeDanmen = new List<KabeDanmen>();
            this.lKaidanDanmen = new List<KaidanDanmen>();
            this.lParapetDanmen = new List<ParapetDanmen>();
            this.lTateguKaiko = new List<TateguKaiko>();
            this.lShiageList = new List<ShiageList>();
            this.lBuzaiShiyo = new List<BuzaiShiyo>();
            this.lHeyaInfo = new List<HeyaInfo>();
            this.lHeyaTyotenZahyo = new List<HeyaTyotenZahyo>();
            this.lBuiInfo = new List<BuiInfo>();
            this.lPartition = new List<Partition>();
            this.lKuiObject = new List<KuiObject>();
            this.lKuiDanmen = new List<KuiDanmen>();
            this.lInputOption = new List<InputOption>();
            this.lHariKaiko = new List<HariKaiko>();
            this.lYukaKaiko = new List<YukaKaiko>();
            this.lKabeKaiko = new List<KabeKaiko>();
            this.lKabeObject = new List<KabeObject>();
            this.lKabeChotenZahyo = new List<KabeChotenZahyo>();
            this.lTateguKaikoConnInfo = new List<TateguKaikoConnInfo>();
        }

        //IFCファイルを読み込み
        public void setIfcFiledata(IEnumerable<string[]> data)
        {
            // Counts every row, including header rows and rows of ignored sections, so the number
            // passed to setValue is the 1-based position in the input sequence. Example: for a
            // header row followed by two data rows, the data rows are passed as rows 2 and 3.
            long rowCnt = 0;

            // data is enumerated once, in order. value[0] is read for every row, so an empty array
            // throws IndexOutOfRangeException and a null row throws NullReferenceException.
            foreach (string[] value in data)
            {
                rowCnt += 1;

                // These locals are declared inside the loop for each row; only the one belonging
                // to the current section gets a value.
                Project p;
                TatemonoGaiyo tate;
                BrimenixKosei brimenixKosei;
                KisoDanmen kiso;
                NunoKisoDanmen nuno;
                HashiraDanmen hashira;
                HariDanmen hari;
                YukaDanmen yuka;
                KabeDanmen kabe;
                KaidanDanmen kaidan;
                ParapetDanmen parapet;
                TateguKaiko tatte;
                ShiageList shiage;
                BuzaiShiyo buzai;
                HeyaInfo heya;
                HeyaTyotenZahyo heyaTyoten;
                BuiInfo bui;
                Partition mazikiri;
                KuiObject kuiObj;
                KuiDanmen kuiDanmen;
                InputOption input;
                HariKaiko hariStd;
                YukaKaiko yukaStd;
                KabeKaiko kabeStd;
                KabeObject kabeObj;
                KabeChotenZahyo kabeZahyo;
                TateguKaikoConnInfo connInfo;

                //変数 flg を使って、処理を実行するのか判断する
                int flg;

                //セクションを設定する
                switch (value[0])
                {
                    // A row whose first field exactly matches one of these headers sets the
                    // section and is skipped with continue, so header rows never reach the data
                    // switch. Matching is exact, including the full-width brackets, parentheses
                    // and middle dot. A bracketed line that is not listed here does not change the
                    // section and is handled as a data row of the section already in force.
                    case "[プロジェクト]":
                        _section = value[0];
                        continue;
                    case "[建物概要]":
                        _section = value[0];
                        continue;
                    case "[階構成]":
                        _section = value[0];
                        continue;
                    case "[断面情報（独立基礎）]":
                        _section = value[0];
                        continue;
                    case "[断面情報（布基礎）]":
                        _section = value[0];
                        continue;
                    case "[断面情報（柱）]":
                        _section = value[0];
                        continue;
                    case "[断面情報（梁）]":
                        _section = value[0];
                        continue;
                    case "[断面情報（床）]":
                        _section = value[0];
                        continue;
                    case "[断面情報（壁）]":
                        _section = value[0];
                        continue;
                    case "[断面情報（階段）]":
                        _section = value[0];
                        continue;
                    case "[断面情報（パラペット）]":
                        _section = value[0];
                        continue;
                    case "[建具・開口]":
                        _section = value[0];
                        continue;
                    case "[仕上リスト]":
                        _section = value[0];
                        continue;
                    case "[部材仕様]":
                        _section = value[0];
                        continue;
                    case "[部屋情報]":
                        _section = value[0];
                        continue;
                    case "[部屋頂点座標]":
                        _section = value[0];
                        continue;
                    case "[部位情報]":
                        _section = value[0];
                        continue;
                    case "[間仕切]":
                        _section = value[0];
                        continue;
                    case "[杭オブジェクト]":
                        _section = value[0];
                        continue;
                    case "[断面情報（杭）]":
                        _section = value[0];
                        continue;
                    case "[取込オプション]":
                        _section = value[0];
                        continue;
                    case "[通芯情報]":
                        // Headers that set the section to empty ([通芯情報], the foundation, column,
                        // beam, floor, floor-vertex, stair and parapet object sections) cause
                        // every following row to be skipped until the next recognized header.
                        _section = "";
                        continue;
                    case "[基礎オブジェクト（独立基礎）]":
                        _section = "";
                        continue;
                    case "[基礎オブジェクト（布基礎）]":
                        _section = "";
                        continue;
                    case "[柱オブジェクト]":
                        _section = "";
                        continue;
                    case "[梁オブジェクト]":
                        _section = "";
                        continue;
                    case "[梁開口]":
                        // Beam openings are read, even though rows of the beam object section
                        // above are skipped.
                        _section = value[0];
                        continue;
                    case "[床オブジェクト]":
                        _section = "";
                        continue;
                    case "[床頂点座標]":
                        _section = "";
                        continue;
                    case "[床開口]":
                        _section = value[0];
                        continue;
                    case "[壁オブジェクト]":
                        _section = value[0];
                        continue;
                    case "[壁頂点座標]":
                        _section = value[0];
                        continue;
                    case "[壁開口]":
                        _section = value[0];
                        continue;
                    case "[階段オブジェクト]":
                        _section = "";
                        continue;
                    case "[パラペットオブジェクト]":
                        _section = "";
                        continue;
                    case "[建具・開口接続情報]":
                        _section = value[0];
                        continue;
                }

                //各セクション内で処理を行う
                switch (_section)
                {
                    // Rows before the first header and rows of ignored sections end here. Every
                    // non-empty value the header switch can assign has its own case below.
                    case "":
                        break;

                    case "[プロジェクト]":
                        //最後の項目で、objectを生成すると、次の項目でvalueが変わってしまうので、生成と設定に分ける
                        p = new Project(9);

                        // setValue receives the file code, the raw row and its row number. Only a
                        // return of 0 adds the record; any other result drops it and the loop goes
                        // on to the next row without stopping.
                        flg = p.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lProject.Add(p);
                        }
                        break;

                    case "[建物概要]":
                        // The branches that follow use the same pattern: a new record for each
                        // row, built with the number shown, and added only when setValue returns
                        // 0.
                        tate = new TatemonoGaiyo(10);

                        flg = tate.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lTatemonoGaiyo.Add(tate);
                        }
                        break;

                    case "[階構成]":
                        brimenixKosei = new BrimenixKosei(9);

                        flg = brimenixKosei.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lBrimenixKosei.Add(brimenixKosei);
                        }
                        break;

                    case "[断面情報（独立基礎）]":
                        kiso = new KisoDanmen(46);

                        flg = kiso.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lKisoDanmen.Add(kiso);
                        }
                        break;

                    case "[断面情報（布基礎）]":
                        // This section accepts two layouts. A row of exactly 37 entries skips the
                        // 39-item attempt, because flg is forced to -1, and is read only by the
                        // 37-item record below. A row of any other length is tried only as the
                        // 39-item record. So setValue runs once per row and at most one record is
                        // added. Example: a 37-entry row yields one NunoKisoDanmen(37); a 39-entry
                        // row yields one NunoKisoDanmen(39) if setValue returns 0.
                        nuno = new NunoKisoDanmen(39);

                        flg = value.Length == 37 ? -1 : nuno.setValue(_fileCode, value, rowCnt); //項目数が後の形式のときは後の形式だけで読む(合わない形式の試しをエラーに記録しない)
                        if (flg.Equals(0))
                        {
                            lNunoKisoDanmen.Add(nuno);
                        }

                        // Assigning a new record to nuno leaves the one that may have been added
                        // just above untouched in the list.
                        nuno = new NunoKisoDanmen(37);

                        flg = value.Length == 37 ? nuno.setValue(_fileCode, value, rowCnt) : -1;

                        if (flg.Equals(0))
                        {
                            lNunoKisoDanmen.Add(nuno);
                        }
                        break;

                    case "[断面情報（柱）]":
                        // Same two-layout rule: a row of exactly 63 entries is read only as
                        // HashiraDanmen(63), and every other length only as HashiraDanmen(58).
                        hashira = new HashiraDanmen(58);

                        flg = value.Length == 63 ? -1 : hashira.setValue(_fileCode, value, rowCnt); //項目数が後の形式のときは後の形式だけで読む(合わない形式の試しをエラーに記録しない)

                        if (flg.Equals(0))
                        {
                            lHashiraDanmen.Add(hashira);
                        }

                        hashira = new HashiraDanmen(63);

                        flg = value.Length == 63 ? hashira.setValue(_fileCode, value, rowCnt) : -1;

                        if (flg.Equals(0))
                        {
                            lHashiraDanmen.Add(hashira);
                        }
                        break;

                    case "[断面情報（梁）]":
                        // A row of exactly 93 entries is read only as HariDanmen(93); every other
                        // length, 88 included, is tried only as HariDanmen(88).
                        hari = new HariDanmen(88);

                        flg = value.Length == 93 ? -1 : hari.setValue(_fileCode, value, rowCnt); //項目数が後の形式のときは後の形式だけで読む(合わない形式の試しをエラーに記録しない)

                        if (flg.Equals(0))
                        {
                            lHariDanmen.Add(hari);
                        }

                        hari = new HariDanmen(93);

                        flg = value.Length == 93 ? hari.setValue(_fileCode, value, rowCnt) : -1;

                        if (flg.Equals(0))
                        {
                            lHariDanmen.Add(hari);
                        }
                        break;

                    case "[断面情報（床）]":
                        // Here the alternative layout is the shorter one. A row of exactly 76
                        // entries is read only as YukaDanmen(76), while every other length, 77
                        // included, is tried as YukaDanmen(77).
                        yuka = new YukaDanmen(77);

                        flg = value.Length == 76 ? -1 : yuka.setValue(_fileCode, value, rowCnt); //項目数が後の形式のときは後の形式だけで読む(合わない形式の試しをエラーに記録しない)

                        if (flg.Equals(0))
                        {
                            lYukaDanmen.Add(yuka);
                        }

                        yuka = new YukaDanmen(76);

                        flg = value.Length == 76 ? yuka.setValue(_fileCode, value, rowCnt) : -1;

                        if (flg.Equals(0))
                        {
                            lYukaDanmen.Add(yuka);
                        }
                        break;

                    case "[断面情報（壁）]":
                        // From this section on, each section has a single layout: the row length
                        // is not checked here, and the result of setValue alone decides whether
                        // the record is kept.
                        kabe = new KabeDanmen(66);

                        flg = kabe.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lKabeDanmen.Add(kabe);
                        }
                        break;

                    case "[断面情報（階段）]":
                        kaidan = new KaidanDanmen(31);

                        flg = kaidan.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lKaidanDanmen.Add(kaidan);
                        }
                        break;

                    case "[断面情報（パラペット）]":
                        parapet = new ParapetDanmen(40);

                        flg = parapet.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lParapetDanmen.Add(parapet);
                        }
                        break;

                    case "[建具・開口]":
                        tatte = new TateguKaiko(24);

                        flg = tatte.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lTateguKaiko.Add(tatte);
                        }
                        break;

                    case "[仕上リスト]":
                        shiage = new ShiageList(5);

                        flg = shiage.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lShiageList.Add(shiage);
                        }
                        break;

                    case "[部材仕様]":
                        buzai = new BuzaiShiyo(18);

                        flg = buzai.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lBuzaiShiyo.Add(buzai);
                        }
                        break;

                    case "[部屋情報]":
                        // 15 matches the number of HeyaInfo properties its setDataObj reads.
                        heya = new HeyaInfo(15);

                        flg = heya.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lHeyaInfo.Add(heya);
                        }
                        break;

                    case "[部屋頂点座標]":
                        // 18 matches the entries HeyaTyotenZahyo.setDataObj reads, indexes 0 to
                        // 17.
                        heyaTyoten = new HeyaTyotenZahyo(18);

                        flg = heyaTyoten.setValue(_fileCode, value, rowCnt);
                        if (flg.Equals(0))
                        {
                            lHeyaTyotenZahyo.Add(heyaTyoten);
                        }
                        break;

                    case "[部位情報]":
                        // [部位情報] rows go to BuiInfo, not to the Partition class labelled 部位情報
                        // above.
                        bui = new BuiInfo(20);

                        flg = bui.setValue(_fileCode, value, rowCnt);
                        if (flg.Equals(0))
                        {
                            lBuiInfo.Add(bui);
                        }
                        break;

                    case "[間仕切]":
                        // Partition is built with 16, the count its setDataObj reads, and it takes
                        // [間仕切] rows.
                        mazikiri = new Partition(16);
                        flg = mazikiri.setValue(_fileCode, value, rowCnt);
                        if (flg.Equals(0))
                        {
                            lPartition.Add(mazikiri);
                        }
                        break;

                    case "[杭オブジェクト]":
                        kuiObj = new KuiObject(13);

                        flg = kuiObj.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lKuiObject.Add(kuiObj);
                        }
                        break;

                    case "[断面情報（杭）]":
                        kuiDanmen = new KuiDanmen(50);

                        flg = kuiDanmen.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lKuiDanmen.Add(kuiDanmen);
                        }
                        break;

                    case "[取込オプション]":
                        input = new InputOption(8);

                        flg = input.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lInputOption.Add(input);
                        }
                        break;

                    case "[梁開口]":
                        // The beam, floor and wall opening sections all build their records with
                        // 13.
                        hariStd = new HariKaiko(13);

                        flg = hariStd.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lHariKaiko.Add(hariStd);
                        }
                        break;

                    case "[床開口]":
                        yukaStd = new YukaKaiko(13);

                        flg = yukaStd.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lYukaKaiko.Add(yukaStd);
                        }
                        break;

                    case "[壁開口]":
                        kabeStd = new KabeKaiko(13);

                        flg = kabeStd.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lKabeKaiko.Add(kabeStd);
                        }
                        break;

                    case "[壁オブジェクト]":
                        // Wall objects and wall vertex rows are kept, unlike the other object
                        // sections, which are skipped by the header switch.
                        kabeObj = new KabeObject(9);

                        flg = kabeObj.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lKabeObject.Add(kabeObj);
                        }
                        break;

                    case "[壁頂点座標]":
                        kabeZahyo = new KabeChotenZahyo(19);

                        flg = kabeZahyo.setValue(_fileCode, value, rowCnt);
                        if (flg.Equals(0))
                        {
                            lKabeChotenZahyo.Add(kabeZahyo);
                        }
                        break;

                    case "[建具・開口接続情報]":
                        // This is the last handled section. After the loop the method neither
                        // sorts nor cross-checks the lists, so records stay in file order and
                        // links between sections are left to the callers.
                        connInfo = new TateguKaikoConnInfo(12);

                        flg = connInfo.setValue(_fileCode, value, rowCnt);

                        if (flg.Equals(0))
                        {
                            lTateguKaikoConnInfo.Add(connInfo);
                        }
                        break;
                }
            }
        }
    }
}
