/*
 * Holds an opening figure's data: identity fields parsed from its group name, plus an area size
 * and a formula string kept in the group element's user area. LoadData resolves an element number
 * to its group element, parses the group name through the base class's GetObjectInfo, and reads
 * the user area. SaveData writes the same two fields back at the same offsets, to the element
 * found by the stored group name, so it needs a prior successful LoadData. Both methods return
 * false when the element cannot be found.
 */
using System;
using System.Text;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 開口図形情報
    /// </summary>
    class OpeningObject : BaseObject
    {
        int _objectID;
        string _parentGroupName;
        double _AreaSize;
        string _formulaSub;


        /// <summary>
        /// Resets every field to an empty state; the object holds real data only after LoadData
        /// returns true.
        /// </summary>
        public OpeningObject(DrawObjController drawObjController) : base(drawObjController)
        {
            _groupName = "";
            _roomID = 0;
            _objectType = OBJECT_TYPE.TYPE_NONE;
            _objectID = 0;
            _parentGroupName = "";
            _AreaSize = 0;
            _formulaSub = "";
        }
        public string GroupName { get { return _groupName; } }
        public int RoomID { get { return _roomID; } }
        public OBJECT_TYPE ObjectType { get { return _objectType; } }
        public int ObjectID { get { return _objectID; } }
        public string ParentGroupName { get { return _parentGroupName; } }
        /// <summary>
        /// AreaSize and FormulaSub are settable so callers can change them before SaveData writes
        /// them back.
        /// </summary>
        public double AreaSize { get { return _AreaSize; } set { _AreaSize = value; } }
        public string FormulaSub { get { return _formulaSub; } set { _formulaSub = value; } }



        /// <summary>
        /// カスタムデータより情報を読み込む
        /// </summary>
        /// <returns></returns>
        public bool LoadData(int elmNo)
        {
            bool isLoad = false;
            DrawElement drElm = _drawObjController.DrawElement(elmNo);

            //グループ名を取得
            string tmpGroupName = "";
            if (drElm != null)
            {
                // A group element carries its own name. For a member element, its group's name is
                // read and the group element is looked up, so the user area is read from a group.
                if (drElm.Type == ELEMENT.TYPE_GROUP)
                {
                    if (drElm.GetGroupData(ref tmpGroupName) == false) drElm = null;
                }
                else
                {
                    if (drElm.GetGroup(ref tmpGroupName))
                    {
                        drElm = _drawObjController.GroupElement(tmpGroupName);
                    }
                    else
                    {
                        drElm = null;
                    }
                }
            }
            if (drElm != null)
            {
                _groupName = tmpGroupName;
                // The user area is read only if GetObjectInfo accepts the group name; otherwise
                // false is returned.
                if (GetObjectInfo(_groupName, ref _roomID, ref _objectType, ref _objectID, ref _parentGroupName))
                {
                    int pos = 0;
                    // User-area layout: an 8-byte double at offset 0, then the formula string
                    // starting at offset 8. SaveData must keep the same order.
                    _AreaSize = drElm.GetUserAreaDouble(pos);
                    pos += sizeof(double);
                    _formulaSub = drElm.GetUserAreaStr(pos);
                    // Offset past the string is 2 bytes per UTF-16 char plus 1; e.g. a 5-char
                    // formula moves pos from 8 to 19.
                    pos += _formulaSub.Length * Encoding.Unicode.GetByteCount("A") + 1;
                    isLoad = true;
                }
            }
            return isLoad;
        }

        /// <summary>
        /// 図形にデータを保存
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            bool isSave = false;
            //グループ名から図形を取得
            DrawElement drElm = _drawObjController.GroupElement(_groupName);
            if (drElm != null)
            {
                int pos = 0;
                drElm.SetUserAreaDouble(pos, _AreaSize);
                pos += sizeof(double);
                drElm.SetUserAreaStr(pos, _formulaSub);
                pos += _formulaSub.Length * Encoding.Unicode.GetByteCount("A") + 1;
                isSave = true;
            }
            return isSave;
        }

    }
}
