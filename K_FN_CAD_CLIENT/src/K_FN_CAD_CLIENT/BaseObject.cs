/*
 * Base for drawing objects that share a controller, a group name, a room ID and an object type,
 * and that decode these from a group name. GetObjectInfo splits a name of the form R-room_X-id or
 * R-room_X-id_Y-id on underscores and hyphens, where X is A, L or S and Y is F or O. It returns
 * the parsed numbers through its ref parameters.
 */
namespace K_FN_CAD_CLIENT
{
    using System;

    public class BaseObject
    {
        protected DrawObjController _drawObjController;
        protected OBJECT_TYPE _objectType;
        protected string _groupName;
        protected int _roomID;

        public BaseObject(DrawObjController drawObjController) {
            _drawObjController = drawObjController;
        }

        /// <summary>
        ///  エリアデータの情報取得
        /// </summary>
        public bool GetObjectInfo(string groupName, ref int roomID, ref OBJECT_TYPE objectType, ref int objectID, ref string parentGroupName) {
            var result = false;
            // The name is parsed only if a group by that name exists; otherwise false is returned
            // and no ref value changes.
            var group = _drawObjController.GroupElement(groupName);
            if (group != null) {
                var splitName = groupName.Split('_');
                int roomElmNo = -1;
                // The first segment must start with R-. The number after its hyphen becomes the
                // room ID, and int.Parse throws if it is not numeric. Without this segment the
                // method returns false.
                if (splitName.Length >= 1 && splitName[0].StartsWith("R-", StringComparison.Ordinal)) {
                    var splitSubName = splitName[0].Split('-');
                    if (splitSubName.Length >= 2) {
                        roomElmNo = int.Parse(splitSubName[1]);
                    }
                }
                if (roomElmNo == -1) {
                    return false;
                }
                roomID = roomElmNo;

                // 種別、IDの取得
                OBJECT_TYPE objType = OBJECT_TYPE.TYPE_NONE;
                int objID = -1;
                if (splitName.Length > 1) {
                    var splitSubName = splitName[1].Split('-');
                    if (splitSubName.Length >= 2) {
                        // Prefix A, L or S on the second segment selects TYPE_AREA, TYPE_LENGTH or
                        // TYPE_PARTS; the prefixes differ, so at most one check matches.
                        if (splitName[1].Substring(0, "A-".Length) == "A-") {
                            objType = OBJECT_TYPE.TYPE_AREA;
                            objID = int.Parse(splitSubName[1]);
                        }
                        if (splitName[1].Substring(0, "L-".Length) == "L-") {
                            objType = OBJECT_TYPE.TYPE_LENGTH;
                            objID = int.Parse(splitSubName[1]);
                        }
                        if (splitName[1].Substring(0, "S-".Length) == "S-") {
                            objType = OBJECT_TYPE.TYPE_PARTS;
                            objID = int.Parse(splitSubName[1]);
                        }
                    }
                }
                // A name with only a room, such as R-3, returns true with roomID set and
                // objectType, objectID and parentGroupName left unchanged.
                if (objID == -1) {
                    return true;
                }
                objectID = objID;
                objectType = objType;
                // 付属線もしくは開口のチェック
                objType = OBJECT_TYPE.TYPE_NONE;
                objID = -1;
                // Cleared once an ID is found, so a two-segment name such as R-3_A-12 gives room
                // 3, TYPE_AREA, ID 12 and an empty parent name.
                parentGroupName = "";
                if (splitName.Length >= 3) {
                    var splitSubName = splitName[2].Split('-');
                    if (splitSubName.Length >= 2) {
                        // A third segment with F or O gives TYPE_FITS or TYPE_OPENING, whose type
                        // and ID replace those from the second segment. For example, R-3_A-12_O-4
                        // gives opening 4 with parent R-3_A-12.
                        if (splitName[2].Substring(0, "F-".Length) == "F-") {
                            objType = OBJECT_TYPE.TYPE_FITS;
                            objID = int.Parse(splitSubName[1]);
                        }
                        if (splitName[2].Substring(0, "O-".Length) == "O-") {
                            objType = OBJECT_TYPE.TYPE_OPENING;
                            objID = int.Parse(splitSubName[1]);
                        }
                    }
                    // An unrecognized third segment still returns true, keeping the type and ID
                    // from the second segment and an empty parent name.
                    if (objID == -1) {
                        return true;
                    }
                    objectType = objType;
                    objectID = objID;
                    parentGroupName = splitName[0] + '_' + splitName[1];
                }
                result = true;
            }
            return result;
        }

    }
}
