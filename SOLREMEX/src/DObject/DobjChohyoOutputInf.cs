/*
 * Gathers every option report output needs into one mutable object: start pages per report kind,
 * print and ordering flags, project name and date, query objects choosing the database for several
 * reports, per-page assignment lists, print settings and the result kind. Most values are
 * nullable, so null marks an option never set, distinct from false or 0. The last four properties
 * track automatic output across workbooks: template path, base file, next catalog file index and
 * the workbook being built. The class has no logic and creates no collections, so each starts
 * null.
 */
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using System;
using System.Collections.ObjectModel;
using System.IO;
using SOLREMEX.DataObject.ViewModel;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：帳票印刷出力情報クラス
    /// 説　明：帳票印刷出力に係る情報クラスを定義する
    /// </summary>
    public class DobjChohyoOutputInf : KDataObjectBase
    {
        #region ---プロパティ---
        /// <summary>
        /// Excel帳票作成プログラム名
        /// </summary>
        public String ExcelCreaterFileName { get; set; }

        /// <summary>
        /// 意匠の仕分け指示
        /// </summary>
        public bool? IshikiShiji { get; set; }

        /// <summary>
        /// 意匠開始ページ
        /// </summary>
        public int? IshikiStartPage { get; set; }

        /// <summary>
        /// 日付印刷指示
        /// </summary>
        public bool? HizukePrintShiji { get; set; }

        /// <summary>
        /// 日付
        /// </summary>
        public String Hizuke { get; set; }

        /// <summary>
        /// ページ位置
        /// </summary>
        public int? PagePosition { get; set; }

        /// <summary>
        /// ページ位置（PagePosition の値）
        /// </summary>
        public enum PageNumberPosition
        {
            /// <summary>右上</summary>
            RightUpper = 1,
            /// <summary>下段中央</summary>
            BottomCenter = 2,
            /// <summary>下段右寄り</summary>
            BottomRight = 3,
        }

        /// <summary>
        /// 区分-内外印刷順
        /// </summary>
        public int? KubunNaigaiPrintJun { get; set; }

        /// <summary>
        /// タイプ-階印刷順
        /// </summary>
        public int? TypeBrimenixPrintJun { get; set; }

        /// <summary>
        /// 工事名
        /// </summary>
        public string KojiNm { get; set; }

        /// <summary>
        /// 印刷タイプ(全て印刷  指定階)
        /// </summary>
        public bool? PrintType { get; set; }

        /// <summary>
        /// 部位DBKubun HONZAI_KB/KOKI_KB
        /// </summary>
        public WsQueryBukenBase BukenDB { get; set; }

        /// <summary>
        /// 部位別集計開始ページ
        /// </summary>
        public int? BuiBetsuShukeiStartPage { get; set; }

        /// <summary>
        /// 部位別集計計算関連
        /// </summary>
        public bool? BuiBetsuShukeiKeisanKanren { get; set; }

        /// <summary>
        /// 部位DBKubun(参照)
        /// </summary>
        public WsQueryBukenBase BuiBetsuBukenDB { get; set; }

        /// <summary>
        /// 支上開始ページ
        /// </summary>
        public int? ShiageListStartPage { get; set; }

        /// <summary>
        /// 木材開始ページ
        /// </summary>
        public int? MokuzaiKeisanStartPage { get; set; }

        /// <summary>
        /// 木材集計開始ページ
        /// </summary>
        public int? MokuzaiShukeiStartPage { get; set; }

        /// <summary>
        /// 立ち型集計開始ページ
        /// </summary>
        public int? TateguBrimenixShukeiStartPage { get; set; }
        
        /// <summary>
        /// 立ち型計算開始ページ
        /// </summary>
        public int? TateguKeisanStartPage { get; set; }
        
        /// <summary>
        /// 立ち型本体開始ページ
        /// </summary>
        public int? TateguHontaiStartPage { get; set; }

        /// <summary>
        /// 立ち型本体階タイプ指示
        /// </summary>
        public bool? TateguHontaiBrimenixTypeShiji { get; set; }
        
        /// <summary>
        /// 立ち型集計開始ページ
        /// </summary>
        public int? TateguShukeiStartPage { get; set; }
        
        /// <summary>
        /// 立ち型集計_[集計_階]
        /// </summary>
        public bool? TateguShukeiiBrimenixTypeShiji { get; set; }
        
        /// <summary>
        /// 支上比較開始ページ
        /// </summary>
        public int? ShiageHikakuStartPage { get; set; }

        /// <summary>
        /// 支上計算開始ページ
        /// </summary>
        public int? ShiageKeisanStartPage { get; set; }

        /// <summary>
        /// 支上表開始ページ
        /// </summary>
        public int? ShiageHyoStartPage { get; set; }
        /// <summary>
        /// 科目集計開始ページ
        /// </summary>
        public int? KamokuShukeiStartPage { get; set; }
        /// <summary>
        /// 科目集計備考
        /// </summary>
        public int? KamokuShukeiBiko { get; set; }
        /// <summary>
        /// 科目集計数量
        /// </summary>
        public int? KamokuShukeiSuryo { get; set; }
        /// <summary>
        /// 部位DBKubun(科目集計)
        /// </summary>
        public WsQueryBukenBase KamokuShukeiBukenDB { get; set; }
        /// <summary>
        /// 科目別部位集計開始ページ
        /// </summary>
        public int? KamokuBrimenixShukeiStartPage { get; set; }
        /// <summary>
        /// 科目別部位集計DB情報
        /// </summary>
        public WsQueryBukenBase KamokuBrimenixDBConnection { get; set; }
        /// <summary>
        /// 科目別部位集計部位名
        /// </summary>
        public string KamokuBrimenixShukeiBukenNM { get; set; }
        /// <summary>
        /// 科目集計タイプ区分
        /// </summary>
        public int? KamokuShukeiTypeKbn { get; set; }
        /// <summary>
        /// 科目集計プログラム区分
        /// </summary>
        public int? KamokuShukeiProgramKbn { get; set; }
        /// <summary>
        /// コード集計NO(外内用)
        /// </summary>
        public int? KamokuCDShukeiNO { get; set; }
        /// <summary>
        /// コード集計NO(件タイプ用)
        /// </summary>
        public int? KamokuCDShukeiNOBrimenix { get; set; }
        /// <summary>
        /// 部位別階層表開始ページ
        /// </summary>
        public int? BuiHeyaShukeiStartPage { get; set; }
        /// <summary>
        /// 部位別階層表パターン
        /// </summary>
        public int? BuiHeyaShukeiPattern { get; set; }
        /// <summary>
        /// 部位別階層表区分指示
        /// </summary>
        public bool? BuiHeyaShukeiKubunShiji { get; set; }
        /// <summary>
        /// 部位支上計算一覧
        /// </summary>
        public ObservableCollection<DObjBuiShiageKeisanInf> BuiShiageKeisanInf { get; set; }

        /// <summary>
        /// 支上明細一覧開始ページ
        /// </summary>
        public int? ShiageMeishoListStartPage { get; set; }

        /// <summary>
        /// 支上明細一覧分類
        /// </summary>
        public int? ShiageMeishoListBunrui { get; set; }

        /// <summary>
        /// 支上明細一覧科目
        /// </summary>
        public int? ShiageMeishoListKamoku { get; set; }

        /// <summary>
        /// 支上明細一覧画面部位名称
        /// </summary>
        public string ShiageMeishoListDBName { get; set; }

        /// <summary>
        /// 部位別科目集計ページ指定
        /// </summary>
        public ObservableCollection<DObjBuiKamokuShukeiInf> BuiKamokuShukeiInf { get; set; }

        /// <summary>
        /// 部位別科目集計ページ指定
        /// </summary>
        public ObservableCollection<DObjBuiKamokuShukeiInf> BuiKamokuShukeiTypeInf { get; set; }
        
        /// <summary>
        /// 印刷情報
        /// </summary>
        public UdtPrintInf PrintInf { get; set; }

        /// <summary>
        /// 出力種別
        /// </summary>
        public RESULT_KBN? ResultFlg { get; set; }

        /// <summary>
        /// Nullable like the other flags here, so null, false and true are three separate states a
        /// caller must handle.
        /// </summary>
        public bool? RefereneDbFlg { get; set; }


        #endregion
        #region 自動出力操作用変数
        /// <summary>
        /// テンプレートファイルフルパス
        /// </summary>
        public string templateFileFullPath { get; set; }
        /// <summary>
        ///  ベースファイル
        /// </summary>
        public FileInfo baseFile { get; set; }
        /// <summary>
        ///次のCatalogファイルのIndex
        /// </summary>
        public int nextIndex { get; set; }
        /// <summary>
        ///　処理対象のCatalogファイル
        /// </summary>
        public string currentCreateBook { get; set; }
        #endregion 自動出力操作用変数
    }
}
