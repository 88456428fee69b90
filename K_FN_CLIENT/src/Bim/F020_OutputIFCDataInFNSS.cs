/*
 * Declares state fields for one part of the partial class F020_OutputIFCDataInFNSS and holds no
 * methods. Two lookup tables and fixed limits sit in the fields: a comma separator, two byte caps
 * of 32 and 64, and a byte maximum. Most of the lookups are string-to-string dictionaries, plus
 * one string-to-int dictionary. Boolean flags, a section list, an INI folder path and a name
 * string complete the set. Any method of the class can read and change these fields, because a
 * partial class's parts form one type. The dictionaries start out null, and the path and name
 * start out empty.
 */
using GALBELOR.DataObject;
using System.Collections.Generic;

namespace K_FN_CLIENT.Bim
{
    public partial class F020_OutputIFCDataInFNSS
    {
        /// <summary>シアゲ種別の区切り文字を指定する定数</summary>
        private const char shiageBunkatsuMoji = ',';

        /// <summary>取込対象選択画面に表示する接続情報</summary>
        private SectionList _sectionList;

        /// <summary>K例)ＩＦＣ出力実行時に管理単位マスター単位変換用のディクショナリ</summary>
        private Dictionary<string, string> _taniMstDic;

        /// <summary>K例)ＩＦＣ出力実行時に管理単位マスター会コードディクショナリ</summary>
        private Dictionary<string, string> _brimenixDic;

        /// <summary>K例)ＩＦＣ出力実行時に建具科目コード変更用のディクショナリ</summary>
        private Dictionary<string, string> _tateguKamokuDic;

        /// <summary>K例)ＩＦＣ出力実行時に建具集計コード変更用のディクショナリ</summary>
        private Dictionary<string, string> _tateguShukeiDic;

        /// <summary>K例)ＩＦＣ出力実行時に建具単位変更用のディクショナリ</summary>
        private Dictionary<string, string> _tateguTaniDic;

        /// <summary>K例)ＩＦＣ出力実行時に部位単位変更用のディクショナリ</summary>
        private Dictionary<string, string> _buiTaniDic;

        /// <summary>K例)ＩＦＣ出力実行時に変換記号変更申請から生成した汎用ディクショナリ</summary>
        private Dictionary<string, string> _henKigoDic;

        /// <summary>K例)ＩＦＣ出力実行時にシアゲ項目基本情報から作成するシアゲコードをキーにしたシアゲコードディクショナリ</summary>
        private Dictionary<string, string> _shiageCdDic;

        /// <summary>シアゲ積算非計上コード為のディクショナリ</summary>
        private Dictionary<string, string> _skipKabeShiageDic;

        /// <summary>シアゲリスト項目のディクショナリ</summary>
        private Dictionary<string, int> _shiageListCdDic;
        /// <summary>
        /// No initializer is given, so this int starts at 0 for each new instance.
        /// </summary>
        private int _shiageListCdCount;

        /// <summary>建具開閉情報と部材情報を建具科目名、掛け区分で集計にするか</summary>
        private bool _tateguKaibetsuShukei;

        /// <summary>構成部材基本に指定されている達栄シアゲ項目配列の最大値(Byte計算)</summary>
        private int _shiageMaxByte;

        /// <summary>仕上・規格名称の入力半角最大数(32Byte)</summary>
        private const int INPUT_HAN_SAIDAI_KAZU_32 = 32;
        /// <summary>仕上・規格名称の入力半角最大数(64Byte)</summary>
        private const int INPUT_HAN_SAIDAI_KAZU_64 = 64;

        /// <summary>建具周りがオンかどうか</summary>
        private bool _tateguMawari;

        /// <summary>部屋面積が0.5以上大きいかどうか</summary>
        private bool _heyaLandania;

        //ゼイ抜き高さ取込フラグ
        private bool _zatsuTorikomiFlg = false;

        //設定INIパス
        private string _iniFileFolderPath = "";

        //物件名称
        private string bukkenName = "";
    }
}
