/*
 * Describes a beam type row from a tab-separated table: category code, floor and list codes,
 * section sizes at start, middle and end, and derived naming parts. GetData reads fixed columns,
 * can prefix the name with a floor name looked up in the supplied floor list, picks a type prefix
 * from the category code, and stores StringUtility.ConvertKigo's result as NamMark. The bSTFlag
 * argument decides which name survives: with it set, the raw or floor-prefixed name is kept;
 * without it, the name is rebuilt as NamType plus NamMark. Any exception, including one from a row
 * shorter than 89 fields, yields null.
 */
namespace GARDEMEX
{
    using GALBELOR.Utility;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable]
    public class IfcBeamList
    {
        /// <summary>
        /// The size points are created up front so GetData can set their X and Y members on a new
        /// object; their Z values are never read from the row.
        /// </summary>
        private Point _sizeSt = new Point();
        private Point _sizeMid = new Point();
        private Point _sizeEd = new Point();
        private short _codeList;
        private short _codeFlr;
        private short _type;
        private string _name;
        private string _namType;
        private string _namMark;
        /// <summary>
        /// Kubun keeps the raw text of column 1, so the switch in GetData compares strings rather
        /// than numbers; "031" would not match "31".
        /// </summary>
        private string _kubun;
        private string _attr;
        private string _stfig;
        public string Kubun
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
        public string NamType
        {
            get
            {
                return this._namType;
            }
            set
            {
                this._namType = value;
            }
        }
        public string NamMark
        {
            get
            {
                return this._namMark;
            }
            set
            {
                this._namMark = value;
            }
        }
        public Point SizeSt
        {
            get
            {
                return this._sizeSt;
            }
            set
            {
                this._sizeSt = value;
            }
        }
        public Point SizeMid
        {
            get
            {
                return this._sizeMid;
            }
            set
            {
                this._sizeMid = value;
            }
        }
        public Point SizeEd
        {
            get
            {
                return this._sizeEd;
            }
            set
            {
                this._sizeEd = value;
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
        public short Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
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
        public string Attr
        {
            get
            {
                return this._attr;
            }
            set
            {
                this._attr = value;
            }
        }
        public string StFig
        {
            get
            {
                return this._stfig;
            }
            set
            {
                this._stfig = value;
            }
        }
        /// <summary>
        /// Builds a new IfcBeamList from one row and ignores the receiver. tmpFloor is used only
        /// when bSTFlag is set and column 2 parses as an int; in that case a null list throws and
        /// the method returns null.
        /// </summary>
        public IfcBeamList GetData(string csvLineData, List<IfcFloor> tmpFloor, bool bSTFlag)
        {
            IfcBeamList rtnOBJ = new IfcBeamList();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                rtnOBJ.Kubun = items[1];
                Int16.TryParse(items[2], out tmpValue);
                rtnOBJ.CodeFlr = tmpValue;
                Int16.TryParse(items[3], out tmpValue);
                rtnOBJ.CodeList = tmpValue;
                rtnOBJ.Name = items[4];
                // With bSTFlag set, a name that starts with anything but a digit or R gets the
                // matching floor's name in front. For example, floor code 3 named "3F" and name
                // "G1" give "3FG1", while "1G1" and "RG1" are kept as read. If no floor has the
                // code, strFlrN stays empty and the prefix adds nothing.
                if (bSTFlag)
                {
                    int nFloorCode = 0;
                    string strFlrN = "";
                    if (int.TryParse(items[2], out nFloorCode))
                    {
                        // A linear search that stops at the first floor whose code matches, so
                        // with duplicate codes the earlier floor's name wins.
                        for (int i = 0; i < tmpFloor.Count(); i++)
                        {
                            if (tmpFloor[i].Code == nFloorCode)
                            {
                                strFlrN = tmpFloor[i].Name;
                                break;
                            }
                        }
                        int tmpInt = 0;
                        // The Length check runs first, so Substring(0, 1) is never called on an
                        // empty name.
                        if (items[4].Length > 0
                            && !int.TryParse(items[4].Substring(0, 1), out tmpInt)
                            && items[4].Substring(0, 1) != "R")
                        { rtnOBJ.Name = strFlrN + items[4]; }
                    }
                }

                // Type reuses tmpValue, but a failed parse resets it to 0, so the list code from
                // column 3 never leaks into Type.
                Int16.TryParse(items[6], out tmpValue);
                rtnOBJ.Type = tmpValue;
                double.TryParse(items[7], out tmpDouble);
                rtnOBJ.SizeSt.X = tmpDouble;
                double.TryParse(items[8], out tmpDouble);
                rtnOBJ.SizeSt.Y = tmpDouble;
                double.TryParse(items[9], out tmpDouble);
                rtnOBJ.SizeMid.X = tmpDouble;
                double.TryParse(items[10], out tmpDouble);
                rtnOBJ.SizeMid.Y = tmpDouble;
                double.TryParse(items[11], out tmpDouble);
                rtnOBJ.SizeEd.X = tmpDouble;
                double.TryParse(items[12], out tmpDouble);
                rtnOBJ.SizeEd.Y = tmpDouble;
                // Category to prefix: "" and "31" give FG, "32" gives FB, "33" gives G and "34"
                // gives B. Any other value leaves NamType null.
                switch (rtnOBJ.Kubun)
                {
                    case "":
                    case "31":
                        {
                            rtnOBJ.NamType = "FG";
                        }
                        break;
                    case "32":
                        {
                            rtnOBJ.NamType = "FB";
                        }
                        break;
                    case "33":
                        {
                            rtnOBJ.NamType = "G";
                        }
                        break;
                    case "34":
                        {
                            rtnOBJ.NamType = "B";
                        }
                        break;
                    default:
                        {
                        }
                        break;
                }
                // ConvertKigo receives the name after any floor prefix was added, so with bSTFlag
                // set the prefix is part of its input.
                rtnOBJ.NamMark = StringUtility.ConvertKigo(rtnOBJ.Name, rtnOBJ.Kubun);

                // Without bSTFlag the name is replaced by prefix plus mark. When NamType is null
                // (an unlisted category), string concatenation treats it as empty, so Name equals
                // NamMark alone.
                if (!bSTFlag)
                {
                    rtnOBJ.Name = rtnOBJ.NamType + rtnOBJ.NamMark;
                }

                // These two columns are read last, so a row with fewer than 89 fields has already
                // filled every other field before the IndexOutOfRangeException discards the whole
                // object.
                rtnOBJ.Attr = items[86];
                rtnOBJ.StFig = items[88];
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
