/*
 * Keeps four drawing-wide settings: the story height, two scale adjustment values and a display
 * mode. It moves them to and from the drawing's user area through DrawObjController. LoadData and
 * SaveData walk the same fixed layout from offset 0, so a value read back lands in the field it
 * was written from only while both methods keep the same order and sizes. Between those calls the
 * settings live only in this object and change through its properties.
 */
using System.Windows.Forms;
using CADBuilderLib;

namespace K_FN_CAD_CLIENT
{
    ///<summary>
    ///図面独自の属性値
    ///</summary>
    internal class DrawFileAttr
    {
        /// <summary>
        /// Controller that owns the user area; every load and save goes through it.
        /// </summary>
        private DrawObjController _drawObjController;

        private int _storyHeight;               // 基準階高
        private short _drawMode;                                    // モード  0:労務単価表示なし 1:労務単価表示
        private double _scaleAdjustX = (double)1;       // スケール調整値X
        private double _scaleAdjustY = (double)1;       // スケール調整値Y

        ///<summary>
        /// コンストラクタ
        /// <param name="drawObjController">コントロールクラスオブジェクト</param>
        ///</summary>
        public DrawFileAttr(DrawObjController drawObjController) 
        {
            _drawObjController = drawObjController;

            _storyHeight = 0;
            // The field initializers of 1 are replaced by 0 here, so both scale values stay 0
            // until LoadData or a setter assigns them.
            _scaleAdjustX = 0;
            _scaleAdjustY = 0;

            _drawMode = 0;                                              // モード  0:労務単価表示なし 1:労務単価表示
        }

        /// <summary>
        /// 基準階高さ値取得
        /// </summary>
        public int StoryHeight
        {
            get { return _storyHeight; }
            set { _storyHeight = value; }
        }

        /// <summary>
        /// スケール調整値X
        /// </summary>
        public double ScaleAdjustX
        {
            get { return _scaleAdjustX; }
            set { _scaleAdjustX = value; }
        }

        /// <summary>
        /// スケール調整値Y
        /// </summary>
        public double ScaleAdjustY
        {
            get { return _scaleAdjustY; }
            set { _scaleAdjustY = value; }
        }

        /// <summary>
        /// 表示モード
        /// </summary>
        public short DrawMode
        {
            get { return _drawMode; }
            set { _drawMode = value;  }
        }

        /// <summary>
        /// 図面独自属性データ取得
        /// <return>true:取得成功 false:取得失敗</return>
        /// </summary>
        public bool LoadData()
        {
            // result is never set to false, so this method returns true whatever the controller
            // reads.
            bool result = true;
            int nUserOffset = 0;

            //基準階高さ値
            nUserOffset = 0;
            // Layout with sizeof(int) = 4 and sizeof(double) = 8: story height at 0, scale X at 4,
            // scale Y at 12, mode at 20.
            _storyHeight = _drawObjController.GetUserAreaInt(nUserOffset);
            nUserOffset += sizeof(int);

            //スケール調整値X
            _scaleAdjustX = _drawObjController.GetUserAreaDouble(nUserOffset);
            nUserOffset += sizeof(double);

            //スケール調整値Y
            _scaleAdjustY = _drawObjController.GetUserAreaDouble(nUserOffset);
            nUserOffset += sizeof(double);

            //モード  0:労務単価表示なし 1:労務単価表示
            _drawMode = _drawObjController.GetUserAreaInt(nUserOffset);
            // Advancing past the mode brings the offset to 24, the end of the four values.
            nUserOffset += sizeof(int);



            return result;
        }

        /// <summary>
        /// 図面独自属性データ保存
        /// <return>true:保存成功 false:保存失敗</return>
        /// </summary>
        public bool SaveData()
        {
             bool result = true;
             int nUserOffset = 0;

            //基準階高さ値
            nUserOffset = 0;
            // Writes in the same order and at the same offsets that LoadData reads, starting again
            // from 0.
            _drawObjController.SetUserAreaLong(nUserOffset, _storyHeight);
            nUserOffset += sizeof(int);

            //スケール調整値X
            _drawObjController.SetUserAreaDouble(nUserOffset, _scaleAdjustX);
            nUserOffset += sizeof(double);

            //スケール調整値Y
            _drawObjController.SetUserAreaDouble(nUserOffset, _scaleAdjustY);
            nUserOffset += sizeof(double);

            //モード  0:労務単価表示なし 1:労務単価表示
            _drawObjController.SetUserAreaInt(nUserOffset, _drawMode);


            // Returns true on every path shown.
            return result;
        }
    }
}
