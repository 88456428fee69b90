/*
 * Holds one column placement parsed from a tab-separated row: floor and list codes, name, rotation
 * angle, offset, two point pairs, a height and an insertion point. GetData reads fixed column
 * positions into a new IfcColumn, derives PlrType from whether column 6 is empty, and returns null
 * if anything throws. List, SteelList, ID and Group are not set by parsing and stay null or zero
 * until assigned.
 */
namespace GARDEMEX
{
    using System;

    [Serializable]
    public class IfcColumn
    {
        private short _codeFlr;
        private short _codeList;
        private double _ang;
        /// <summary>
        /// The Point fields are created up front so GetData can assign their members on a new
        /// column. Offset, Pls1 and Pls2 only ever get X and Y from the row, while Put also gets Z.
        /// </summary>
        private Point _off = new Point();
        private double _standH;
        private string _name;
        private Point _put = new Point();
        private Point _pls1 = new Point();
        private Point _pls2 = new Point();
        private short _PlrType;
        private IfcColumnList _list;
        private stbSteelList _SteelList;

        public Point Offset
        {
            get
            {
                return this._off;
            }
            set
            {
                this._off = value;
            }
        }

        public Point Put
        {
            get
            {
                return this._put;
            }
            set
            {
                this._put = value;
            }
        }

        public Point Pls1
        {
            get
            {
                return this._pls1;
            }
            set
            {
                this._pls1 = value;
            }
        }

        public Point Pls2
        {
            get
            {
                return this._pls2;
            }
            set
            {
                this._pls2 = value;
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
        public double StandH
        {
            set { this._standH = value; }
            get { return this._standH; }
        }

        public double Angle
        {
            set { this._ang = value; }
            get { return this._ang; }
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
        public short PlrType
        {
            get { return _PlrType; }
            set { _PlrType = value; }
        }
        public IfcColumnList List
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

        public stbSteelList SteelList
        {
            get { return _SteelList; }
            set { _SteelList = value; }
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
        /// A factory method that ignores the receiver. The highest column read is 32, so the row
        /// needs at least 33 tab-separated fields; shorter rows throw, and the catch logs the
        /// message and returns null.
        /// </summary>
        public IfcColumn GetData(string csvLineData)
        {
            IfcColumn rtnOBJ = new IfcColumn();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                Int16.TryParse(items[2], out tmpValue);
                rtnOBJ.CodeFlr = tmpValue;
                rtnOBJ.Name = items[4];
                // Unparsable angle text gives 0.0. The value is stored as read, with no unit
                // conversion or range check.
                double.TryParse(items[7], out tmpDouble);
                rtnOBJ.Angle = tmpDouble;
                Int16.TryParse(items[8], out tmpValue);
                rtnOBJ.CodeList = tmpValue;
                double.TryParse(items[9], out tmpDouble);
                rtnOBJ.Offset.X = tmpDouble;
                double.TryParse(items[10], out tmpDouble);
                rtnOBJ.Offset.Y = tmpDouble;
                double.TryParse(items[11], out tmpDouble);
                rtnOBJ.Pls1.X = tmpDouble;
                double.TryParse(items[12], out tmpDouble);
                rtnOBJ.Pls1.Y = tmpDouble;
                double.TryParse(items[13], out tmpDouble);
                rtnOBJ.Pls2.X = tmpDouble;
                double.TryParse(items[14], out tmpDouble);
                rtnOBJ.Pls2.Y = tmpDouble;
                // Columns 15 to 28 are skipped; reading resumes at 29 for the height and at 30 to
                // 32 for the insertion point.
                double.TryParse(items[29], out tmpDouble);
                rtnOBJ.StandH = tmpDouble;
                double.TryParse(items[30], out tmpDouble);
                rtnOBJ.Put.X = tmpDouble;
                double.TryParse(items[31], out tmpDouble);
                rtnOBJ.Put.Y = tmpDouble;
                double.TryParse(items[32], out tmpDouble);
                rtnOBJ.Put.Z = tmpDouble;

                // PlrType depends on column 6 alone: empty text gives 1 and any other text gives
                // 0. The column's content is otherwise not parsed here.
                rtnOBJ.PlrType = 0;
                if (items[6].Length == 0)
                {
                    rtnOBJ.PlrType = 1;
                }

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
