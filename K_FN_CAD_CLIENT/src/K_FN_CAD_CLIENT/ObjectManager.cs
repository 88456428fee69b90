/*
 * Classifies drawing elements by the last underscore-separated segment of their group name, and
 * builds typed wrappers (room, spot, fits and opening objects) for an element number. Each
 * Get...Object factory wraps the shared DrawObjController. It returns the wrapper only if its
 * LoadData succeeds, otherwise null, so callers must check for null.
 */
namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 図形オンジェクト管理クラス
    /// </summary>
    static class ObjectManager
    {
        /// <summary>
        /// Returns TYPE_NONE when the element is missing or when its last group-name segment has
        /// none of the known prefixes.
        /// </summary>
        public static OBJECT_TYPE GetObjectType(DrawObjController drObjCtrl, int elmNo)
        {
            OBJECT_TYPE objectType = OBJECT_TYPE.TYPE_NONE;
            DrawElement drElm = drObjCtrl.DrawElement(elmNo);
            if (drElm != null)
            {
                string groupName = "";
                // A group element holds its own name through GetGroupData; any other element
                // reports the group it belongs to through GetGroup.
                if (drElm.Type == ELEMENT.TYPE_GROUP) drElm.GetGroupData(ref groupName);
                else drElm.GetGroup(ref groupName);
                string[] array = groupName.Split(new char[] { '_' });
                if (array.Length >= 0)
                {
                    // Split always yields at least one element, so the last index is valid even
                    // for a name with no underscore; e.g. "B1_R-12" splits into "B1" and "R-12",
                    // and "R-12" selects TYPE_ROOM.
                    int pos = array.Length - 1;
                    // The prefixes are compared ordinally and cannot overlap, so at most one of
                    // these assignments takes effect.
                    if (array[pos].StartsWith("R-", System.StringComparison.Ordinal)) objectType = OBJECT_TYPE.TYPE_ROOM;
                    if (array[pos].StartsWith("A-", System.StringComparison.Ordinal)) objectType = OBJECT_TYPE.TYPE_AREA;
                    if (array[pos].StartsWith("L-", System.StringComparison.Ordinal)) objectType = OBJECT_TYPE.TYPE_LENGTH;
                    if (array[pos].StartsWith("S-", System.StringComparison.Ordinal)) objectType = OBJECT_TYPE.TYPE_PARTS;
                    if (array[pos].StartsWith("F-", System.StringComparison.Ordinal)) objectType = OBJECT_TYPE.TYPE_FITS;
                    if (array[pos].StartsWith("O-", System.StringComparison.Ordinal)) objectType = OBJECT_TYPE.TYPE_OPENING;
                }
            }
            return objectType;
        }

        public static RoomObject GetRoomObject(DrawObjController drObjCtrl, int elmNo)
        {
            RoomObject roomObject = new RoomObject(drObjCtrl);
            // A wrapper whose data cannot be loaded is discarded; the factories below follow the
            // same pattern.
            if (!roomObject.LoadData(elmNo))
            {
                roomObject = null;
            }
            return roomObject;
        }

        /// <summary>
        /// Builds a SpotObject; the element's type is not checked here, only that LoadData
        /// succeeds.
        /// </summary>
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
