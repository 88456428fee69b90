/*
 * Copies conversion options and lookup tables from an input option object into fields of this
 * partial output class, so the class's other conversion code can read them. GetGenerateParams has
 * to run before that code; until then the dictionaries are null, the counts zero and the flags
 * false. Each call overwrites every option field with whatever the option's properties return,
 * without null checks, and replaces the section list with a new empty one.
 */
using System.Collections.Generic;

using K_BIM_CMN = GALBELOR.DataObject;
using MELVALIA.Base;


namespace MELVALIA
{
    public partial class OutputIfcDataInFN : OutputBase {

        private const char shiageBunkatsuMoji = ',';

        //パラメータ用
        private K_BIM_CMN.SectionList _sectionList; //階リストのデータ
        /// <summary>
        /// GetGenerateParams leaves this field untouched, so it keeps whatever value it had before.
        /// </summary>
        private string _bukkenName; //物件名
        private Dictionary<string, string> _yotoMstDic;
        private Dictionary<string, string> _kozoMstDic;
        private Dictionary<string, string> _gakushuMstDic;
        private Dictionary<string, string> _kamokuMstDic;
        private Dictionary<string, string> _shukeiMstDic;
        private Dictionary<string, string> _taniMstDic;
        private Dictionary<string, string> _buiMstDic;
        private Dictionary<string, string> _brimenixDic;
        private Dictionary<string, string> _tateguKamokuDic;
        private Dictionary<string, string> _tateguShukeiDic;
        private Dictionary<string, string> _tateguTaniDic;
        private Dictionary<string, string> _buiTaniDic;
        private Dictionary<string, string> _henKigoDic;
        private Dictionary<string, string> _shiageCdDic;
        private Dictionary<string, string> _skipKabeShiageDic;
        /// <summary>
        /// This is the only dictionary with int values; it is filled from NendoKbnShiageListCdDic.
        /// </summary>
        private Dictionary<string, int> _shiageListCdDic;
        /// <summary>
        /// Read from its own option property rather than from the dictionary's Count, so the two
        /// numbers can differ.
        /// </summary>
        private int _shiageListCdCount;
        private bool _tateguKaibetsuShukei;
        /// <summary>
        /// Filled from BuziShiageMaxByte, whose name differs from this field's.
        /// </summary>
        private int _shiageMaxByte;
        private bool _heyaLandania; //部位に階部分を登録する
        private bool _zatsuTorikomiFlg; //雑として取り込むフラグ
        private string _iniFileFolderPath;
        /// <summary>
        /// Filled from GoseiMake; unlike the other fields, its name has no leading underscore.
        /// </summary>
        private bool goseiMakeFlg;

        // パラメータ取得処理 START
        /// <summary>
        /// パラメータを取得します。
        /// </summary>
        public void GetGenerateParams(K_BIM_CMN.InputOption _inputOption) {

            //入力オプション
            _yotoMstDic = _inputOption.YotoMstDic;       //用途マスタdictionary
            _kozoMstDic = _inputOption.KozoMstDic;       //構造マスタdictionary
            _gakushuMstDic = _inputOption.GakushuMstDic;     //学習マスタdictionary
            _kamokuMstDic = _inputOption.KamokuMstDic;      //科目マスタdictionary
            _shukeiMstDic = _inputOption.ShukeiMstDic;      //集計マスタdictionary
            _taniMstDic = _inputOption.TaniMstDic;        //単位マスタdictionary
            _buiMstDic = _inputOption.BuiMstDic;         //部位マスタdictionary
            // The option exposes this table as BrimenixMst, without the Dic suffix the other tables
            // use.
            _brimenixDic = _inputOption.BrimenixMst;               //階Dictionary
            _tateguKamokuDic = _inputOption.TateguKamokuMstDic; //建具科目マスタdictionary
            _tateguShukeiDic = _inputOption.TateguShukeiMstDic; //建具集計マスタdictionary
            _tateguTaniDic = _inputOption.TateguTaniMst;     //建具単位マスタdictionary
            _buiTaniDic = _inputOption.BuiTaniDic;        //部位単位Dictionary
            _henKigoDic = _inputOption.HenKigoDic;        //変換記号マスタdictionary
            _shiageCdDic = _inputOption.ShiageCdDic;       //仕上げCDマスタ
            // The option fields are assigned one by one, so a new option property stays unused
            // until a field and an assignment are added here.
            _skipKabeShiageDic = _inputOption.SkipKabeShiageDic;
            _shiageListCdDic = _inputOption.NendoKbnShiageListCdDic;
            _shiageListCdCount = _inputOption.NendoKbnShiageListCdCount;
            _tateguKaibetsuShukei = _inputOption.TateguKaibetsuShukei;
            _shiageMaxByte = _inputOption.BuziShiageMaxByte;
            _tateguMawari = _inputOption.TateguMawari;
            _heyaLandania = _inputOption.HeyaLandania;
            _zatsuTorikomiFlg = _inputOption.ZatsuTorikomiFlg;
            _iniFileFolderPath = _inputOption.SectionMapIniFileFolderPath;
            goseiMakeFlg = _inputOption.GoseiMake;

            //階List

            _sectionList = new K_BIM_CMN.SectionList();

        }
        // パラメータ取得処理 END



    }
}
