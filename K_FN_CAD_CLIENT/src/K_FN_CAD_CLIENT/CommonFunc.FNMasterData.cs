/*
 * Builds the FN master data file and a lump-setting list from a folder of exported master XML
 * files. MakeFNMasterData first checks that ten XML files exist, then loads each one through
 * LoadXMLFile and turns the records into tab-separated lines, each starting with a tag letter for
 * its record kind. These lines are written in the order A, B, C, D, E, F, G, I, J, K, L, M to a
 * Shift-JIS .dat file. While building the D, E, G, I, J and K lines, it fills lists of
 * finish-category codes and part-code categories. A second stage reads those lists to group the
 * rows of 仕上部屋定型.xml into GatherLumpList.DAT. The result is true only when both stages ran, or
 * when the reference-mode flag skips everything.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CAD_CLIENT
{
    internal static partial class CommonFunc
    {

        #region 建具マスタデータの作成

        /// <summary>
        /// FNマスタファイル(仕上プロトマスタデータ)の作成
        /// </summary>
        /// <param name="XMLFilePath"></param>
        /// <param name="SavePath"></param>
        /// <param name="DrawFileName"></param>
        /// <returns></returns>
        public static async Task<bool> MakeFNMasterData(string XMLFilePath, string SavePath = "", string DrawFileName = "")
        {

            //建具連携システム対応 建具のみ設計書選択の場合は、設計書出力するのみ
            if (GlobalVar.RefModeFlg == true)
            {
                // With the reference-mode flag set, nothing is read or written and success is
                // still returned, so the caller sees true although no file was produced.
                return true;
            }

            //**********************
            //指定のファイルを読込む
            //**********************

            bool blnRetCode = false;
            // In the second stage this is reset for each group and means "the next matching row is
            // the group's first", which is the row that writes the header columns.
            bool blnLumpExists = true;

            // Reassigned before every existence check and every load; XMLFilePath is joined
            // directly to each file name, so it must already end with a path separator.
            string strFilePath = XMLFilePath;               //XMLファイルパス
            // Reused for every output line; each line carries its own trailing "\r\n", which is
            // why the writers below use Write rather than WriteLine.
            string strRecord = "";                          //1レコード行文字列
            // Collects the FN master lines first, then is cleared and refilled with the lump-list
            // lines in the second stage.
            List<string> strFNMstFile = new List<string>(); //FNマスタファイル


            // Stays empty if PathSplit returns no parts; it is the caption of all three warning
            // boxes.
            string strMsgTitle = "";        //メッセージタイトル文字列

            //アプリケーションの場所から、メッセージタイトルを作成します(FNCLIENT.EXE→FNCLIENT)
            string[] FilePath = PathSplit(System.Reflection.Assembly.GetExecutingAssembly().Location);

            if (FilePath.Length > 0)
            {
                // Only the text before the first dot of the last path part is kept, so a file
                // named "FN.CLIENT.EXE" would give the title "FN".
                int indexNo = FilePath[FilePath.Length - 1].IndexOf('.');
                strMsgTitle = FilePath[FilePath.Length - 1].Substring(0, indexNo);
            }

            //仕上リスト情報
            bool IsExist = false;
            // IsExist is set to true when a file is missing; if any one of the ten files below is
            // absent, the method goes to the first warning and returns false before anything is
            // read or written.
            strFilePath = XMLFilePath + "仕上リスト情報.xml";

            // IsExistFile runs for every file whatever the earlier results were, so the order of
            // the checks does not change the outcome.
            if (IsExistFile(strFilePath) == false) { IsExist = true; }

            //仕上リスト規格情報
            strFilePath = XMLFilePath + "仕上リスト規格情報.xml";

            if (IsExistFile(strFilePath) == false) { IsExist = true; }

            //単位マスタ情報
            strFilePath = XMLFilePath + "単位マスタ情報.xml";

            if (IsExistFile(strFilePath) == false) { IsExist = true; }

            //概要1情報
            strFilePath = XMLFilePath + "概要1情報.xml";

            if (IsExistFile(strFilePath) == false) { IsExist = true; }

            //概要2情報
            strFilePath = XMLFilePath + "概要2情報.xml";

            if (IsExistFile(strFilePath) == false) { IsExist = true; }

            //概要3情報
            strFilePath = XMLFilePath + "概要3情報.xml";

            if (IsExistFile(strFilePath) == false) { IsExist = true; }

            //建具本体情報
            strFilePath = XMLFilePath + "建具本体情報.xml";

            if (IsExistFile(strFilePath) == false) { IsExist = true; }

            //部位名称情報
            strFilePath = XMLFilePath + "部位名称情報.xml";

            if (IsExistFile(strFilePath) == false) { IsExist = true; }

            //CAD連携部位
            strFilePath = XMLFilePath + "CAD連携部位.xml";

            if (IsExistFile(strFilePath) == false) { IsExist = true; }

            //ユーザー情報
            strFilePath = XMLFilePath + "ユーザー情報.xml";

            if (IsExistFile(strFilePath) == false) { IsExist = true; }

            // Shiage_Kbn and Shiage_Kbn_NM are filled in step from the D records, so one index
            // gives a code and its name; the lump-list header relies on this pairing to show a
            // category name.
            List<int?> Shiage_Kbn = new List<int?>();                 //使用する仕上げ区分
            List<string> Shiage_Kbn_NM = new List<string>();          //使用する仕上げ区分名称
            List<int?> Use_BUI_CD_KBN_C = new List<int?>();           //使用する部位コード区分(C)(官)
            List<int?> Use_BUI_CD_KBN_B = new List<int?>();           //使用する部位コード区分(B)
            List<int?> Use_BUI_CD_KBN_J = new List<int?>();           //使用する部位コード区分(J)
            List<int?> Use_BUI_CD_KBN_E = new List<int?>();           //使用する部位コード区分(E)


            //＜2016/02 H27年度対応＞
            List<int?> Use_BUI_CD_KBN_I = new List<int?>();           //使用する部位コード区分(I)

            //XMLファイルが全て存在すれば処理へ
            if (IsExist == false)
            {
                //指定のXMLファイルを配列に読込ませ、タブ区切りの文字列に置き換えて最終的に配列に保存する
                List<UdtMstBuiNmInf> udtBuiNmInfRec = new List<UdtMstBuiNmInf>();

                //部位名称情報.xmlから部位名称情報を読み込む
                strFilePath = XMLFilePath + "部位名称情報.xml";

                // Both the part-name list and the CAD link list are read in full before any line
                // is built, because the A, B, E, G, I, J and K sections all join on BUI_CD_KBN.
                foreach (UdtMstBuiNmInf UdtRec in LoadXMLFile<UdtMstBuiNmInf>(strFilePath))
                {
                    udtBuiNmInfRec.Add(UdtRec);
                }

                List<UdtCadLinkBui> udtCADLinkBuiRec = new List<UdtCadLinkBui>();

                //CAD連携部位.xmlからCAD連携部位情報を読み込む
                strFilePath = XMLFilePath + "CAD連携部位.xml";

                foreach (UdtCadLinkBui UdtRec in LoadXMLFile<UdtCadLinkBui>(strFilePath))
                {
                    udtCADLinkBuiRec.Add(UdtRec);
                }

                //==========================================
                // A タグ  部位名称情報((MST_BUI_NM)) 
                //==========================================
                for (int Index = 0; Index < udtBuiNmInfRec.Count; Index++)                          //部位名称情報((MST_BUI_NM))
                {
                    //未使用項目を空文字で保存する。なぜなら、FNマスタの構成要素にあるから、、、
                    strRecord = "A" + '\t';                                                         //"A"固定
                    // One A line is written per part-name record, in file order; a record with
                    // category 5 gives "A\t5\t" followed by its BUI_NM and "\r\n".
                    strRecord = strRecord + udtBuiNmInfRec[Index].BUI_CD_KBN + '\t';                //部位コード区分
                    strRecord += udtBuiNmInfRec[Index].BUI_NM;                                      //部位名称
                    strRecord += "\r\n";
                    strFNMstFile.Add(strRecord);
                }

                //=======================================
                // B タグ  仕上リスト情報(MST_SHIAGE_LIST) 
                //=======================================
                List<UdtShiageListInf> UdtShiageListInfRec = new List<UdtShiageListInf>();                                  //仕上リスト情報

                strFilePath = XMLFilePath + "仕上リスト情報.xml";

                // The finish list drives the B section; one B line is produced for each record in
                // it.
                foreach (UdtShiageListInf UdtRec in LoadXMLFile<UdtShiageListInf>(strFilePath))
                {
                    UdtShiageListInfRec.Add(UdtRec);
                }

                List<UdtShiageListKikakuInf> udtShiageListKikakuInfRec = new List<UdtShiageListKikakuInf>();                //仕上リスト規格情報

                strFilePath = XMLFilePath + "仕上リスト規格情報.xml";

                // The spec and unit lists are loaded in full so that each finish-list record can
                // be matched against them by a linear search.
                foreach (UdtShiageListKikakuInf UdtRec in LoadXMLFile<UdtShiageListKikakuInf>(strFilePath))
                {
                    udtShiageListKikakuInfRec.Add(UdtRec);
                }

                List<UdtMstTaniInf> udtMstTaniInfRec = new List<UdtMstTaniInf>();                                           //単位マスタ情報

                strFilePath = XMLFilePath + "単位マスタ情報.xml";

                foreach (UdtMstTaniInf UdtRec in LoadXMLFile<UdtMstTaniInf>(strFilePath))
                {
                    udtMstTaniInfRec.Add(UdtRec);
                }

                // These hold the lookup results for one finish record at a time and are reset
                // inside the loop, so a record with no match gets empty columns instead of the
                // previous record's values.
                int? intShiageListNo = null;                                                                                //仕上リストNO

                string strShiageKikaku_1 = "";                                                                              //仕上規格1段目
                string strShiageKikaku_2 = "";                                                                              //仕上規格2段目
                string strTani_Cd = "";                                                                                     //単位コード
                string strTaniNm = "";                                                                                      //単位名称

                for (int Index = 0; Index < UdtShiageListInfRec.Count; Index++)                                             //仕上リスト情報
                {
                    strRecord = "";
                    // SHIAGE_LIST_NO is nullable; with lifted equality, a null here matches a spec
                    // record whose number is also null.
                    intShiageListNo = UdtShiageListInfRec[Index].SHIAGE_LIST_NO;
                    strTani_Cd = UdtShiageListInfRec[Index].TANI_CD;

                    strShiageKikaku_1 = "";
                    strShiageKikaku_2 = "";

                    for (int Index2 = 0; Index2 < udtShiageListKikakuInfRec.Count; Index2++)                                                                                   //仕上リスト規格情報
                    {
                        // Only the first spec record with the same list number is used; any later
                        // ones are ignored.
                        if (intShiageListNo == udtShiageListKikakuInfRec[Index2].SHIAGE_LIST_NO)
                        {
                            strShiageKikaku_1 = udtShiageListKikakuInfRec[Index2].KIKAKU_NM_JODAN;
                            strShiageKikaku_2 = udtShiageListKikakuInfRec[Index2].KIKAKU_NM_GEDAN;
                            break;
                        }
                    }

                    strTaniNm = "";                                                                                                                                             //単位名称

                    // The unit name is looked up with the unit code as read from the file, before
                    // the code may be rewritten below, so the name column reflects the original
                    // unit.
                    for (int Index2 = 0; Index2 < udtMstTaniInfRec.Count; Index2++)                                                                                            //単位マスター情報
                    {
                        if (strTani_Cd == udtMstTaniInfRec[Index2].TANI_CD)                                                                                                     //単位名称
                        {
                            strTaniNm = udtMstTaniInfRec[Index2].TANI_NM;
                            break;
                        }
                    }

                    //Bタグを付与する
                    strRecord = "B" + '\t';                                                                                                                                     //"B"固定
                    // The B line has ten fields: "B", category, sort code, place, two finish-name
                    // rows, two spec rows, the unit name, and finally the unit-code column
                    // appended below.
                    strRecord = strRecord + UdtShiageListInfRec[Index].BUI_CD_KBN + '\t';                                                                                       //部位コード区分(1:和 2:洋)
                    strRecord += UdtShiageListInfRec[Index].SHIAGE_CD_SORT + '\t';                                                                                              //仕上コード区分
                    strRecord += UdtShiageListInfRec[Index].BASHO_NM + '\t';                                                                                                    //場所
                    strRecord += UdtShiageListInfRec[Index].SHIAGE_NM_JODAN + '\t';                                                                                             //仕上名称1段目
                    strRecord += UdtShiageListInfRec[Index].SHIAGE_NM_GEDAN + '\t';                                                                                             //仕上名称2段目
                    strRecord += strShiageKikaku_1 + '\t';                                                                                                                      //仕上規格1段目
                    strRecord += strShiageKikaku_2 + '\t';                                                                                                                      //仕上規格2段目
                    strRecord += strTaniNm + '\t';                                                                                                                              //単位名称

                    if (strTani_Cd != null)                                                                                                                                     //単位コード
                    {
                        bool blnRecExists = false;

                        // The unit code is rewritten only when the record's category is in the
                        // part-name list and a CAD link row for that category has MST_CD "C". In
                        // that case a trimmed code of "2" or "02" becomes "3": category 7 linked
                        // with "C" and TANI_CD " 02" gives "3", while TANI_CD "1" stays unchanged.
                        for (int Index2 = 0; Index2 < udtBuiNmInfRec.Count; Index2++)                                                                                           //部位名称情報
                        {
                            if (UdtShiageListInfRec[Index].BUI_CD_KBN == udtBuiNmInfRec[Index2].BUI_CD_KBN)
                            {
                                for (int Index3 = 0; Index3 < udtCADLinkBuiRec.Count; Index3++)
                                {
                                    if (udtBuiNmInfRec[Index2].BUI_CD_KBN == udtCADLinkBuiRec[Index3].BUI_CD_KBN)       //CAD連携マスタ情報のAタグが"C"なら官(換気設備室)
                                    {
                                        if (udtCADLinkBuiRec[Index3].MST_CD == "C")
                                        {
                                            if (strTani_Cd.Trim() == "2"  || strTani_Cd.Trim() == "02")                //露出の場合
                                            {
                                                strTani_Cd = "3";
                                                // The flag stops both the CAD link loop and the
                                                // part-name loop, so the code is rewritten at most
                                                // once.
                                                blnRecExists = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (blnRecExists)
                                {
                                    break;
                                }
                            }
                        }

                        // A code that was not rewritten is written exactly as read, including any
                        // spaces, because Trim is applied only in the comparison.
                        strRecord += strTani_Cd;
                    }
                    else
                    {
                        // A null unit code is written as "0" instead of being left empty.
                        strRecord += "0";
                    }

                    strRecord += "\r\n";
                    strFNMstFile.Add(strRecord);
                }

                //===============================================
                //C タグ 概要1(GAIYO_1)(概要情報1については未対応)
                //===============================================
                List<UdtGaiyo1Inf> UdtGaiyo1InfRec = new List<UdtGaiyo1Inf>();//概要1情報

                strFilePath = XMLFilePath + "概要1情報.xml";

                foreach (UdtGaiyo1Inf UdtRec in LoadXMLFile<UdtGaiyo1Inf>(strFilePath))
                {
                    UdtGaiyo1InfRec.Add(UdtRec);
                }

                // Each Gaiyo1 record gives three C lines, but in three separate passes: all CHIKA
                // values come first, then all IPAN, then all PH. With two records the order is
                // CHIKA1, CHIKA2, IPAN1, IPAN2, PH1, PH2.
                for (int Index = 0; Index < UdtGaiyo1InfRec.Count; Index++)
                {
                    strRecord = "C" + '\t';
                    strRecord = strRecord + UdtGaiyo1InfRec[Index].BRIMENIX_KOSEI_CHIKA;
                    strRecord += "\r\n";
                    strFNMstFile.Add(strRecord);
                }

                for (int Index = 0; Index < UdtGaiyo1InfRec.Count; Index++)
                {
                    strRecord = "C" + '\t';
                    strRecord = strRecord + UdtGaiyo1InfRec[Index].BRIMENIX_KOSEI_IPAN;
                    strRecord += "\r\n";
                    strFNMstFile.Add(strRecord);
                }

                for (int Index = 0; Index < UdtGaiyo1InfRec.Count; Index++)
                {
                    strRecord = "C" + '\t';
                    strRecord = strRecord + UdtGaiyo1InfRec[Index].BRIMENIX_KOSEI_PH;
                    strRecord += "\r\n";
                    strFNMstFile.Add(strRecord);
                }
                //===============================================
                //D タグ (SHIAGE_KBN_SETEI)(概要情報2は対応要）
                //===============================================
                List<UdtShiageKbnSeteiInf> udtShiageKbnSeteiInfRec = new List<UdtShiageKbnSeteiInf>();//仕上区分設定情報

                //概要2.xmlからUdtShiageKbnSeteiInfRecに読み込む
                strFilePath = XMLFilePath + "概要2情報.xml";

                // 概要2情報.xml is loaded as finish-category settings (UdtShiageKbnSeteiInf), and
                // those records drive the D lines.
                foreach (UdtShiageKbnSeteiInf UdtRec in LoadXMLFile<UdtShiageKbnSeteiInf>(strFilePath))
                {
                    udtShiageKbnSeteiInfRec.Add(UdtRec);
                }

                for (int Index = 0; Index < udtShiageKbnSeteiInfRec.Count; Index++)
                {
                    strRecord = "D" + '\t';
                    strRecord += udtShiageKbnSeteiInfRec[Index].SHIAGE_KBN + "\t";
                    strRecord += udtShiageKbnSeteiInfRec[Index].SHIAGE_KBN_NM;
                    strRecord += "\r\n";
                    // The code and name are added to the parallel lists at the same index; later,
                    // a template row's SHIAGE_KBN is replaced by this name.
                    Shiage_Kbn.Add(udtShiageKbnSeteiInfRec[Index].SHIAGE_KBN);
                    Shiage_Kbn_NM.Add(udtShiageKbnSeteiInfRec[Index].SHIAGE_KBN_NM);
                    strFNMstFile.Add(strRecord);
                }

                //==========================================
                // E タグ (PRESET_TEIKEI)（基礎数用）
                //==========================================
                for (int Index = 0; Index < udtBuiNmInfRec.Count; Index++)                  //部位名称情報
                {
                    strRecord = "";

                    for (int Index2 = 0; Index2 < udtCADLinkBuiRec.Count; Index2++)         //CAD連携部位情報
                    {
                        //Cタグの場合（官）
                        if (udtBuiNmInfRec[Index].BUI_CD_KBN == udtCADLinkBuiRec[Index2].BUI_CD_KBN &&
                            udtCADLinkBuiRec[Index2].MST_CD == "C")
                        {
                            // One E line is added for each matching CAD link row, so a category
                            // with two "C" link rows gives two identical E lines and two entries
                            // in Use_BUI_CD_KBN_C.
                            strRecord = "E" + '\t';
                            strRecord = strRecord + udtBuiNmInfRec[Index].BUI_CD_KBN + '\t';
                            strRecord += udtBuiNmInfRec[Index].BUI_NM;
                            strRecord += "\r\n";
                            Use_BUI_CD_KBN_C.Add(udtBuiNmInfRec[Index].BUI_CD_KBN);
                            strFNMstFile.Add(strRecord);
                        }
                    }
                }
                //==========================================
                // F タグ 
                //==========================================
                List<UdtTateguHontaiInf> udtTateguHontaiInfRec = new List<UdtTateguHontaiInf>();            //建具本体情報

                strFilePath = XMLFilePath + "建具本体情報.xml";

                foreach (UdtTateguHontaiInf UdtRec in LoadXMLFile<UdtTateguHontaiInf>(strFilePath))
                {
                    udtTateguHontaiInfRec.Add(UdtRec);
                }

                // Shared by the width and height parses. A null or unparsable field leaves that
                // column empty, but its tab is still written, so every F line keeps eleven
                // columns.
                double Value = 0;

                for (int Index = 0; Index < udtTateguHontaiInfRec.Count; Index++)
                {
                    strRecord = "F" + '\t';
                    // F line columns in order: "F", symbol code, an empty column, width, height,
                    // NAIGAI_KBN, skirting flag, another empty column, the width and height
                    // adjustments, and the upper finish name.
                    strRecord += udtTateguHontaiInfRec[Index].TATEGU_KIGO_CD + '\t';

                    strRecord += "";

                    strRecord += '\t';

                    if (udtTateguHontaiInfRec[Index].HABA != null)
                    {
                        // The value is turned into text and parsed back as a double; the column
                        // text is then built by FormatNumberString with 0 as its second argument.
                        if (double.TryParse(udtTateguHontaiInfRec[Index].HABA.ToString(), out Value))
                        {
                            strRecord += FormatNumberString(Value, 0);
                        }
                    }

                    strRecord += '\t';

                    if (udtTateguHontaiInfRec[Index].TAKASA != null)
                    {
                        if (double.TryParse(udtTateguHontaiInfRec[Index].TAKASA.ToString(), out Value))
                        {
                            strRecord += FormatNumberString(Value, 0);
                        }
                    }

                    strRecord += '\t';
                    strRecord += udtTateguHontaiInfRec[Index].NAIGAI_KBN + "\t";

                    // The flag is inverted on output: false writes "1", and any other value writes
                    // "0".
                    if (udtTateguHontaiInfRec[Index].HABAKI_KETSUJO_FLG == false)
                    {
                        strRecord += "1";
                    }
                    else
                    {
                        strRecord += "0";
                    }

                    strRecord += '\t';

                    strRecord += "";

                    strRecord += '\t';

                    // A missing adjustment is written as "0" rather than left empty, unlike the
                    // width and height columns above.
                    if (udtTateguHontaiInfRec[Index].ZOGEN_HABA != null)
                    {
                        strRecord += udtTateguHontaiInfRec[Index].ZOGEN_HABA;
                    }
                    else
                    {
                        strRecord += "0";
                    }

                    strRecord += '\t';

                    if (udtTateguHontaiInfRec[Index].ZOGEN_TAKASA != null)
                    {
                        strRecord += udtTateguHontaiInfRec[Index].ZOGEN_TAKASA;
                    }
                    else
                    {
                        strRecord += "0";
                    }

                    strRecord += '\t';

                    // A null upper finish name gives an empty last column; the line still ends
                    // with "\r\n".
                    if (udtTateguHontaiInfRec[Index].SHIAGE_NM_JODAN != null)
                    {
                        strRecord += udtTateguHontaiInfRec[Index].SHIAGE_NM_JODAN;
                    }
                    else
                    {
                        strRecord += "";
                    }

                    strRecord += "\r\n";
                    strFNMstFile.Add(strRecord);
                }


                //==========================================
                // G タグ 
                //==========================================
                for (int Index = 0; Index < udtBuiNmInfRec.Count; Index++)                  //部位名称情報
                {
                    strRecord = "";

                    for (int Index2 = 0; Index2 < udtCADLinkBuiRec.Count; Index2++)         //CAD連携部位情報
                    {
                        //Bタグの場合
                        if (udtBuiNmInfRec[Index].BUI_CD_KBN == udtCADLinkBuiRec[Index2].BUI_CD_KBN &&
                            udtCADLinkBuiRec[Index2].MST_CD == "B")
                        {
                            // G lines list the categories linked with MST_CD "B" and feed
                            // Use_BUI_CD_KBN_B; the next three sections repeat the same join for
                            // "A", "D" and "E".
                            strRecord = "G" + '\t';
                            strRecord = strRecord + udtBuiNmInfRec[Index].BUI_CD_KBN + '\t';
                            strRecord += udtBuiNmInfRec[Index].BUI_NM;
                            strRecord += "\r\n";
                            Use_BUI_CD_KBN_B.Add(udtBuiNmInfRec[Index].BUI_CD_KBN);
                            strFNMstFile.Add(strRecord);
                        }
                    }
                }


                for (int Index = 0; Index < udtBuiNmInfRec.Count; Index++)                  //部位名称情報
                {
                    strRecord = "";

                    for (int Index2 = 0; Index2 < udtCADLinkBuiRec.Count; Index2++)         //CAD連携部位情報
                    {
                        //Aタグの場合
                        if (udtBuiNmInfRec[Index].BUI_CD_KBN == udtCADLinkBuiRec[Index2].BUI_CD_KBN &&
                            udtCADLinkBuiRec[Index2].MST_CD == "A")
                        {
                            //未使用項目を空文字で保存する。なぜなら、FNマスタの構成要素にあるから、、、
                            strRecord = "I" + '\t';                                                         //"I"固定
                            strRecord = strRecord + udtBuiNmInfRec[Index].BUI_CD_KBN + '\t';                //部位コード区分
                            strRecord += udtBuiNmInfRec[Index].BUI_NM;                                      //部位名称
                            strRecord += "\r\n";
                            Use_BUI_CD_KBN_I.Add(udtBuiNmInfRec[Index].BUI_CD_KBN);
                            strFNMstFile.Add(strRecord);
                        }
                    }
                }
                //==========================================
                // J タグ 
                //==========================================
                for (int Index = 0; Index < udtBuiNmInfRec.Count; Index++)                  //部位名称情報
                {
                    strRecord = "";

                    for (int Index2 = 0; Index2 < udtCADLinkBuiRec.Count; Index2++)         //CAD連携部位情報
                    {
                        //Dタグの場合
                        if (udtBuiNmInfRec[Index].BUI_CD_KBN == udtCADLinkBuiRec[Index2].BUI_CD_KBN &&
                            udtCADLinkBuiRec[Index2].MST_CD == "D")
                        {
                            //未使用項目を空文字で保存する。なぜなら、FNマスタの構成要素にあるから、、、
                            strRecord = "J" + '\t';                                                         //"J"固定
                            strRecord = strRecord + udtBuiNmInfRec[Index].BUI_CD_KBN + '\t';                //部位コード区分
                            strRecord += udtBuiNmInfRec[Index].BUI_NM;                                      //部位名称
                            strRecord += "\r\n";
                            // Categories linked with "D" fill the fourth slot list of the lump
                            // list.
                            Use_BUI_CD_KBN_J.Add(udtBuiNmInfRec[Index].BUI_CD_KBN);
                            strFNMstFile.Add(strRecord);
                        }
                    }
                }
                //==========================================
                // K タグ 
                //==========================================
                for (int Index = 0; Index < udtBuiNmInfRec.Count; Index++)                  //部位名称情報
                {
                    strRecord = "";

                    for (int Index2 = 0; Index2 < udtCADLinkBuiRec.Count; Index2++)         //CAD連携部位情報
                    {
                        //Eタグの場合
                        if (udtBuiNmInfRec[Index].BUI_CD_KBN == udtCADLinkBuiRec[Index2].BUI_CD_KBN &&
                            udtCADLinkBuiRec[Index2].MST_CD == "E")
                        {
                            //未使用項目を空文字で保存する。なぜなら、FNマスタの構成要素にあるから、、、
                            strRecord = "K" + '\t';                                                         //"K"固定
                            strRecord = strRecord + udtBuiNmInfRec[Index].BUI_CD_KBN + '\t';                //部位コード区分
                            strRecord += udtBuiNmInfRec[Index].BUI_NM;                                      //部位名称
                            strRecord += "\r\n";
                            // Categories linked with "E" fill the fifth and last slot list; they
                            // are checked only when no earlier list matched.
                            Use_BUI_CD_KBN_E.Add(udtBuiNmInfRec[Index].BUI_CD_KBN);
                            strFNMstFile.Add(strRecord);
                        }
                    }
                }

                //==========================================
                // L タグ 
                //==========================================
                List<UdtGaiyo3TypeInf> UdtGaiyo3TypeInfRec = new List<UdtGaiyo3TypeInf>();      //概要3情報

                strFilePath = XMLFilePath + "概要3情報.xml";

                foreach (UdtGaiyo3TypeInf UdtRec in LoadXMLFile<UdtGaiyo3TypeInf>(strFilePath))
                {
                    UdtGaiyo3TypeInfRec.Add(UdtRec);
                }

                for (int Index = 0; Index < UdtGaiyo3TypeInfRec.Count; Index++)
                {
                    strRecord = "L" + '\t';
                    // Each L line holds the building type number, type code and room type name, in
                    // file order.
                    strRecord += UdtGaiyo3TypeInfRec[Index].TATEMONO_TYPE_NO + "\t";
                    strRecord += UdtGaiyo3TypeInfRec[Index].TYPE_CD + '\t';
                    strRecord += UdtGaiyo3TypeInfRec[Index].HEYA_TYPE_NM;
                    strRecord += "\r\n";
                    strFNMstFile.Add(strRecord);
                }

                //==========================================
                // M タグ
                //==========================================
                List<UdtMstUserInf> udtMstUserInfRec = new List<UdtMstUserInf>();                  //ユーザー情報

                strFilePath = XMLFilePath + "ユーザー情報.xml";

                foreach (UdtMstUserInf UdtRec in LoadXMLFile<UdtMstUserInf>(strFilePath))
                {
                    udtMstUserInfRec.Add(UdtRec);
                }

                for (int Index = 0; Index < udtMstUserInfRec.Count; Index++)
                {
                    strRecord = "M" + '\t';
                    // One M line per user record, holding only the name.
                    strRecord += udtMstUserInfRec[Index].USER_NM;                   //設計事務所名称
                    strRecord += "\r\n";
                    strFNMstFile.Add(strRecord);
                }

                //==========================================
                // FNMasterファイル保存
                //==========================================
                //Shift－JISで保存する
                Encoding SJIS;
                // Both output files, the FN master and the lump list, are written with this one
                // encoding object.
                SJIS = Encoding.GetEncoding("Shift-JIS");


                // A non-empty DrawFileName writes a per-document file whose path is SavePath
                // joined directly to the name: SavePath "out\" and DrawFileName "P1" give
                // "out\P1_FNMst.dat". Otherwise the file is FNMst.dat in GlobalVar.ProjectFolder2.
                if (DrawFileName.Length > 0)
                {
                    //設計書フォルダに設計書毎にFNMstファイル作成  ファイル名＝設計書名+(_FNMst)+.DAT
                    if (strFNMstFile.Count > 0)
                    {
                        string strFNMstFileAll = SavePath + DrawFileName + "_FNMst.dat";

                        // The false argument overwrites any existing file; when no lines were
                        // built, nothing is written, so an older file at that path is left in
                        // place.
                        using (StreamWriter writer = new StreamWriter(strFNMstFileAll, false, SJIS))

                        {
                            for (int Index = 0; Index < strFNMstFile.Count; Index++)
                            {
                                writer.Write(strFNMstFile[Index]);
                            }
                            writer.Close();
                        }
                    }

                }
                else
                {
                    //全てのデータが配列に保存されたら、FNMstファイルに保存する
                    if (strFNMstFile.Count > 0)
                    {
                        // This fixed name is used whenever no document name was given, so
                        // successive calls replace each other's output.
                        string strFNMstFileAll = GlobalVar.ProjectFolder2 + '\\' + "FNMst.dat";

                        using (StreamWriter writer = new StreamWriter(strFNMstFileAll, false, SJIS))

                        {
                            for (int Index = 0; Index < strFNMstFile.Count; Index++)
                            {
                                writer.Write(strFNMstFile[Index]);
                            }

                            writer.Close();
                        }
                    }
                }

                // Success is recorded as soon as the FN master is written; the missing-template
                // branch below sets it back to false even though that file is already on disk.
                blnRetCode = true;

                //FNマスタファイル作成後に仕上部屋定型マスタファイルを作成
                strFilePath = XMLFilePath + "仕上部屋定型.xml";

                //指定のファイルの存在チェック

                if (IsExistFile(strFilePath) == true)
                {
                    // The second stage needs 仕上部屋定型.xml, which is not among the ten files checked
                    // at the start.
                    List<UdtShiageHeyaTeikeiInf> UdtShiageHeyaTeikeiInfRec = new List<UdtShiageHeyaTeikeiInf>(); //仕上部屋定型情報

                    foreach (UdtShiageHeyaTeikeiInf UdtRec in LoadXMLFile<UdtShiageHeyaTeikeiInf>(strFilePath))
                    {
                        UdtShiageHeyaTeikeiInfRec.Add(UdtRec);
                    }

                    // This flag first marks a duplicate group during grouping, and later marks
                    // that a row's category was placed into a slot.
                    bool flag = false;

                    //行No()と内外(内、外、内外)の重複を除外(5つのコード(部位コード区分＊5＋仕上コード＊5）を1つの仕上(行コード_S始まり)に登録）
                    List<int?> combineList = new List<int?>();
                    // naigai and combineList together form the group key (HEYA_GYO_NO,
                    // NAIGAI_TYPE_KBN), and eda keeps the EDA_NO of each group's first row. Groups
                    // appear in the order they are first seen in the file.
                    List<int?> naigai = new List<int?>();
                    List<int?> eda = new List<int?>();

                    //仕上部屋定型情報に散在している複数の仕上を２次元配列で１つに収めるための処理。
                    //例：仕上A,仕上B がある行行には仕上A,仕上Bの順に仕上げコードが格納されているが、表示の際は下から上に
                    //    格納されていた順に表示されるので、表示順を考慮した時、行ごとにArray(仕上B,仕上A)がある
                    for (int Index = 0; Index < UdtShiageHeyaTeikeiInfRec.Count; Index++)
                    {
                        flag = false;

                        // A linear search over the groups found so far: rows keyed (1,2), (1,2),
                        // (1,1) give two groups, (1,2) then (1,1).
                        for (int Index2 = 0; Index2 < combineList.Count; Index2++)
                        {
                            if (naigai[Index2] == UdtShiageHeyaTeikeiInfRec[Index].NAIGAI_TYPE_KBN
                                && combineList[Index2] == UdtShiageHeyaTeikeiInfRec[Index].HEYA_GYO_NO)
                            {
                                flag = true;
                                break;
                            }
                        }

                        if (flag == false)
                        {
                            combineList.Add(UdtShiageHeyaTeikeiInfRec[Index].HEYA_GYO_NO);
                            naigai.Add(UdtShiageHeyaTeikeiInfRec[Index].NAIGAI_TYPE_KBN);
                            eda.Add(UdtShiageHeyaTeikeiInfRec[Index].EDA_NO);
                        }
                    }

                    // The FN master lines are already saved, so the list is emptied and reused for
                    // the lump-list lines.
                    strFNMstFile.Clear();

                    blnLumpExists = true;

                    //まとめて設定一覧ファイルを出力

                    string[] strHanni = new string[5];
                    // strHanni and strSCode have five slots, indexed 0 to 4 for the I, B, C, J and
                    // E category lists; each slot holds a category and a finish code and is
                    // cleared for every group.
                    string[] strSCode = new string[5];

                    // The height comes from TENJO of the C-slot row and the width from HABAKI of
                    // the B-slot row; both restart at 0 for each group.
                    double dSaigai_H = 0;
                    double dSaigai_W = 0;

                    for (int Index = 0; Index < combineList.Count; Index++)
                    {
                        blnLumpExists = true;   //明細の１行目フラグ
                        flag = false;
                        dSaigai_H = 0;
                        dSaigai_W = 0;

                        strRecord = "";

                        for (int Index3 = 0; Index3 < 5; Index3++)
                        {
                            strHanni[Index3] = "";
                            strSCode[Index3] = "";
                        }

                        // All template rows are rescanned for every group, so the work grows with
                        // the number of groups times the number of rows.
                        for (int Index2 = 0; Index2 < UdtShiageHeyaTeikeiInfRec.Count; Index2++)
                        {
                            if (naigai[Index] == UdtShiageHeyaTeikeiInfRec[Index2].NAIGAI_TYPE_KBN
                                && combineList[Index] == UdtShiageHeyaTeikeiInfRec[Index2].HEYA_GYO_NO)
                            {
                                // The header columns are the inner/outer code mapped 1→"3", 2→"1",
                                // 3→"2" (any other value writes nothing before its tab), then the
                                // finish category name, BRIMENIX_CD_S, BRIMENIX_CD_E, the room
                                // number and the room name.
                                if (blnLumpExists)
                                {
                                    //「まとめて設定」行情報

                                    if (UdtShiageHeyaTeikeiInfRec[Index2].NAIGAI_TYPE_KBN == 1)
                                    {
                                        //外壁
                                        strRecord += "3";
                                    }
                                    else if (UdtShiageHeyaTeikeiInfRec[Index2].NAIGAI_TYPE_KBN == 2)
                                    {
                                        //内壁
                                        strRecord += "1";
                                    }
                                    else if (UdtShiageHeyaTeikeiInfRec[Index2].NAIGAI_TYPE_KBN == 3)
                                    {
                                        //内外壁
                                        strRecord += "2";
                                    }

                                    strRecord += '\t';

                                    // The name is looked up through the parallel D lists; a null
                                    // SHIAGE_KBN, or one with no D record, leaves this column
                                    // empty.
                                    if (UdtShiageHeyaTeikeiInfRec[Index2].SHIAGE_KBN != null)
                                    {
                                        for (int Index3 = 0; Index3 < Shiage_Kbn.Count; Index3++)
                                        {
                                            if (UdtShiageHeyaTeikeiInfRec[Index2].SHIAGE_KBN == Shiage_Kbn[Index3])
                                            {
                                                strRecord += Shiage_Kbn_NM[Index3];
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        strRecord += "";
                                    }

                                    strRecord += '\t';

                                    strRecord += UdtShiageHeyaTeikeiInfRec[Index2].BRIMENIX_CD_S;
                                    // When NAIGAI_TYPE_KBN is 3, the E code and its tab are left
                                    // out, so those lines have one column fewer than the other
                                    // groups.
                                    if (UdtShiageHeyaTeikeiInfRec[Index2].NAIGAI_TYPE_KBN != 3)
                                    {
                                        strRecord += '\t';
                                        strRecord += UdtShiageHeyaTeikeiInfRec[Index2].BRIMENIX_CD_E;
                                    }

                                    strRecord += '\t';

                                    strRecord += UdtShiageHeyaTeikeiInfRec[Index2].HEYA_NO + "\t";
                                    strRecord += UdtShiageHeyaTeikeiInfRec[Index2].HEYA_NM;

                                    blnLumpExists = false;

                                }

                                // Every matching row, the first one included, goes into at most
                                // one slot. The I, B, C, J and E lists are checked in that order,
                                // and a category found in several lists takes the first one.
                                flag = false;

                                for (int Index3 = 0; Index3 < Use_BUI_CD_KBN_I.Count; Index3++)
                                {
                                    if (UdtShiageHeyaTeikeiInfRec[Index2].BUI_CD_KBN == Use_BUI_CD_KBN_I[Index3])
                                    {
                                        flag = true;
                                        break;
                                    }
                                }

                                if (flag == true)
                                {
                                    // A later row in the same slot overwrites an earlier one, so
                                    // each slot ends up holding the last row of the group that
                                    // fell into it.
                                    strHanni[0] = Convert.ToString(UdtShiageHeyaTeikeiInfRec[Index2].BUI_CD_KBN);
                                    strSCode[0] = UdtShiageHeyaTeikeiInfRec[Index2].SHIAGE_CD;
                                }

                                if (flag == false)
                                {
                                    for (int Index3 = 0; Index3 < Use_BUI_CD_KBN_B.Count; Index3++)
                                    {
                                        if (UdtShiageHeyaTeikeiInfRec[Index2].BUI_CD_KBN == Use_BUI_CD_KBN_B[Index3])
                                        {
                                            flag = true;
                                            break;
                                        }
                                    }

                                    if (flag == true)
                                    {
                                        strHanni[1] = Convert.ToString(UdtShiageHeyaTeikeiInfRec[Index2].BUI_CD_KBN);
                                        strSCode[1] = UdtShiageHeyaTeikeiInfRec[Index2].SHIAGE_CD;

                                        // A null or non-numeric HABAKI gives 0; as with the slot
                                        // values, a later B row replaces the width.
                                        if (double.TryParse(Convert.ToString(UdtShiageHeyaTeikeiInfRec[Index2].HABAKI), out dSaigai_W) == false)
                                        {
                                            dSaigai_W = 0;
                                        }
                                    }
                                }


                                if (flag == false)
                                {
                                    for (int Index3 = 0; Index3 < Use_BUI_CD_KBN_C.Count; Index3++)
                                    {
                                        if (UdtShiageHeyaTeikeiInfRec[Index2].BUI_CD_KBN == Use_BUI_CD_KBN_C[Index3])
                                        {
                                            flag = true;
                                            break;
                                        }
                                    }

                                    if (flag == true)
                                    {
                                        strHanni[2] = Convert.ToString(UdtShiageHeyaTeikeiInfRec[Index2].BUI_CD_KBN);
                                        strSCode[2] = UdtShiageHeyaTeikeiInfRec[Index2].SHIAGE_CD;

                                        // TENJO is parsed the same way to give the ceiling value
                                        // of the C slot.
                                        if (double.TryParse(Convert.ToString(UdtShiageHeyaTeikeiInfRec[Index2].TENJO), out dSaigai_H) == false)
                                        {
                                            dSaigai_H = 0;
                                        }
                                    }
                                }

                                if (flag == false)
                                {
                                    for (int Index3 = 0; Index3 < Use_BUI_CD_KBN_J.Count; Index3++)
                                    {
                                        if (UdtShiageHeyaTeikeiInfRec[Index2].BUI_CD_KBN == Use_BUI_CD_KBN_J[Index3])
                                        {
                                            flag = true;
                                            break;
                                        }
                                    }

                                    if (flag == true)
                                    {
                                        // Rows whose category is in none of the five lists are
                                        // skipped and add nothing to the line.
                                        strHanni[3] = Convert.ToString(UdtShiageHeyaTeikeiInfRec[Index2].BUI_CD_KBN);
                                        strSCode[3] = UdtShiageHeyaTeikeiInfRec[Index2].SHIAGE_CD;
                                    }
                                }

                                if (flag == false)
                                {
                                    for (int Index3 = 0; Index3 < Use_BUI_CD_KBN_E.Count; Index3++)
                                    {
                                        if (UdtShiageHeyaTeikeiInfRec[Index2].BUI_CD_KBN == Use_BUI_CD_KBN_E[Index3])
                                        {
                                            flag = true;
                                            break;
                                        }
                                    }

                                    if (flag == true)
                                    {
                                        strHanni[4] = Convert.ToString(UdtShiageHeyaTeikeiInfRec[Index2].BUI_CD_KBN);
                                        strSCode[4] = UdtShiageHeyaTeikeiInfRec[Index2].SHIAGE_CD;
                                    }
                                }
                            }
                        }

                        // The five slots are added as tab-led pairs. A group with only a B row of
                        // category 4, code "X1" and HABAKI 100 ends in
                        // "\t\t\t4\tX1\t\t\t\t\t\t\t0\t100".
                        for (int i = 0; i < 5; i++)
                        {
                            strRecord += '\t';
                            strRecord += strHanni[i];
                            strRecord += '\t';
                            strRecord += strSCode[i];
                        }

                        strRecord += '\t';
                        strRecord += dSaigai_H.ToString();      //天井幅
                        strRecord += '\t';
                        strRecord += dSaigai_W.ToString();      //腰幅

                        strRecord += "\r\n";
                        // One line is added per group, so the file has as many lines as there are
                        // distinct key pairs.
                        strFNMstFile.Add(strRecord);

                    }
                    //まとめて設定一覧ファイルの保存
                    string strFNMstFileStem = GlobalVar.ProjectFolder2 + '\\' + "GatherLumpList.DAT";

                    // The lump list always goes to GatherLumpList.DAT in GlobalVar.ProjectFolder2,
                    // even when DrawFileName sent the FN master elsewhere, and it is written even
                    // when no groups were found, giving an empty file.
                    using (StreamWriter writer = new StreamWriter(strFNMstFileStem, false, SJIS))

                    {
                        for (int Index = 0; Index < strFNMstFile.Count; Index++)
                        {
                            writer.Write(strFNMstFile[Index]);
                        }

                        writer.Close();
                    }

                    blnRetCode = true;
                }
                else
                {
                    //仕上部屋定型.xmlが存在しないので、エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.ID_CMD_MASTER_RELOAD_ERROR_MSG3, strMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // With the template file absent, false is returned after the warning, but the
                    // FN master file has already been written and GatherLumpList.DAT is left as it
                    // was.
                    blnRetCode = false;
                }
            }
            else
            {
                // Reached when any of the ten files is missing; in this case no file is read or
                // written.
                MessageBox.Show(Resource.Message.ID_CMD_MASTER_RELOAD_ERROR_MSG1, strMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                blnRetCode = false;
            }

            return blnRetCode;
        }

        #endregion

    }
}
