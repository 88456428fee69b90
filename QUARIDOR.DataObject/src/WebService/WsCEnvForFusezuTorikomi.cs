using System;
using System.Collections.Generic;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 【参考資料】
    /// StructInputSpr.cs
    /// </summary>
    public static class WsCEnvForFusezuTorikomi
    {
        /// <summary>
        /// StRfEnv構造体
        /// </summary>
        public class CEnvData
        {
            /// <summary>
            /// フォルダパス
            /// </summary>
            public string folderPath;

            /// <summary>
            /// 物件名
            /// </summary>
            public string bukenName;

            /// <summary>
            /// プリントサイズ
            /// </summary>
            public short nPsize;

            /// <summary>
            /// プリント尺
            /// </summary>
            public short nPscal;

            /// <summary>
            /// 文字ハバ
            /// </summary>
            public short nDefFS;

            /// <summary>
            /// 標準サイズ
            /// </summary>
            public double dStTxtSize;

            /// <summary>
            /// 改行幅(キー)
            /// </summary>
            public short nEnterKey;

            /// <summary>
            /// プリントライン隔増率
            /// </summary>
            public short nPrintLineW;

            /// <summary>
            /// 矢印の大きさ
            /// </summary>
            public short nCrpSize;

            /// <summary>
            /// フリーブレークの大きさ
            /// </summary>
            public double dBlNameSize;

            /// <summary>
            /// 各種線印刷色
            /// </summary>
            public int[] lRGBln = new int[18];

            /// <summary>
            /// 記号印刷色
            /// </summary>
            public int[] lRGBpnt = new int[24];

            /// <summary>
            /// 黒色ペン抹消有無
            /// </summary>
            public short[] nPaintDisp = new short[11];

            /// <summary>
            /// フリーブレーク寸法
            /// </summary>
            public double[] dBLineSize = new double[3];

            /// <summary>
            /// 線タイプ
            /// </summary>
            public short[] nLineType = new short[2];

            /// <summary>
            /// 土工基礎情報
            /// </summary>
            public CEnvDataDK CDk = new CEnvDataDK();
            /// <summary>
            /// 標準クラスのコンストラクタです。
            /// </summary>
            public CEnvData()
            {
            }
        }
        /// <summary>
        /// 土工基礎情報
        /// </summary>
        public class CEnvDataDK
        {
            /// <summary>
            /// 印刷色
            /// </summary>
            public short nSRGBDeepUse;

            /// <summary>
            /// 土工基礎部材リストの部材線の太さ
            /// </summary>
            public double dGlStdLine;

            /// <summary>
            /// 底版幅の算出単位
            /// </summary>
            public short nRtCalcUnit;

            /// <summary>
            /// 配筋表の土工基礎杭打ち部表示幅
            /// </summary>
            public double dRpDehaba;

            /// <summary>
            /// 配筋表の土工基礎杭打ち埋込総深さ表示幅
            /// </summary>
            public double dRpYohaba;

            /// <summary>
            /// 変化あり印字
            /// </summary>
            public short nRpHenkei;

            /// <summary>
            /// 各部材線印刷色
            /// </summary>
            public int[] lSRGBln = new int[9];

            /// <summary>
            /// 基準点、図面に対する割合
            /// </summary>
            public int[] lSRGBpnt = new int[5];

            /// <summary>
            /// 土工基礎リストの印刷色変更
            /// </summary>
            public short[] nSPaintDisp = new short[5];

            /// <summary>
            /// グループインデックス取得用
            /// </summary>
            public int[] lSRGBDeep = new int[20];

            /// <summary>
            /// 印刷色２の印刷を行う部材か判定
            /// </summary>
            public int[] lSRGBlnIdv = new int[16];

            /// <summary>
            /// 寸法線の大きさ
            /// </summary>
            public double[] dRtSizeH = new double[4];

            /// <summary>
            /// 各寸法より外側へ打つ寸法線までの距離
            /// </summary>
            public double[] dRtSizeExt = new double[3];

            /// <summary>
            /// 打ち込み杭 時
            /// </summary>
            public double[] dRtSizeAph = new double[3];

            /// <summary>
            /// 配筋総括表左上の基準点
            /// </summary>
            public List<CRap> CRup = new List<CRap>();

            /// <summary>
            /// 場所打杭Φ図
            /// </summary>
            public CDkBase CDkFnd = new CDkBase();

            /// <summary>
            /// 地中連続壁基礎(扱波)図
            /// </summary>
            public CDkBase CDkAFnd = new CDkBase();

            /// <summary>
            /// 防潮擁壁(背面タイプ)図(３割設計)
            /// </summary>
            public CDkBase CDkBmLg = new CDkBase();

            /// <summary>
            /// 防潮擁壁(背面タイプ)図(２割設計)
            /// </summary>
            public CDkBase CDkBmSh = new CDkBase();

            /// <summary>
            /// 床盤タイプの床版図
            /// </summary>
            public CDkBase CDkBFlr = new CDkBase();

            /// <summary>
            /// 一体型構造の床版図
            /// </summary>
            public CDkBase CDkEthFlr = new CDkBase();

            /// <summary>
            /// 標準クラスのコンストラクタです。
            /// </summary>
            public CEnvDataDK()
            {
            }
        }
        /// <summary>
        /// 配筋総括表左上の基準点
        /// </summary>
        public class CRap
        {
            /// <summary>
            /// 総括表の高さ
            /// </summary>
            public double dH;

            /// <summary>
            /// 検索用ﾏｰｸ
            /// </summary>
            public string[] cFndMark = new string[2];

            /// <summary>
            /// 標準クラスのコンストラクタです。
            /// </summary>
            public CRap()
            {
            }
        }
        /// <summary>
        /// 土工基礎情報
        /// </summary>
        [System.Serializable]
        public class CDkBase
        {
            /// <summary>
            /// ｺﾝｸﾘｰﾄ部厚
            /// </summary>
            public double dConcThk;

            /// <summary>
            /// 砕石部厚
            /// </summary>
            public double dGravelThk;

            /// <summary>
            /// 砕石外寸
            /// </summary>
            public double dOutSize;

            /// <summary>
            /// 杭埋込寸法
            /// </summary>
            public double dEndThk;

            /// <summary>
            /// 杭径
            /// </summary>
            public double dPalingDia;

            /// <summary>
            /// 杭本数
            /// </summary>
            public int nPalNum;

            /// <summary>
            /// ｺﾝｸﾘｰﾄ強度未参照
            /// </summary>
            public short nGrdNoUse;

            /// <summary>
            /// ﾏｰｸ
            /// </summary>
            public string cWallMark;

            /// <summary>
            /// 標準クラスのコンストラクタです。
            /// </summary>
            public CDkBase()
            {
            }
        }
    }
}
