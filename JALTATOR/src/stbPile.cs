/*
 * Reads RC pile sections from an ST-Bridge XML file and appends them to stbLoadData._stbPileData.
 * getStbPile loads the file and walks ST_BRIDGE, then StbModel, then StbSections, then each
 * StbSecPile_RC. For every pile it creates a stbPileData, calls its Init, and copies attribute
 * values into _data slots chosen by enum values. The values come from the pile element itself,
 * from the first matching shape under StbSecFigure, and from the reinforcement entries under
 * StbSecBar_Arrangement. It then gives the pile the next section number and appends it.
 * stbLoadData.Init must run first so the target list exists. Any exception is caught and printed,
 * and the method returns false.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace JALTATOR
{
    /// <summary>
    /// Holds the attribute-name constants used for pile sections and the one reader method that
    /// uses them.
    /// </summary>
    class stbPile : stbBaseData
    {
        #region XML属性定義
        //杭リストを読み込む際のStbSecPile_RC
        /*<StbSecPile_RC id="" name="" strength_concrete="" shadow="">※杭リストを読み込む場合は直下のいずれかのアイテム
					＞GL以下の杭
						＞XまたはY方向ともに真直ぐな場合
							<StbSecStraight D="" >杭径</StbSecStraight>
						＞杭端部が拡底の場合
							<StbSecExtended_Foot D_axial="" D_extended_foot="">杭端部拡底</StbSecExtended_Foot>
						＞杭天端部が拡頭の場合
							<StbSecExtended_Top  D_axial="" D_extended_top="">杭天端部拡頭</StbSecExtended_Top>
						＞杭端・天端部拡大の場合
							<StbSecExtended_Top_Foot D_axial="" D_extended_top="" D_extended_foot="">杭天端・端部拡大</StbSecExtended_Top_Foot>
					＞基礎梁天端から突出した杭(杭径と杭の長さは同じになる)
						＞XまたはY方向ともに真直ぐな場合
							<StbSecStraight D="" >杭径</StbSecStraight>
						＞杭端部が拡底の場合
							<StbSecExtended_Foot D_axial="" D_extended_foot="">杭端部拡底</StbSecExtended_Foot>
					＞杭配筋
						＞杭：主筋と帯筋をすべて同じとした場合
							<StbSecPile_Same 
								strength_main_circumference_1st="" 
								D_main_circumference_1st="" 
								count_main_circumference_1st="" 
								strength_band="" 
								D_band=""
								pitch_band="" />
						＞杭：杭頭と杭端部で主筋と帯筋を別にした場合
							<StbSecPile_Top_Bottom pos="TOP" 
								strength_main_circumference_1st="" 
								D_main_circumference_1st="" 
								count_main_circumference_1st="" 
								strength_band="" 
								D_band=""
								pitch_band="" />
							<StbSecPile_Top_Bottom pos="BOTTOM" 
								strength_main_circumference_1st="" 
								D_main_circumference_1st="" 
								count_main_circumference_1st="" 
								strength_band="" 
								D_band=""
								pitch_band="" />
						＞杭：杭頭・中間・杭端部で主筋と帯筋を別にした場合
							<StbSecPile_Top_Center_Bottom pos="TOP"
								strength_main_circumference_1st="" 
								D_main_circumference_1st="" 
								count_main_circumference_1st="" 
								strength_band="" 
								D_band=""
								pitch_band="" />
							<StbSecPile_Top_Center_Bottom pos="BOTTOM"
								strength_main_circumference_1st=""
								D_main_circumference_1st=""
								count_main_circumference_1st=""
								strength_band=""
								D_band=""
								pitch_band="" />
			</StbSecBar_Arrangement>				
		</StbSecPile_RC>*/
        #region StbSecPile_RC
        private const string ATTRNAME_ID = "id"; //複数の断面プロパティデータをリスト化した場合、xsdでは同Parentの要素は全てid属性が定義されている場合id属性でユニークとする。しかしプロパティデータは、name属性でユニークとなる
        /// <summary>
        /// The constants below are passed to stbCommonFunc.GetXMLAttribute together with the
        /// element that should carry the attribute.
        /// </summary>
        private const string ATTRNAME_NAME = "name";
        private const string ATTRNAME_STRENGTH_CONCRETE = "strength_concrete";
        private const string ATTRNAME_DEPTH_COVER = "depth_cover";

        /// <summary>
        /// getStbPile compares this attribute to "TOP" and "BOTTOM" exactly, so any other spelling
        /// or case matches neither branch.
        /// </summary>
        private const string ATTRNAME_POS = "pos";//StbSecPile_Top_Bottomの"TOP" or "BOTTOM"

        //StbSecStraight
        private const string ATTRNAME_D = "D";

        //StbSecExtended_Foot
        private const string ATTRNAME_D_AXIAL = "D_axial";
        private const string ATTRNAME_D_EXTENDED_FOOT = "D_extended_foot";

        //StbSecExtended_Top
        private const string ATTRNAME_D_EXTENDED_TOP = "D_extended_top";

        //StbSecPile_Same
        //StbSecPile_Top_Bottom
        //StbSecPile_Top_Center_Bottom
        private const string ATTRNAME_STRENGTH_MAIN_CIRCUMFERENCE_1ST = "strength_main_circumference_1st";
        private const string ATTRNAME_D_MAIN_CIRCUMFERENCE_1ST = "D_main_circumference_1st";
        private const string ATTRNAME_COUNT_MAIN_CIRCUMFERENCE_1ST = "count_main_circumference_1st";
        private const string ATTRNAME_STRENGTH_MAIN_CORE = "strength_main_core";    //StbSecPile_Topにはないので注意
        private const string ATTRNAME_D_MAIN_CORE = "D_main_core";                  //StbSecPile_Topにはないので注意
        private const string ATTRNAME_COUNT_MAIN_CORE = "count_main_core";          //StbSecPile_Topにはないので注意
        private const string ATTRNAME_STRENGTH_BAND = "strength_band";
        private const string ATTRNAME_D_BAND = "D_band";
        private const string ATTRNAME_PITCH_BAND = "pitch_band";
        #endregion
        #endregion

        /// <summary>
        /// Returns true when the file loads and the traversal finishes without throwing. This
        /// includes a file whose root is not ST_BRIDGE, in which case nothing is appended. It
        /// returns false when any exception occurs.
        /// </summary>
        public bool getStbPile(string stbFilePath)
        {
            bool result = false;

            string strid = "";
            // The first pile appended gets section number 1, the second gets 2, and so on in
            // document order.
            int iSecNo = 1;

            try
            {
                //杭リストStb全体を格納するXElement
                XElement wholeData = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                if (wholeData != null)
                {
                    //杭StbElement(最初は一般的なBuildingモデルのstb)
                    IEnumerable<XElement> buildingStb = wholeData.Elements("StbModel");

                    //杭リストを読み込む
                    IEnumerable<XElement> stbModelElements = buildingStb.Elements("StbSections");

                    foreach (XElement element in stbModelElements.Elements("StbSecPile_RC"))
                    {
                        // Each pile gets a new record, so values never carry over from the
                        // previous StbSecPile_RC.
                        stbLoadData.stbPileData stbPile = new stbLoadData.stbPileData();
                        stbPile.Init();

                        //杭リストを読み込む
                        XElement stbPileElement = element;

                        strid = stbCommonFunc.GetXMLAttribute(stbPileElement, ATTRNAME_ID);
                        // Any id that Int32.TryParse rejects, such as a non-numeric or missing
                        // value, leaves _pileID at 0.
                        if (!(Int32.TryParse(strid, out stbPile._pileID))) stbPile._pileID = 0;
                        // For an enum value, GetHashCode returns its underlying integer, so each
                        // enum member here acts as a fixed slot number in _data.
                        stbPile._data[ENUM_COLUMN_RC.sectionName.GetHashCode()] = stbCommonFunc.GetXMLAttribute(stbPileElement, ATTRNAME_NAME);
                        stbPile._data[ENUM_COLUMN_RC.concreteStrength.GetHashCode()] = stbCommonFunc.GetXMLAttribute(stbPileElement, ATTRNAME_STRENGTH_CONCRETE);

                        // When StbSecFigure is missing, all diameter slots stay at the "" that
                        // Init wrote.
                        XElement stbPileFigElement = element.Element("StbSecFigure");
                        if (stbPileFigElement != null)
                        {
                            //XまたはY方向ともに真直ぐな場合
                            XElement shapeElement = stbPileFigElement.Element("StbSecStraight");
                            if (shapeElement != null)
                            {
                                stbPile._data[ENUM_PILE_RC.diameter1.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement, ATTRNAME_D);
                            }
                            //杭端部が拡底の場合
                            shapeElement = stbPileFigElement.Element("StbSecExtended_Foot");
                            if (shapeElement != null)
                            {
                                stbPile._data[ENUM_PILE_RC.diameterTop.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement, ATTRNAME_D_AXIAL);
                                stbPile._data[ENUM_PILE_RC.diameterBottom.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement, ATTRNAME_D_EXTENDED_FOOT);
                            }
                            //杭天端部が拡頭の場合
                            shapeElement = stbPileFigElement.Element("StbSecExtended_Top");
                            // Extended_Top writes D_extended_top into diameter1, replacing any
                            // StbSecStraight value. For example, D=1000 in StbSecStraight followed
                            // by D_axial=1000 and D_extended_top=1200 leaves diameter1 at "1200"
                            // and diameterTop at "1000".
                            if (shapeElement != null)
                            {
                                stbPile._data[ENUM_PILE_RC.diameter1.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement, ATTRNAME_D_EXTENDED_TOP);
                                stbPile._data[ENUM_PILE_RC.diameterTop.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement, ATTRNAME_D_AXIAL);
                            }
                            //杭端・天端部拡大の場合
                            shapeElement = stbPileFigElement.Element("StbSecExtended_Top_Foot");
                            // This last check writes all three diameter slots, so a Top_Foot shape
                            // replaces every earlier shape's diameters.
                            if (shapeElement != null)
                            {
                                stbPile._data[ENUM_PILE_RC.diameter1.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement, ATTRNAME_D_EXTENDED_TOP);
                                stbPile._data[ENUM_PILE_RC.diameterTop.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement, ATTRNAME_D_AXIAL);
                                stbPile._data[ENUM_PILE_RC.diameterBottom.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement, ATTRNAME_D_EXTENDED_FOOT);
                            }
                        }

                        //杭の配筋
                        IEnumerable<XElement> barElements = element.Elements("StbSecBar_Arrangement");
                        if (barElements != null)
                        {
                            //杭の配筋: 主筋と帯筋をすべて同じとした場合
                            foreach (XElement shapeElement1 in barElements.Elements("StbSecPile_Same"))
                            {
                                stbPile._data[ENUM_PILE_RC.barStrengthMain.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_STRENGTH_MAIN_CIRCUMFERENCE_1ST);
                                stbPile._data[ENUM_PILE_RC.barDiameterMain.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_D_MAIN_CIRCUMFERENCE_1ST);
                                stbPile._data[ENUM_PILE_RC.numberOfMainBars.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_COUNT_MAIN_CIRCUMFERENCE_1ST);

                                stbPile._data[ENUM_PILE_RC.barStrengthHoop.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_STRENGTH_BAND);
                                stbPile._data[ENUM_PILE_RC.barDiameterHoop.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_D_BAND);
                                stbPile._data[ENUM_PILE_RC.barPitchHoop.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_PITCH_BAND);
                            }
                            //杭の配筋: 杭頭と杭端部で主筋と帯筋を別にした場合
                            foreach (XElement shapeElement1 in barElements.Elements("StbSecPile_Top_Bottom"))
                            {
                                // TOP values go to the slots whose names end in _Bfuoting or
                                // _Bfoting. BOTTOM values go to the plain main and hoop slots. Any
                                // other pos is ignored.
                                string pos = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_POS);
                                if (pos == "TOP")
                                {
                                    stbPile._data[ENUM_PILE_RC.barStrengthMain_Bfuoting.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_STRENGTH_MAIN_CIRCUMFERENCE_1ST);
                                    stbPile._data[ENUM_PILE_RC.barDiameterMain_Bfuoting.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_D_MAIN_CIRCUMFERENCE_1ST);
                                    stbPile._data[ENUM_PILE_RC.numberOfMainBars_Bfoting.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_COUNT_MAIN_CIRCUMFERENCE_1ST);

                                    stbPile._data[ENUM_PILE_RC.barStrengthHoop_Bfuoting.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_STRENGTH_BAND);
                                    stbPile._data[ENUM_PILE_RC.barDiameterHoop_Bfuoting.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_D_BAND);
                                    stbPile._data[ENUM_PILE_RC.barPitchHoop_Bfuoting.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_PITCH_BAND);
                                }
                                else if (pos == "BOTTOM")
                                {
                                    stbPile._data[ENUM_PILE_RC.barStrengthMain.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_STRENGTH_MAIN_CIRCUMFERENCE_1ST);
                                    stbPile._data[ENUM_PILE_RC.barDiameterMain.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_D_MAIN_CIRCUMFERENCE_1ST);
                                    stbPile._data[ENUM_PILE_RC.numberOfMainBars.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_COUNT_MAIN_CIRCUMFERENCE_1ST);

                                    stbPile._data[ENUM_PILE_RC.barStrengthHoop.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_STRENGTH_BAND);
                                    stbPile._data[ENUM_PILE_RC.barDiameterHoop.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_D_BAND);
                                    stbPile._data[ENUM_PILE_RC.barPitchHoop.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_PITCH_BAND);
                                }
                            }
                            //杭の配筋: 杭頭・中間・杭端部で主筋と帯筋を別にした場合
                            foreach (XElement shapeElement1 in barElements.Elements("StbSecPile_Top_Center_Bottom"))
                            {
                                string pos = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_POS);
                                if (pos == "TOP")
                                {
                                    stbPile._data[ENUM_PILE_RC.barStrengthMain_Bfuoting.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_STRENGTH_MAIN_CIRCUMFERENCE_1ST);
                                    stbPile._data[ENUM_PILE_RC.barDiameterMain_Bfuoting.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_D_MAIN_CIRCUMFERENCE_1ST);
                                    stbPile._data[ENUM_PILE_RC.numberOfMainBars_Bfoting.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_COUNT_MAIN_CIRCUMFERENCE_1ST);

                                    stbPile._data[ENUM_PILE_RC.barStrengthHoop_Bfuoting.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_STRENGTH_BAND);
                                    stbPile._data[ENUM_PILE_RC.barDiameterHoop_Bfuoting.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_D_BAND);
                                    stbPile._data[ENUM_PILE_RC.barPitchHoop_Bfuoting.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_PITCH_BAND);
                                }
                                else if (pos == "BOTTOM")
                                {
                                    stbPile._data[ENUM_PILE_RC.barStrengthMain.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_STRENGTH_MAIN_CIRCUMFERENCE_1ST);
                                    stbPile._data[ENUM_PILE_RC.barDiameterMain.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_D_MAIN_CIRCUMFERENCE_1ST);
                                    stbPile._data[ENUM_PILE_RC.numberOfMainBars.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_COUNT_MAIN_CIRCUMFERENCE_1ST);

                                    stbPile._data[ENUM_PILE_RC.barStrengthHoop.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_STRENGTH_BAND);
                                    stbPile._data[ENUM_PILE_RC.barDiameterHoop.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_D_BAND);
                                    stbPile._data[ENUM_PILE_RC.barPitchHoop.GetHashCode()] = stbCommonFunc.GetXMLAttribute(shapeElement1, ATTRNAME_PITCH_BAND);
                                }
                            }

                            // The counter goes up only when a pile is appended, so section numbers
                            // stay consecutive with no gaps.
                            stbPile._secNo = iSecNo;
                            iSecNo++;

                            //stbLoadData._stbPileDataに取り込んだstbPileを追加
                            stbLoadData._stbPileData.Add(stbPile);
                        }
                    }
                }
                // Reached only when no exception was thrown, whether or not any pile was found.
                result = true;
            }
            catch (System.Exception ex)
            {
                // Only the message is printed. Piles appended before the failure stay in
                // stbLoadData._stbPileData, even though the method returns false.
                System.Console.WriteLine(ex.Message.ToString());
            }

            return result;
        }
    }
}
