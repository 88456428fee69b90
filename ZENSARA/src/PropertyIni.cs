/*
 * Loads a property-mapping file chosen through BIM.INI and uses it to copy IFC property values
 * into numbered slots of building element objects. The constructor reads the code page 932 file
 * section by section into one entry list per element kind. Each GetPropertyAry method then resets
 * its main slot arrays, asks a private lookup helper for the entries whose Key matches each IFC
 * property name, and switches on the entry's label to choose a slot. When several IFC properties
 * feed one slot, an entry with a lower Order can replace an earlier value. Any value found in
 * _readIfcDataSetting.UnReadPropStr is left out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;

namespace ZENSARA
{
    /// <summary>
    /// The instance holds the parsed tables and the UnReadPropStr setting. Entries are added to its
    /// lists only inside the constructor. After construction, the GetPropertyAry methods, the
    /// lookup helpers and the IsPertition tests only read those lists, so one instance can be used
    /// for any number of elements.
    /// </summary>
    class PropertyIni
    {
        /// <summary>
        /// The caller must assign this before any GetPropertyAry call. Each of those methods reads
        /// UnReadPropStr from it the moment a matched value is about to be stored in a slot. If it
        /// is still null, that read throws, the method's catch prints the message, and the element
        /// comes back with only the slots filled before that point.
        /// </summary>
        public ReadIfcDataSetting _readIfcDataSetting;

        /// <summary>
        /// Win32 reader used by ReadIniFile. No CharSet is given, so the default ANSI marshaling
        /// applies to the path, section, key and returned text, and they are converted through the
        /// system code page.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileString")]
        public static extern UInt32 GetPrivateProfileString(String lpAppName,
        String lpKeyName, String lpDefault, System.Text.StringBuilder lpReturnedString,
        UInt32 nSize, String lpFileName);

        [DllImport("kernel32.dll")]
        public static extern int WritePrivateProfileString(
            string lpApplicationName,
            string lpKeyName,
            string lpstring,
            string lpFileName);

        /// <summary>
        /// Entries of the "[独立基礎]" section, read only through getPropertyIniLineFooting by
        /// GetPropertyAryFooting. Like every list below, it is filled once in the constructor in
        /// file order and never changed afterwards.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _footingAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Entries of the "[布基礎]" section, read by GetPropertyAryFootingLine through
        /// getPropertyIniLineFootingLine.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _footingLineAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Entries of the "[柱]" section, read by GetPropertyAryColumn.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _columnAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Entries of the "[梁]" section, read by GetPropertyAryBeam.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _beamAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Entries of the "[床]" section, read by GetPropertyArySlab for its 69 Property slots.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _slabAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Entries of the "[壁]" section, read by GetPropertyAryWall for its 58 Property slots.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _wallAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Entries of the "[階段]" section, read by GetPropertyAryStair.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _stairAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Entries of the "[パラペット]" section, read by GetPropertyAryParapet.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _parapetAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Entries of the "[杭]" section, read by GetPropertyAryFootingPile.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _footingPileAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Entries of the "[部屋情報]" section, read by GetPropertyArySpace in both its single-value
        /// and quantity passes.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _spaceAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Entries of the "[部位情報]" section. Slab, covering, curtain wall, wall and partition
        /// methods all share this list, each sending the area labels to a different PropertyBui
        /// slot.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _buiAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Entries of the "[部材仕様]" section, the only ones stored as PropertyIniLineBuzai. Besides
        /// the per-name lookup, this list is scanned whole by the constructor,
        /// GetPropertyAryPertition, GetPropertyAryDoor and GetPropertyAryWindow for keys beginning
        /// with "#".
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLineBuzai> _buzaiAry = new System.Collections.Generic.List<PropertyIniLineBuzai>();
        /// <summary>
        /// Entries of the "[間仕切]" section. They feed partition slots, the material layers of slabs,
        /// walls and partitions, and the substring tests in IsPertition and IsPertitionStructure.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _pertitionAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Entries of the "[建具・開口]" section, read by GetPropertyAryOpening for both property and
        /// quantity passes.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _openingAry = new System.Collections.Generic.List<PropertyIniLine>();
        /// <summary>
        /// Separate copies of the "[建具・開口]" entries, plus the derived entry the constructor may
        /// add, read by GetPropertyAryCurtainWall.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> _curtainWallAry = new System.Collections.Generic.List<PropertyIniLine>();

        /// <summary>
        /// Finds the property file for applicationType through BIM.INI in iniFolderPath and parses
        /// it into the section lists. Any failure, such as a missing property file, is printed to
        /// the console. The lists keep whatever had been added before it, so construction itself
        /// does not throw to the caller.
        /// </summary>
        public PropertyIni(int applicationType, string iniFolderPath)
        {
            try
            {
                // VBStrings.Right takes the final character. When that character is not a
                // backslash, one is appended, so a folder path with or without a trailing
                // backslash is handled alike.
                if (VBStrings.Right(iniFolderPath, 1) != "\\") { iniFolderPath += "\\"; }
                string iniFilePath = "";
                // The cast turns the numeric argument into ApplicationType. Each of the three
                // named types reads its own key from section INIPATH of BIM.INI. Every other
                // number, including values the enum does not define, falls to the default and
                // reads COMMONPROPERTY. The text read is used directly as the path of the property
                // file.
                switch ((ApplicationType)applicationType)
                {
                    case ApplicationType.Revit:
                        iniFilePath = ReadIniFile(iniFolderPath + "\\BIM.INI", "INIPATH", "REVITPROPERTY"); break;
                    case ApplicationType.Archi:
                        iniFilePath = ReadIniFile(iniFolderPath + "\\BIM.INI", "INIPATH", "ARCHICADPROPERTY"); break;
                    case ApplicationType.Gloobe:
                        iniFilePath = ReadIniFile(iniFolderPath + "\\BIM.INI", "INIPATH", "GLOOBEPROPERTY"); break;
                    default:
                        iniFilePath = ReadIniFile(iniFolderPath + "\\BIM.INI", "INIPATH", "COMMONPROPERTY"); break;
                }

                // ReadIniFile returns "" when BIM.INI, the INIPATH section or the key is missing.
                // Parsing is then skipped and all lists stay empty, so every later lookup finds
                // nothing and every slot keeps the object created for it.
                if (iniFilePath != "")
                {
                    // sw holds the section currently being read: 0 before any recognised header,
                    // then 1 to 14. Because of the sw > 0 test below, data lines that appear
                    // before the first recognised header are dropped.
                    int sw = 0;
                    // Code page 932 is the Windows Shift_JIS encoding, the encoding in which the
                    // Japanese headers and labels compared below are decoded. The using block
                    // closes the file even when a line throws.
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(iniFilePath, Encoding.GetEncoding(932)))
                    {
                        string line = "";
                        // ReadLine returns null at the end of the file. Lines are processed
                        // strictly in file order, which matters because a header affects only the
                        // lines after it.
                        while ((line = sr.ReadLine()) != null)
                        {
                            // Only the ends of the line are trimmed, so indented lines still
                            // match. Spaces around '=' survive: "A = B" gives the key "A " and the
                            // value " B", which will not match an IFC name "A" or a label "B".
                            line = line.Trim();
                            // Any line starting with '[' counts as a header, even one not listed
                            // below. An unlisted header leaves sw unchanged, so the lines that
                            // follow it keep going into the list of the last recognised section.
                            if (VBStrings.Left(line, 1) == "[")
                            {
                                // Headers must match exactly, brackets included. The numbers
                                // follow the order of the fields they feed. "[建具・開口]" (14) is the
                                // only header whose lines go to two lists.
                                switch (line)
                                {
                                    case "[独立基礎]": sw = 1; break;
                                    case "[布基礎]": sw = 2; break;
                                    case "[柱]": sw = 3; break;
                                    case "[梁]": sw = 4; break;
                                    case "[床]": sw = 5; break;
                                    case "[壁]": sw = 6; break;
                                    case "[階段]": sw = 7; break;
                                    case "[パラペット]": sw = 8; break;
                                    case "[杭]": sw = 9; break;
                                    case "[部屋情報]": sw = 10; break;
                                    case "[部位情報]": sw = 11; break;
                                    case "[部材仕様]": sw = 12; break;
                                    case "[間仕切]": sw = 13; break;
                                    case "[建具・開口]": sw = 14; break;
                                }
                            }
                            else if (sw > 0)
                            {
                                // Lines with no '=' split into a single element and are skipped,
                                // which covers blank lines and free text inside a section. Only
                                // the first two parts are used, so "A=B=C" keeps "A" as the key
                                // and takes its values from "B" alone.
                                string[] wordAry = null;
                                wordAry = line.Split('=');
                                if (wordAry.Length > 1)
                                {
                                    string key = wordAry[0];
                                    string[] valAry = null;
                                    // '■' separates the alternative values on one line. Each piece
                                    // becomes its own entry, built from the piece, the text before
                                    // '=' and the piece's 0-based position cnt. For example,
                                    // "K=X■Y■Z" yields three entries at positions 0, 1 and 2 that
                                    // share K. An empty right-hand side still yields one entry
                                    // whose piece is "".
                                    valAry = wordAry[1].Split('■');
                                    // cnt restarts at 0 for every data line and counts only the
                                    // pieces on that line.
                                    int cnt = 0;
                                    foreach (string val in valAry)
                                    {
                                        // sw chooses the target list for every piece of the line.
                                        // Section 12 is the only one stored as
                                        // PropertyIniLineBuzai. Section 14 creates two separate
                                        // objects, one for _openingAry and one for
                                        // _curtainWallAry, so the two lists never share an entry
                                        // object.
                                        switch (sw)
                                        {
                                            case 1:
                                                _footingAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                            case 2:
                                                _footingLineAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                            case 3:
                                                _columnAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                            case 4:
                                                _beamAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                            case 5:
                                                _slabAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                            case 6:
                                                _wallAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                            case 7:
                                                _stairAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                            case 8:
                                                _parapetAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                            case 9:
                                                _footingPileAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                            case 10:
                                                _spaceAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                            case 11:
                                                _buiAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                            case 12:
                                                // getPropertyIniLineBuzai returns these objects. The
                                                // room, door, window and partition methods use their
                                                // Index to pick one of the 20 sub-slots of a
                                                // PropertyBuzai.
                                                _buzaiAry.Add(new PropertyIniLineBuzai(val, key, cnt));
                                                break;
                                            case 13:
                                                _pertitionAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                            case 14:
                                                // Both lists get an entry for the same piece, key
                                                // and position, which makes every "[建具・開口]" label
                                                // visible to the opening and curtain-wall methods
                                                // alike.
                                                _openingAry.Add(new PropertyIniLine(val, key, cnt));
                                                _curtainWallAry.Add(new PropertyIniLine(val, key, cnt));
                                                break;
                                        }
                                        // Incremented for every piece whatever sw is, so a piece's
                                        // position is simply its place on its line.
                                        cnt++;
                                    }
                                }
                            }

                        }
                    }
                }

                // After parsing, the "[部材仕様]" entries are scanned for Key
                // "#カーテンウォール_Pset_StyleName". This also runs when no file was read; _buzaiAry is
                // then empty and nothing happens.
                foreach (PropertyIniLineBuzai line in _buzaiAry)
                {
                    if (line.Key == "#カーテンウォール_Pset_StyleName")
                    {
                        switch (line.Value)
                        {
                            case "建具_品名・名称1":
                                // Each such entry whose Value is "建具_品名・名称1" appends one extra
                                // curtain-wall entry built from "StyleName" and "部材名称", with the
                                // list's current length as its position. For example, with 12
                                // entries already present, the new entry gets 12. "部材名称" is the
                                // label that GetPropertyAryCurtainWall routes to Property[5].
                                _curtainWallAry.Add(new PropertyIniLine("StyleName", "部材名称", _curtainWallAry.Count()));
                                break;
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                // Errors are written to the console only. The object is still constructed,
                // possibly with some sections complete and others empty.
                System.Console.WriteLine(err.Message);
            }
        }

        /// <summary>
        /// Fills footingData.Property with 34 slots from the IFC single values whose entity numbers
        /// are listed in propertyIdAry, using the "[独立基礎]" entries. ifcDataAryIndex maps an entity
        /// number to its position in ifcDataAry. The object passed in is modified in place and also
        /// returned.
        /// </summary>
        public Footing GetPropertyAryFooting(Footing footingData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // Replaces any earlier Property array, so calling this again on the same object
            // discards previous results. The length must exceed the highest slot number used in
            // the switch below (33). A larger slot number would throw and end the whole method
            // through the catch.
            footingData.Property = new PropertyString[34];
            try
            {
                for (int i = 0; i < footingData.Property.Length; i++)
                {
                    // Every slot gets an object before any lookup, so the comparisons below can
                    // read Value and Order of slots that were never assigned.
                    footingData.Property[i] = new PropertyString();
                }

                // Properties are handled in list order. Among non-empty values whose entries have
                // equal Order, the first one stored wins, because a later value replaces a filled
                // slot only when its Order is strictly lower.
                foreach (int propertyId in propertyIdAry)
                {
                    // A null element in ifcDataAry is skipped. An entity number outside
                    // ifcDataAryIndex, or an element that is not an IfcPropertySingleValue, throws
                    // instead, and the catch then abandons all remaining ids.
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        // The explicit cast is the point where a mismatched object type would
                        // throw; every element referenced from propertyIdAry is expected to be a
                        // single value.
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        // Returns every "[独立基礎]" entry whose Key equals the IFC property name
                        // exactly. One IFC property can therefore fill several slots, and several
                        // IFC properties can compete for the same slot.
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineFooting(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            // -1 marks a label that has no slot; such entries are ignored.
                            int iSetNo = -1;
                            // Slots 0 to 2 take the mark, concrete strength and formwork labels.
                            // Slots 3 to 8 and 9 to 14 take the X and Y base bars (grade and
                            // diameter of bars ① and ②, then count and pitch). Slots 15 to 17 take
                            // the diagonal bars, 18 to 25 the X and Y ハカマ bars, 26 to 29 the
                            // horizontal bars, and 30 to 33 the width-stop bars. Labels must match
                            // character for character, including "(mm)".
                            switch (iniLine.Value)
                            {
                                case "記号":
                                    iSetNo = 0; break;
                                case "コンクリート強度":
                                    iSetNo = 1; break;
                                case "型枠種別":
                                    iSetNo = 2; break;
                                case "X方向ベース筋①材種":
                                    iSetNo = 3; break;
                                case "X方向ベース筋①径(mm)":
                                    iSetNo = 4; break;
                                case "X方向ベース筋②材種":
                                    iSetNo = 5; break;
                                case "X方向ベース筋②径(mm)":
                                    iSetNo = 6; break;
                                case "X方向ベース筋本数":
                                    iSetNo = 7; break;
                                case "X方向ベース筋ピッチ(mm)":
                                    iSetNo = 8; break;
                                case "Y方向ベース筋①材種":
                                    iSetNo = 9; break;
                                case "Y方向ベース筋①径(mm)":
                                    iSetNo = 10; break;
                                case "Y方向ベース筋②材種":
                                    iSetNo = 11; break;
                                case "Y方向ベース筋②径(mm)":
                                    iSetNo = 12; break;
                                case "Y方向ベース筋本数":
                                    iSetNo = 13; break;
                                case "Y方向ベース筋ピッチ(mm)":
                                    iSetNo = 14; break;
                                case "斜筋材種":
                                    iSetNo = 15; break;
                                case "斜筋径(mm)":
                                    iSetNo = 16; break;
                                case "斜筋本数":
                                    iSetNo = 17; break;
                                case "X方向ハカマ筋1材種":
                                    iSetNo = 18; break;
                                case "X方向ハカマ筋1径(mm)":
                                    iSetNo = 19; break;
                                case "X方向ハカマ筋1本数":
                                    iSetNo = 20; break;
                                case "X方向ハカマ筋1ピッチ(mm)":
                                    iSetNo = 21; break;
                                case "Y方向ハカマ筋2材種":
                                    iSetNo = 22; break;
                                case "Y方向ハカマ筋2径(mm)":
                                    iSetNo = 23; break;
                                case "Y方向ハカマ筋2本数":
                                    iSetNo = 24; break;
                                case "Y方向ハカマ筋2ピッチ(mm)":
                                    iSetNo = 25; break;
                                case "横筋材種":
                                    iSetNo = 26; break;
                                case "横筋径(mm)":
                                    iSetNo = 27; break;
                                case "横筋本数":
                                    iSetNo = 28; break;
                                case "横筋ピッチ(mm)":
                                    iSetNo = 29; break;
                                case "巾止筋材種":
                                    iSetNo = 30; break;
                                case "巾止筋径(mm)":
                                    iSetNo = 31; break;
                                case "巾止筋本数":
                                    iSetNo = 32; break;
                                case "巾止筋ピッチ(mm)":
                                    iSetNo = 33; break;
                            }
                            // Only labels with a slot go on to the priority test.
                            if (iSetNo > -1)
                            {
                                // && binds tighter than ||, so the value is taken when the slot is
                                // still empty (null or ""). Otherwise it is taken only when the
                                // incoming value is non-empty and this entry's Order is lower than
                                // the Order stored with the slot. For example, a slot holding
                                // "Fc21" with Order 1 is replaced by "Fc24" arriving with Order 0,
                                // but kept against one with Order 2. An empty incoming value can
                                // only fill an empty slot.
                                if ((footingData.Property[iSetNo].Value == null || footingData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < footingData.Property[iSetNo].Order)
                                {
                                    // Values found in UnReadPropStr are never stored, not even
                                    // into an empty slot. The slot keeps whatever it held, and a
                                    // later source can still fill it.
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        // ID records the source entity as "#" plus its number, so
                                        // entity 1523 gives "#1523". Name gets the label, not the
                                        // IFC property name. Order keeps the entry's rank, so
                                        // later sources for this slot are compared against it.
                                        footingData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        footingData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        footingData.Property[iSetNo].Name = iniLine.Value;
                                        footingData.Property[iSetNo].Value = ifcData.Value;
                                        footingData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                // Any exception ends both loops. Slots assigned before it keep their values, and
                // the partly filled object is still returned.
                System.Console.WriteLine(err.Message);
            }
            // Always returns the same object it was given, filled or not.
            return footingData;
        }

        /// <summary>
        /// Follows the procedure of GetPropertyAryFooting, driven by the "[布基礎]" entries and
        /// writing 31 slots into footingData.Property. The Footing type is shared with the
        /// isolated-footing and pile methods, so whichever of them runs last determines the size
        /// and meaning of Property.
        /// </summary>
        public Footing GetPropertyAryFootingLine(Footing footingData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // 31 slots cover the highest slot used below (30). Calling this after
            // GetPropertyAryFooting on the same object replaces its 34-slot array.
            footingData.Property = new PropertyString[31];
            try
            {
                for (int i = 0; i < footingData.Property.Length; i++)
                {
                    footingData.Property[i] = new PropertyString();
                }

                foreach (int propertyId in propertyIdAry)
                {
                    // Ids whose ifcDataAry element is null carry no value and are skipped. Other
                    // object types make the cast below throw.
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        // Entries come from _footingLineAry only, so a label defined only in
                        // another section never reaches these slots.
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineFootingLine(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Slots 0 to 2 are the same three labels as the other concrete
                            // members. Slots 3 to 10 hold the base bars in the main and
                            // distribution directions (grade, diameter, count and pitch each), and
                            // 11 to 18 the ハカマ bars in the same two directions. Slots 19 to 22
                            // hold the horizontal bars and 23 to 26 the width-stop bars.
                            switch (iniLine.Value)
                            {
                                case "記号":
                                    iSetNo = 0; break;
                                case "コンクリート強度":
                                    iSetNo = 1; break;
                                case "型枠種別":
                                    iSetNo = 2; break;
                                case "主筋方向ベース筋1材種":
                                    iSetNo = 3; break;
                                case "主筋方向ベース筋1径(mm)":
                                    iSetNo = 4; break;
                                case "主筋方向ベース筋1本数":
                                    iSetNo = 5; break;
                                case "主筋方向ベース筋1ピッチ(mm)":
                                    iSetNo = 6; break;
                                case "配力筋方向ベース筋2材種":
                                    iSetNo = 7; break;
                                case "配力筋方向ベース筋2径(mm)":
                                    iSetNo = 8; break;
                                case "配力筋方向ベース筋2本数":
                                    iSetNo = 9; break;
                                case "配力筋方向ベース筋2ピッチ(mm)":
                                    iSetNo = 10; break;
                                case "主筋方向ハカマ筋1材種":
                                    iSetNo = 11; break;
                                case "主筋方向ハカマ筋1径(mm)":
                                    iSetNo = 12; break;
                                case "主筋方向ハカマ筋1本数":
                                    iSetNo = 13; break;
                                case "主筋方向ハカマ筋1ピッチ(mm)":
                                    iSetNo = 14; break;
                                case "配力筋方向ハカマ筋2材種":
                                    iSetNo = 15; break;
                                case "配力筋方向ハカマ筋2径(mm)":
                                    iSetNo = 16; break;
                                case "配力筋方向ハカマ筋2本数":
                                    iSetNo = 17; break;
                                case "配力筋方向ハカマ筋2ピッチ(mm)":
                                    iSetNo = 18; break;
                                case "横筋材種":
                                    iSetNo = 19; break;
                                case "横筋径(mm)":
                                    iSetNo = 20; break;
                                case "横筋本数":
                                    iSetNo = 21; break;
                                case "横筋ピッチ(mm)":
                                    iSetNo = 22; break;
                                case "巾止筋材種":
                                    iSetNo = 23; break;
                                case "巾止筋径(mm)":
                                    iSetNo = 24; break;
                                case "巾止筋本数":
                                    iSetNo = 25; break;
                                case "巾止筋ピッチ(mm)":
                                    iSetNo = 26; break;
                                // Slots 27 and 28 take the short-side dimension and the height.
                                // Slots 29 and 30 take a second base-bar diameter for each
                                // direction; they sit after the bar groups rather than next to
                                // them.
                                case "短辺寸法":
                                    iSetNo = 27; break;
                                case "高さ":
                                    iSetNo = 28; break;
                                case "主筋方向ベース筋径2(mm)":
                                    iSetNo = 29; break;
                                case "配力筋方向ベース筋径2(mm)":
                                    iSetNo = 30; break;
                            }
                            if (iSetNo > -1)
                            {
                                // An empty slot takes any value. A filled one only yields to a
                                // non-empty value whose entry has a strictly lower Order.
                                if ((footingData.Property[iSetNo].Value == null || footingData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < footingData.Property[iSetNo].Order)
                                {
                                    // Values listed in UnReadPropStr are excluded before anything
                                    // is written, so they neither fill the slot nor change its
                                    // Order.
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        // The four fields are written together, so ID, Name, Value
                                        // and Order always describe the same source.
                                        footingData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        footingData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        footingData.Property[iSetNo].Name = iniLine.Value;
                                        footingData.Property[iSetNo].Value = ifcData.Value;
                                        footingData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                // An exception leaves the array partly filled; it is not reset before returning.
                System.Console.WriteLine(err.Message);
            }
            return footingData;
        }

        /// <summary>
        /// Fills columnData.Property with 63 slots from the "[柱]" entries. The lookup, priority and
        /// UnReadPropStr rules are those of GetPropertyAryFooting.
        /// </summary>
        public Column GetPropertyAryColumn(Column columnData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // 63 slots match the highest slot number used below (62).
            columnData.Property = new PropertyString[63];
            try
            {
                for (int i = 0; i < columnData.Property.Length; i++)
                {
                    columnData.Property[i] = new PropertyString();
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        // Looks up the "[柱]" entries by the IFC property name. A null or empty
                        // name returns no entries, and the property contributes nothing.
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineColumn(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Slots 2 to 13 hold main bars 1 to 4 at the column top, and 14 to 25
                            // the same at the base (grade, diameter and count each). Slots 26 to
                            // 40 hold the general, joint and diamond hoops (grade, diameter, pitch
                            // and two direction counts each). Slots 41 to 48 hold two
                            // reinforcing-bar sets with a length, and 49 the attribute.
                            switch (iniLine.Value)
                            {
                                case "記号":
                                    iSetNo = 0; break;
                                case "コンクリート強度":
                                    iSetNo = 1; break;
                                case "柱頭主筋1材種":
                                    iSetNo = 2; break;
                                case "柱頭主筋1径":
                                    iSetNo = 3; break;
                                case "柱頭主筋1本数":
                                    iSetNo = 4; break;
                                case "柱頭主筋2材種":
                                    iSetNo = 5; break;
                                case "柱頭主筋2径":
                                    iSetNo = 6; break;
                                case "柱頭主筋2本数":
                                    iSetNo = 7; break;
                                case "柱頭主筋3材種":
                                    iSetNo = 8; break;
                                case "柱頭主筋3径":
                                    iSetNo = 9; break;
                                case "柱頭主筋3本数":
                                    iSetNo = 10; break;
                                case "柱頭主筋4材種":
                                    iSetNo = 11; break;
                                case "柱頭主筋4径":
                                    iSetNo = 12; break;
                                case "柱頭主筋4本数":
                                    iSetNo = 13; break;
                                case "柱脚主筋1材種":
                                    iSetNo = 14; break;
                                case "柱脚主筋1径":
                                    iSetNo = 15; break;
                                case "柱脚主筋1本数":
                                    iSetNo = 16; break;
                                case "柱脚主筋2材種":
                                    iSetNo = 17; break;
                                case "柱脚主筋2径":
                                    iSetNo = 18; break;
                                case "柱脚主筋2本数":
                                    iSetNo = 19; break;
                                case "柱脚主筋3材種":
                                    iSetNo = 20; break;
                                case "柱脚主筋3径":
                                    iSetNo = 21; break;
                                case "柱脚主筋3本数":
                                    iSetNo = 22; break;
                                case "柱脚主筋4材種":
                                    iSetNo = 23; break;
                                case "柱脚主筋4径":
                                    iSetNo = 24; break;
                                case "柱脚主筋4本数":
                                    iSetNo = 25; break;
                                case "フープ筋一般材種":
                                    iSetNo = 26; break;
                                case "フープ筋一般径":
                                    iSetNo = 27; break;
                                case "フープ筋一般ピッチ(mm)":
                                    iSetNo = 28; break;
                                case "フープ筋一般X方向中子本数":
                                    iSetNo = 29; break;
                                case "フープ筋一般Y方向中子本数":
                                    iSetNo = 30; break;
                                case "フープ筋仕口材種":
                                    iSetNo = 31; break;
                                case "フープ筋仕口径":
                                    iSetNo = 32; break;
                                case "フープ筋仕口ピッチ(mm)":
                                    iSetNo = 33; break;
                                case "フープ筋仕口X方向中子本数":
                                    iSetNo = 34; break;
                                case "フープ筋仕口Y方向中子本数":
                                    iSetNo = 35; break;
                                case "ダイヤフープ材種":
                                    iSetNo = 36; break;
                                case "ダイヤフープ径":
                                    iSetNo = 37; break;
                                case "ダイヤフープピッチ(mm)":
                                    iSetNo = 38; break;
                                case "ダイヤフープX方向本数":
                                    iSetNo = 39; break;
                                case "ダイヤフープY方向本数":
                                    iSetNo = 40; break;
                                case "補強筋1材種":
                                    iSetNo = 41; break;
                                case "補強筋1径":
                                    iSetNo = 42; break;
                                case "補強筋1長さ":
                                    iSetNo = 43; break;
                                case "補強筋1本数":
                                    iSetNo = 44; break;
                                case "補強筋2材種":
                                    iSetNo = 45; break;
                                case "補強筋2径":
                                    iSetNo = 46; break;
                                case "補強筋2長さ":
                                    iSetNo = 47; break;
                                case "補強筋2本数":
                                    iSetNo = 48; break;
                                case "属性":
                                    iSetNo = 49; break;
                                // Both the ASCII "X" and the full-width "Ｘ" spelling go to slot
                                // 50, and "Y" or "Ｙ" to 51. The switch compares strings exactly,
                                // so listing both lets either spelling in the file work.
                                case "断面寸法X":
                                case "断面寸法Ｘ":
                                    iSetNo = 50; break;
                                case "断面寸法Y":
                                case "断面寸法Ｙ":
                                    iSetNo = 51; break;
                                case "芯鉄筋材種":
                                    iSetNo = 52; break;
                                case "芯鉄筋径":
                                    iSetNo = 53; break;
                                case "芯鉄筋総本数":
                                    iSetNo = 54; break;
                                case "芯鉄筋X本数":
                                    iSetNo = 55; break;
                                case "芯鉄筋Y本数":
                                    iSetNo = 56; break;
                                // Slots 52 to 56 hold the core bars. Slots 57 to 62 hold the steel
                                // material, type and four size values A to D, whose labels use
                                // full-width letters only.
                                case "鉄骨材質":
                                    iSetNo = 57; break;
                                case "鉄骨材種":
                                    iSetNo = 58; break;
                                case "鉄骨サイズＡ":
                                    iSetNo = 59; break;
                                case "鉄骨サイズＢ":
                                    iSetNo = 60; break;
                                case "鉄骨サイズＣ":
                                    iSetNo = 61; break;
                                case "鉄骨サイズＤ":
                                    iSetNo = 62; break;
                            }
                            if (iSetNo > -1)
                            {
                                // An empty slot always accepts. A filled one is replaced only by a
                                // non-empty value from an entry with a strictly lower Order.
                                if ((columnData.Property[iSetNo].Value == null || columnData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < columnData.Property[iSetNo].Order)
                                {
                                    // UnReadPropStr filtering happens after the priority test, so
                                    // a filtered value neither writes nor changes Order.
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        columnData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        columnData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        columnData.Property[iSetNo].Name = iniLine.Value;
                                        columnData.Property[iSetNo].Value = ifcData.Value;
                                        columnData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                // Console output is the only report, so callers cannot tell a partial result from
                // a complete one.
                System.Console.WriteLine(err.Message);
            }
            return columnData;
        }

        /// <summary>
        /// Fills beamData.Property with 84 slots from the "[梁]" entries. The lookup and priority
        /// rules are those of GetPropertyAryFooting.
        /// </summary>
        public Beam GetPropertyAryBeam(Beam beamData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // 84 slots, the highest one used being 83.
            beamData.Property = new PropertyString[84];
            try
            {
                for (int i = 0; i < beamData.Property.Length; i++)
                {
                    beamData.Property[i] = new PropertyString();
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        // The lookup is an exact, case-sensitive comparison of Key with the IFC
                        // property name.
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineBeam(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Slots 2 and 3 are the grade and diameter of main bar ①. Slots 4 to
                            // 20 cover the start section, 21 to 37 the centre, and 38 to 54 the
                            // end. Each section holds six main-bar layers (top 1 to 3, then bottom
                            // 3 to 1), stirrup grade, diameter, count and pitch, web-bar grade,
                            // diameter and count, and width-stop grade, diameter, count and pitch.
                            switch (iniLine.Value)
                            {
                                case "記号":
                                    iSetNo = 0; break;
                                case "コンクリート強度":
                                    iSetNo = 1; break;
                                case "主筋①材種":
                                    iSetNo = 2; break;
                                // Beam labels use the full-width parentheses "（mm）" and the
                                // full-width colon "：", unlike the footing labels. A file entry
                                // written with ASCII "(mm)" would therefore not match.
                                case "主筋①径（mm）":
                                    iSetNo = 3; break;
                                case "始端主筋①：上端1段目":
                                    iSetNo = 4; break;
                                case "始端主筋①：上端2段目":
                                    iSetNo = 5; break;
                                case "始端主筋①：上端3段目":
                                    iSetNo = 6; break;
                                case "始端主筋①：下端3段目":
                                    iSetNo = 7; break;
                                case "始端主筋①：下端2段目":
                                    iSetNo = 8; break;
                                case "始端主筋①：下端1段目":
                                    iSetNo = 9; break;
                                case "始端スターラップ材種":
                                    iSetNo = 10; break;
                                case "始端スターラップ径（mm）":
                                    iSetNo = 11; break;
                                case "始端スターラップ：本数":
                                    iSetNo = 12; break;
                                case "始端スターラップ：ピッチ（mm）":
                                    iSetNo = 13; break;
                                case "始端腹筋材種":
                                    iSetNo = 14; break;
                                case "始端腹筋径（mm）":
                                    iSetNo = 15; break;
                                case "始端腹筋本数":
                                    iSetNo = 16; break;
                                case "始端巾止筋材種":
                                    iSetNo = 17; break;
                                case "始端巾止筋径（mm）":
                                    iSetNo = 18; break;
                                case "始端巾止筋本数":
                                    iSetNo = 19; break;
                                case "始端巾止筋ピッチ（mm）":
                                    iSetNo = 20; break;
                                case "中央主筋①：上端1段目":
                                    iSetNo = 21; break;
                                case "中央主筋①：上端2段目":
                                    iSetNo = 22; break;
                                case "中央主筋①：上端3段目":
                                    iSetNo = 23; break;
                                case "中央主筋①：下端3段目":
                                    iSetNo = 24; break;
                                case "中央主筋①：下端2段目":
                                    iSetNo = 25; break;
                                case "中央主筋①：下端1段目":
                                    iSetNo = 26; break;
                                case "中央スターラップ材種":
                                    iSetNo = 27; break;
                                case "中央スターラップ径（mm）":
                                    iSetNo = 28; break;
                                case "中央スターラップ：本数":
                                    iSetNo = 29; break;
                                case "中央スターラップ：ピッチ（mm）":
                                    iSetNo = 30; break;
                                case "中央腹筋材種":
                                    iSetNo = 31; break;
                                case "中央腹筋径（mm）":
                                    iSetNo = 32; break;
                                case "中央腹筋本数":
                                    iSetNo = 33; break;
                                case "中央巾止筋材種":
                                    iSetNo = 34; break;
                                case "中央巾止筋径（mm）":
                                    iSetNo = 35; break;
                                case "中央巾止筋本数":
                                    iSetNo = 36; break;
                                case "中央巾止筋ピッチ（mm）":
                                    iSetNo = 37; break;
                                case "終端主筋①：上端1段目":
                                    iSetNo = 38; break;
                                case "終端主筋①：上端2段目":
                                    iSetNo = 39; break;
                                case "終端主筋①：上端3段目":
                                    iSetNo = 40; break;
                                case "終端主筋①：下端3段目":
                                    iSetNo = 41; break;
                                case "終端主筋①：下端2段目":
                                    iSetNo = 42; break;
                                case "終端主筋①：下端1段目":
                                    iSetNo = 43; break;
                                case "終端スターラップ材種":
                                    iSetNo = 44; break;
                                case "終端スターラップ径（mm）":
                                    iSetNo = 45; break;
                                case "終端スターラップ：本数":
                                    iSetNo = 46; break;
                                case "終端スターラップ：ピッチ（mm）":
                                    iSetNo = 47; break;
                                case "終端腹筋材種":
                                    iSetNo = 48; break;
                                case "終端腹筋径（mm）":
                                    iSetNo = 49; break;
                                case "終端腹筋本数":
                                    iSetNo = 50; break;
                                case "終端巾止筋材種":
                                    iSetNo = 51; break;
                                case "終端巾止筋径（mm）":
                                    iSetNo = 52; break;
                                case "終端巾止筋本数":
                                    iSetNo = 53; break;
                                case "終端巾止筋ピッチ（mm）":
                                    iSetNo = 54; break;
                                // Slots 55 and 56 hold the grade and diameter of main bar ②. Slots
                                // 57 to 74 hold its six layers at start, centre and end, in the
                                // same layer order as bar ①.
                                case "主筋②材種":
                                    iSetNo = 55; break;
                                case "主筋②径（mm）":
                                    iSetNo = 56; break;
                                case "始端主筋②：上端1段目":
                                    iSetNo = 57; break;
                                case "始端主筋②：上端2段目":
                                    iSetNo = 58; break;
                                case "始端主筋②：上端3段目":
                                    iSetNo = 59; break;
                                case "始端主筋②：下端3段目":
                                    iSetNo = 60; break;
                                case "始端主筋②：下端2段目":
                                    iSetNo = 61; break;
                                case "始端主筋②：下端1段目":
                                    iSetNo = 62; break;
                                case "中央主筋②：上端1段目":
                                    iSetNo = 63; break;
                                case "中央主筋②：上端2段目":
                                    iSetNo = 64; break;
                                case "中央主筋②：上端3段目":
                                    iSetNo = 65; break;
                                case "中央主筋②：下端3段目":
                                    iSetNo = 66; break;
                                case "中央主筋②：下端2段目":
                                    iSetNo = 67; break;
                                case "中央主筋②：下端1段目":
                                    iSetNo = 68; break;
                                case "終端主筋②：上端1段目":
                                    iSetNo = 69; break;
                                case "終端主筋②：上端2段目":
                                    iSetNo = 70; break;
                                case "終端主筋②：上端3段目":
                                    iSetNo = 71; break;
                                case "終端主筋②：下端3段目":
                                    iSetNo = 72; break;
                                case "終端主筋②：下端2段目":
                                    iSetNo = 73; break;
                                case "終端主筋②：下端1段目":
                                    iSetNo = 74; break;
                                // Slot 75 is the attribute and 76 and 77 the beam depth and width.
                                // Slots 78 to 83 hold the steel material, type and sizes A to D.
                                case "属性":
                                    iSetNo = 75; break;
                                case "梁成":
                                    iSetNo = 76; break;
                                case "梁巾":
                                    iSetNo = 77; break;
                                case "鉄骨材質":
                                    iSetNo = 78; break;
                                case "鉄骨材種":
                                    iSetNo = 79; break;
                                case "鉄骨サイズＡ":
                                    iSetNo = 80; break;
                                case "鉄骨サイズＢ":
                                    iSetNo = 81; break;
                                case "鉄骨サイズＣ":
                                    iSetNo = 82; break;
                                case "鉄骨サイズＤ":
                                    iSetNo = 83; break;
                            }
                            if (iSetNo > -1)
                            {
                                // A slot is replaced only when it is empty, or by a non-empty
                                // value whose entry has a strictly lower Order.
                                if ((beamData.Property[iSetNo].Value == null || beamData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < beamData.Property[iSetNo].Order)
                                {
                                    // Values named in UnReadPropStr are not written.
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        beamData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        beamData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        beamData.Property[iSetNo].Name = iniLine.Value;
                                        beamData.Property[iSetNo].Value = ifcData.Value;
                                        beamData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                // Values written before an exception stay in beamData.Property.
                System.Console.WriteLine(err.Message);
            }
            return beamData;
        }

        /// <summary>
        /// Fills slabData in three passes per IFC property. The "[床]" entries go into 69 Property
        /// slots, and the "[部位情報]" entries into six PropertyBui slots. "[間仕切]" entries whose labels
        /// start with "床オブジェクト" go into four PropertyMaterial layers. A property can contribute to
        /// all three if its name is keyed in each section.
        /// </summary>
        public Slab GetPropertyArySlab(Slab slabData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // Property and PropertyBui are always recreated, so earlier values on slabData are
            // discarded.
            slabData.Property = new PropertyString[69];
            // PropertyBui has six slots for every element type. The area, perimeter and
            // structure-mark labels use slots 0 to 5, with the area slot depending on the element
            // type.
            slabData.PropertyBui = new PropertyString[6];
            try
            {
                for (int i = 0; i < slabData.Property.Length; i++)
                {
                    slabData.Property[i] = new PropertyString();
                }
                for (int i = 0; i < slabData.PropertyBui.Length; i++)
                {
                    slabData.PropertyBui[i] = new PropertyString();
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];

                        // First pass: the "[床]" entries, with the same priority and UnReadPropStr
                        // rules as the footing methods.
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineSlab(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Slot 3 holds the bar type. Slots 4 to 18 cover the top short side,
                            // 19 to 33 the top long side, 34 to 48 the bottom short side, and 49
                            // to 63 the bottom long side. Each side is split into end, centre and
                            // column strip, each with grade 1, diameter 1, grade 2, diameter 2 and
                            // pitch.
                            switch (iniLine.Value)
                            {
                                case "記号":
                                    iSetNo = 0; break;
                                case "コンクリート強度":
                                    iSetNo = 1; break;
                                case "型枠種別":
                                    iSetNo = 2; break;
                                case "配筋タイプ":
                                    iSetNo = 3; break;
                                case "上端短辺端部材種1":
                                    iSetNo = 4; break;
                                case "上端短辺端部径1(mm)":
                                    iSetNo = 5; break;
                                case "上端短辺端部材種2":
                                    iSetNo = 6; break;
                                case "上端短辺端部径2(mm)":
                                    iSetNo = 7; break;
                                case "上端短辺端部ピッチ(mm)":
                                    iSetNo = 8; break;
                                case "上端短辺中央材種1":
                                    iSetNo = 9; break;
                                case "上端短辺中央径1(mm)":
                                    iSetNo = 10; break;
                                case "上端短辺中央材種2":
                                    iSetNo = 11; break;
                                case "上端短辺中央径2(mm)":
                                    iSetNo = 12; break;
                                case "上端短辺中央ピッチ(mm)":
                                    iSetNo = 13; break;
                                case "上端短辺柱列材種1":
                                    iSetNo = 14; break;
                                case "上端短辺柱列径1(mm)":
                                    iSetNo = 15; break;
                                case "上端短辺柱列材種2":
                                    iSetNo = 16; break;
                                case "上端短辺柱列径2(mm)":
                                    iSetNo = 17; break;
                                case "上端短辺柱列ピッチ(mm)":
                                    iSetNo = 18; break;

                                case "上端長辺端部材種1":
                                    iSetNo = 19; break;
                                case "上端長辺端部径1(mm)":
                                    iSetNo = 20; break;
                                case "上端長辺端部材種2":
                                    iSetNo = 21; break;
                                case "上端長辺端部径2(mm)":
                                    iSetNo = 22; break;
                                case "上端長辺端部ピッチ(mm)":
                                    iSetNo = 23; break;
                                case "上端長辺中央材種1":
                                    iSetNo = 24; break;
                                case "上端長辺中央径1(mm)":
                                    iSetNo = 25; break;
                                case "上端長辺中央材種2":
                                    iSetNo = 26; break;
                                case "上端長辺中央径2(mm)":
                                    iSetNo = 27; break;
                                case "上端長辺中央ピッチ(mm)":
                                    iSetNo = 28; break;
                                case "上端長辺柱列材種1":
                                    iSetNo = 29; break;
                                case "上端長辺柱列径1(mm)":
                                    iSetNo = 30; break;
                                case "上端長辺柱列材種2":
                                    iSetNo = 31; break;
                                case "上端長辺柱列径2(mm)":
                                    iSetNo = 32; break;
                                case "上端長辺柱列ピッチ(mm)":
                                    iSetNo = 33; break;
                                case "下端短辺端部材種1":
                                    iSetNo = 34; break;
                                case "下端短辺端部径1(mm)":
                                    iSetNo = 35; break;
                                case "下端短辺端部材種2":
                                    iSetNo = 36; break;
                                case "下端短辺端部径2(mm)":
                                    iSetNo = 37; break;
                                case "下端短辺端部ピッチ(mm)":
                                    iSetNo = 38; break;
                                case "下端短辺中央材種1":
                                    iSetNo = 39; break;
                                case "下端短辺中央径1(mm)":
                                    iSetNo = 40; break;
                                case "下端短辺中央材種2":
                                    iSetNo = 41; break;
                                case "下端短辺中央径2(mm)":
                                    iSetNo = 42; break;
                                case "下端短辺中央ピッチ(mm)":
                                    iSetNo = 43; break;
                                case "下端短辺柱列材種1":
                                    iSetNo = 44; break;
                                case "下端短辺柱列径1(mm)":
                                    iSetNo = 45; break;
                                case "下端短辺柱列材種2":
                                    iSetNo = 46; break;
                                case "下端短辺柱列径2(mm)":
                                    iSetNo = 47; break;
                                case "下端短辺柱列ピッチ(mm)":
                                    iSetNo = 48; break;
                                case "下端長辺端部材種1":
                                    iSetNo = 49; break;
                                case "下端長辺端部径1(mm)":
                                    iSetNo = 50; break;
                                case "下端長辺端部材種2":
                                    iSetNo = 51; break;
                                case "下端長辺端部径2(mm)":
                                    iSetNo = 52; break;
                                case "下端長辺端部ピッチ(mm)":
                                    iSetNo = 53; break;
                                case "下端長辺中央材種1":
                                    iSetNo = 54; break;
                                case "下端長辺中央径1(mm)":
                                    iSetNo = 55; break;
                                case "下端長辺中央材種2":
                                    iSetNo = 56; break;
                                case "下端長辺中央径2(mm)":
                                    iSetNo = 57; break;
                                case "下端長辺中央ピッチ(mm)":
                                    iSetNo = 58; break;
                                case "下端長辺柱列材種1":
                                    iSetNo = 59; break;
                                case "下端長辺柱列径1(mm)":
                                    iSetNo = 60; break;
                                case "下端長辺柱列材種2":
                                    iSetNo = 61; break;
                                case "下端長辺柱列径2(mm)":
                                    iSetNo = 62; break;
                                case "下端長辺柱列ピッチ(mm)":
                                    iSetNo = 63; break;
                                case "先端補強筋材種":
                                    iSetNo = 64; break;
                                case "先端補強筋径(mm)":
                                    iSetNo = 65; break;
                                case "先端補強筋本数":
                                    iSetNo = 66; break;
                                case "属性":
                                    iSetNo = 67; break;
                                // Slots 64 to 66 hold the tip reinforcement, 67 the attribute, and
                                // 68 the "土間フラグ" value.
                                case "土間フラグ":
                                    iSetNo = 68; break;
                            }
                            if (iSetNo > -1)
                            {
                                if ((slabData.Property[iSetNo].Value == null || slabData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < slabData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        slabData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        slabData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        slabData.Property[iSetNo].Name = iniLine.Value;
                                        slabData.Property[iSetNo].Value = ifcData.Value;
                                        slabData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }

                        // Second pass over the same IFC property: the "[部位情報]" entries keyed by
                        // its name.
                        iniLines = getPropertyIniLineBui(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // For slabs, any of the four area labels goes to slot 0. The other
                            // element methods send them to slot 1 (walls and partitions), 2
                            // (coverings) or 4 (curtain walls). The ceiling perimeter always goes
                            // to 3 and the structure mark to 5.
                            switch (iniLine.Value)
                            {
                                case "床_面積（㎡）":
                                case "壁_面積（㎡）":
                                case "天井_面積（㎡）":
                                case "カーテンウォール_面積（㎡）":
                                    iSetNo = 0;break;
                                case "天井周長(mm)":
                                    iSetNo = 3; break;
                                case "構造体記号":
                                    iSetNo = 5; break;
                            }
                            if (iSetNo > -1)
                            {
                                if ((slabData.Property[iSetNo].Value == null || slabData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < slabData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        slabData.PropertyBui[iSetNo].ID = "#" + propertyId.ToString();
                                        slabData.PropertyBui[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        slabData.PropertyBui[iSetNo].Name = iniLine.Value;
                                        slabData.PropertyBui[iSetNo].Value = ifcData.Value;
                                        slabData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }

                        // Third pass: the partition list is searched by the same IFC name, but
                        // only the floor-object labels below have an effect here. Partition labels
                        // such as "構造区分" are ignored.
                        iniLines = getPropertyIniLinePertition(ifcData.Name);
                        // Created on first use and reused for later properties. If the caller
                        // already supplied an array, it is kept, so every element of it must be
                        // non-null or the first assignment below throws.
                        if (slabData.PropertyMaterial is null)
                        {
                            slabData.PropertyMaterial = new PropertyMaterial[4];
                            for (int i = 0; i < slabData.PropertyMaterial.Count(); i++ )
                            {
                                slabData.PropertyMaterial[i] = new PropertyMaterial();
                            }
                        }

                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            // Index 0 is the finish layer and 1 to 3 the numbered base layers.
                            // Each label writes its own text into Name, Kikaku or Kamoku and the
                            // IFC value into the matching ...Value field. There is no priority
                            // test, so a later property with the same label overwrites an earlier
                            // one.
                            switch (iniLine.Value)
                            {
                                case "床オブジェクト(仕上名称)":
                                    // Name receives the label text and NameValue the IFC value, so
                                    // the layer records both which label matched and what was
                                    // read.
                                    slabData.PropertyMaterial[0].Name = iniLine.Value;
                                    slabData.PropertyMaterial[0].NameValue = ifcData.Value;
                                    break;
                                case "床オブジェクト(仕上規格)":
                                    slabData.PropertyMaterial[0].Kikaku = iniLine.Value;
                                    slabData.PropertyMaterial[0].KikakuValue = ifcData.Value;
                                    break;
                                case "床オブジェクト(仕上科目)":
                                    slabData.PropertyMaterial[0].Kamoku = iniLine.Value;
                                    slabData.PropertyMaterial[0].KamokuValue = ifcData.Value;
                                    break;

                                // The full-width digits "１", "２" and "３" are part of these labels
                                // and must appear that way in the file.
                                case "床オブジェクト(下地１名称)":
                                    slabData.PropertyMaterial[1].Name = iniLine.Value;
                                    slabData.PropertyMaterial[1].NameValue = ifcData.Value;
                                    break;
                                case "床オブジェクト(下地１規格)":
                                    slabData.PropertyMaterial[1].Kikaku = iniLine.Value;
                                    slabData.PropertyMaterial[1].KikakuValue = ifcData.Value;
                                    break;
                                case "床オブジェクト(下地１科目)":
                                    slabData.PropertyMaterial[1].Kamoku = iniLine.Value;
                                    slabData.PropertyMaterial[1].KamokuValue = ifcData.Value;
                                    break;

                                case "床オブジェクト(下地２名称)":
                                    slabData.PropertyMaterial[2].Name = iniLine.Value;
                                    slabData.PropertyMaterial[2].NameValue = ifcData.Value;
                                    break;
                                case "床オブジェクト(下地２規格)":
                                    slabData.PropertyMaterial[2].Kikaku = iniLine.Value;
                                    slabData.PropertyMaterial[2].KikakuValue = ifcData.Value;
                                    break;
                                case "床オブジェクト(下地２科目)":
                                    slabData.PropertyMaterial[2].Kamoku = iniLine.Value;
                                    slabData.PropertyMaterial[2].KamokuValue = ifcData.Value;
                                    break;

                                case "床オブジェクト(下地３名称)":
                                    slabData.PropertyMaterial[3].Name = iniLine.Value;
                                    slabData.PropertyMaterial[3].NameValue = ifcData.Value;
                                    break;
                                case "床オブジェクト(下地３規格)":
                                    slabData.PropertyMaterial[3].Kikaku = iniLine.Value;
                                    slabData.PropertyMaterial[3].KikakuValue = ifcData.Value;
                                    break;
                                case "床オブジェクト(下地３科目)":
                                    slabData.PropertyMaterial[3].Kamoku = iniLine.Value;
                                    slabData.PropertyMaterial[3].KamokuValue = ifcData.Value;
                                    break;                        
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                // An exception ends all three passes for the remaining properties; values already
                // written stay.
                System.Console.WriteLine(err.Message);
            }
            return slabData;
        }

        /// <summary>
        /// Builds coveringData's Property (one slot) and PropertyBui (six slots) from the IFC
        /// single values. It runs two passes like GetPropertyArySlab, but without material layers.
        /// </summary>
        public Covering GetPropertyAryCovering(Covering coveringData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // A single slot, used by the mark label.
            coveringData.Property = new PropertyString[1];
            coveringData.PropertyBui = new PropertyString[6];
            try
            {
                for (int i = 0; i < coveringData.Property.Length; i++)
                {
                    coveringData.Property[i] = new PropertyString();
                }
                for (int i = 0; i < coveringData.PropertyBui.Length; i++)
                {
                    coveringData.PropertyBui[i] = new PropertyString();
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineCovering(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            switch (iniLine.Value)
                            {
                                case "記号":
                                    iSetNo = 0; break;
                            }
                            if (iSetNo > -1)
                            {
                                if ((coveringData.Property[iSetNo].Value == null || coveringData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < coveringData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        coveringData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        coveringData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        coveringData.Property[iSetNo].Name = iniLine.Value;
                                        coveringData.Property[iSetNo].Value = ifcData.Value;
                                        coveringData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }

                        // Second pass: the "[部位情報]" entries for the same IFC property name.
                        iniLines = getPropertyIniLineBui(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // For coverings, the four area labels go to slot 2, the perimeter to 3
                            // and the structure mark to 5.
                            switch (iniLine.Value)
                            {
                                case "床_面積（㎡）":
                                case "壁_面積（㎡）":
                                case "天井_面積（㎡）":
                                case "カーテンウォール_面積（㎡）":
                                    iSetNo = 2; break;
                                case "天井周長(mm)":
                                    iSetNo = 3; break;
                                case "構造体記号":
                                    iSetNo = 5; break;
                            }
                            if (iSetNo > -1)
                            {
                                if ((coveringData.Property[iSetNo].Value == null || coveringData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < coveringData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        coveringData.PropertyBui[iSetNo].ID = "#" + propertyId.ToString();
                                        coveringData.PropertyBui[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        coveringData.PropertyBui[iSetNo].Name = iniLine.Value;
                                        coveringData.PropertyBui[iSetNo].Value = ifcData.Value;
                                        coveringData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return coveringData;
        }

        /// <summary>
        /// Fills curtainWallData.Property (six slots) from _curtainWallAry and PropertyBui (six
        /// slots) from the "[部位情報]" entries. _curtainWallAry holds the "[建具・開口]" entries plus the
        /// "部材名称" entry the constructor may add.
        /// </summary>
        public CurtainWall GetPropertyAryCurtainWall(CurtainWall curtainWallData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // Six slots: mark 0, fitting symbol 1, fitting number 2, W 3, H 4, member name 5.
            curtainWallData.Property = new PropertyString[6];
            curtainWallData.PropertyBui = new PropertyString[6];
            try
            {
                for (int i = 0; i < curtainWallData.Property.Length; i++)
                {
                    curtainWallData.Property[i] = new PropertyString();
                }
                for (int i = 0; i < curtainWallData.PropertyBui.Length; i++)
                {
                    curtainWallData.PropertyBui[i] = new PropertyString();
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        // The curtain-wall list, not _openingAry, is searched, so only this method
                        // sees the derived "部材名称" entry.
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineCurtainWall(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // The cases are not listed in slot order; "記号" maps to 0 even though
                            // it appears after the dimension labels.
                            switch (iniLine.Value)
                            {
                                case "建具記号":
                                    iSetNo = 1; break;
                                case "建具番号":
                                    iSetNo = 2; break;
                                // "W寸法(mm）" and "H寸法(mm）" open with an ASCII '(' and close with a
                                // full-width '）'. File entries must reproduce this mix exactly.
                                case "W寸法(mm）":
                                    iSetNo = 3; break;
                                case "H寸法(mm）":
                                    iSetNo = 4; break;
                                case "記号":
                                    iSetNo = 0; break;
                                case "部材名称":
                                    iSetNo = 5; break;
                            }
                            if (iSetNo > -1)
                            {
                                if ((curtainWallData.Property[iSetNo].Value == null || curtainWallData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < curtainWallData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        curtainWallData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        curtainWallData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        curtainWallData.Property[iSetNo].Name = iniLine.Value;
                                        curtainWallData.Property[iSetNo].Value = ifcData.Value;
                                        curtainWallData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }

                        // Second pass over the same IFC property, using the "[部位情報]" entries.
                        iniLines = getPropertyIniLineBui(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // For curtain walls, the area labels use PropertyBui slot 4. The
                            // perimeter uses 3 and the structure mark 5, as elsewhere.
                            switch (iniLine.Value)
                            {
                                case "床_面積（㎡）":
                                case "壁_面積（㎡）":
                                case "天井_面積（㎡）":
                                case "カーテンウォール_面積（㎡）":
                                    iSetNo = 4; break;
                                case "天井周長(mm)":
                                    iSetNo = 3; break;
                                case "構造体記号":
                                    iSetNo = 5; break;
                            }
                            if (iSetNo > -1)
                            {
                                if ((curtainWallData.Property[iSetNo].Value == null || curtainWallData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < curtainWallData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        curtainWallData.PropertyBui[iSetNo].ID = "#" + propertyId.ToString();
                                        curtainWallData.PropertyBui[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        curtainWallData.PropertyBui[iSetNo].Name = iniLine.Value;
                                        curtainWallData.PropertyBui[iSetNo].Value = ifcData.Value;
                                        curtainWallData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return curtainWallData;
        }

        /// <summary>
        /// Fills wallData in three passes per IFC property. The "[壁]" entries go into 58 Property
        /// slots, and the "[部位情報]" entries into six PropertyBui slots. "[間仕切]" entries with labels
        /// starting "壁オブジェクト" go into four PropertyMaterial layers.
        /// </summary>
        public Wall GetPropertyAryWall(Wall wallData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // 58 slots, up to the attribute at 57.
            wallData.Property = new PropertyString[58];
            wallData.PropertyBui = new PropertyString[6];
            // Unlike in the slab method, the four material layers are recreated on every call, so
            // material values left on wallData from earlier are discarded.
            wallData.PropertyMaterial = new PropertyMaterial[] { new PropertyMaterial(), 
                                                                  new PropertyMaterial(), 
                                                                  new PropertyMaterial(), 
                                                                  new PropertyMaterial() };
            try
            {
                for (int i = 0; i < wallData.Property.Length; i++)
                {
                    wallData.Property[i] = new PropertyString();
                }
                for (int i = 0; i < wallData.PropertyBui.Length; i++)
                {
                    wallData.PropertyBui[i] = new PropertyString();
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        // The first pass uses _wallAry only.
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineWall(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Slots 2 and 3 hold the front and back formwork, and 4 the bar type.
                            // Slots 5 to 9 hold the front vertical bars and 10 to 14 the front
                            // horizontal bars (grade and diameter of ① and ②, then pitch); 15 to
                            // 24 hold the same for the back. Slots 25 to 27 hold the width-stop
                            // bars, and 28 to 36 the vertical, horizontal and diagonal opening
                            // reinforcement (grade, diameter, count).
                            switch (iniLine.Value)
                            {
                                case "記号":
                                    iSetNo = 0; break;
                                case "コンクリート強度":
                                    iSetNo = 1; break;
                                case "型枠種別（前面）":
                                    iSetNo = 2; break;
                                case "型枠種別（背面）":
                                    iSetNo = 3; break;
                                case "配筋タイプ":
                                    iSetNo = 4; break;
                                case "前面縦筋①材種":
                                    iSetNo = 5; break;
                                case "前面縦筋①径(mm)":
                                    iSetNo = 6; break;
                                case "前面縦筋②材種":
                                    iSetNo = 7; break;
                                case "前面縦筋②径(mm)":
                                    iSetNo = 8; break;
                                case "前面縦筋ピッチ(mm)":
                                    iSetNo = 9; break;
                                case "前面横筋①材種":
                                    iSetNo = 10; break;
                                case "前面横筋①径(mm)":
                                    iSetNo = 11; break;
                                case "前面横筋②材種":
                                    iSetNo = 12; break;
                                case "前面横筋②径(mm)":
                                    iSetNo = 13; break;
                                case "前面横筋ピッチ(mm)":
                                    iSetNo = 14; break;
                                case "背面縦筋①材種":
                                    iSetNo = 15; break;
                                case "背面縦筋①径(mm)":
                                    iSetNo = 16; break;
                                case "背面縦筋②材種":
                                    iSetNo = 17; break;
                                case "背面縦筋②径(mm)":
                                    iSetNo = 18; break;
                                case "背面縦筋ピッチ(mm)":
                                    iSetNo = 19; break;
                                case "背面横筋①材種":
                                    iSetNo = 20; break;
                                case "背面横筋①径(mm)":
                                    iSetNo = 21; break;
                                case "背面横筋②材種":
                                    iSetNo = 22; break;
                                case "背面横筋②径(mm)":
                                    iSetNo = 23; break;
                                case "背面横筋ピッチ(mm)":
                                    iSetNo = 24; break;
                                case "巾止筋材種":
                                    iSetNo = 25; break;
                                case "巾止筋径(mm)":
                                    iSetNo = 26; break;
                                case "巾止筋ピッチ(mm)":
                                    iSetNo = 27; break;
                                case "開口補強筋縦材種":
                                    iSetNo = 28; break;
                                case "開口補強筋縦径":
                                    iSetNo = 29; break;
                                case "開口補強筋縦本数":
                                    iSetNo = 30; break;
                                case "開口補強筋横材種":
                                    iSetNo = 31; break;
                                case "開口補強筋横径":
                                    iSetNo = 32; break;
                                case "開口補強筋横本数":
                                    iSetNo = 33; break;
                                case "開口補強筋斜材種":
                                    iSetNo = 34; break;
                                case "開口補強筋斜径":
                                    iSetNo = 35; break;
                                case "開口補強筋斜本数":
                                    iSetNo = 36; break;
                                // Slots 37 to 56 repeat the front and back, vertical and
                                // horizontal layout for the labels prefixed "擁壁". Slot 57 is the
                                // attribute.
                                case "擁壁前面縦筋①材種":
                                    iSetNo = 37; break;
                                case "擁壁前面縦筋①径(mm)":
                                    iSetNo = 38; break;
                                case "擁壁前面縦筋②材種":
                                    iSetNo = 39; break;
                                case "擁壁前面縦筋②径(mm)":
                                    iSetNo = 40; break;
                                case "擁壁前面縦筋ピッチ(mm)":
                                    iSetNo = 41; break;
                                case "擁壁前面横筋①材種":
                                    iSetNo = 42; break;
                                case "擁壁前面横筋①径(mm)":
                                    iSetNo = 43; break;
                                case "擁壁前面横筋②材種":
                                    iSetNo = 44; break;
                                case "擁壁前面横筋②径(mm)":
                                    iSetNo = 45; break;
                                case "擁壁前面横筋ピッチ(mm)":
                                    iSetNo = 46; break;
                                case "擁壁背面縦筋①材種":
                                    iSetNo = 47; break;
                                case "擁壁背面縦筋①径(mm)":
                                    iSetNo = 48; break;
                                case "擁壁背面縦筋②材種":
                                    iSetNo = 49; break;
                                case "擁壁背面縦筋②径(mm)":
                                    iSetNo = 50; break;
                                case "擁壁背面縦筋ピッチ(mm)":
                                    iSetNo = 51; break;
                                case "擁壁背面横筋①材種":
                                    iSetNo = 52; break;
                                case "擁壁背面横筋①径(mm)":
                                    iSetNo = 53; break;
                                case "擁壁背面横筋②材種":
                                    iSetNo = 54; break;
                                case "擁壁背面横筋②径(mm)":
                                    iSetNo = 55; break;
                                case "擁壁背面横筋ピッチ(mm)":
                                    iSetNo = 56; break;
                                case "属性":
                                    iSetNo = 57; break;
                            }
                            if (iSetNo > -1)
                            {
                                // An empty slot always accepts. Otherwise, a non-empty value needs
                                // an entry with a strictly lower Order.
                                if ((wallData.Property[iSetNo].Value == null || wallData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < wallData.Property[iSetNo].Order)
                                {
                                    // Values named in UnReadPropStr are not written.
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        wallData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        wallData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        wallData.Property[iSetNo].Name = iniLine.Value;
                                        wallData.Property[iSetNo].Value = ifcData.Value;
                                        wallData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }

                            }
                        }
                        // Second pass, with the "[部位情報]" entries.
                        iniLines = getPropertyIniLineBui(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Wall area labels use PropertyBui slot 1, the perimeter 3 and the
                            // structure mark 5.
                            switch (iniLine.Value)
                            {
                                case "床_面積（㎡）":
                                case "壁_面積（㎡）":
                                case "天井_面積（㎡）":
                                case "カーテンウォール_面積（㎡）":
                                    iSetNo = 1; break;
                                case "天井周長(mm)":
                                    iSetNo = 3; break;
                                case "構造体記号":
                                    iSetNo = 5; break;
                            }
                            if (iSetNo > -1)
                            {
                                if ((wallData.Property[iSetNo].Value == null || wallData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < wallData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        wallData.PropertyBui[iSetNo].ID = "#" + propertyId.ToString();
                                        wallData.PropertyBui[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        wallData.PropertyBui[iSetNo].Name = iniLine.Value;
                                        wallData.PropertyBui[iSetNo].Value = ifcData.Value;
                                        wallData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }

                            }
                        }

                        // Third pass: partition-list entries for the same IFC name, used only for
                        // the "壁オブジェクト" material labels.
                        iniLines = getPropertyIniLinePertition(ifcData.Name);
                        if (wallData.PropertyMaterial is null)
                        {
                            wallData.PropertyMaterial = new PropertyMaterial[4];
                            for (int i = 0; i < wallData.PropertyMaterial.Count(); i++)
                            {
                                wallData.PropertyMaterial[i] = new PropertyMaterial();
                            }
                        }

                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            // Uses the same layer layout as the slab materials: 0 is the finish
                            // and 1 to 3 the base layers, each with Name, Kikaku and Kamoku plus
                            // their values. A later property with the same label overwrites the
                            // earlier one.
                            switch (iniLine.Value)
                            {
                                case "壁オブジェクト(仕上名称)":
                                    wallData.PropertyMaterial[0].Name = iniLine.Value;
                                    wallData.PropertyMaterial[0].NameValue = ifcData.Value;
                                    break;
                                case "壁オブジェクト(仕上規格)":
                                    wallData.PropertyMaterial[0].Kikaku = iniLine.Value;
                                    wallData.PropertyMaterial[0].KikakuValue = ifcData.Value;
                                    break;
                                case "壁オブジェクト(仕上科目)":
                                    wallData.PropertyMaterial[0].Kamoku = iniLine.Value;
                                    wallData.PropertyMaterial[0].KamokuValue = ifcData.Value;
                                    break;

                                case "壁オブジェクト(下地１名称)":
                                    wallData.PropertyMaterial[1].Name = iniLine.Value;
                                    wallData.PropertyMaterial[1].NameValue = ifcData.Value;
                                    break;
                                case "壁オブジェクト(下地１規格)":
                                    wallData.PropertyMaterial[1].Kikaku = iniLine.Value;
                                    wallData.PropertyMaterial[1].KikakuValue = ifcData.Value;
                                    break;
                                case "壁オブジェクト(下地１科目)":
                                    wallData.PropertyMaterial[1].Kamoku = iniLine.Value;
                                    wallData.PropertyMaterial[1].KamokuValue = ifcData.Value;
                                    break;

                                case "壁オブジェクト(下地２名称)":
                                    wallData.PropertyMaterial[2].Name = iniLine.Value;
                                    wallData.PropertyMaterial[2].NameValue = ifcData.Value;
                                    break;
                                case "壁オブジェクト(下地２規格)":
                                    wallData.PropertyMaterial[2].Kikaku = iniLine.Value;
                                    wallData.PropertyMaterial[2].KikakuValue = ifcData.Value;
                                    break;
                                case "壁オブジェクト(下地２科目)":
                                    wallData.PropertyMaterial[2].Kamoku = iniLine.Value;
                                    wallData.PropertyMaterial[2].KamokuValue = ifcData.Value;
                                    break;

                                case "壁オブジェクト(下地３名称)":
                                    wallData.PropertyMaterial[3].Name = iniLine.Value;
                                    wallData.PropertyMaterial[3].NameValue = ifcData.Value;
                                    break;
                                case "壁オブジェクト(下地３規格)":
                                    wallData.PropertyMaterial[3].Kikaku = iniLine.Value;
                                    wallData.PropertyMaterial[3].KikakuValue = ifcData.Value;
                                    break;
                                case "壁オブジェクト(下地３科目)":
                                    wallData.PropertyMaterial[3].Kamoku = iniLine.Value;
                                    wallData.PropertyMaterial[3].KamokuValue = ifcData.Value;
                                    break;    
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return wallData;
        }

        /// <summary>
        /// Fills stairData.Property with 26 slots from the "[階段]" entries. The lookup and priority
        /// rules are those of GetPropertyAryFooting.
        /// </summary>
        public Stair GetPropertyAryStair(Stair stairData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // 26 slots, the highest one used being 25.
            stairData.Property = new PropertyString[26];
            try
            {
                for (int i = 0; i < stairData.Property.Length; i++)
                {
                    stairData.Property[i] = new PropertyString();
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        // Only _stairAry entries are considered.
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineStair(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Slots 2 to 5 hold the formwork types for bottom, tread, riser and
                            // stringer. Slots 6 to 10 hold width, riser height, tread depth, step
                            // count and slab thickness. Slots 11 to 25 hold five bar groups of
                            // three values each (grade, diameter, then count or pitch).
                            switch (iniLine.Value)
                            {
                                case "記号":
                                    iSetNo = 0; break;
                                case "コンクリート強度":
                                    iSetNo = 1; break;
                                case "型枠種別（底）":
                                    iSetNo = 2; break;
                                case "型枠種別（踏面）":
                                    iSetNo = 3; break;
                                case "型枠種別（蹴上）":
                                    iSetNo = 4; break;
                                case "型枠種別（ささら）":
                                    iSetNo = 5; break;
                                case "幅(mm)":
                                    iSetNo = 6; break;
                                case "蹴上(mm)":
                                    iSetNo = 7; break;
                                case "踏面(mm)":
                                    iSetNo = 8; break;
                                case "段数":
                                    iSetNo = 9; break;
                                case "階段床厚(mm)":
                                    iSetNo = 10; break;
                                case "段鼻主筋_材種":
                                    iSetNo = 11; break;
                                // Two of the nosing-bar labels contain a double underscore
                                // ("段鼻主筋__径" and "段鼻主筋__本数"), while the grade label has a single
                                // one. The file must use exactly these spellings for slots 12 and
                                // 13 to be filled.
                                case "段鼻主筋__径":
                                    iSetNo = 12; break;
                                case "段鼻主筋__本数":
                                    iSetNo = 13; break;
                                case "段下副筋_材種":
                                    iSetNo = 14; break;
                                case "段下副筋_径":
                                    iSetNo = 15; break;
                                case "段下副筋_本数":
                                    iSetNo = 16; break;
                                case "稲妻筋_材種":
                                    iSetNo = 17; break;
                                case "稲妻筋_径":
                                    iSetNo = 18; break;
                                case "稲妻筋_ピッチ(mm)":
                                    iSetNo = 19; break;
                                case "配力筋_材種":
                                    iSetNo = 20; break;
                                case "配力筋_径":
                                    iSetNo = 21; break;
                                case "配力筋_ピッチ(mm)":
                                    iSetNo = 22; break;
                                case "段受筋_材種":
                                    iSetNo = 23; break;
                                case "段受筋_径":
                                    iSetNo = 24; break;
                                case "段受筋_本数":
                                    iSetNo = 25; break;
                            }
                            if (iSetNo > -1)
                            {
                                // A slot is replaced when empty, or by a non-empty value whose
                                // entry has a strictly lower Order.
                                if ((stairData.Property[iSetNo].Value == null || stairData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < stairData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        stairData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        stairData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        stairData.Property[iSetNo].Name = iniLine.Value;
                                        stairData.Property[iSetNo].Value = ifcData.Value;
                                        stairData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return stairData;
        }

        /// <summary>
        /// Fills parapetData.Property with 28 slots from the "[パラペット]" entries, under the same
        /// rules as the other structural methods.
        /// </summary>
        public Parapet GetPropertyAryParapet(Parapet parapetData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // 28 slots, up to 27.
            parapetData.Property = new PropertyString[28];
            try
            {
                for (int i = 0; i < parapetData.Property.Length; i++)
                {
                    parapetData.Property[i] = new PropertyString();
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineParapet(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Slots 2 and 3 hold the front and back formwork. Slots 4 to 15 hold
                            // four bar groups (vertical 1 and 2, horizontal 1 and 2), each with
                            // grade, diameter and pitch. Slots 16 to 21 hold the vertical and
                            // horizontal reinforcing bars with grade, diameter and count.
                            switch (iniLine.Value)
                            {
                                case "記号":
                                    iSetNo = 0; break;
                                case "コンクリート強度":
                                    iSetNo = 1; break;
                                case "型枠種別（前面）":
                                    iSetNo = 2; break;
                                case "型枠種別（背面）":
                                    iSetNo = 3; break;
                                case "縦筋1_材種":
                                    iSetNo = 4; break;
                                case "縦筋1_径":
                                    iSetNo = 5; break;
                                case "縦筋1_ピッチ(mm)":
                                    iSetNo = 6; break;
                                case "縦筋2_材種":
                                    iSetNo = 7; break;
                                case "縦筋2_径":
                                    iSetNo = 8; break;
                                case "縦筋2_ピッチ(mm)":
                                    iSetNo = 9; break;
                                case "横筋1_材種":
                                    iSetNo = 10; break;
                                case "横筋1_径":
                                    iSetNo = 11; break;
                                case "横筋1_ピッチ(mm)":
                                    iSetNo = 12; break;
                                case "横筋2_材種":
                                    iSetNo = 13; break;
                                case "横筋2_径":
                                    iSetNo = 14; break;
                                case "横筋2_ピッチ(mm)":
                                    iSetNo = 15; break;
                                case "縦補強筋_材種":
                                    iSetNo = 16; break;
                                case "縦補強筋_径":
                                    iSetNo = 17; break;
                                case "縦補強筋_本数":
                                    iSetNo = 18; break;
                                case "横補強筋_材種":
                                    iSetNo = 19; break;
                                case "横補強筋_径":
                                    iSetNo = 20; break;
                                case "横補強筋_本数":
                                    iSetNo = 21; break;
                                // Slots 22 to 24 hold the first アゴ reinforcing group, ending with
                                // a count. The second group (25 to 27) ends with a pitch instead.
                                case "アゴ補強筋1_材種":
                                    iSetNo = 22; break;
                                case "アゴ補強筋1_径":
                                    iSetNo = 23; break;
                                case "アゴ補強筋1_本数":
                                    iSetNo = 24; break;
                                case "アゴ補強筋2_材種":
                                    iSetNo = 25; break;
                                case "アゴ補強筋2_径":
                                    iSetNo = 26; break;
                                case "アゴ補強筋2_ピッチ(mm)":
                                    iSetNo = 27; break;
                            }
                            if (iSetNo > -1)
                            {
                                // The same empty-or-lower-Order rule decides replacement.
                                if ((parapetData.Property[iSetNo].Value == null || parapetData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < parapetData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        parapetData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        parapetData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        parapetData.Property[iSetNo].Name = iniLine.Value;
                                        parapetData.Property[iSetNo].Value = ifcData.Value;
                                        parapetData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return parapetData;
        }
        /// <summary>
        /// Fills a Wall object as a partition. The "[間仕切]" entries give Property slots 0 and 1, and
        /// the "[部位情報]" entries give PropertyBui. Section-12 entries keyed by the IFC name give
        /// PropertyBuzai slots 126 to 132, and "間仕切オブジェクト" labels give four material layers. A
        /// final scan can put the first material set's name into slot 126 or 127.
        /// </summary>
        public Wall GetPropertyAryPertition(Wall pertitionData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // 38 slots are created, but the label switch below only assigns 0 (quantity) and 1
            // (structure class).
            pertitionData.Property = new PropertyString[38];
            pertitionData.PropertyBui = new PropertyString[6];
            // PropertyBuzai uses one numbering across element types. Slots 0 to 83 and 133 to 216
            // are room finishes and bases, 84 to 125 fittings, and 126 to 132 partitions. The
            // array is always 217 long, so each of those numbers is a valid slot.
            pertitionData.PropertyBuzai = new PropertyBuzai[217];
            try
            {
                for (int i = 0; i < pertitionData.Property.Length; i++)
                {
                    pertitionData.Property[i] = new PropertyString();
                }
                for (int i = 0; i < pertitionData.PropertyBui.Length; i++)
                {
                    pertitionData.PropertyBui[i] = new PropertyString();
                }
                for (int i = 0; i < pertitionData.PropertyBuzai.Length; i++)
                {
                    pertitionData.PropertyBuzai[i] = new PropertyBuzai();
                    // Each of the 217 slots gets 20 sub-slots, addressed by an entry's Index. An
                    // Index of 20 or more would throw and end the method.
                    pertitionData.PropertyBuzai[i].Property = new PropertyString[20];
                    for (int j = 0; j < pertitionData.PropertyBuzai[i].Property.Length; j++)
                    {
                        pertitionData.PropertyBuzai[i].Property[j] = new PropertyString();
                    }
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];

                        // Partition entries keyed by the IFC name; the same list is read again
                        // further down for the material labels.
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLinePertition(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Only two labels have slots in this pass; the material labels are
                            // handled in the later pass over the same entries.
                            switch (iniLine.Value)
                            {
                                case "数量（㎡）":
                                    iSetNo = 0; break;
                                case "構造区分":
                                    iSetNo = 1; break;
                            }
                            if (iSetNo > -1)
                            {
                                if ((pertitionData.Property[iSetNo].Value == null || pertitionData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < pertitionData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        pertitionData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        pertitionData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        pertitionData.Property[iSetNo].Name = iniLine.Value;
                                        pertitionData.Property[iSetNo].Value = ifcData.Value;
                                        pertitionData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }

                        // Second pass: the "[部位情報]" entries for the same property.
                        iniLines = getPropertyIniLineBui(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Partition area labels use PropertyBui slot 1, as for walls.
                            switch (iniLine.Value)
                            {
                                case "床_面積（㎡）":
                                case "壁_面積（㎡）":
                                case "天井_面積（㎡）":
                                case "カーテンウォール_面積（㎡）":
                                    iSetNo = 1; break;
                                case "天井周長(mm)":
                                    iSetNo = 3; break;
                                case "構造体記号":
                                    iSetNo = 5; break;
                            }
                            if (iSetNo > -1)
                            {
                                if ((pertitionData.Property[iSetNo].Value == null || pertitionData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < pertitionData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        pertitionData.PropertyBui[iSetNo].ID = "#" + propertyId.ToString();
                                        pertitionData.PropertyBui[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        pertitionData.PropertyBui[iSetNo].Name = iniLine.Value;
                                        pertitionData.PropertyBui[iSetNo].Value = ifcData.Value;
                                        pertitionData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }

                        // getPropertyIniLineBuzai returns at most one entry, the first in file
                        // order with a matching Key. Each IFC property therefore fills at most one
                        // sub-slot here.
                        System.Collections.Generic.List<PropertyIniLineBuzai> buzaiLines = getPropertyIniLineBuzai(ifcData.Name);
                        foreach (PropertyIniLineBuzai iniLine in buzaiLines)
                        {
                            int iSetNo = -1;
                            // The seven partition fields map to 126 to 132 in the field order used
                            // for every group: name 1, name 2, spec 1, spec 2, quantity unit,
                            // trade name, sub-item name.
                            switch (iniLine.Value)
                            {
                                case "間仕切_品名・名称1":
                                    iSetNo = 126; break;
                                case "間仕切_品名・名称2":
                                    iSetNo = 127; break;
                                case "間仕切_規格・仕様・摘要1":
                                    iSetNo = 128; break;
                                case "間仕切_規格・仕様・摘要2":
                                    iSetNo = 129; break;
                                case "間仕切_明細数量単位":
                                    iSetNo = 130; break;
                                case "間仕切_工種・科目名称":
                                    iSetNo = 131; break;
                                case "間仕切_細目名称":
                                    iSetNo = 132; break;
                            }
                            if (iSetNo > -1)
                            {
                                // These sub-slots have no priority test, so a later property whose
                                // entry has the same label and Index overwrites the earlier value.
                                // Only the UnReadPropStr filter applies.
                                if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                { 
                                    // The sub-slot is chosen by the entry's Index, so one label
                                    // can hold up to 20 separate values from differently indexed
                                    // entries.
                                    pertitionData.PropertyBuzai[iSetNo].Property[iniLine.Index].ID = "#" + propertyId.ToString();
                                    pertitionData.PropertyBuzai[iSetNo].Property[iniLine.Index].IfcTypeName = "IfcPropertySingleValue";
                                    pertitionData.PropertyBuzai[iSetNo].Property[iniLine.Index].Name = iniLine.Value;
                                    pertitionData.PropertyBuzai[iSetNo].Property[iniLine.Index].Value = ifcData.Value;
                                }
                            }
                        }

                        // The same partition entries as in the first pass, now read for the
                        // material labels.
                        iniLines = getPropertyIniLinePertition(ifcData.Name);
                        if (pertitionData.PropertyMaterial is null)
                        {
                            pertitionData.PropertyMaterial = new PropertyMaterial[4];
                            for (int i = 0; i < pertitionData.PropertyMaterial.Count(); i++)
                            {
                                pertitionData.PropertyMaterial[i] = new PropertyMaterial();
                            }
                        }

                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            // Layer 0 is the finish and 1 to 3 the base layers, as for slabs and
                            // walls. Later matches overwrite earlier ones.
                            switch (iniLine.Value)
                            {
                                case "間仕切オブジェクト(仕上名称)":
                                    pertitionData.PropertyMaterial[0].Name = iniLine.Value;
                                    pertitionData.PropertyMaterial[0].NameValue = ifcData.Value;
                                    break;
                                case "間仕切オブジェクト(仕上規格)":
                                    pertitionData.PropertyMaterial[0].Kikaku = iniLine.Value;
                                    pertitionData.PropertyMaterial[0].KikakuValue = ifcData.Value;
                                    break;
                                case "間仕切オブジェクト(仕上科目)":
                                    pertitionData.PropertyMaterial[0].Kamoku = iniLine.Value;
                                    pertitionData.PropertyMaterial[0].KamokuValue = ifcData.Value;
                                    break;

                                case "間仕切オブジェクト(下地１名称)":
                                    pertitionData.PropertyMaterial[1].Name = iniLine.Value;
                                    pertitionData.PropertyMaterial[1].NameValue = ifcData.Value;
                                    break;
                                case "間仕切オブジェクト(下地１規格)":
                                    pertitionData.PropertyMaterial[1].Kikaku = iniLine.Value;
                                    pertitionData.PropertyMaterial[1].KikakuValue = ifcData.Value;
                                    break;
                                case "間仕切オブジェクト(下地１科目)":
                                    pertitionData.PropertyMaterial[1].Kamoku = iniLine.Value;
                                    pertitionData.PropertyMaterial[1].KamokuValue = ifcData.Value;
                                    break;

                                case "間仕切オブジェクト(下地２名称)":
                                    pertitionData.PropertyMaterial[2].Name = iniLine.Value;
                                    pertitionData.PropertyMaterial[2].NameValue = ifcData.Value;
                                    break;
                                case "間仕切オブジェクト(下地２規格)":
                                    pertitionData.PropertyMaterial[2].Kikaku = iniLine.Value;
                                    pertitionData.PropertyMaterial[2].KikakuValue = ifcData.Value;
                                    break;
                                case "間仕切オブジェクト(下地２科目)":
                                    pertitionData.PropertyMaterial[2].Kamoku = iniLine.Value;
                                    pertitionData.PropertyMaterial[2].KamokuValue = ifcData.Value;
                                    break;

                                case "間仕切オブジェクト(下地３名称)":
                                    pertitionData.PropertyMaterial[3].Name = iniLine.Value;
                                    pertitionData.PropertyMaterial[3].NameValue = ifcData.Value;
                                    break;
                                case "間仕切オブジェクト(下地３規格)":
                                    pertitionData.PropertyMaterial[3].Kikaku = iniLine.Value;
                                    pertitionData.PropertyMaterial[3].KikakuValue = ifcData.Value;
                                    break;
                                case "間仕切オブジェクト(下地３科目)":
                                    pertitionData.PropertyMaterial[3].Kamoku = iniLine.Value;
                                    pertitionData.PropertyMaterial[3].KamokuValue = ifcData.Value;
                                    break;
                            }
                        }
                    }
                }

                // After all properties, _buzaiAry is scanned for Key "#間仕切_LayerSetName". The
                // first such entry met while a material-set name is available decides the outcome
                // and ends the scan.
                foreach (PropertyIniLineBuzai iniLine in _buzaiAry)
                {
                    if (iniLine.Key == "#間仕切_LayerSetName")
                    {
                        string materialSetName = "";
                        // The name comes from the first material set only. With no sets, or an
                        // empty first name, the entry is passed over and the scan continues.
                        if (pertitionData.MaterialSetAry != null && pertitionData.MaterialSetAry.Count() > 0)
                        {
                            if (pertitionData.MaterialSetAry[0].Name != "") { materialSetName = pertitionData.MaterialSetAry[0].Name; }
                            if (materialSetName != "")
                            {
                                int iSetNo = -1;
                                switch (iniLine.Value)
                                {
                                    case "間仕切_品名・名称1":
                                        iSetNo = 126; break;
                                    case "間仕切_品名・名称2":
                                        iSetNo = 127; break;
                                }
                                // A label other than the two product-name labels ends the scan
                                // without writing anything.
                                if (iSetNo < 0) { break; }
                                else
                                {
                                    // ID "#000" and IfcTypeName "SpecialKeyword" mark a value that
                                    // does not come from an IFC entity. It overwrites sub-slot 0
                                    // even if the IFC pass filled it. For example, a first set
                                    // named "Layer-A" with label "間仕切_品名・名称2" puts "Layer-A" into
                                    // PropertyBuzai[127].Property[0].
                                    pertitionData.PropertyBuzai[iSetNo].Property[0].ID = "#000";
                                    pertitionData.PropertyBuzai[iSetNo].Property[0].IfcTypeName = "SpecialKeyword";
                                    pertitionData.PropertyBuzai[iSetNo].Property[0].Name = iniLine.Value;
                                    pertitionData.PropertyBuzai[iSetNo].Property[0].Value = materialSetName;
                                }
                                // Ends the scan, so at most one entry is ever applied.
                                break;
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return pertitionData;
        }

        /// <summary>
        /// Fills openingData.PropertyOpening (seven slots) in two passes, both matched against
        /// _openingAry: first the IFC single values in propertyIdAry, then the area quantities in
        /// ElementQuantityIdAry. The passes share slots and priority rules. A quantity therefore
        /// takes a slot only if it is still empty, or if the quantity is non-empty and its entry
        /// ranks lower.
        /// </summary>
        public Opening GetPropertyAryOpening(Opening openingData, System.Collections.Generic.List<int> propertyIdAry, System.Collections.Generic.List<int> ElementQuantityIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // Seven slots: interior/exterior code 0, W 1, H 2, A 3, B 4, fitting symbol 5, fitting
            // number 6.
            openingData.PropertyOpening = new PropertyString[7];
            try
            {
                for (int i = 0; i < openingData.PropertyOpening.Length; i++)
                {
                    openingData.PropertyOpening[i] = new PropertyString();
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        // Single values are handled first, so they claim empty slots before any
                        // quantity is seen.
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineOpening(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // The dimension labels mix an ASCII '(' with a full-width '）' and must
                            // be written that way in the file.
                            switch (iniLine.Value)
                            {
                                case "内部/外部区分コード":
                                    iSetNo = 0; break;
                                case "W寸法(mm）":
                                    iSetNo = 1; break;
                                case "H寸法(mm）":
                                    iSetNo = 2; break;
                                case "A寸法(mm）":
                                    iSetNo = 3; break;
                                case "B寸法(mm）":
                                    iSetNo = 4; break;
                                case "建具記号":
                                    iSetNo = 5; break;
                                case "建具番号":
                                    iSetNo = 6; break;
                            }
                            if (iSetNo > -1)
                            {
                                if ((openingData.PropertyOpening[iSetNo].Value == null || openingData.PropertyOpening[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < openingData.PropertyOpening[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        openingData.PropertyOpening[iSetNo].ID = "#" + propertyId.ToString();
                                        openingData.PropertyOpening[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        openingData.PropertyOpening[iSetNo].Name = iniLine.Value;
                                        openingData.PropertyOpening[iSetNo].Value = ifcData.Value;
                                        openingData.PropertyOpening[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }
                    }
                }

                // Second pass: ElementQuantityIdAry holds entity numbers of area quantities,
                // resolved through the same ifcDataAryIndex.
                foreach (int propertyId in ElementQuantityIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        // Each referenced object must be an IfcQuantityArea. Any other type makes
                        // the cast throw and ends the method through the catch.
                        IfcQuantityArea ifcData = (IfcQuantityArea)ifcDataAry[ifcDataAryIndex[propertyId]];
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineOpening(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            switch (iniLine.Value)
                            {
                                case "内部/外部区分コード":
                                    iSetNo = 0; break;
                                case "W寸法(mm）":
                                    iSetNo = 1; break;
                                case "H寸法(mm）":
                                    iSetNo = 2; break;
                                case "A寸法(mm）":
                                    iSetNo = 3; break;
                                case "B寸法(mm）":
                                    iSetNo = 4; break;
                                case "建具記号":
                                    iSetNo = 5; break;
                                case "建具番号":
                                    iSetNo = 6; break;
                            }
                            if (iSetNo > -1)
                            {
                                // Same test as in the single-value pass, applied against whatever
                                // that pass stored.
                                if ((openingData.PropertyOpening[iSetNo].Value == null || openingData.PropertyOpening[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < openingData.PropertyOpening[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        openingData.PropertyOpening[iSetNo].ID = "#" + propertyId.ToString();
                                        openingData.PropertyOpening[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        openingData.PropertyOpening[iSetNo].Name = iniLine.Value;
                                        openingData.PropertyOpening[iSetNo].Value = ifcData.Value;
                                        openingData.PropertyOpening[iSetNo].Order = iniLine.Order;
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return openingData;
        }

        /// <summary>
        /// Fills footingData.Property with 38 slots from the "[杭]" entries, using the rules of
        /// GetPropertyAryFooting. It shares the Footing type and its Property array with the two
        /// footing methods.
        /// </summary>
        public Footing GetPropertyAryFootingPile(Footing footingData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // 38 slots, up to the splice length at 37.
            footingData.Property = new PropertyString[38];
            try
            {
                for (int i = 0; i < footingData.Property.Length; i++)
                {
                    footingData.Property[i] = new PropertyString();
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineFootingPile(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Slots 2 to 7 hold the pile-head and pile-base main bars (grade,
                            // diameter, count), and 8 and 9 the anchorage lengths at top and
                            // bottom. Slots 10 to 18 hold the head, base and reinforcing hoops
                            // (grade, diameter, pitch), and 19 and 20 the spacer positions and
                            // pitch. Slots 21 to 36 hold four other bar sets (grade, diameter,
                            // length, count), and 37 the splice length.
                            switch (iniLine.Value)
                            {
                                case "記号":
                                    iSetNo = 0; break;
                                case "コンクリート強度":
                                    iSetNo = 1; break;
                                case "杭頭主筋材種":
                                    iSetNo = 2; break;
                                case "杭頭主筋径":
                                    iSetNo = 3; break;
                                case "杭頭主筋本数":
                                    iSetNo = 4; break;
                                case "杭脚主筋材種":
                                    iSetNo = 5; break;
                                case "杭脚主筋径":
                                    iSetNo = 6; break;
                                case "杭脚主筋本数":
                                    iSetNo = 7; break;
                                case "主筋上部定着長さ":
                                    iSetNo = 8; break;
                                case "主筋下部定着長さ":
                                    iSetNo = 9; break;
                                case "杭頭フープ筋材種":
                                    iSetNo = 10; break;
                                case "杭頭フープ筋径":
                                    iSetNo = 11; break;
                                case "杭頭フープ筋ピッチ":
                                    iSetNo = 12; break;
                                case "杭脚フープ筋材種":
                                    iSetNo = 13; break;
                                case "杭脚フープ筋径":
                                    iSetNo = 14; break;
                                case "杭脚フープ筋ピッチ":
                                    iSetNo = 15; break;
                                case "補強フープ筋材種":
                                    iSetNo = 16; break;
                                case "補強フープ筋径":
                                    iSetNo = 17; break;
                                case "補強フープ筋ピッチ":
                                    iSetNo = 18; break;
                                case "スペーサ個所":
                                    iSetNo = 19; break;
                                case "スペーサピッチ":
                                    iSetNo = 20; break;
                                case "その他鉄筋材種1":
                                    iSetNo = 21; break;
                                case "その他鉄筋径1":
                                    iSetNo = 22; break;
                                case "その他鉄筋長さ1":
                                    iSetNo = 23; break;
                                case "その他鉄筋本数1":
                                    iSetNo = 24; break;
                                case "その他鉄筋材種2":
                                    iSetNo = 25; break;
                                case "その他鉄筋径2":
                                    iSetNo = 26; break;
                                case "その他鉄筋長さ2":
                                    iSetNo = 27; break;
                                case "その他鉄筋本数2":
                                    iSetNo = 28; break;
                                case "その他鉄筋材種3":
                                    iSetNo = 29; break;
                                case "その他鉄筋径3":
                                    iSetNo = 30; break;
                                case "その他鉄筋長さ3":
                                    iSetNo = 31; break;
                                case "その他鉄筋本数3":
                                    iSetNo = 32; break;
                                case "その他鉄筋材種4":
                                    iSetNo = 33; break;
                                case "その他鉄筋径4":
                                    iSetNo = 34; break;
                                case "その他鉄筋長さ4":
                                    iSetNo = 35; break;
                                case "その他鉄筋本数4":
                                    iSetNo = 36; break;
                                case "継手長さ":
                                    iSetNo = 37; break;
                            }
                            if (iSetNo > -1)
                            {
                                // A slot is replaced when empty, or by a non-empty value whose
                                // entry has a strictly lower Order.
                                if ((footingData.Property[iSetNo].Value == null || footingData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < footingData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        footingData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        footingData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        footingData.Property[iSetNo].Name = iniLine.Value;
                                        footingData.Property[iSetNo].Value = ifcData.Value;
                                        footingData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return footingData;
        }

        /// <summary>
        /// Fills spaceData from two sources: IFC single values (propertyIdAry) and area quantities
        /// (ElementQuantityIdAry). For each, "[部屋情報]" entries fill seven Property slots and at most
        /// one section-12 entry fills a PropertyBuzai sub-slot. Afterwards, the ceiling-height
        /// value is cut at its first space.
        /// </summary>
        public Space GetPropertyArySpace(Space spaceData, System.Collections.Generic.List<int> propertyIdAry, System.Collections.Generic.List<int> ElementQuantityIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            spaceData.Property = new PropertyString[7];
            // 217 buzai slots with 20 sub-slots each. Rooms use 0 to 83 and 133 to 216, leaving
            // the fitting and partition numbers unused.
            spaceData.PropertyBuzai = new PropertyBuzai[217];
            try
            {
                for (int i = 0; i < spaceData.Property.Length; i++)
                {
                    spaceData.Property[i] = new PropertyString();
                }
                for (int i = 0; i < spaceData.PropertyBuzai.Length; i++)
                {
                    spaceData.PropertyBuzai[i] = new PropertyBuzai();
                    spaceData.PropertyBuzai[i].Property = new PropertyString[20];
                    for (int j = 0; j < spaceData.PropertyBuzai[i].Property.Length; j++)
                    {
                        spaceData.PropertyBuzai[i].Property[j] = new PropertyString();
                    }
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        // Room entries keyed by the IFC property name.
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineSpace(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Seven room slots: use name 0, type-class name 1, ceiling height 2,
                            // perimeter 3, floor area 4, skirting 5, wall structure 6. Both passes
                            // use identical mappings.
                            switch (iniLine.Value)
                            {
                                case "用途名称":
                                    iSetNo = 0; break;
                                case "タイプ区分名称":
                                    iSetNo = 1; break;
                                case "天井高(mm）":
                                    iSetNo = 2; break;
                                case "周長(mm）":
                                    iSetNo = 3; break;
                                case "床面積（㎡）":
                                    iSetNo = 4; break;
                                case "巾木(mm)":
                                    iSetNo = 5; break;
                                case "壁構造体":
                                    iSetNo = 6; break;
                            }
                            if (iSetNo > -1)
                            {
                                if ((spaceData.Property[iSetNo].Value == null || spaceData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < spaceData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        spaceData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        spaceData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        spaceData.Property[iSetNo].Name = iniLine.Value;
                                        spaceData.Property[iSetNo].Value = ifcData.Value;
                                        spaceData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }
                            }
                        }

                        // At most one section-12 entry is returned per IFC name (the first with
                        // that Key), so a single IFC property feeds one buzai sub-slot.
                        System.Collections.Generic.List<PropertyIniLineBuzai> buzaiLines = getPropertyIniLineBuzai(ifcData.Name);
                        foreach (PropertyIniLineBuzai iniLine in buzaiLines)
                        {
                            int iSetNo = -1;
                            // The slot number is 7 × group + field. Groups 0 to 11 are floor,
                            // skirting, wall, ceiling, crown molding and miscellaneous, each as
                            // finish then base. Fields 0 to 6 are name 1, name 2, spec 1, spec 2,
                            // quantity unit, trade name and sub-item name. For example,
                            // "壁下地_規格・仕様・摘要1" is group 5, field 2, so slot 37.
                            switch (iniLine.Value)
                            {
                                case "床仕上_品名・名称1":
                                    iSetNo = 0; break;
                                case "床仕上_品名・名称2":
                                    iSetNo = 1; break;
                                case "床仕上_規格・仕様・摘要1":
                                    iSetNo = 2; break;
                                case "床仕上_規格・仕様・摘要2":
                                    iSetNo = 3; break;
                                case "床仕上_明細数量単位":
                                    iSetNo = 4; break;
                                case "床仕上_工種・科目名称":
                                    iSetNo = 5; break;
                                case "床仕上_細目名称":
                                    iSetNo = 6; break;
                                case "床下地_品名・名称1":
                                    iSetNo = 7; break;
                                case "床下地_品名・名称2":
                                    iSetNo = 8; break;
                                case "床下地_規格・仕様・摘要1":
                                    iSetNo = 9; break;
                                case "床下地_規格・仕様・摘要2":
                                    iSetNo = 10; break;
                                case "床下地_明細数量単位":
                                    iSetNo = 11; break;
                                case "床下地_工種・科目名称":
                                    iSetNo = 12; break;
                                case "床下地_細目名称":
                                    iSetNo = 13; break;
                                case "巾木仕上_品名・名称1":
                                    iSetNo = 14; break;
                                case "巾木仕上_品名・名称2":
                                    iSetNo = 15; break;
                                case "巾木仕上_規格・仕様・摘要1":
                                    iSetNo = 16; break;
                                case "巾木仕上_規格・仕様・摘要2":
                                    iSetNo = 17; break;
                                case "巾木仕上_明細数量単位":
                                    iSetNo = 18; break;
                                case "巾木仕上_工種・科目名称":
                                    iSetNo = 19; break;
                                case "巾木仕上_細目名称":
                                    iSetNo = 20; break;
                                case "巾木下地_品名・名称1":
                                    iSetNo = 21; break;
                                case "巾木下地_品名・名称2":
                                    iSetNo = 22; break;
                                case "巾木下地_規格・仕様・摘要1":
                                    iSetNo = 23; break;
                                case "巾木下地_規格・仕様・摘要2":
                                    iSetNo = 24; break;
                                case "巾木下地_明細数量単位":
                                    iSetNo = 25; break;
                                case "巾木下地_工種・科目名称":
                                    iSetNo = 26; break;
                                case "巾木下地_細目名称":
                                    iSetNo = 27; break;
                                case "壁仕上_品名・名称1":
                                    iSetNo = 28; break;
                                case "壁仕上_品名・名称2":
                                    iSetNo = 29; break;
                                case "壁仕上_規格・仕様・摘要1":
                                    iSetNo = 30; break;
                                case "壁仕上_規格・仕様・摘要2":
                                    iSetNo = 31; break;
                                case "壁仕上_明細数量単位":
                                    iSetNo = 32; break;
                                case "壁仕上_工種・科目名称":
                                    iSetNo = 33; break;
                                case "壁仕上_細目名称":
                                    iSetNo = 34; break;
                                case "壁下地_品名・名称1":
                                    iSetNo = 35; break;
                                case "壁下地_品名・名称2":
                                    iSetNo = 36; break;
                                case "壁下地_規格・仕様・摘要1":
                                    iSetNo = 37; break;
                                case "壁下地_規格・仕様・摘要2":
                                    iSetNo = 38; break;
                                case "壁下地_明細数量単位":
                                    iSetNo = 39; break;
                                case "壁下地_工種・科目名称":
                                    iSetNo = 40; break;
                                case "壁下地_細目名称":
                                    iSetNo = 41; break;
                                case "天井仕上_品名・名称1":
                                    iSetNo = 42; break;
                                case "天井仕上_品名・名称2":
                                    iSetNo = 43; break;
                                case "天井仕上_規格・仕様・摘要1":
                                    iSetNo = 44; break;
                                case "天井仕上_規格・仕様・摘要2":
                                    iSetNo = 45; break;
                                case "天井仕上_明細数量単位":
                                    iSetNo = 46; break;
                                case "天井仕上_工種・科目名称":
                                    iSetNo = 47; break;
                                case "天井仕上_細目名称":
                                    iSetNo = 48; break;
                                case "天井下地_品名・名称1":
                                    iSetNo = 49; break;
                                case "天井下地_品名・名称2":
                                    iSetNo = 50; break;
                                case "天井下地_規格・仕様・摘要1":
                                    iSetNo = 51; break;
                                case "天井下地_規格・仕様・摘要2":
                                    iSetNo = 52; break;
                                case "天井下地_明細数量単位":
                                    iSetNo = 53; break;
                                case "天井下地_工種・科目名称":
                                    iSetNo = 54; break;
                                case "天井下地_細目名称":
                                    iSetNo = 55; break;
                                case "廻り縁仕上_品名・名称1":
                                    iSetNo = 56; break;
                                case "廻り縁仕上_品名・名称2":
                                    iSetNo = 57; break;
                                case "廻り縁仕上_規格・仕様・摘要1":
                                    iSetNo = 58; break;
                                case "廻り縁仕上_規格・仕様・摘要2":
                                    iSetNo = 59; break;
                                case "廻り縁仕上_明細数量単位":
                                    iSetNo = 60; break;
                                case "廻り縁仕上_工種・科目名称":
                                    iSetNo = 61; break;
                                case "廻り縁仕上_細目名称":
                                    iSetNo = 62; break;
                                case "廻り縁下地_品名・名称1":
                                    iSetNo = 63; break;
                                case "廻り縁下地_品名・名称2":
                                    iSetNo = 64; break;
                                case "廻り縁下地_規格・仕様・摘要1":
                                    iSetNo = 65; break;
                                case "廻り縁下地_規格・仕様・摘要2":
                                    iSetNo = 66; break;
                                case "廻り縁下地_明細数量単位":
                                    iSetNo = 67; break;
                                case "廻り縁下地_工種・科目名称":
                                    iSetNo = 68; break;
                                case "廻り縁下地_細目名称":
                                    iSetNo = 69; break;
                                case "雑仕上_品名・名称1":
                                    iSetNo = 70; break;
                                case "雑仕上_品名・名称2":
                                    iSetNo = 71; break;
                                case "雑仕上_規格・仕様・摘要1":
                                    iSetNo = 72; break;
                                case "雑仕上_規格・仕様・摘要2":
                                    iSetNo = 73; break;
                                case "雑仕上_明細数量単位":
                                    iSetNo = 74; break;
                                case "雑仕上_工種・科目名称":
                                    iSetNo = 75; break;
                                case "雑仕上_細目名称":
                                    iSetNo = 76; break;
                                case "雑下地_品名・名称1":
                                    iSetNo = 77; break;
                                case "雑下地_品名・名称2":
                                    iSetNo = 78; break;
                                case "雑下地_規格・仕様・摘要1":
                                    iSetNo = 79; break;
                                case "雑下地_規格・仕様・摘要2":
                                    iSetNo = 80; break;
                                case "雑下地_明細数量単位":
                                    iSetNo = 81; break;
                                case "雑下地_工種・科目名称":
                                    iSetNo = 82; break;
                                case "雑下地_細目名称":
                                    iSetNo = 83; break;
                                // The second and third base layers continue at 133, seven slots
                                // each, up to 216. The order here is floor (133, 140), wall,
                                // ceiling, skirting, crown molding and miscellaneous. For example,
                                // "天井下地3_細目名称" is 168 + 6 = 174.
                                case "床下地2_品名・名称1":
                                    iSetNo = 133; break;
                                case "床下地2_品名・名称2":
                                    iSetNo = 134; break;
                                case "床下地2_規格・仕様・摘要1":
                                    iSetNo = 135; break;
                                case "床下地2_規格・仕様・摘要2":
                                    iSetNo = 136; break;
                                case "床下地2_明細数量単位":
                                    iSetNo = 137; break;
                                case "床下地2_工種・科目名称":
                                    iSetNo = 138; break;
                                case "床下地2_細目名称":
                                    iSetNo = 139; break;
                                case "床下地3_品名・名称1":
                                    iSetNo = 140; break;
                                case "床下地3_品名・名称2":
                                    iSetNo = 141; break;
                                case "床下地3_規格・仕様・摘要1":
                                    iSetNo = 142; break;
                                case "床下地3_規格・仕様・摘要2":
                                    iSetNo = 143; break;
                                case "床下地3_明細数量単位":
                                    iSetNo = 144; break;
                                case "床下地3_工種・科目名称":
                                    iSetNo = 145; break;
                                case "床下地3_細目名称":
                                    iSetNo = 146; break;
                                case "壁下地2_品名・名称1":
                                    iSetNo = 147; break;
                                case "壁下地2_品名・名称2":
                                    iSetNo = 148; break;
                                case "壁下地2_規格・仕様・摘要1":
                                    iSetNo = 149; break;
                                case "壁下地2_規格・仕様・摘要2":
                                    iSetNo = 150; break;
                                case "壁下地2_明細数量単位":
                                    iSetNo = 151; break;
                                case "壁下地2_工種・科目名称":
                                    iSetNo = 152; break;
                                case "壁下地2_細目名称":
                                    iSetNo = 153; break;
                                case "壁下地3_品名・名称1":
                                    iSetNo = 154; break;
                                case "壁下地3_品名・名称2":
                                    iSetNo = 155; break;
                                case "壁下地3_規格・仕様・摘要1":
                                    iSetNo = 156; break;
                                case "壁下地3_規格・仕様・摘要2":
                                    iSetNo = 157; break;
                                case "壁下地3_明細数量単位":
                                    iSetNo = 158; break;
                                case "壁下地3_工種・科目名称":
                                    iSetNo = 159; break;
                                case "壁下地3_細目名称":
                                    iSetNo = 160; break;
                                case "天井下地2_品名・名称1":
                                    iSetNo = 161; break;
                                case "天井下地2_品名・名称2":
                                    iSetNo = 162; break;
                                case "天井下地2_規格・仕様・摘要1":
                                    iSetNo = 163; break;
                                case "天井下地2_規格・仕様・摘要2":
                                    iSetNo = 164; break;
                                case "天井下地2_明細数量単位":
                                    iSetNo = 165; break;
                                case "天井下地2_工種・科目名称":
                                    iSetNo = 166; break;
                                case "天井下地2_細目名称":
                                    iSetNo = 167; break;
                                case "天井下地3_品名・名称1":
                                    iSetNo = 168; break;
                                case "天井下地3_品名・名称2":
                                    iSetNo = 169; break;
                                case "天井下地3_規格・仕様・摘要1":
                                    iSetNo = 170; break;
                                case "天井下地3_規格・仕様・摘要2":
                                    iSetNo = 171; break;
                                case "天井下地3_明細数量単位":
                                    iSetNo = 172; break;
                                case "天井下地3_工種・科目名称":
                                    iSetNo = 173; break;
                                case "天井下地3_細目名称":
                                    iSetNo = 174; break;
                                case "巾木下地2_品名・名称1":
                                    iSetNo = 175; break;
                                case "巾木下地2_品名・名称2":
                                    iSetNo = 176; break;
                                case "巾木下地2_規格・仕様・摘要1":
                                    iSetNo = 177; break;
                                case "巾木下地2_規格・仕様・摘要2":
                                    iSetNo = 178; break;
                                case "巾木下地2_明細数量単位":
                                    iSetNo = 179; break;
                                case "巾木下地2_工種・科目名称":
                                    iSetNo = 180; break;
                                case "巾木下地2_細目名称":
                                    iSetNo = 181; break;
                                case "巾木下地3_品名・名称1":
                                    iSetNo = 182; break;
                                case "巾木下地3_品名・名称2":
                                    iSetNo = 183; break;
                                case "巾木下地3_規格・仕様・摘要1":
                                    iSetNo = 184; break;
                                case "巾木下地3_規格・仕様・摘要2":
                                    iSetNo = 185; break;
                                case "巾木下地3_明細数量単位":
                                    iSetNo = 186; break;
                                case "巾木下地3_工種・科目名称":
                                    iSetNo = 187; break;
                                case "巾木下地3_細目名称":
                                    iSetNo = 188; break;
                                case "廻り縁下地2_品名・名称1":
                                    iSetNo = 189; break;
                                case "廻り縁下地2_品名・名称2":
                                    iSetNo = 190; break;
                                case "廻り縁下地2_規格・仕様・摘要1":
                                    iSetNo = 191; break;
                                case "廻り縁下地2_規格・仕様・摘要2":
                                    iSetNo = 192; break;
                                case "廻り縁下地2_明細数量単位":
                                    iSetNo = 193; break;
                                case "廻り縁下地2_工種・科目名称":
                                    iSetNo = 194; break;
                                case "廻り縁下地2_細目名称":
                                    iSetNo = 195; break;
                                case "廻り縁下地3_品名・名称1":
                                    iSetNo = 196; break;
                                case "廻り縁下地3_品名・名称2":
                                    iSetNo = 197; break;
                                case "廻り縁下地3_規格・仕様・摘要1":
                                    iSetNo = 198; break;
                                case "廻り縁下地3_規格・仕様・摘要2":
                                    iSetNo = 199; break;
                                case "廻り縁下地3_明細数量単位":
                                    iSetNo = 200; break;
                                case "廻り縁下地3_工種・科目名称":
                                    iSetNo = 201; break;
                                case "廻り縁下地3_細目名称":
                                    iSetNo = 202; break;
                                case "雑下地2_品名・名称1":
                                    iSetNo = 203; break;
                                case "雑下地2_品名・名称2":
                                    iSetNo = 204; break;
                                case "雑下地2_規格・仕様・摘要1":
                                    iSetNo = 205; break;
                                case "雑下地2_規格・仕様・摘要2":
                                    iSetNo = 206; break;
                                case "雑下地2_明細数量単位":
                                    iSetNo = 207; break;
                                case "雑下地2_工種・科目名称":
                                    iSetNo = 208; break;
                                case "雑下地2_細目名称":
                                    iSetNo = 209; break;
                                case "雑下地3_品名・名称1":
                                    iSetNo = 210; break;
                                case "雑下地3_品名・名称2":
                                    iSetNo = 211; break;
                                case "雑下地3_規格・仕様・摘要1":
                                    iSetNo = 212; break;
                                case "雑下地3_規格・仕様・摘要2":
                                    iSetNo = 213; break;
                                case "雑下地3_明細数量単位":
                                    iSetNo = 214; break;
                                case "雑下地3_工種・科目名称":
                                    iSetNo = 215; break;
                                case "雑下地3_細目名称":
                                    iSetNo = 216; break;
                            }
                            if (iSetNo > -1)
                            {
                                // All finish labels (those containing "仕上_") compete for sub-slot
                                // 0, ranked by the entry's Index. An empty sub-slot takes any
                                // value, and a filled one yields to a non-empty value with a
                                // smaller Index. For example, if "床仕上_品名・名称1" is first filled from
                                // an entry with Index 2, a later property whose entry has Index 0
                                // replaces it. The ignore-case option has no effect on these
                                // characters.
                                if (iniLine.Value.IndexOf("仕上_", StringComparison.OrdinalIgnoreCase) > -1)
                                {
                                    if ((spaceData.PropertyBuzai[iSetNo].Property[0].Value == null || spaceData.PropertyBuzai[iSetNo].Property[0].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Index < spaceData.PropertyBuzai[iSetNo].Property[0].Order)
                                    {
                                        if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                        {
                                            spaceData.PropertyBuzai[iSetNo].Property[0].ID = "#" + propertyId.ToString();
                                            spaceData.PropertyBuzai[iSetNo].Property[0].IfcTypeName = "IfcPropertySingleValue";
                                            spaceData.PropertyBuzai[iSetNo].Property[0].Name = iniLine.Value;
                                            spaceData.PropertyBuzai[iSetNo].Property[0].Value = ifcData.Value;
                                            // Index is stored as Order, so the next finish value
                                            // for this slot is ranked against it.
                                            spaceData.PropertyBuzai[iSetNo].Property[0].Order = iniLine.Index;
                                        }
                                    }

                                }
                                else if ((spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].Value == null || spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].Value == "") || (ifcData.Value != null && ifcData.Value.Trim() != "") && iniLine.Index < spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].Order)
                                {
                                    // Labels without "仕上_" (the base layers) go to the sub-slot
                                    // named by the entry's Index instead. Trim makes a
                                    // whitespace-only incoming value fail the non-empty test, so
                                    // such a value can only fill an empty sub-slot.
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        // ID, type name, label and value are written together, so
                                        // the sub-slot describes one source.
                                        spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].ID = "#" + propertyId.ToString();
                                        spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].IfcTypeName = "IfcPropertySingleValue";
                                        spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].Name = iniLine.Value;
                                        spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].Value = ifcData.Value;
                                    }
                                }
                            }
                        }
                    }
                }

                // Second pass over area quantities, applying the same room and buzai mappings to
                // IfcQuantityArea objects. A non-area object in ElementQuantityIdAry throws and
                // ends the method.
                foreach (int propertyId in ElementQuantityIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcQuantityArea ifcData = (IfcQuantityArea)ifcDataAry[ifcDataAryIndex[propertyId]];
                        // Room entries are looked up by the quantity's Name exactly as for single
                        // values.
                        System.Collections.Generic.List<PropertyIniLine> iniLines = getPropertyIniLineSpace(ifcData.Name);
                        foreach (PropertyIniLine iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            switch (iniLine.Value)
                            {
                                case "用途名称":
                                    iSetNo = 0; break;
                                case "タイプ区分名称":
                                    iSetNo = 1; break;
                                case "天井高(mm）":
                                    iSetNo = 2; break;
                                case "周長(mm）":
                                    iSetNo = 3; break;
                                case "床面積（㎡）":
                                    iSetNo = 4; break;
                                case "巾木(mm)":
                                    iSetNo = 5; break;
                                case "壁構造体":
                                    iSetNo = 6; break;
                            }
                            if (iSetNo > -1)
                            {
                                // A quantity replaces a single value only under the usual rule:
                                // the slot is empty, or the quantity is non-empty and its entry
                                // has a strictly lower Order.
                                if ((spaceData.Property[iSetNo].Value == null || spaceData.Property[iSetNo].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Order < spaceData.Property[iSetNo].Order)
                                {
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        spaceData.Property[iSetNo].ID = "#" + propertyId.ToString();
                                        spaceData.Property[iSetNo].IfcTypeName = "IfcPropertySingleValue";
                                        spaceData.Property[iSetNo].Name = iniLine.Value;
                                        spaceData.Property[iSetNo].Value = ifcData.Value;
                                        spaceData.Property[iSetNo].Order = iniLine.Order;
                                    }
                                }

                            }
                        }

                        // At most one section-12 entry per quantity name, as in the first pass.
                        System.Collections.Generic.List<PropertyIniLineBuzai> buzaiLines = getPropertyIniLineBuzai(ifcData.Name);
                        foreach (PropertyIniLineBuzai iniLine in buzaiLines)
                        {
                            int iSetNo = -1;
                            // Uses the same slot numbering as the single-value pass, so both
                            // sources write into the same buzai slots.
                            switch (iniLine.Value)
                            {
                                case "床仕上_品名・名称1":
                                    iSetNo = 0; break;
                                case "床仕上_品名・名称2":
                                    iSetNo = 1; break;
                                case "床仕上_規格・仕様・摘要1":
                                    iSetNo = 2; break;
                                case "床仕上_規格・仕様・摘要2":
                                    iSetNo = 3; break;
                                case "床仕上_明細数量単位":
                                    iSetNo = 4; break;
                                case "床仕上_工種・科目名称":
                                    iSetNo = 5; break;
                                case "床仕上_細目名称":
                                    iSetNo = 6; break;
                                case "床下地_品名・名称1":
                                    iSetNo = 7; break;
                                case "床下地_品名・名称2":
                                    iSetNo = 8; break;
                                case "床下地_規格・仕様・摘要1":
                                    iSetNo = 9; break;
                                case "床下地_規格・仕様・摘要2":
                                    iSetNo = 10; break;
                                case "床下地_明細数量単位":
                                    iSetNo = 11; break;
                                case "床下地_工種・科目名称":
                                    iSetNo = 12; break;
                                case "床下地_細目名称":
                                    iSetNo = 13; break;
                                case "巾木仕上_品名・名称1":
                                    iSetNo = 14; break;
                                case "巾木仕上_品名・名称2":
                                    iSetNo = 15; break;
                                case "巾木仕上_規格・仕様・摘要1":
                                    iSetNo = 16; break;
                                case "巾木仕上_規格・仕様・摘要2":
                                    iSetNo = 17; break;
                                case "巾木仕上_明細数量単位":
                                    iSetNo = 18; break;
                                case "巾木仕上_工種・科目名称":
                                    iSetNo = 19; break;
                                case "巾木仕上_細目名称":
                                    iSetNo = 20; break;
                                case "巾木下地_品名・名称1":
                                    iSetNo = 21; break;
                                case "巾木下地_品名・名称2":
                                    iSetNo = 22; break;
                                case "巾木下地_規格・仕様・摘要1":
                                    iSetNo = 23; break;
                                case "巾木下地_規格・仕様・摘要2":
                                    iSetNo = 24; break;
                                case "巾木下地_明細数量単位":
                                    iSetNo = 25; break;
                                case "巾木下地_工種・科目名称":
                                    iSetNo = 26; break;
                                case "巾木下地_細目名称":
                                    iSetNo = 27; break;
                                case "壁仕上_品名・名称1":
                                    iSetNo = 28; break;
                                case "壁仕上_品名・名称2":
                                    iSetNo = 29; break;
                                case "壁仕上_規格・仕様・摘要1":
                                    iSetNo = 30; break;
                                case "壁仕上_規格・仕様・摘要2":
                                    iSetNo = 31; break;
                                case "壁仕上_明細数量単位":
                                    iSetNo = 32; break;
                                case "壁仕上_工種・科目名称":
                                    iSetNo = 33; break;
                                case "壁仕上_細目名称":
                                    iSetNo = 34; break;
                                case "壁下地_品名・名称1":
                                    iSetNo = 35; break;
                                case "壁下地_品名・名称2":
                                    iSetNo = 36; break;
                                case "壁下地_規格・仕様・摘要1":
                                    iSetNo = 37; break;
                                case "壁下地_規格・仕様・摘要2":
                                    iSetNo = 38; break;
                                case "壁下地_明細数量単位":
                                    iSetNo = 39; break;
                                case "壁下地_工種・科目名称":
                                    iSetNo = 40; break;
                                case "壁下地_細目名称":
                                    iSetNo = 41; break;
                                case "天井仕上_品名・名称1":
                                    iSetNo = 42; break;
                                case "天井仕上_品名・名称2":
                                    iSetNo = 43; break;
                                case "天井仕上_規格・仕様・摘要1":
                                    iSetNo = 44; break;
                                case "天井仕上_規格・仕様・摘要2":
                                    iSetNo = 45; break;
                                case "天井仕上_明細数量単位":
                                    iSetNo = 46; break;
                                case "天井仕上_工種・科目名称":
                                    iSetNo = 47; break;
                                case "天井仕上_細目名称":
                                    iSetNo = 48; break;
                                case "天井下地_品名・名称1":
                                    iSetNo = 49; break;
                                case "天井下地_品名・名称2":
                                    iSetNo = 50; break;
                                case "天井下地_規格・仕様・摘要1":
                                    iSetNo = 51; break;
                                case "天井下地_規格・仕様・摘要2":
                                    iSetNo = 52; break;
                                case "天井下地_明細数量単位":
                                    iSetNo = 53; break;
                                case "天井下地_工種・科目名称":
                                    iSetNo = 54; break;
                                case "天井下地_細目名称":
                                    iSetNo = 55; break;
                                case "廻り縁仕上_品名・名称1":
                                    iSetNo = 56; break;
                                case "廻り縁仕上_品名・名称2":
                                    iSetNo = 57; break;
                                case "廻り縁仕上_規格・仕様・摘要1":
                                    iSetNo = 58; break;
                                case "廻り縁仕上_規格・仕様・摘要2":
                                    iSetNo = 59; break;
                                case "廻り縁仕上_明細数量単位":
                                    iSetNo = 60; break;
                                case "廻り縁仕上_工種・科目名称":
                                    iSetNo = 61; break;
                                case "廻り縁仕上_細目名称":
                                    iSetNo = 62; break;
                                case "廻り縁下地_品名・名称1":
                                    iSetNo = 63; break;
                                case "廻り縁下地_品名・名称2":
                                    iSetNo = 64; break;
                                case "廻り縁下地_規格・仕様・摘要1":
                                    iSetNo = 65; break;
                                case "廻り縁下地_規格・仕様・摘要2":
                                    iSetNo = 66; break;
                                case "廻り縁下地_明細数量単位":
                                    iSetNo = 67; break;
                                case "廻り縁下地_工種・科目名称":
                                    iSetNo = 68; break;
                                case "廻り縁下地_細目名称":
                                    iSetNo = 69; break;
                                case "雑仕上_品名・名称1":
                                    iSetNo = 70; break;
                                case "雑仕上_品名・名称2":
                                    iSetNo = 71; break;
                                case "雑仕上_規格・仕様・摘要1":
                                    iSetNo = 72; break;
                                case "雑仕上_規格・仕様・摘要2":
                                    iSetNo = 73; break;
                                case "雑仕上_明細数量単位":
                                    iSetNo = 74; break;
                                case "雑仕上_工種・科目名称":
                                    iSetNo = 75; break;
                                case "雑仕上_細目名称":
                                    iSetNo = 76; break;
                                case "雑下地_品名・名称1":
                                    iSetNo = 77; break;
                                case "雑下地_品名・名称2":
                                    iSetNo = 78; break;
                                case "雑下地_規格・仕様・摘要1":
                                    iSetNo = 79; break;
                                case "雑下地_規格・仕様・摘要2":
                                    iSetNo = 80; break;
                                case "雑下地_明細数量単位":
                                    iSetNo = 81; break;
                                case "雑下地_工種・科目名称":
                                    iSetNo = 82; break;
                                case "雑下地_細目名称":
                                    iSetNo = 83; break;
                                case "床下地2_品名・名称1":
                                    iSetNo = 133; break;
                                case "床下地2_品名・名称2":
                                    iSetNo = 134; break;
                                case "床下地2_規格・仕様・摘要1":
                                    iSetNo = 135; break;
                                case "床下地2_規格・仕様・摘要2":
                                    iSetNo = 136; break;
                                case "床下地2_明細数量単位":
                                    iSetNo = 137; break;
                                case "床下地2_工種・科目名称":
                                    iSetNo = 138; break;
                                case "床下地2_細目名称":
                                    iSetNo = 139; break;
                                case "床下地3_品名・名称1":
                                    iSetNo = 140; break;
                                case "床下地3_品名・名称2":
                                    iSetNo = 141; break;
                                case "床下地3_規格・仕様・摘要1":
                                    iSetNo = 142; break;
                                case "床下地3_規格・仕様・摘要2":
                                    iSetNo = 143; break;
                                case "床下地3_明細数量単位":
                                    iSetNo = 144; break;
                                case "床下地3_工種・科目名称":
                                    iSetNo = 145; break;
                                case "床下地3_細目名称":
                                    iSetNo = 146; break;
                                case "壁下地2_品名・名称1":
                                    iSetNo = 147; break;
                                case "壁下地2_品名・名称2":
                                    iSetNo = 148; break;
                                case "壁下地2_規格・仕様・摘要1":
                                    iSetNo = 149; break;
                                case "壁下地2_規格・仕様・摘要2":
                                    iSetNo = 150; break;
                                case "壁下地2_明細数量単位":
                                    iSetNo = 151; break;
                                case "壁下地2_工種・科目名称":
                                    iSetNo = 152; break;
                                case "壁下地2_細目名称":
                                    iSetNo = 153; break;
                                case "壁下地3_品名・名称1":
                                    iSetNo = 154; break;
                                case "壁下地3_品名・名称2":
                                    iSetNo = 155; break;
                                case "壁下地3_規格・仕様・摘要1":
                                    iSetNo = 156; break;
                                case "壁下地3_規格・仕様・摘要2":
                                    iSetNo = 157; break;
                                case "壁下地3_明細数量単位":
                                    iSetNo = 158; break;
                                case "壁下地3_工種・科目名称":
                                    iSetNo = 159; break;
                                case "壁下地3_細目名称":
                                    iSetNo = 160; break;
                                case "天井下地2_品名・名称1":
                                    iSetNo = 161; break;
                                case "天井下地2_品名・名称2":
                                    iSetNo = 162; break;
                                case "天井下地2_規格・仕様・摘要1":
                                    iSetNo = 163; break;
                                case "天井下地2_規格・仕様・摘要2":
                                    iSetNo = 164; break;
                                case "天井下地2_明細数量単位":
                                    iSetNo = 165; break;
                                case "天井下地2_工種・科目名称":
                                    iSetNo = 166; break;
                                case "天井下地2_細目名称":
                                    iSetNo = 167; break;
                                case "天井下地3_品名・名称1":
                                    iSetNo = 168; break;
                                case "天井下地3_品名・名称2":
                                    iSetNo = 169; break;
                                case "天井下地3_規格・仕様・摘要1":
                                    iSetNo = 170; break;
                                case "天井下地3_規格・仕様・摘要2":
                                    iSetNo = 171; break;
                                case "天井下地3_明細数量単位":
                                    iSetNo = 172; break;
                                case "天井下地3_工種・科目名称":
                                    iSetNo = 173; break;
                                case "天井下地3_細目名称":
                                    iSetNo = 174; break;
                                case "巾木下地2_品名・名称1":
                                    iSetNo = 175; break;
                                case "巾木下地2_品名・名称2":
                                    iSetNo = 176; break;
                                case "巾木下地2_規格・仕様・摘要1":
                                    iSetNo = 177; break;
                                case "巾木下地2_規格・仕様・摘要2":
                                    iSetNo = 178; break;
                                case "巾木下地2_明細数量単位":
                                    iSetNo = 179; break;
                                case "巾木下地2_工種・科目名称":
                                    iSetNo = 180; break;
                                case "巾木下地2_細目名称":
                                    iSetNo = 181; break;
                                case "巾木下地3_品名・名称1":
                                    iSetNo = 182; break;
                                case "巾木下地3_品名・名称2":
                                    iSetNo = 183; break;
                                case "巾木下地3_規格・仕様・摘要1":
                                    iSetNo = 184; break;
                                case "巾木下地3_規格・仕様・摘要2":
                                    iSetNo = 185; break;
                                case "巾木下地3_明細数量単位":
                                    iSetNo = 186; break;
                                case "巾木下地3_工種・科目名称":
                                    iSetNo = 187; break;
                                case "巾木下地3_細目名称":
                                    iSetNo = 188; break;
                                case "廻り縁下地2_品名・名称1":
                                    iSetNo = 189; break;
                                case "廻り縁下地2_品名・名称2":
                                    iSetNo = 190; break;
                                case "廻り縁下地2_規格・仕様・摘要1":
                                    iSetNo = 191; break;
                                case "廻り縁下地2_規格・仕様・摘要2":
                                    iSetNo = 192; break;
                                case "廻り縁下地2_明細数量単位":
                                    iSetNo = 193; break;
                                case "廻り縁下地2_工種・科目名称":
                                    iSetNo = 194; break;
                                case "廻り縁下地2_細目名称":
                                    iSetNo = 195; break;
                                case "廻り縁下地3_品名・名称1":
                                    iSetNo = 196; break;
                                case "廻り縁下地3_品名・名称2":
                                    iSetNo = 197; break;
                                case "廻り縁下地3_規格・仕様・摘要1":
                                    iSetNo = 198; break;
                                case "廻り縁下地3_規格・仕様・摘要2":
                                    iSetNo = 199; break;
                                case "廻り縁下地3_明細数量単位":
                                    iSetNo = 200; break;
                                case "廻り縁下地3_工種・科目名称":
                                    iSetNo = 201; break;
                                case "廻り縁下地3_細目名称":
                                    iSetNo = 202; break;
                                case "雑下地2_品名・名称1":
                                    iSetNo = 203; break;
                                case "雑下地2_品名・名称2":
                                    iSetNo = 204; break;
                                case "雑下地2_規格・仕様・摘要1":
                                    iSetNo = 205; break;
                                case "雑下地2_規格・仕様・摘要2":
                                    iSetNo = 206; break;
                                case "雑下地2_明細数量単位":
                                    iSetNo = 207; break;
                                case "雑下地2_工種・科目名称":
                                    iSetNo = 208; break;
                                case "雑下地2_細目名称":
                                    iSetNo = 209; break;
                                case "雑下地3_品名・名称1":
                                    iSetNo = 210; break;
                                case "雑下地3_品名・名称2":
                                    iSetNo = 211; break;
                                case "雑下地3_規格・仕様・摘要1":
                                    iSetNo = 212; break;
                                case "雑下地3_規格・仕様・摘要2":
                                    iSetNo = 213; break;
                                case "雑下地3_明細数量単位":
                                    iSetNo = 214; break;
                                case "雑下地3_工種・科目名称":
                                    iSetNo = 215; break;
                                case "雑下地3_細目名称":
                                    iSetNo = 216; break;
                            }
                            if (iSetNo > -1)
                            {
                                // Same finish-versus-base split as in the single-value pass.
                                // Finishes from quantities therefore compete with those from
                                // single values for sub-slot 0.
                                if (iniLine.Value.IndexOf("仕上_", StringComparison.OrdinalIgnoreCase) > -1)
                                {
                                    if ((spaceData.PropertyBuzai[iSetNo].Property[0].Value == null || spaceData.PropertyBuzai[iSetNo].Property[0].Value == "") || (ifcData.Value != null && ifcData.Value != "") && iniLine.Index < spaceData.PropertyBuzai[iSetNo].Property[0].Order)
                                    {
                                        if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                        {
                                            spaceData.PropertyBuzai[iSetNo].Property[0].ID = "#" + propertyId.ToString();
                                            spaceData.PropertyBuzai[iSetNo].Property[0].IfcTypeName = "IfcPropertySingleValue";
                                            spaceData.PropertyBuzai[iSetNo].Property[0].Name = iniLine.Value;
                                            spaceData.PropertyBuzai[iSetNo].Property[0].Value = ifcData.Value;
                                            spaceData.PropertyBuzai[iSetNo].Property[0].Order = iniLine.Index;
                                        }
                                    }

                                }
                                else if ((spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].Value == null || spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].Value == "") || (ifcData.Value != null && ifcData.Value.Trim() != "") && iniLine.Index < spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].Order)
                                {
                                    // Base-layer values from quantities fill the Index sub-slot
                                    // under the same empty-or-non-blank rule.
                                    if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                    {
                                        spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].ID = "#" + propertyId.ToString();
                                        spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].IfcTypeName = "IfcPropertySingleValue";
                                        spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].Name = iniLine.Value;
                                        spaceData.PropertyBuzai[iSetNo].Property[iniLine.Index].Value = ifcData.Value;
                                    }
                                }
                            }
                        }
                    }
                }

                // The ceiling height (slot 2) is cut at its first space when it contains one:
                // "2400 mm" becomes "2400", while "2400" stays as it is. If slot 2 still holds
                // null, Split throws; the catch prints it, and the object is returned with
                // everything already filled.
                string[] valAry = spaceData.Property[2].Value.Split(' ');
                if (valAry.Length > 1) { spaceData.Property[2].Value = valAry[0]; }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return spaceData;
        }

        /// <summary>
        /// Fills doorData.PropertyBuzai from section-12 entries keyed by IFC property names, using
        /// slots 84 to 125. It may then write StyleName or ObjectType into the first or second
        /// fitting-name slot, driven by the "#建具_..." entries. No other door field is set here.
        /// </summary>
        public Door GetPropertyAryDoor(Door doorData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // Recreated on every call: 217 slots of 20 sub-slots each, of which doors use 84 to
            // 125.
            doorData.PropertyBuzai = new PropertyBuzai[217];
            try
            {
                for (int i = 0; i < doorData.PropertyBuzai.Length; i++)
                {
                    doorData.PropertyBuzai[i] = new PropertyBuzai();
                    doorData.PropertyBuzai[i].Property = new PropertyString[20];
                    for (int j = 0; j < doorData.PropertyBuzai[i].Property.Length; j++)
                    {
                        doorData.PropertyBuzai[i].Property[j] = new PropertyString();
                    }
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        // At most one section-12 entry per IFC property name, the first in file
                        // order.
                        System.Collections.Generic.List<PropertyIniLineBuzai> iniLines = getPropertyIniLineBuzai(ifcData.Name);
                        foreach (PropertyIniLineBuzai iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Six groups of seven fields each: fitting 84, painting 91, glass 98,
                            // mortar 105, caulking 112, hardware 119. Each group holds name 1,
                            // name 2, spec 1, spec 2, quantity unit, trade name and sub-item name.
                            // For example, "ガラス_明細数量単位" is 98 + 4 = 102.
                            switch (iniLine.Value)
                            {
                                case "建具_品名・名称1":
                                    iSetNo = 84; break;
                                case "建具_品名・名称2":
                                    iSetNo = 85; break;
                                case "建具_規格・仕様・摘要1":
                                    iSetNo = 86; break;
                                case "建具_規格・仕様・摘要2":
                                    iSetNo = 87; break;
                                case "建具_明細数量単位":
                                    iSetNo = 88; break;
                                case "建具_工種・科目名称":
                                    iSetNo = 89; break;
                                case "建具_細目名称":
                                    iSetNo = 90; break;
                                case "塗装_品名・名称1":
                                    iSetNo = 91; break;
                                case "塗装_品名・名称2":
                                    iSetNo = 92; break;
                                case "塗装_規格・仕様・摘要1":
                                    iSetNo = 93; break;
                                case "塗装_規格・仕様・摘要2":
                                    iSetNo = 94; break;
                                case "塗装_明細数量単位":
                                    iSetNo = 95; break;
                                case "塗装_工種・科目名称":
                                    iSetNo = 96; break;
                                case "塗装_細目名称":
                                    iSetNo = 97; break;
                                case "ガラス_品名・名称1":
                                    iSetNo = 98; break;
                                case "ガラス_品名・名称2":
                                    iSetNo = 99; break;
                                case "ガラス_規格・仕様・摘要1":
                                    iSetNo = 100; break;
                                case "ガラス_規格・仕様・摘要2":
                                    iSetNo = 101; break;
                                case "ガラス_明細数量単位":
                                    iSetNo = 102; break;
                                case "ガラス_工種・科目名称":
                                    iSetNo = 103; break;
                                case "ガラス_細目名称":
                                    iSetNo = 104; break;
                                case "モルタル_品名・名称1":
                                    iSetNo = 105; break;
                                case "モルタル_品名・名称2":
                                    iSetNo = 106; break;
                                case "モルタル_規格・仕様・摘要1":
                                    iSetNo = 107; break;
                                case "モルタル_規格・仕様・摘要2":
                                    iSetNo = 108; break;
                                case "モルタル_明細数量単位":
                                    iSetNo = 109; break;
                                case "モルタル_工種・科目名称":
                                    iSetNo = 110; break;
                                case "モルタル_細目名称":
                                    iSetNo = 111; break;
                                case "コーキング_品名・名称1":
                                    iSetNo = 112; break;
                                case "コーキング_品名・名称2":
                                    iSetNo = 113; break;
                                case "コーキング_規格・仕様・摘要1":
                                    iSetNo = 114; break;
                                case "コーキング_規格・仕様・摘要2":
                                    iSetNo = 115; break;
                                case "コーキング_明細数量単位":
                                    iSetNo = 116; break;
                                case "コーキング_工種・科目名称":
                                    iSetNo = 117; break;
                                case "コーキング_細目名称":
                                    iSetNo = 118; break;
                                case "金物_品名・名称1":
                                    iSetNo = 119; break;
                                case "金物_品名・名称2":
                                    iSetNo = 120; break;
                                case "金物_規格・仕様・摘要1":
                                    iSetNo = 121; break;
                                case "金物_規格・仕様・摘要2":
                                    iSetNo = 122; break;
                                case "金物_明細数量単位":
                                    iSetNo = 123; break;
                                case "金物_工種・科目名称":
                                    iSetNo = 124; break;
                                case "金物_細目名称":
                                    iSetNo = 125; break;
                            }
                            if (iSetNo > -1)
                            {
                                // Door buzai values have no priority test. A later property with
                                // the same label and Index overwrites the earlier one, unless its
                                // value is listed in UnReadPropStr.
                                if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                {
                                    // The sub-slot comes from the entry's Index, so an Index of 20
                                    // or more throws and the catch ends the method.
                                    doorData.PropertyBuzai[iSetNo].Property[iniLine.Index].ID = "#" + propertyId.ToString();
                                    doorData.PropertyBuzai[iSetNo].Property[iniLine.Index].IfcTypeName = "IfcPropertySingleValue";
                                    doorData.PropertyBuzai[iSetNo].Property[iniLine.Index].Name = iniLine.Value;
                                    doorData.PropertyBuzai[iSetNo].Property[iniLine.Index].Value = ifcData.Value;
                                }
                            }
                        }
                    }
                }

                // Holds the candidate name for the current entry; it is reset for each entry
                // below.
                string materialSetName = "";

                // The scan runs only when StyleName is not "", even for entries keyed to
                // ObjectType.
                if (doorData.StyleName != "")
                {
                    // Entries are visited in file order. The first one that yields a non-empty
                    // name decides the outcome and ends the scan.
                    foreach (PropertyIniLineBuzai iniLine in _buzaiAry)
                    {
                        // Reset so that an entry with another Key does not reuse the previous
                        // entry's name.
                        materialSetName = "";
                        if (iniLine.Key == "#建具_Style_Name")
                        {
                            materialSetName = doorData.StyleName;
                        }
                        else if (iniLine.Key == "#建具_タイプ")
                        {
                            materialSetName = doorData.ObjectType;
                        }
                        // Entries with other keys, or whose source field is "", are passed over.
                        if (materialSetName != "")
                        {
                            int iSetNo = -1;
                            switch (iniLine.Value)
                            {
                                case "建具_品名・名称1":
                                    iSetNo = 84; break;
                                case "建具_品名・名称2":
                                    iSetNo = 85; break;
                            }
                            // Only the two fitting product-name labels are accepted; any other
                            // label ends the scan without writing.
                            if (iSetNo < 0) { break; }
                            else
                            {
                                // ID "#000" and IfcTypeName "SpecialKeyword" mark a value taken
                                // from the door object itself rather than from an IFC property. It
                                // overwrites sub-slot 0 of slot 84 or 85. For example, ObjectType
                                // "SD-1" from an entry with Key "#建具_タイプ" and label "建具_品名・名称2"
                                // lands in PropertyBuzai[85].Property[0].
                                doorData.PropertyBuzai[iSetNo].Property[0].ID = "#000";
                                doorData.PropertyBuzai[iSetNo].Property[0].IfcTypeName = "SpecialKeyword";
                                doorData.PropertyBuzai[iSetNo].Property[0].Name = iniLine.Value;
                                doorData.PropertyBuzai[iSetNo].Property[0].Value = materialSetName;
                            }
                            // Ends the scan, so at most one entry is ever applied.
                            break;
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return doorData;
        }

        /// <summary>
        /// Applies the procedure of GetPropertyAryDoor to windowData. Fitting slots 84 to 125 are
        /// filled from section-12 entries, then StyleName or ObjectType may go into slot 84 or 85.
        /// </summary>
        public Window GetPropertyAryWindow(Window windowData, System.Collections.Generic.List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // Recreated on each call, discarding earlier buzai values on windowData.
            windowData.PropertyBuzai = new PropertyBuzai[217];
            try
            {
                for (int i = 0; i < windowData.PropertyBuzai.Length; i++)
                {
                    windowData.PropertyBuzai[i] = new PropertyBuzai();
                    windowData.PropertyBuzai[i].Property = new PropertyString[20];
                    for (int j = 0; j < windowData.PropertyBuzai[i].Property.Length; j++)
                    {
                        windowData.PropertyBuzai[i].Property[j] = new PropertyString();
                    }
                }

                foreach (int propertyId in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                    {
                        IfcPropertySingleValue ifcData = (IfcPropertySingleValue)ifcDataAry[ifcDataAryIndex[propertyId]];
                        // At most one section-12 entry per IFC name, the first in file order.
                        System.Collections.Generic.List<PropertyIniLineBuzai> iniLines = getPropertyIniLineBuzai(ifcData.Name);
                        foreach (PropertyIniLineBuzai iniLine in iniLines)
                        {
                            int iSetNo = -1;
                            // Same 84 to 125 layout as doors: seven fields per group for fitting,
                            // painting, glass, mortar, caulking and hardware.
                            switch (iniLine.Value)
                            {
                                case "建具_品名・名称1":
                                    iSetNo = 84; break;
                                case "建具_品名・名称2":
                                    iSetNo = 85; break;
                                case "建具_規格・仕様・摘要1":
                                    iSetNo = 86; break;
                                case "建具_規格・仕様・摘要2":
                                    iSetNo = 87; break;
                                case "建具_明細数量単位":
                                    iSetNo = 88; break;
                                case "建具_工種・科目名称":
                                    iSetNo = 89; break;
                                case "建具_細目名称":
                                    iSetNo = 90; break;
                                case "塗装_品名・名称1":
                                    iSetNo = 91; break;
                                case "塗装_品名・名称2":
                                    iSetNo = 92; break;
                                case "塗装_規格・仕様・摘要1":
                                    iSetNo = 93; break;
                                case "塗装_規格・仕様・摘要2":
                                    iSetNo = 94; break;
                                case "塗装_明細数量単位":
                                    iSetNo = 95; break;
                                case "塗装_工種・科目名称":
                                    iSetNo = 96; break;
                                case "塗装_細目名称":
                                    iSetNo = 97; break;
                                case "ガラス_品名・名称1":
                                    iSetNo = 98; break;
                                case "ガラス_品名・名称2":
                                    iSetNo = 99; break;
                                case "ガラス_規格・仕様・摘要1":
                                    iSetNo = 100; break;
                                case "ガラス_規格・仕様・摘要2":
                                    iSetNo = 101; break;
                                case "ガラス_明細数量単位":
                                    iSetNo = 102; break;
                                case "ガラス_工種・科目名称":
                                    iSetNo = 103; break;
                                case "ガラス_細目名称":
                                    iSetNo = 104; break;
                                case "モルタル_品名・名称1":
                                    iSetNo = 105; break;
                                case "モルタル_品名・名称2":
                                    iSetNo = 106; break;
                                case "モルタル_規格・仕様・摘要1":
                                    iSetNo = 107; break;
                                case "モルタル_規格・仕様・摘要2":
                                    iSetNo = 108; break;
                                case "モルタル_明細数量単位":
                                    iSetNo = 109; break;
                                case "モルタル_工種・科目名称":
                                    iSetNo = 110; break;
                                case "モルタル_細目名称":
                                    iSetNo = 111; break;
                                case "コーキング_品名・名称1":
                                    iSetNo = 112; break;
                                case "コーキング_品名・名称2":
                                    iSetNo = 113; break;
                                case "コーキング_規格・仕様・摘要1":
                                    iSetNo = 114; break;
                                case "コーキング_規格・仕様・摘要2":
                                    iSetNo = 115; break;
                                case "コーキング_明細数量単位":
                                    iSetNo = 116; break;
                                case "コーキング_工種・科目名称":
                                    iSetNo = 117; break;
                                case "コーキング_細目名称":
                                    iSetNo = 118; break;
                                case "金物_品名・名称1":
                                    iSetNo = 119; break;
                                case "金物_品名・名称2":
                                    iSetNo = 120; break;
                                case "金物_規格・仕様・摘要1":
                                    iSetNo = 121; break;
                                case "金物_規格・仕様・摘要2":
                                    iSetNo = 122; break;
                                case "金物_明細数量単位":
                                    iSetNo = 123; break;
                                case "金物_工種・科目名称":
                                    iSetNo = 124; break;
                                case "金物_細目名称":
                                    iSetNo = 125; break;
                            }
                            if (iSetNo > -1)
                            {
                                // For each label and Index, the last value written wins; values
                                // listed in UnReadPropStr are skipped.
                                if (_readIfcDataSetting.UnReadPropStr.IndexOf(ifcData.Value) <= -1)
                                {
                                    windowData.PropertyBuzai[iSetNo].Property[iniLine.Index].ID = "#" + propertyId.ToString();
                                    windowData.PropertyBuzai[iSetNo].Property[iniLine.Index].IfcTypeName = "IfcPropertySingleValue";
                                    windowData.PropertyBuzai[iSetNo].Property[iniLine.Index].Name = iniLine.Value;
                                    windowData.PropertyBuzai[iSetNo].Property[iniLine.Index].Value = ifcData.Value;
                                }
                            }
                        }
                    }
                }

                string materialSetName = "";

                // As for doors, the StyleName gate applies to both keys, including the ObjectType
                // one.
                if (windowData.StyleName != "")
                {
                    // The first applicable "#建具_Style_Name" or "#建具_タイプ" entry in file order
                    // decides the result.
                    foreach (PropertyIniLineBuzai iniLine in _buzaiAry)
                    {
                        materialSetName = "";
                        if (iniLine.Key == "#建具_Style_Name")
                        {
                            materialSetName = windowData.StyleName;
                        }
                        else if (iniLine.Key == "#建具_タイプ")
                        {
                            materialSetName = windowData.ObjectType;
                        }
                        if (materialSetName != "")
                        {
                            int iSetNo = -1;
                            switch (iniLine.Value)
                            {
                                case "建具_品名・名称1":
                                    iSetNo = 84; break;
                                case "建具_品名・名称2":
                                    iSetNo = 85; break;
                            }
                            // Labels other than the two product names end the scan without
                            // writing.
                            if (iSetNo < 0) { break; }
                            else
                            {
                                // Marked with "#000" and "SpecialKeyword" as a value taken from
                                // the window object; it overwrites sub-slot 0 of the chosen slot.
                                windowData.PropertyBuzai[iSetNo].Property[0].ID = "#000";
                                windowData.PropertyBuzai[iSetNo].Property[0].IfcTypeName = "SpecialKeyword";
                                windowData.PropertyBuzai[iSetNo].Property[0].Name = iniLine.Value;
                                windowData.PropertyBuzai[iSetNo].Property[0].Value = materialSetName;
                            }
                            break;
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                // An exception is printed, and the partly filled window is returned.
                System.Console.WriteLine(err.Message);
            }
            return windowData;
        }





        #region "固定値"

        /// <summary>
        /// Returns every _footingAry entry whose Key equals key, in file order. A null or empty key
        /// gives an empty list, never null, so callers can iterate without checks.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineFooting(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                // Null and empty keys are rejected up front, so an entry with an empty Key can
                // never match.
                if (key != null && key != "")
                {
                    // Where is lazy. The foreach below runs the comparison once per entry and
                    // copies the matches into a new list, so callers may change the result without
                    // affecting _footingAry.
                    IEnumerable<PropertyIniLine> search = _footingAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Exact-match lookup in _footingLineAry; a null or empty key gives an empty list.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineFootingLine(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _footingLineAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Exact-match lookup in _columnAry, returning all matches in file order.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineColumn(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _columnAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Exact-match lookup in _beamAry, returning all matches in file order.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineBeam(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _beamAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Exact-match lookup in _slabAry, returning all matches in file order.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineSlab(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _slabAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineCovering(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            return result;
        }

        /// <summary>
        /// Exact-match lookup in _curtainWallAry, including any derived entry the constructor added
        /// after the file entries.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineCurtainWall(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _curtainWallAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Exact-match lookup in _wallAry, returning all matches in file order.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineWall(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _wallAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Exact-match lookup in _stairAry, returning all matches in file order.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineStair(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _stairAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }
        /// <summary>
        /// Exact-match lookup in _parapetAry, returning all matches in file order.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineParapet(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _parapetAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Exact-match lookup in _footingPileAry, returning all matches in file order.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineFootingPile(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _footingPileAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Exact-match lookup in _spaceAry, used by both the single-value and quantity passes of
        /// GetPropertyArySpace.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineSpace(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _spaceAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Lookup shared by the slab, covering, curtain wall, wall and partition methods; each
        /// decides which PropertyBui slot the matched area labels use.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineBui(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _buiAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Unlike the other lookups, this returns at most one entry: the first _buzaiAry entry with
        /// a matching Key. Later entries with the same Key are never reached by the GetPropertyAry
        /// methods.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLineBuzai> getPropertyIniLineBuzai(string key)
        {
            System.Collections.Generic.List<PropertyIniLineBuzai> result = new System.Collections.Generic.List<PropertyIniLineBuzai>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLineBuzai> search = _buzaiAry.Where(x => x.Key == key);
                    foreach (PropertyIniLineBuzai ans in search)
                    {
                        result.Add(ans);
                        // Stops after the first match. A Key listed for two labels in section 12
                        // therefore only ever feeds the label that appears first in the file.
                        break;
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Partition lookup, used for partition slots and for the material labels of slabs, walls
        /// and partitions.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLinePertition(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _pertitionAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Exact-match lookup in _openingAry, used by both passes of GetPropertyAryOpening.
        /// </summary>
        private System.Collections.Generic.List<PropertyIniLine> getPropertyIniLineOpening(string key)
        {
            System.Collections.Generic.List<PropertyIniLine> result = new System.Collections.Generic.List<PropertyIniLine>();
            try
            {
                if (key != null && key != "")
                {
                    IEnumerable<PropertyIniLine> search = _openingAry.Where(x => x.Key == key);
                    foreach (PropertyIniLine ans in search)
                    {
                        result.Add(ans);
                    }
                }
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine(err.Message);
            }
            return result;
        }

        /// <summary>
        /// Returns true when value contains, as a substring, the Key of any "[間仕切]" entry labelled
        /// "間仕切判別文字列". For example, an entry with Key "ABC" makes "W-ABC-1" match.
        /// </summary>
        public bool IsPertition(string value)
        {
            bool result = false;
            for (int i = 0; i < _pertitionAry.Count; i++)
            {
                // Entries with an empty Key are skipped because IndexOf("") returns 0, which would
                // make every value match.
                if (_pertitionAry[i].Value == "間仕切判別文字列" && _pertitionAry[i].Key != null && _pertitionAry[i].Key != "") 
                {
                    // String.IndexOf(string) uses the current culture's comparison, and the loop
                    // stops at the first match. There is no try here, so a null value throws to
                    // the caller once a labelled entry exists.
                    if (value.IndexOf(_pertitionAry[i].Key) != -1) { result = true; break; }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs the same substring test for entries labelled "構造区分". The same label also fills
        /// partition slot 1 in GetPropertyAryPertition.
        /// </summary>
        public bool IsPertitionStructure(string value)
        {
            bool result = false;

            for (int i = 0; i < _pertitionAry.Count; i++)
            {
                if (_pertitionAry[i].Value == "構造区分" && _pertitionAry[i].Key != null && _pertitionAry[i].Key != "") 
                {
                    if (value.IndexOf(_pertitionAry[i].Key) != -1) { result = true; break; }
                }
            }
            return result;
        }

        #endregion

        #region "INIファイル"
        /// <summary>
        /// Reads one value with GetPrivateProfileString. The default "" is returned when the file,
        /// section or key is missing, and values longer than the buffer are cut to fit.
        /// </summary>
        public static string ReadIniFile(string cIniFileName, string cSection, string cKey)
        {
            // A 1024-character buffer; its Capacity is passed as nSize, so the API never writes
            // past it.
            System.Text.StringBuilder sPathName = new System.Text.StringBuilder(1024);
            // The returned character count is not used; the buffer's text is the result.
            GetPrivateProfileString(cSection, cKey, "", sPathName, Convert.ToUInt32(sPathName.Capacity), cIniFileName);
            return sPathName.ToString();
        }
        #endregion
    }

}
