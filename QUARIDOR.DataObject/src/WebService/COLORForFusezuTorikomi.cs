using QUARIDOR.Utility;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 取込モデルデータの色情報定義
    /// </summary>
    public enum COLORForFusezuTorikomi : short
    {
        COL_FOUNDATION,  /* 基礎                  */
        COL_AREAFOUNDATION,  /* 独立基礎              */
        COL_BASEFLOOR,  /* 基礎梁                */
        COL_FLOOR,  /* スラブ                */
        COL_PILLAR,  /* 柱                    */
        COL_BEAM,  /* 梁                    */
        COL_WALL,  /* 壁                    */
        COL_PARAPET,  /* パラペット            */
        COL_STAIR,  /* 階段                  */
        COL_WOPEN,  /* 壁開口                */
        COL_SLEEVE,  /* スリーブ              */
        COL_BASELINE,  /* 基準線                */
        COL_SUBLINE,   /* 補助線                */
        COL_BACKCOL,   /* 背景                  */
        COL_RUBBER,   /*ラバーバンド*/
        COL_CURSOR,   /*カーソル　*/
        COL_SELELM,   /*選択部材　*/
        COL_PLUS3D,   /* ３Ｄ入力＋            */
        COL_REFDATA,   /* 参照データ            */
        COL_OPEN,   /* 開口                  */
        COL_FREE,   /* 自由開口              */
        COL_SPLEVEL,  /* スラブの部分レベル    */
        COL_RFBACKCOL,  /* 画層の背景色          */
        COL_RFSELELM,   /* 画層の選択要素色      */

        PCOL_PLR_FPC = 11, /* 柱     FC        */
        PCOL_PLR_HPC,   /* 柱     FCH       */
        PCOL_PLR_SRC,   /* 柱     SRC       */
        PCOL_PLR_S,   /* 柱     S         */
        PCOL_BM_FPC,   /* 梁     FC        */
        PCOL_BM_HPC,   /* 梁     FCH       */
        PCOL_BM_SRC,   /* 梁     SRC       */
        PCOL_BM_S,    /* 梁     S        */
        PCOL_FLR_FPC,   /* 床スラブ FC        */
        PCOL_FLR_HPC,   /* 床スラブ FCH       */
        PCOL_FLR_DEK,   /* 床スラブ デッキ    */
        PCOL_WL_FPC,   /* 壁     FC        */
        PCOL_WL_HPC,   /* 壁     FCH        */
        COL_PLUS,    /* メンブレン＋色（灰色） */
        COL_HAUNCH,   /* ハンチ（明灰色）  */

        COL_DKFNDROOT = 0,   /* 基礎底面              */
        COL_DKAFNDROOT = 1,  /* 独立基礎底面          */
        COL_DKBMLGROOT = 2,  /* 梁下端（大梁）        */
        COL_DKBMSHROOT = 3,  /* 梁下端（小梁）        */
        COL_DKPLOW = 4,  /* 埋設スラブ            */
        COL_DKSECTION = 5,  /* 断面                  */
        COL_DKRCDATA = 6,  /* 配筋データ            */

        COL_DKALLROOT = 7,  /* 基礎梁以外（下端図）  */
        COL_DKMSTP = 8,  /* 中間ステップ部材（添景色）*/
        COL_DKBACKCOL = 9,  /* 背景（明るさ制限あり）*/
        COL_DKRUBBER = 10,   /* ラバーバンド（下端図）*/
        COL_DKCURSOR = 11,  /* 処理中の要素（下端図）*/
        COL_DKSELELM = 12,   /* 選択状態の要素（下端図)*/

        PCOL_DKFNDROOT = 13,   /* 基礎底面 (パイルの有り無し検討) */
        PCOL_DKAFNDROOT = 14,  /* 独立基礎底面（パイルの有り無し検討）*/
        PCOL_DKBMLGROOT = 15,   /* 梁下端大梁（パイルの有り無し検討）*/
        PCOL_DKBMSHROOT = 16,   /* 梁下端小梁（パイルの有り無し検討）*/
        PCOL_DKPLOW = 17,   /* 埋設スラブ（パイルの有り無し検討）*/
        COL_DKDEF = 32,

        RED = 249,       /* Red 255,0,0 */
        BLUE = 250,      /* Blue 0,0,255 */
    }
}
