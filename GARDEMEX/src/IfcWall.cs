/*
 * Holds one wall row: category, number, name, floor and list codes, a height kept as text, plus
 * start, end and arc geometry. GetData reads only columns 1 to 5 and 7 into a new IfcWall. The
 * geometry, List, ID and Group stay at their initial values until other code assigns them.
 * Exceptions are printed and turned into a null return.
 */
namespace GARDEMEX
{
    using System;

    [Serializable]
    public class IfcWall
    {
        private Point _arcC = new Point();
        private double _arcR;
        private short _arc;
        private short _codeFlr;
        private short _codeList;
        private string _name;
        /// <summary>
        /// H stays a string, so text from column 7 such as "3000" is neither checked nor converted
        /// here.
        /// </summary>
        private string _h;
        private short _kubun;
        /// <summary>
        /// No is an int, but GetData fills it through a short parse, so only values from -32768 to
        /// 32767 survive; for example "40000" fails the parse and becomes 0.
        /// </summary>
        private int _no;
        private IfcWallList _list;
        /// <summary>
        /// Start and end points exist from construction, so callers can set their members directly
        /// even though GetData never does.
        /// </summary>
        private Point _st = new Point();
        private Point _ed = new Point();
        public string H
        {
            get
            {
                return this._h;
            }
            set
            {
                this._h = value;
            }
        }
        public short Kubun
        {
            get
            {
                return this._kubun;
            }
            set
            {
                this._kubun = value;
            }
        }
        public short CodeFlr
        {
            get
            {
                return this._codeFlr;
            }
            set
            {
                this._codeFlr = value;
            }
        }
        public short CodeList
        {
            get
            {
                return this._codeList;
            }
            set
            {
                this._codeList = value;
            }
        }
        public int No
        {
            get
            {
                return this._no;
            }
            set
            {
                this._no = value;
            }
        }
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        public IfcWallList List
        {
            get
            {
                return this._list;
            }
            set
            {
                this._list = value;
            }
        }
        public Point ArcC
        {
            get
            {
                return this._arcC;
            }
            set
            {
                this._arcC = value;
            }
        }
        public double ArcR
        {
            get
            {
                return this._arcR;
            }
            set
            {
                this._arcR = value;
            }
        }
        public short Arc
        {
            get
            {
                return this._arc;
            }
            set
            {
                this._arc = value;
            }
        }
        public Point St
        {
            get
            {
                return this._st;
            }
            set
            {
                this._st = value;
            }
        }
        public Point Ed
        {
            get
            {
                return this._ed;
            }
            set
            {
                this._ed = value;
            }
        }
        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _group;
        public string Group
        {
            get { return _group; }
            set { _group = value; }
        }

        /// <summary>
        /// Ignores the receiver and needs at least 8 fields because column 7 is read; column 6 is
        /// skipped.
        /// </summary>
        public IfcWall GetData(string csvLineData)
        {
            IfcWall rtnOBJ = new IfcWall();
            short tmpValue = 0;
            try
            {
                string[] items = csvLineData.Split('\t');

                Int16.TryParse(items[1], out tmpValue);
                rtnOBJ.Kubun = tmpValue;
                Int16.TryParse(items[2], out tmpValue);
                rtnOBJ.No = tmpValue;
                rtnOBJ.Name = items[3];
                Int16.TryParse(items[4], out tmpValue);
                rtnOBJ.CodeFlr = tmpValue;
                Int16.TryParse(items[5], out tmpValue);
                rtnOBJ.CodeList = tmpValue;
                // Column 7 is copied as text, so an empty field gives an empty H rather than zero.
                rtnOBJ.H = items[7];
                return rtnOBJ;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return null;
            }
        }
    }
}
