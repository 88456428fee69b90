using System;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 取合補助線(建具)図形情報
    /// </summary>
    public class FitsObject : BaseObject
    {
        private int _objectID;              // オブジェクトID
        private string _parentGroupName;    // 親グループ名
        private double _areaSize;              // 面積
        private double _putHeight;             // 取付高
        private string _fitsMark;              // 建具記号
        private string _formulaSub;            // 控除算出式
        private string _skirtGroup;            // 巾木グループ名
        private int _pointCount;               // 形状点位置数
        private double[] _pointXAry;           // 形状点位置X配列
        private double[] _pointYAry;           // 形状点位置Y配列

        public FitsObject(DrawObjController drawObjController) : base(drawObjController)
        {
            _groupName = "";
            _roomID = 0;
            _objectType = OBJECT_TYPE.TYPE_NONE;
            _objectID = 0;
            _parentGroupName = "";
            _areaSize = 0;
            _putHeight = 0;
            _fitsMark = "";
            _formulaSub = "";
            _skirtGroup = "";
            _pointCount = 0;
            _pointXAry = new double[0];
            _pointYAry = new double[0];
        }

        /// <summary>
        /// グループ名
        /// </summary>
        public string GroupName
        {
            get { return _groupName; }
        }

        /// <summary>
        /// 部屋ID
        /// </summary>
        public int RoomID
        {
            get { return _roomID; }
        }

        /// <summary>
        /// 面積
        /// </summary>
        public double AreaSize
        {
            get { return _areaSize; }
            set { _areaSize = value; }
        }

        /// <summary>
        /// 取付高
        /// </summary>
        public double PutHeight
        {
            get { return _putHeight; }
            set { _putHeight = value; }
        }

        /// <summary>
        /// 建具記号
        /// </summary>
        public string FitsMark
        {
            get { return _fitsMark; }
            set { _fitsMark = value; }
        }

        /// <summary>
        /// 控除算出式
        /// </summary>
        public string FormulaSub
        {
            get { return _formulaSub; }
            set { _formulaSub = value; }
        }

        /// <summary>
        /// 巾木グループ名
        /// </summary>
        public string SkirtGroup
        {
            get { return _skirtGroup; }
            set { _skirtGroup = value; }
        }

        /// <summary>
        /// 形状点位置数
        /// </summary>
        public int PointCount
        {
            get { return _pointCount; }
            set { _pointCount = value; }
        }

        /// <summary>
        /// 形状点位置X配列
        /// </summary>
        public double[] PointXAry
        {
            get { return _pointXAry; }
            set { _pointXAry = value; }
        }

        /// <summary>
        /// 形状点位置Y配列
        /// </summary>
        public double[] PointYAry
        {
            get { return _pointYAry; }
            set { _pointYAry = value; }
        }

        /// <summary>
        /// 描画された要素から情報を取得する
        /// </summary>
        public bool LoadData(int elmNo)
        {
            var result = false;

            string groupName = "";

            var elm = _drawObjController.DrawElement(elmNo);
            if (elm != null)
            {
                if (elm.Type == ELEMENT.TYPE_GROUP)
                {
                    if (!elm.GetGroupData(ref groupName))
                    {
                        elm = null;
                    }
                }
                else
                {
                    if (elm.GetGroup(ref groupName))
                    {
                        elm = _drawObjController.GroupElement(groupName);
                    }
                    else
                    {
                        elm = null;
                    }
                }
            }

            if (elm != null)
            {
                _groupName = groupName;
                GetObjectInfo(_groupName, ref _roomID, ref _objectType, ref _objectID, ref _parentGroupName);
                var offset = 0;
                _areaSize = elm.GetUserAreaDouble(offset);
                offset += 8;
                _putHeight = elm.GetUserAreaDouble(offset);
                offset += 8;
                _fitsMark = elm.GetUserAreaStr(offset);
                offset += _fitsMark.Length * 2 + 1;
                _formulaSub = elm.GetUserAreaStr(offset);
                offset += _formulaSub.Length * 2 + 1;
                _skirtGroup = elm.GetUserAreaStr(offset);
                offset += _skirtGroup.Length * 2 + 1;
                _pointCount = elm.GetUserAreaLong(offset);
                offset += 4;
                _pointXAry = new double[_pointCount];
                _pointYAry = new double[_pointCount];
                for (int index = 0; index < _pointCount; index++)
                {
                    _pointXAry[index] = elm.GetUserAreaDouble(offset);
                    offset += 8;
                    _pointYAry[index] = elm.GetUserAreaDouble(offset);
                    offset += 8;
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 情報を図面のグループ要素へ格納する
        /// </summary>
        public bool SaveData()
        {
            var result = false;

            var elm = _drawObjController.GroupElement(_groupName);
            if (elm != null)
            {
                var offset = 0;
                elm.SetUserAreaDouble(offset, _areaSize);
                offset += 8;
                elm.SetUserAreaDouble(offset, _putHeight);
                offset += 8;
                elm.SetUserAreaStr(offset, _fitsMark);
                offset += _fitsMark.Length * 2 + 1;
                elm.SetUserAreaStr(offset, _formulaSub);
                offset += _formulaSub.Length * 2 + 1;
                elm.SetUserAreaStr(offset, _skirtGroup);
                offset += _skirtGroup.Length * 2 + 1;
                elm.SetUserAreaLong(offset, _pointCount);
                offset += 4;
                for (int index = 0; index < _pointCount; index++)
                {
                    elm.SetUserAreaDouble(offset, _pointXAry[index]);
                    offset += 8;
                    elm.SetUserAreaDouble(offset, _pointYAry[index]);
                    offset += 8;
                }
                result = true;
            }
            return result;
        }
    }
}
