namespace TELVOVIO
{
    /// <summary>
    /// 作図(平面)の共通定数 ST-Bridge の作図(stbDraw)と同じ番号を使う
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 図形の種別(ユーザーエリアの形状タイプ)
        /// </summary>
        public enum SpTypeSELNORO : short
        {
            FND_PLANE = 1,              // 独立基礎
            FND_PLANE_LINE = 2,         // 布基礎
            COL_PLANE_LINE = 3,         // 柱
            BM_PLANE_LINE = 4,          // 梁
            WALL_PLANE_LINE = 5,        // 壁
            SLAB_LINE = 6,              // 床
            OPEN_SLAB_LINE = 7,         // 床開口
            FND_PLANE_PILE = 8,         // 杭
            FND_LINE = 9,               // 基礎スラブ
            OPEN_WALL_PLANE_LINE = 10,  // 壁開口
            WINDOW_PLANE_LINE = 11,     // 窓
            PARAPET_PLANE_LINE = 12,    // パラペット
            WALL_SPLIT_LINE = 13,       // 壁(分割)
            DOOR_PLANE_LINE = 14,       // ドア
            OPEN_BEAM_PLANE_LINE = 15,  // 梁開口
            STAIR_LINE = 16,            // 階段
            SPACE = 17                  // 部屋
        }

        /// <summary>
        /// 線の色
        /// </summary>
        public enum LineColorSelnoro : short
        {
            SLAB_LINE = 6,
            FND_LINE = 6,
            STAIR_LINE = 6,
            SLAB_OPEN_LINE = 11
        }

        /// <summary>
        /// レイヤ番号(階番号を加える)
        /// </summary>
        public enum PlaneLayerSelnoro : short
        {
            FND_OP = 2
        }
    }

    /// <summary>
    /// 開口を作図するときの種別(壁開口・梁開口)
    /// </summary>
    public static class IfcOpenType
    {
        public const short WALL = (short)Common.SpTypeSELNORO.OPEN_WALL_PLANE_LINE;
        public const short BEAM = (short)Common.SpTypeSELNORO.OPEN_BEAM_PLANE_LINE;
    }
}
