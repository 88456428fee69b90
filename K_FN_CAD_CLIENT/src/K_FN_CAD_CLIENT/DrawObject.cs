using System;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 図形オブジェクト
    /// </summary>
    public static class DrawObject
    {
        /// <summary>
        /// 図形オブジェクトの種別 (ObjectGroup.GetObjectType の戻り値)
        /// </summary>
        public enum TYPE
        {
            NONE = ObjectGroup.ObjectType.None,     // グループなし
            ROOM = ObjectGroup.ObjectType.Room,     // 部屋
            AREA = ObjectGroup.ObjectType.Area,     // 面積補助線
            LENG = ObjectGroup.ObjectType.Leng,     // 長さ
            SPOT = ObjectGroup.ObjectType.Spot,     // 箇所
            FITS = ObjectGroup.ObjectType.Fits,     // 取合補助線
        }
    }
}
