/*
 * Holds one beam placement read from a tab-separated row: floor and list codes, a name, start and
 * end points, offsets, four directional values and arc data. GetData splits the row, reads fixed
 * column positions into a new IfcBeam and returns it, leaving the object it was called on
 * untouched. The List and SteelList references, ID and Group are not filled by parsing, so they
 * stay null or zero until other code assigns them. A field that fails to parse becomes zero, while
 * a missing column or null input makes the whole row come back as null.
 */
namespace GARDEMEX
{
    using System;

    [Serializable]
    public class IfcBeam
    {
        /// <summary>
        /// The Point fields start as fresh instances so GetData can write St.X, Ed.Y and ArcC.X
        /// directly on a new beam without a null check; Point must be a class, since assigning a
        /// member through these properties would not compile for a struct.
        /// </summary>
        private Point _st = new Point();
        private Point _ed = new Point();
        private Point _arcC = new Point();
        private double _arcR;
        private short _arc;
        /// <summary>
        /// CodeFlr and CodeList are filled through Int16.TryParse, so any value outside -32768 to
        /// 32767 arrives as 0.
        /// </summary>
        private short _codeFlr;
        private short _codeList;
        private string _name;
        private double _off;
        private double _offLv;
        private double _plsU;
        private double _plsD;
        private double _plsL;
        private double _plsR;
        /// <summary>
        /// GetData never sets this link to the beam's list entry, so a freshly parsed beam has it
        /// null until it is assigned.
        /// </summary>
        private IfcBeamList _list;
        private stbSteelList _SteelList;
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
        public double Offset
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
        public double OffsetLv
        {
            get
            {
                return this._offLv;
            }
            set
            {
                this._offLv = value;
            }
        }
        public double PlsU
        {
            get
            {
                return this._plsU;
            }
            set
            {
                this._plsU = value;
            }
        }
        public double PlsD
        {
            get
            {
                return this._plsD;
            }
            set
            {
                this._plsD = value;
            }
        }
        public double PlsL
        {
            get
            {
                return this._plsL;
            }
            set
            {
                this._plsL = value;
            }
        }
        public double PlsR
        {
            get
            {
                return this._plsR;
            }
            set
            {
                this._plsR = value;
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
        public IfcBeamList List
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
        /// Acts as a factory: the receiver's state is ignored and a new IfcBeam is built from one
        /// tab-separated row. The row must have at least 44 fields, because column 43 is the
        /// highest read. A shorter row throws IndexOutOfRangeException inside the try, which is
        /// logged and turned into a null return.
        /// </summary>
        public IfcBeam GetData(string csvLineData)
        {
            IfcBeam rtnOBJ = new IfcBeam();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                // Splitting only on tabs keeps empty fields, so column positions stay fixed even
                // when values are blank; an empty field simply parses to zero below.
                string[] items = csvLineData.Split('\t');
                // The TryParse results are ignored. Text that is not a whole number, or lies
                // outside the short range, sets tmpValue to 0, so a bad floor code reads as floor
                // 0 rather than failing the row.
                Int16.TryParse(items[2], out tmpValue);
                rtnOBJ.CodeFlr = tmpValue;
                rtnOBJ.Name = items[4];
                Int16.TryParse(items[7], out tmpValue);
                rtnOBJ.CodeList = tmpValue;

                // double.TryParse uses the current culture's number format, so decimal separators
                // are read by that culture; any unparsable coordinate becomes 0.0.
                double.TryParse(items[8], out tmpDouble);
                rtnOBJ.St.X = tmpDouble;
                double.TryParse(items[9], out tmpDouble);
                rtnOBJ.St.Y = tmpDouble;
                double.TryParse(items[10], out tmpDouble);
                rtnOBJ.St.Z = tmpDouble;
                double.TryParse(items[11], out tmpDouble);
                rtnOBJ.Ed.X = tmpDouble;
                double.TryParse(items[12], out tmpDouble);
                rtnOBJ.Ed.Y = tmpDouble;
                double.TryParse(items[13], out tmpDouble);
                rtnOBJ.Ed.Z = tmpDouble;
                double.TryParse(items[14], out tmpDouble);
                rtnOBJ.Offset = tmpDouble;
                double.TryParse(items[15], out tmpDouble);
                rtnOBJ.OffsetLv = tmpDouble;
                double.TryParse(items[16], out tmpDouble);
                rtnOBJ.PlsU = tmpDouble;
                double.TryParse(items[17], out tmpDouble);
                rtnOBJ.PlsD = tmpDouble;
                double.TryParse(items[18], out tmpDouble);
                rtnOBJ.PlsL = tmpDouble;
                double.TryParse(items[19], out tmpDouble);
                rtnOBJ.PlsR = tmpDouble;

                // Columns 20 to 38 and 42 are skipped. Only the arc centre's X and Y are read, so
                // ArcC.Z keeps the value a new Point starts with.
                double.TryParse(items[39], out tmpDouble);
                rtnOBJ.ArcC.X = tmpDouble;
                double.TryParse(items[40], out tmpDouble);
                rtnOBJ.ArcC.Y = tmpDouble;
                double.TryParse(items[41], out tmpDouble);
                rtnOBJ.ArcR = tmpDouble;
                Int16.TryParse(items[43], out tmpValue);
                rtnOBJ.Arc = tmpValue;

                return rtnOBJ;
            }
            catch (Exception ex)
            {
                // Callers must handle null, since every exception ends here with only its message
                // written to the console.
                System.Console.WriteLine(ex.Message);
                return null;
            }
        }
    }
}
