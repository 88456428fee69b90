using System;

namespace K_FN_CAD_CLIENT
{
    partial class ObjectGroup
    {
        /// <summary>
        /// グループ名から判別するオブジェクト種別 (GetNewGroup の GroupFlg と同じ番号)
        /// </summary>
        public enum ObjectType
        {
            None = 0,       //グループなし
            Room = 1,       //部屋 (R-)
            Area = 2,       //面積補助線 (A-)
            Leng = 3,       //面積長さ (L-)
            Spot = 4,       //建具　下地 (S-)
            Fits = 5,       //取合補助線 (F-)
            Other = 6,      //その他 (O-)
            Code = 7,       //測量コード (P-)
        }

        /// <summary>
        /// 梁拾いで扱うオブジェクト種別
        /// </summary>
        public enum OBJECT_TYPE
        {
            PLAN_LINE = ObjectType.Leng,    //図面ライン (壁などの長さの拾い L-)
            BEAM = ObjectType.Area,         //梁 (面積の拾い A-、AreaObject)
        }

        /// <summary>
        /// 平面梁ポリゴンの色番号
        /// </summary>
        public const int PLAN_BEAM_POLY_COLOR_CODE = 14;
    }
}
