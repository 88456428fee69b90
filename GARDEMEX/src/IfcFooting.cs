/*
 * Holds one footing placement parsed from a tab-separated row: name, floor and list codes, angle,
 * offset, a level value and a three-dimensional insertion point. GetData reads fixed columns into
 * a new IfcFooting. It returns null either when an exception occurs or when any insertion
 * coordinate comes out as NaN. The List reference, ID and Group are not filled by parsing.
 */
namespace GARDEMEX
{
    using System;

    public class IfcFooting
    {
        private short _codeFlr;
        private short _codeList;
        private double _ang;
        /// <summary>
        /// Offset and Put are created with the object so GetData can set their members directly.
        /// </summary>
        private Point _off = new Point();
        private double _sl;
        private string _name;
        private Point _put = new Point();
        private IfcFootingList _list;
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
        public double SL
        {
            set { this._sl = value; }
            get { return this._sl; }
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
        public IfcFootingList List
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
        /// Ignores the receiver and needs at least 20 fields, because column 19 is the last read.
        /// The name comes from column 3 and the floor code from column 4.
        /// </summary>
        public IfcFooting GetData(string csvLineData)
        {
            IfcFooting rtnOBJ = new IfcFooting();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                rtnOBJ.Name = items[3];
                Int16.TryParse(items[4], out tmpValue);
                rtnOBJ.CodeFlr = tmpValue;
                // Columns 11 to 16 are skipped; only the angle, offset, level and insertion point
                // are taken.
                double.TryParse(items[6], out tmpDouble);
                rtnOBJ.Angle = tmpDouble;
                Int16.TryParse(items[7], out tmpValue);
                rtnOBJ.CodeList = tmpValue;
                double.TryParse(items[8], out tmpDouble);
                rtnOBJ.Offset.X = tmpDouble;
                double.TryParse(items[9], out tmpDouble);
                rtnOBJ.Offset.Y = tmpDouble;
                double.TryParse(items[10], out tmpDouble);
                rtnOBJ.SL = tmpDouble;
                double.TryParse(items[17], out tmpDouble);
                rtnOBJ.Put.X = tmpDouble;
                // The NaN checks fire only when the text itself parses to NaN under the current
                // culture; unparsable text yields 0.0, not NaN, and passes. Each coordinate is
                // checked right after it is set, so a NaN X returns null before Y and Z are read.
                if (Double.IsNaN(rtnOBJ.Put.X))
                {
                    return null;
                }
                double.TryParse(items[18], out tmpDouble);
                rtnOBJ.Put.Y = tmpDouble;
                if (Double.IsNaN(rtnOBJ.Put.Y))
                {
                    return null;
                }
                double.TryParse(items[19], out tmpDouble);
                rtnOBJ.Put.Z = tmpDouble;
                if (Double.IsNaN(rtnOBJ.Put.Z))
                {
                    return null;
                }

                return rtnOBJ;
            }
            catch (Exception ex)
            {
                // Logs the message and returns null, so the caller sees an exception and a NaN
                // coordinate the same way.
                System.Console.WriteLine(ex.Message);
                return null;
            }
        }
    }
}
