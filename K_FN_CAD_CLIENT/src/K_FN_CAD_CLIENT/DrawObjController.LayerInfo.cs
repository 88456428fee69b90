using System;

namespace K_FN_CAD_CLIENT
{
    public partial class DrawObjController
    {
        /// <summary>
        /// 部屋拾いで使うレイヤ番号
        /// </summary>
        public enum LayerInfo
        {
            ROOM_SYORI = 100,                                       //部屋処理レイヤ
            DSP_ROOM_LENG1 = COMN_LAYER.LV_LENG_DIMENSION,          //部屋長さ表示レイヤ
            DSP_ROOM_LENGNUM1 = COMN_LAYER.LV_LENG_NUMBER,          //部屋長さ番号表示レイヤ
            DSP_ROOM_AREA1 = 163,                                   //部屋面積表示レイヤ
        }
    }
}
