/*
 * Describes a column type row from a tab-separated table: category, floor and list codes, name,
 * type, a two-dimensional size and naming parts. GetData substitutes "21" for an empty category
 * and can prefix the name with a floor name from the supplied floor list. It then sets the type
 * prefix to "C" and stores StringUtility.ConvertKigo's result as NamMark. bSTFlag decides whether
 * the read name is kept or replaced with "C" plus the mark. Any exception, including one from a
 * row of fewer than 59 fields, produces null.
 */
namespace GARDEMEX
{
    using GALBELOR.Utility;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable]
    public class IfcColumnList
    {
        private short _codeList;
        private short _codeFlr;
        private short _type;
        private string _name;
        private string _namType;
        private string _namMark;
        private string _kubun;
        private string _attr;
        private string _stfig;
        /// <summary>
        /// GetData fills only X and Y of Size; the point exists from construction so those members
        /// can be set directly.
        /// </summary>
        private Point _size = new Point();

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
        public Point Size
        {
            get
            {
                return this._size;
            }
            set
            {
                this._size = value;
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
        /// Returns a new object and ignores the receiver. tmpFloor is dereferenced only when
        /// bSTFlag is set and column 2 parses as an int.
        /// </summary>
        public IfcColumnList GetData(string csvLineData, List<IfcFloor> tmpFloor, bool bSTFlag,int nFileFormat)
        {
            IfcColumnList rtnOBJ = new IfcColumnList();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                rtnOBJ.Kubun = items[1];
                // An empty category becomes "21" before ConvertKigo sees it, so the mark is
                // computed with that category rather than an empty string.
                if (rtnOBJ.Kubun.Length == 0)
                {
                    rtnOBJ.Kubun = "21";
                }
                Int16.TryParse(items[2], out tmpValue);
                rtnOBJ.CodeFlr = tmpValue;
                Int16.TryParse(items[3], out tmpValue);
                rtnOBJ.CodeList = tmpValue;
                rtnOBJ.Name = items[4];
                // Uses the same floor prefix rule as the beam list: a name not starting with a
                // digit or R gets the first matching floor's name in front. For example, "C1" on a
                // floor named "2F" becomes "2FC1"; with no matching floor nothing is added.
                if (bSTFlag)
                {
                    int nFloorCode = 0;
                    string strFlrN = "";
                    if (int.TryParse(items[2], out nFloorCode))
                    {
                        for (int i = 0; i < tmpFloor.Count(); i++)
                        {
                            if (tmpFloor[i].Code == nFloorCode)
                            {
                                strFlrN = tmpFloor[i].Name;
                                break;
                            }
                        }
                        int tmpInt = 0;
                        // Checking Length first keeps Substring(0,1) from throwing on an empty
                        // name.
                        if (items[4].Length > 0
                            && !int.TryParse(items[4].Substring(0,1), out tmpInt)
                            && items[4].Substring(0,1) != "R")
                        { rtnOBJ.Name = strFlrN + items[4]; }
                    }
                }

                Int16.TryParse(items[6], out tmpValue);
                rtnOBJ.Type = tmpValue;
                double.TryParse(items[7], out tmpDouble);
                rtnOBJ.Size.X = tmpDouble;
                double.TryParse(items[8], out tmpDouble);
                rtnOBJ.Size.Y = tmpDouble;

                // NamType is "C" for every row, whatever the category.
                rtnOBJ.NamType = "C";
                rtnOBJ.NamMark = StringUtility.ConvertKigo(rtnOBJ.Name, rtnOBJ.Kubun);

                // Without bSTFlag the name becomes "C" plus the mark, discarding the name read
                // from column 4.
                if (!bSTFlag)
                {
                    rtnOBJ.Name = rtnOBJ.NamType + rtnOBJ.NamMark;
                }

                // These columns are read last, so a short row fails here after all other fields
                // were set, and the whole object is discarded.
                rtnOBJ.Attr = items[56];
                rtnOBJ.StFig = items[58];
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
