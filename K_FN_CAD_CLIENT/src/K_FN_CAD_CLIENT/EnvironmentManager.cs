/*
 * Holds a drawing's display and editing settings and stores them as an EnvManage.XML file through
 * XmlSerializer. The settings live in private fields and fixed-size arrays. Each array slot is
 * exposed as its own numbered public property: PartsColor1 is slot 0 and LineType20 is slot 19.
 * XmlSerializer writes and reads only public read/write properties, so these properties, not the
 * fields, decide what the file holds and what its elements are called. SaveFile serializes the
 * current instance into a given folder. The static LoadEnvSetting finds the file either under the
 * project folder for a named drawing or beside the running assembly, then replaces the caller's
 * instance with the one it reads. Both methods swallow exceptions and report only a Boolean.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Windows.Forms;

/// <summary>
/// 
/// 環境設定ファイル管理クラス
/// 
/// </summary>
namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// Keep the public parameterless constructor. XmlSerializer creates instances through it, so on
    /// load any setting absent from the XML keeps the value from the constructor or a field
    /// initializer. Renaming a public property renames its XML element, and files saved under the
    /// old name then load with that default.
    /// </summary>
    public class EnvironmentManager
    {
        /// <summary>
        /// Most scalar settings get no value from the constructor or an initializer, so a new
        /// instance starts them at zero or false.
        /// </summary>
        private short _formulaStrHeight;
        private short _formulaStrFrame;
        private short _actionRClick;
        private short _actionMScroll;
        private short _strColor;
        private short _strHeight;
        private short _strWidth;
        private Boolean _strFrame;
        private Boolean _dispRoomClor;
        private short _roomColor;
        private short _roomStrHeight;
        private short _lengRoomNameSize;
        private short _lengNumberSize;
        private short _lengDimSize;
        private short _roomAreaSize;
        private short _lengDispMode;
        private short _partSize;
        private int _prohibitCellColor;
        /// <summary>
        /// The draw name and the three font names start as empty strings rather than null.
        /// </summary>
        private String _drawName = "";
        /// <summary>
        /// Sized 21 to back PartsColor1 to PartsColor21. The properties index it directly, so
        /// shrinking the array makes the highest properties throw IndexOutOfRangeException.
        /// </summary>
        private Int32[] _partsColor = new Int32[21];
        /// <summary>
        /// _lineType and _lineWidth each have 20 slots, read through LineType1 to LineType20 and
        /// LineWidth1 to LineWidth20.
        /// </summary>
        private short[] _lineType = new short[20];
        private short[] _lineWidth = new short[20];
        /// <summary>
        /// _hatchName and _hatchScale hold 7 paired entries that back HatchName1 to HatchName7 and
        /// HatchScale1 to HatchScale7.
        /// </summary>
        private String[] _hatchName = new String[7];
        private short[] _hatchScale = new short[7];
        private String _fontName = "";
        private String _formulaStrFontName = "";
        private String _strFontName = "";
        /// <summary>
        /// These two-element arrays are exposed whole, not slot by slot. After a load their length
        /// is whatever the XML held, not necessarily 2.
        /// </summary>
        private short[] _lengDefTypeMode1 = new short[2];
        private short[] _lengDefTypeMode2 = new short[2];

        /// <summary>
        /// Sets the defaults used by a new instance and by any setting missing from a loaded file.
        /// Every line width and hatch scale becomes 1 and every hatch name becomes "なし". Part
        /// colours, line types, part size and the prohibited-cell colour become 0.
        /// </summary>
        public EnvironmentManager()
        {
            // The loop bounds 21, 20 and 7 repeat the array lengths declared above, so they must
            // change together with them.
            for (short i = 0; i < 21; i++)
            {
                _partsColor[i] = 0;
            }
            for (short i = 0; i < 20; i++)
            {
                _lineType[i] = 0;
                _lineWidth[i] = 1;
            }
            for (short i = 0; i < 7; i++)
            {
                _hatchName[i] = "なし";
                _hatchScale[i] = 1;
            }
            _partSize = 0;
            _prohibitCellColor = 0;
        }

        /// <summary>
        /// 図面名
        /// </summary>
        public String DrawName
        {
            get
            {
                return _drawName;
            }
            set
            {
                _drawName = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(構造)
        /// </summary>
        public Int32 PartsColor1
        {
            // PartsColor1 to PartsColor21 map one to one onto _partsColor[0] to _partsColor[20].
            // The number in the name is the index plus one, so PartsColor12 reads _partsColor[11].
            // Set stores the value with no range check.
            get
            {
                return _partsColor[0];
            }
            set
            {
                _partsColor[0] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(下地)
        /// </summary>
        public Int32 PartsColor2
        {
            get
            {
                return _partsColor[1];
            }
            set
            {
                _partsColor[1] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(壁紙)
        /// </summary>
        public Int32 PartsColor3
        {
            get
            {
                return _partsColor[2];
            }
            set
            {
                _partsColor[2] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(床材)
        /// </summary>
        public Int32 PartsColor4
        {
            get
            {
                return _partsColor[3];
            }
            set
            {
                _partsColor[3] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(天井)
        /// </summary>
        public Int32 PartsColor5
        {
            get
            {
                return _partsColor[4];
            }
            set
            {
                _partsColor[4] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(ダクト類)
        /// </summary>
        public Int32 PartsColor6
        {
            get
            {
                return _partsColor[5];
            }
            set
            {
                _partsColor[5] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(照明)
        /// </summary>
        public Int32 PartsColor7
        {
            get
            {
                return _partsColor[6];
            }
            set
            {
                _partsColor[6] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(家具)
        /// </summary>
        public Int32 PartsColor8
        {
            get
            {
                return _partsColor[7];
            }
            set
            {
                _partsColor[7] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(水道関連)
        /// </summary>
        public Int32 PartsColor9
        {
            get
            {
                return _partsColor[8];
            }
            set
            {
                _partsColor[8] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(電気関連)
        /// </summary>
        public Int32 PartsColor10
        {
            get
            {
                return _partsColor[9];
            }
            set
            {
                _partsColor[9] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(防災)
        /// </summary>
        public Int32 PartsColor11
        {
            get
            {
                return _partsColor[10];
            }
            set
            {
                _partsColor[10] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(外構・建物周り)
        /// </summary>
        public Int32 PartsColor12
        {
            get
            {
                return _partsColor[11];
            }
            set
            {
                _partsColor[11] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(住設機器)
        /// </summary>
        public Int32 PartsColor13
        {
            get
            {
                return _partsColor[12];
            }
            set
            {
                _partsColor[12] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(衛生機器)
        /// </summary>
        public Int32 PartsColor14
        {
            get
            {
                return _partsColor[13];
            }
            set
            {
                _partsColor[13] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(屋外物)
        /// </summary>
        public Int32 PartsColor15
        {
            get
            {
                return _partsColor[14];
            }
            set
            {
                _partsColor[14] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(予備部材1)
        /// </summary>
        public Int32 PartsColor16
        {
            get
            {
                return _partsColor[15];
            }
            set
            {
                _partsColor[15] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(予備部材2)
        /// </summary>
        public Int32 PartsColor17
        {
            get
            {
                return _partsColor[16];
            }
            set
            {
                _partsColor[16] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(予備部材3)
        /// </summary>
        public Int32 PartsColor18
        {
            get
            {
                return _partsColor[17];
            }
            set
            {
                _partsColor[17] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(予備部材4)
        /// </summary>
        public Int32 PartsColor19
        {
            get
            {
                return _partsColor[18];
            }
            set
            {
                _partsColor[18] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(その他部材)
        /// </summary>
        public Int32 PartsColor20
        {
            get
            {
                return _partsColor[19];
            }
            set
            {
                _partsColor[19] = value;
            }
        }

        /// <summary>
        /// 部材レイヤ(OP退避状態)
        /// </summary>
        public Int32 PartsColor21
        {
            get
            {
                return _partsColor[20];
            }
            set
            {
                _partsColor[20] = value;
            }
        }

        /// <summary>
        /// LineType1 to LineType20 read and write _lineType[0] to _lineType[19] with the same
        /// index-plus-one naming. Values are stored exactly as given.
        /// </summary>
        public Int16 LineType1
        {
            get
            {
                return _lineType[0];
            }
            set
            {
                _lineType[0] = value;
            }
        }

        public Int16 LineType2
        {
            get
            {
                return _lineType[1];
            }
            set
            {
                _lineType[1] = value;
            }
        }

        public Int16 LineType3
        {
            get
            {
                return _lineType[2];
            }
            set
            {
                _lineType[2] = value;
            }
        }

        public Int16 LineType4
        {
            get
            {
                return _lineType[3];
            }
            set
            {
                _lineType[3] = value;
            }
        }

        public Int16 LineType5
        {
            get
            {
                return _lineType[4];
            }
            set
            {
                _lineType[4] = value;
            }
        }

        public Int16 LineType6
        {
            get
            {
                return _lineType[5];
            }
            set
            {
                _lineType[5] = value;
            }
        }

        public Int16 LineType7
        {
            get
            {
                return _lineType[6];
            }
            set
            {
                _lineType[6] = value;
            }
        }

        public Int16 LineType8
        {
            get
            {
                return _lineType[7];
            }
            set
            {
                _lineType[7] = value;
            }
        }

        public Int16 LineType9
        {
            get
            {
                return _lineType[8];
            }
            set
            {
                _lineType[8] = value;
            }
        }

        public Int16 LineType10
        {
            get
            {
                return _lineType[9];
            }
            set
            {
                _lineType[9] = value;
            }
        }

        public Int16 LineType11
        {
            get
            {
                return _lineType[10];
            }
            set
            {
                _lineType[10] = value;
            }
        }

        public Int16 LineType12
        {
            get
            {
                return _lineType[11];
            }
            set
            {
                _lineType[11] = value;
            }
        }

        public Int16 LineType13
        {
            get
            {
                return _lineType[12];
            }
            set
            {
                _lineType[12] = value;
            }
        }

        public Int16 LineType14
        {
            get
            {
                return _lineType[13];
            }
            set
            {
                _lineType[13] = value;
            }
        }

        public Int16 LineType15
        {
            get
            {
                return _lineType[14];
            }
            set
            {
                _lineType[14] = value;
            }
        }

        public Int16 LineType16
        {
            get
            {
                return _lineType[15];
            }
            set
            {
                _lineType[15] = value;
            }
        }

        public Int16 LineType17
        {
            get
            {
                return _lineType[16];
            }
            set
            {
                _lineType[16] = value;
            }
        }

        public Int16 LineType18
        {
            get
            {
                return _lineType[17];
            }
            set
            {
                _lineType[17] = value;
            }
        }

        public Int16 LineType19
        {
            get
            {
                return _lineType[18];
            }
            set
            {
                _lineType[18] = value;
            }
        }

        public Int16 LineType20
        {
            get
            {
                return _lineType[19];
            }
            set
            {
                _lineType[19] = value;
            }
        }

        /// <summary>
        /// LineWidth1 to LineWidth20 map onto _lineWidth[0] to _lineWidth[19]. A file that lacks
        /// one of them leaves that width at the constructor's 1.
        /// </summary>
        public Int16 LineWidth1
        {
            get
            {
                return _lineWidth[0];
            }
            set
            {
                _lineWidth[0] = value;
            }
        }

        public Int16 LineWidth2
        {
            get
            {
                return _lineWidth[1];
            }
            set
            {
                _lineWidth[1] = value;
            }
        }

        public Int16 LineWidth3
        {
            get
            {
                return _lineWidth[2];
            }
            set
            {
                _lineWidth[2] = value;
            }
        }

        public Int16 LineWidth4
        {
            get
            {
                return _lineWidth[3];
            }
            set
            {
                _lineWidth[3] = value;
            }
        }

        public Int16 LineWidth5
        {
            get
            {
                return _lineWidth[4];
            }
            set
            {
                _lineWidth[4] = value;
            }
        }

        public Int16 LineWidth6
        {
            get
            {
                return _lineWidth[5];
            }
            set
            {
                _lineWidth[5] = value;
            }
        }

        public Int16 LineWidth7
        {
            get
            {
                return _lineWidth[6];
            }
            set
            {
                _lineWidth[6] = value;
            }
        }

        public Int16 LineWidth8
        {
            get
            {
                return _lineWidth[7];
            }
            set
            {
                _lineWidth[7] = value;
            }
        }

        public Int16 LineWidth9
        {
            get
            {
                return _lineWidth[8];
            }
            set
            {
                _lineWidth[8] = value;
            }
        }

        public Int16 LineWidth10
        {
            get
            {
                return _lineWidth[9];
            }
            set
            {
                _lineWidth[9] = value;
            }
        }

        public Int16 LineWidth11
        {
            get
            {
                return _lineWidth[10];
            }
            set
            {
                _lineWidth[10] = value;
            }
        }

        public Int16 LineWidth12
        {
            get
            {
                return _lineWidth[11];
            }
            set
            {
                _lineWidth[11] = value;
            }
        }

        public Int16 LineWidth13
        {
            get
            {
                return _lineWidth[12];
            }
            set
            {
                _lineWidth[12] = value;
            }
        }

        public Int16 LineWidth14
        {
            get
            {
                return _lineWidth[13];
            }
            set
            {
                _lineWidth[13] = value;
            }
        }

        public Int16 LineWidth15
        {
            get
            {
                return _lineWidth[14];
            }
            set
            {
                _lineWidth[14] = value;
            }
        }

        public Int16 LineWidth16
        {
            get
            {
                return _lineWidth[15];
            }
            set
            {
                _lineWidth[15] = value;
            }
        }

        public Int16 LineWidth17
        {
            get
            {
                return _lineWidth[16];
            }
            set
            {
                _lineWidth[16] = value;
            }
        }

        public Int16 LineWidth18
        {
            get
            {
                return _lineWidth[17];
            }
            set
            {
                _lineWidth[17] = value;
            }
        }

        public Int16 LineWidth19
        {
            get
            {
                return _lineWidth[18];
            }
            set
            {
                _lineWidth[18] = value;
            }
        }

        public Int16 LineWidth20
        {
            get
            {
                return _lineWidth[19];
            }
            set
            {
                _lineWidth[19] = value;
            }
        }

        /// <summary>
        /// HatchName1 to HatchName7 map onto _hatchName[0] to _hatchName[6]. A null assigned here
        /// is kept, and XmlSerializer leaves a null string out of the file, so the next load brings
        /// back the constructor's "なし".
        /// </summary>
        public String HatchName1
        {
            get
            {
                return _hatchName[0];
            }
            set
            {
                _hatchName[0] = value;
            }
        }

        public String HatchName2
        {
            get
            {
                return _hatchName[1];
            }
            set
            {
                _hatchName[1] = value;
            }
        }

        public String HatchName3
        {
            get
            {
                return _hatchName[2];
            }
            set
            {
                _hatchName[2] = value;
            }
        }

        public String HatchName4
        {
            get
            {
                return _hatchName[3];
            }
            set
            {
                _hatchName[3] = value;
            }
        }

        public String HatchName5
        {
            get
            {
                return _hatchName[4];
            }
            set
            {
                _hatchName[4] = value;
            }
        }

        public String HatchName6
        {
            get
            {
                return _hatchName[5];
            }
            set
            {
                _hatchName[5] = value;
            }
        }

        public String HatchName7
        {
            get
            {
                return _hatchName[6];
            }
            set
            {
                _hatchName[6] = value;
            }
        }

        /// <summary>
        /// HatchScale1 to HatchScale7 pair with HatchName1 to HatchName7 by the same number; both
        /// are backed by the index equal to that number minus one.
        /// </summary>
        public Int16 HatchScale1
        {
            get
            {
                return _hatchScale[0];
            }
            set
            {
                _hatchScale[0] = value;
            }
        }

        public Int16 HatchScale2
        {
            get
            {
                return _hatchScale[1];
            }
            set
            {
                _hatchScale[1] = value;
            }
        }

        public Int16 HatchScale3
        {
            get
            {
                return _hatchScale[2];
            }
            set
            {
                _hatchScale[2] = value;
            }
        }

        public Int16 HatchScale4
        {
            get
            {
                return _hatchScale[3];
            }
            set
            {
                _hatchScale[3] = value;
            }
        }

        public Int16 HatchScale5
        {
            get
            {
                return _hatchScale[4];
            }
            set
            {
                _hatchScale[4] = value;
            }
        }

        public Int16 HatchScale6
        {
            get
            {
                return _hatchScale[5];
            }
            set
            {
                _hatchScale[5] = value;
            }
        }

        public Int16 HatchScale7
        {
            get
            {
                return _hatchScale[6];
            }
            set
            {
                _hatchScale[6] = value;
            }
        }

        public String FontName
        {
            get
            {
                return _fontName;
            }
            set
            {
                _fontName = value;
            }
        }

        public Int16 FormulaStringHeight
        {
            get
            {
                return _formulaStrHeight;
            }
            set
            {
                _formulaStrHeight = value;
            }
        }

        public Int16 FormulaStringFrame
        {
            get
            {
                return _formulaStrFrame;
            }
            set
            {
                _formulaStrFrame = value;
            }
        }

        public String FormulaStringFontName
        {
            get
            {
                return _formulaStrFontName;
            }
            set
            {
                _formulaStrFontName = value;
            }
        }

        public Int16 ActionRClick
        {
            get
            {
                return _actionRClick;
            }
            set
            {
                _actionRClick = value;
            }
        }

        public Int16 ActionMScroll
        {
            get
            {
                return _actionMScroll;
            }
            set
            {
                _actionMScroll = value;
            }
        }

        public String StringFontName
        {
            get
            {
                return _strFontName;
            }
            set
            {
                _strFontName = value;
            }
        }

        public Int16 StringColor
        {
            get
            {
                return _strColor;
            }
            set
            {
                _strColor = value;
            }
        }

        public Int16 StringHeight
        {
            get
            {
                return _strHeight;
            }
            set
            {
                _strHeight = value;
            }
        }

        public Int16 StringWidth
        {
            get
            {
                return _strWidth;
            }
            set
            {
                _strWidth = value;
            }
        }

        public Boolean StringFrame
        {
            get
            {
                return _strFrame;
            }
            set
            {
                _strFrame = value;
            }
        }

        /// <summary>
        /// Backed by _dispRoomClor. The XML element takes the property name, not the field name.
        /// </summary>
        public Boolean DispRoomColor
        {
            get
            {
                return _dispRoomClor;
            }
            set
            {
                _dispRoomClor = value;
            }
        }

        public Int16 RoomColor
        {
            get
            {
                return _roomColor;
            }
            set
            {
                _roomColor = value;
            }
        }

        public Int16 RoomStringHeight
        {
            get
            {
                return _roomStrHeight;
            }
            set
            {
                _roomStrHeight = value;
            }
        }

        public Int16 LengRoomNameSize
        {
            get
            {
                return _lengRoomNameSize;
            }
            set
            {
                _lengRoomNameSize = value;
            }
        }

        public Int16 LengNumberSize
        {
            get
            {
                return _lengNumberSize;
            }
            set
            {
                _lengNumberSize = value;
            }
        }

        public Int16 LengDimSize
        {
            get
            {
                return _lengDimSize;
            }
            set
            {
                _lengDimSize = value;
            }
        }

        public Int16 RoomAreaSize
        {
            get
            {
                return _roomAreaSize;
            }
            set
            {
                _roomAreaSize = value;
            }
        }

        public Int16 LengDispMode
        {
            get
            {
                return _lengDispMode;
            }
            set
            {
                _lengDispMode = value;
            }
        }

        /// <summary>
        /// Returns the live array, so a caller that writes into its elements changes this
        /// instance's setting without going through the setter. The setter likewise keeps the
        /// caller's array reference.
        /// </summary>
        public Int16[] LengDefTypeMode1
        {
            get
            {
                return _lengDefTypeMode1;
            }
            set
            {
                _lengDefTypeMode1 = value;
            }
        }

        public Int16[] LengDefTypeMode2
        {
            get
            {
                return _lengDefTypeMode2;
            }
            set
            {
                _lengDefTypeMode2 = value;
            }
        }

        public Int16 PartSize
        {
            get
            {
                return _partSize;
            }
            set
            {
                _partSize = value;
            }
        }

        /// <summary>
        /// Only this value and the PartsColor entries are Int32. The other numeric settings are
        /// Int16, so they cannot hold a value above 32767.
        /// </summary>
        public Int32 ProhibitCellColor
        {
            get
            {
                return _prohibitCellColor;
            }
            set
            {
                _prohibitCellColor = value;
            }
        }

        /*///////////////////////////////////////////////////////////
         *   ファイル操作メソッド
         * ========================================================*/
        /// <summary>
        /// ファイル保存メソッド
        /// </summary>
        /// <returns>正常:true/異常:false</returns>
        public Boolean SaveFile(String DrawName)
        {
            // 参照モードの場合は処理しない
            if (GlobalVar.RefModeFlg == true)
            {
                // In reference mode nothing is written, yet true is returned, so callers treat it
                // as a successful save.
                return true;
            }

            // Stays false unless serialization finishes; any exception below leaves it false.
            Boolean ret = false;

            try
            {
                // The parameter DrawName hides the DrawName property, so here it is the target
                // folder. The property's value is only serialized as data. For LoadEnvSetting to
                // find this file later, the folder must be GlobalVar.ProjectFolder, a backslash
                // and the drawing name.
                String path = DrawName;
                // The file name is joined with one backslash, so the folder is expected without a
                // trailing one.
                path += "\\EnvManage.XML";
                // Objectをxml形式にシリアライズして保存
                XmlSerializer serializer = new XmlSerializer(typeof(EnvironmentManager));
                // Append is false, so an existing file is overwritten. UTF8Encoding(false) writes
                // no byte-order mark. If the folder does not exist, the StreamWriter constructor
                // throws DirectoryNotFoundException, which is caught below.
                using (StreamWriter streamWriter = new StreamWriter(path, false, new UTF8Encoding(false)))
                {
                    // Writes every public read/write property of this instance, including the
                    // DrawName property and both LengDefTypeMode arrays.
                    serializer.Serialize(streamWriter, this);
                    streamWriter.Close();
                }
                ret = true;

            }
            catch (Exception)
            {
            }

            // Any failure, such as a bad path or denied access, is swallowed and reported only as
            // false.
            return ret;
        }

        /// <summary>
        /// Reads EnvManage.XML either for one drawing (MasterEnvironment false) or from the folder
        /// that holds the running assembly (true). On success it replaces setting with a newly
        /// deserialized instance and returns true. If the file is missing, it shows a message box
        /// naming the folder and returns false. On any exception it returns false with no message.
        /// In every failing case the caller's setting is left untouched.
        /// </summary>
        public static Boolean LoadEnvSetting(Boolean MasterEnvironment, String DrawName, ref EnvironmentManager setting)
        {
            // Set to true only after deserialization succeeds.
            Boolean ret = false;
            
            try
            {
                // Starts empty so that the master-branch loop puts a backslash only between
                // elements, never before the first one.
                String path = "";

                // 図面指定の環境ファイル設定パスを取得
                if (MasterEnvironment == false)
                {
                    // Example: ProjectFolder P and DrawName D give P\D\EnvManage.XML. DrawName is
                    // used as a folder name, not as a full path.
                    path = GlobalVar.ProjectFolder + "\\";
                    path += DrawName;
                    path += "\\EnvManage.XML";
                }
                else
                {
                    // Rebuilds the assembly's folder. Every element of the split except the last
                    // is rejoined with backslashes, so when the split is made at each backslash,
                    // the assembly file name is dropped and its folder remains.
                    string[] lst = CommonFunc.PathSplit(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    // An empty split gives Length - 1 = -1, so the loop does not run and the path
                    // becomes just \EnvManage.XML.
                    for (short i = 0; i < (lst.Length - 1); i++)
                    {
                        if (path.Length > 0)
                        {
                            path += '\\';
                        }
                        path += lst[i];
                    }
                    path += "\\EnvManage.XML";
                }

                // 環境設定ファイルが存在すれば呼び出し
                if (File.Exists(path) == true)
                {
                    // Elements with unknown names are ignored and missing ones keep the
                    // constructor defaults. Malformed XML makes Deserialize throw
                    // InvalidOperationException, which is caught below with setting unchanged.
                    XmlSerializer serializer = new XmlSerializer(typeof(EnvironmentManager));
                    // Reads as UTF-8. A byte-order mark is still detected if present, because this
                    // StreamReader constructor detects one by default.
                    using (StreamReader reader = new StreamReader(path, new UTF8Encoding(false)))
                    {
                        // The caller's reference is replaced, not filled in, so any other
                        // reference to the old instance keeps the old values.
                        setting = (EnvironmentManager)serializer.Deserialize(reader);
                        reader.Close();
                    }
                    ret = true;
                }
                else
                {
                    // ファイルが存在しない場合、エラー
                    String strPath = "";
                    // Drops the file name with the same rejoin-all-but-last loop, so the message
                    // shows the folder that lacked EnvManage.XML.
                    if (path.IndexOf("\\") >= 0)
                    {
                        string[] lst = CommonFunc.PathSplit(path);
                        for (short i = 0; i < (lst.Length - 1); i++)
                        {
                            if (strPath.Length > 0)
                            {
                                strPath += '\\';
                            }
                            strPath += lst[i];
                        }
                    }

                    // The folder is put directly in front of the resource text, with no separator
                    // between them.
                    String msg = strPath + Resource.Message.ID_CMD_ENVIROMENT_ERR_MSG1;
                    // The message box blocks until the user dismisses it; then the method returns
                    // false.
                    MessageBox.Show(msg);

                }
            }
            catch (Exception)
            {
            }

            // True only when the file existed and was deserialized without error.
            return ret;
        }
    }
}
