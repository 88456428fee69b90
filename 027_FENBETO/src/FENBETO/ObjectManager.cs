namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 図形オンジェクト管理クラス
    /// </summary>
    static class ObjectManager
    {
        public static OBJECT_TYPE GetObjectType(DrawObjController drObjCtrl, int elmNo)
        {
            OBJECT_TYPE objectType = OBJECT_TYPE.TYPE_NONE;
            DrawElement drElm = drObjCtrl.DrawElement(elmNo);
            if (drElm != null)
            {
                string groupName = "";
                if (drElm.Type == ELEMENT.TYPE_GROUP) drElm.GetGroupData(ref groupName);
                else drElm.GetGroup(ref groupName);
                string[] array = groupName.Split(new char[] { '-' });
                if (array.Length >= 0)
                {
                    int pos = array.Length - 1;
                    if (array[pos].Substring(0, "R-".Length) == "R-") objectType = OBJECT_TYPE.TYPE_ROOM;
                    if (array[pos].Substring(0, "A-".Length) == "A-") objectType = OBJECT_TYPE.TYPE_AREA;
                    if (array[pos].Substring(0, "L-".Length) == "L-") objectType = OBJECT_TYPE.TYPE_LENGTH;
                    if (array[pos].Substring(0, "S-".Length) == "S-") objectType = OBJECT_TYPE.TYPE_PARTS;
                    if (array[pos].Substring(0, "F-".Length) == "F-") objectType = OBJECT_TYPE.TYPE_FITS;
                    if (array[pos].Substring(0, "O-".Length) == "O-") objectType = OBJECT_TYPE.TYPE_OPENING;
                }
            }
            return objectType;
        }

        public static RoomObject GetRoomObject(DrawObjController drObjCtrl, int elmNo)
        {
            RoomObject roomObject = new RoomObject(drObjCtrl);
            if (!roomObject.LoadData(elmNo))
            {
                roomObject = null;
            }
            return roomObject;
        }

        public static SpotObject GetFinishingObject(DrawObjController drObjCtrl, int elmNo)
        {
            SpotObject spotObject = new SpotObject(drObjCtrl);
            if (!spotObject.LoadData(elmNo))
            {
                spotObject = null;
            }
            return spotObject;
        }

        public static FitsObject GetFitsObject(DrawObjController drObjCtrl, int elmNo)
        {
            FitsObject fitsObject = new FitsObject(drObjCtrl);
            if (!fitsObject.LoadData(elmNo))
            {
                fitsObject = null;
            }
            return fitsObject;
        }

        public static OpeningObject GetOpeningObject(DrawObjController drObjCtrl, int elmNo)
        {
            OpeningObject openingObject = new OpeningObject(drObjCtrl);
            if (!openingObject.LoadData(elmNo))
            {
                openingObject = null;
            }
            return openingObject;
        }
    }
}
