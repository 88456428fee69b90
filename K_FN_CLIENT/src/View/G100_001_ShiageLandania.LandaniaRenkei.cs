/*
 * Watches a per-property folder, built from the install drive, the shot folder setting and the
 * property name, for files that another program writes, and takes their contents into the screen.
 * There are two independent phases. In the first, a single text file, when present and non-empty,
 * becomes the ZOGEN_SHIKI of the active detail row. That change is optionally recalculated and
 * recorded for undo/redo, and the file is then deleted. In the second, which runs only when all
 * four XML files exist, the shot, coordinate, basis and room lists are deserialized, normalized,
 * overlaid with room defaults, passed to registrationShotInf and then deleted. The timer is
 * stopped while each phase runs and restarted in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.ViewModel;
using RALVELOR;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.CheckCalc;

using K_FN_CLIENT.Utility;
using SOLREMEX.ViewEnum;
using System.Windows.Threading;
using SOLREMEX.DataObject;

namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {

        #region その他イベント

        #region 自動連携

        /// <summary>
        /// Runs both phases in sequence on each call, and the second phase can run even when the
        /// first has just finished. As an async void method it has no task that a caller could
        /// await. Anything thrown after the await at registrationShotInf surfaces through the
        /// synchronization context rather than to the caller. The path strings join InstallDrive
        /// and FOLDER_NAME_SHOT with no separator, so any separator between them must be part of
        /// those two values.
        /// </summary>
        private async void landaniaRenkei()
        {
            // If the file is absent, the whole first phase is skipped and the timer is left as it
            // was.
            if (System.IO.File.Exists(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_FNCALC))
            {
                // The length is polled because an existing file may still be empty while its
                // writer is working. Processing goes on whether or not it ever becomes non-empty.
                long checkFileSize = 0;
                FileInfo fileinfo = new FileInfo(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_FNCALC);
                Stopwatch sw = new Stopwatch();
                sw.Start();
                // Elapsed.Seconds is only the seconds component of the elapsed time, so the loop
                // runs until roughly six seconds have passed. For example, at 5.9 s it reads 5 and
                // the loop continues, while at 6.0 s it reads 6 and the loop stops. The loop has
                // no sleep, so it spins the calling thread for the whole wait.
                while (checkFileSize == 0 && sw.Elapsed.Seconds <= 5)
                {
                    // Refresh is required because FileInfo caches Length. Without it, the loop
                    // would keep seeing the first value it read.
                    fileinfo.Refresh();
                    checkFileSize = fileinfo.Length;
                }
                sw.Stop();
                sw = null;

                // The timer stays stopped until the finally block, so no tick arrives while the
                // file is being read and applied.
                this.timer.Stop();

                try
                {
                    string fnKanzenData = "";
                    // The whole file is read as Shift_JIS text, and the resulting string is stored
                    // unchanged as the formula.
                    using (System.IO.StreamReader fileReader = new System.IO.StreamReader(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_FNCALC, Encoding.GetEncoding("Shift_JIS")))
                    {
                        fnKanzenData = fileReader.ReadToEnd();
                    }
                    // Starts as true so that an empty or whitespace-only file is simply deleted.
                    // For non-empty content it becomes false, and becomes true again only once an
                    // active detail row is found. In read-only mode, or with no active row, the
                    // file therefore stays in the folder for a later pass.
                    bool deleteFnCalcFile = true;
                    if (!String.IsNullOrWhiteSpace(fnKanzenData))
                    {
                        deleteFnCalcFile = false;
                        if (!this.shiageLandaniaReadOnlyFlg)
                        {
                            VmShiageLandaniaInf mei = this.landaniaMeisaiData.QueryActiveRecordData<VmShiageLandaniaInf>();
                            if (mei != null)
                            {
                                // Index of the active row. It is used both for the value snapshot
                                // and for the undo/redo entry below.
                                int rowNum = this.landaniaMeisaiData.CurrentRow.Index;
                                deleteFnCalcFile = true;
                                var cells = this.landaniaMeisaiData.MultiRow.Rows[rowNum].Cells;
                                var cellsCount = cells.Count;

                                // Copies every cell value of the row into meisaiEditStartValues
                                // before anything is changed, to serve as the "before" state for
                                // the undo/redo entry. The array must have at least as many slots
                                // as the row has cells. The index is advanced inside the subscript
                                // rather than in the loop header.
                                for (var i = 0; i < cellsCount;)
                                {
                                    this.meisaiEditStartValues[i] = cells[i++].Value;
                                }

                                // Stays true when the formula was empty, or when the user agreed
                                // to overwrite it. It becomes false only when the user declines.
                                bool zogenShikiSet = true;
                                if (string.IsNullOrEmpty(mei.MeisaiInfo.ZOGEN_SHIKI))
                                {
                                    // The empty-formula case overwrites without asking.
                                    mei.MeisaiInfo.ZOGEN_SHIKI = fnKanzenData;
                                    // When the formula cell is the current cell and is being
                                    // edited, its edit is ended and restarted; BeginEdit(false)
                                    // reopens it without selecting the whole text.
                                    if (this.landaniaMeisaiData.CurrentCell.Name == this.landaniaMeisaiData.template.ZogenShikiColumnName && this.landaniaMeisaiData.CurrentCell.IsInEditMode)
                                    {
                                        this.landaniaMeisaiData.MultiRow.EndEdit();
                                        this.landaniaMeisaiData.MultiRow.BeginEdit(false);
                                    }
                                }
                                else
                                {
                                    //ダイアログ表示
                                    if (MessageBox.Show(this, Message.QG100_017, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                                    {

                                        // Same overwrite as the empty case, but reached only after
                                        // the Yes answer.
                                        mei.MeisaiInfo.ZOGEN_SHIKI = fnKanzenData;
                                        if (this.landaniaMeisaiData.CurrentCell.Name == this.landaniaMeisaiData.template.ZogenShikiColumnName && this.landaniaMeisaiData.CurrentCell.IsInEditMode)
                                        {
                                            this.landaniaMeisaiData.MultiRow.EndEdit();
                                            this.landaniaMeisaiData.MultiRow.BeginEdit(false);
                                        }
                                    }
                                    else
                                    {
                                        // Declining keeps the existing formula. deleteFnCalcFile
                                        // is already true here, so the file is still deleted and
                                        // its content is discarded.
                                        zogenShikiSet = false;
                                    }
                                }

                                if (zogenShikiSet)
                                {
                                    //下地選択画面計算処理をする場合
                                    if (this.processMenu.VmMenu.IsGamenHeyaKeisanAri)
                                    {
                                        //検索した部屋情報取得
                                        VmShiageRoomInf room = this.heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
                                        // A new empty list is made on every run and handed to
                                        // CalcShiageMeisai along with the room and the current
                                        // detail list.
                                        List<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int, List<SOLREMEX.ViewEnum.L010_CAL_ERROR>>> checkErrorList = new List<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int, List<SOLREMEX.ViewEnum.L010_CAL_ERROR>>>();

                                        //全検索済み明細リストを回して、上下地の計算処理を行う
                                        SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(room
                                                                                   , this.vmShiageLandania.LandaniaListData
                                                                                   , this.vmShiageLandania.MemoryKigo
                                                                                   , checkErrorList
                                                                                   , (int)this.vmShiageLandania.NaigaiKbnSave
                                                                                   , this.buiCategoryRangeInf
                                                                                   , this.shiageListBuiCodeCondition
                                                                                   , this.tateguFormulaSetting
                                                                                   , this.tateguQuantitySubtractMethod
                                                                                   , this.tateguCalcKbn
                                                                                   , this.teteguSunpoShosuKbn
                                                                                   , this.kobaiKeisuKetaSu
                                                                                   , this.vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates
                                                                                   , this.vmShiageLandania.EditShiageLandaniaRoom.Figure
                                                                                   , this.vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula
                                                                                   , this.vmShiageLandania.EditShiageLandaniaRoom.PillarShape
                                                                                   , this.vmShiageLandania.TateguHontaiInf
                                                                                   , this.vmShiageLandania.AutoEnzanList
                                                                                   , this.vmShiageLandania.MstComOptionInf
                                                                                   );

                                        //計算エラーの箇所の背景色をピンク色にする
                                        this.setErrorWord();

                                        // 画面更新
                                        this.landaniaMeisaiData.Refresh();
                                        // Refresh and SetDataSource run after setErrorWord, so the
                                        // grid is rebound after the error highlighting has been
                                        // set.
                                        this.landaniaMeisaiData.SetDataSource();
                                    }

                                    // Builds redo and undo items from the snapshot taken above and
                                    // the row's current cells. Only when this returns true are the
                                    // items stored and the window marked as changed. The same row
                                    // index is used as for the snapshot.
                                    if (this.landaniaRedoUndoBufferCreate(G100_FOCUS_POSITION.ZogenShiki, G100_OPERATION.ADD, rowNum, this.meisaiEditStartValues,
                                        this.landaniaMeisaiData.MultiRow.Rows[rowNum].Cells, out DObjShiageLandaniaRedoUndoItem redoItem,
                                        out DObjShiageLandaniaRedoUndoItem undoItem))
                                    {
                                        this.setRedoUndoBuffer(this.landaniaMeisaiData.CurrentRow, redoItem, undoItem);

                                        isChanged = true;
                                    }
                                }
                            }
                        }
                    }

                    // Reached for empty content, or once an active row was handled, whatever the
                    // user answered.
                    if (deleteFnCalcFile)
                    {
                        FileInfo file = new FileInfo(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_FNCALC);
                        file.Delete();
                    }

                    // Restarts the timer at the end of the normal path. The finally block below
                    // restarts it again, and that restart also covers the case where reading or
                    // applying the file threw.
                    this.timer.Start();
                }
                finally
                {
                    //処理が終わっても終わらなくても必ずここを通ります。
                    this.timer.Start();
                }
            }

            // All four files must exist together; if any one is missing, none is read and all stay
            // where they are.
            if (System.IO.File.Exists(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_SHOT) &&
                    System.IO.File.Exists(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_SHOTZAHYO) &&
                    System.IO.File.Exists(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_SHOTKONKYO) &&
                    System.IO.File.Exists(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_HEYA))
            {
                // Each of the four files gets its own wait of up to about six seconds, taken one
                // after another. In the worst case that adds up to about 24 seconds.
                long checkFileSize = 0;

                FileInfo fileinfo = new FileInfo(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_SHOT);
                Stopwatch sw = new Stopwatch();
                sw.Start();
                while (checkFileSize == 0 && sw.Elapsed.Seconds <= 5)
                {
                    fileinfo.Refresh();
                    checkFileSize = fileinfo.Length;
                }
                sw.Stop();

                // Reset so that the next loop actually runs. Otherwise, the non-zero size of the
                // previous file would end it at once.
                checkFileSize = 0;

                fileinfo = new FileInfo(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_SHOTZAHYO);
                sw = new Stopwatch();
                sw.Start();
                while (checkFileSize == 0 && sw.Elapsed.Seconds <= 5)
                {
                    fileinfo.Refresh();
                    checkFileSize = fileinfo.Length;
                }
                sw.Stop();

                checkFileSize = 0;

                fileinfo = new FileInfo(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_SHOTKONKYO);
                sw = new Stopwatch();
                sw.Start();
                while (checkFileSize == 0 && sw.Elapsed.Seconds <= 5)
                {
                    fileinfo.Refresh();
                    checkFileSize = fileinfo.Length;
                }
                sw.Stop();

                checkFileSize = 0;

                fileinfo = new FileInfo(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" + this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_HEYA);
                sw = new Stopwatch();
                sw.Start();
                while (checkFileSize == 0 && sw.Elapsed.Seconds <= 5)
                {
                    fileinfo.Refresh();
                    checkFileSize = fileinfo.Length;
                }
                sw.Stop();

                sw = null;

                // Stopped only after all four waits, and not restarted until the finally block,
                // even across the await below.
                this.timer.Stop();

                // Declared outside the try so that the finally block can close a stream left open
                // when deserialization throws.
                FileStream fs = null;
                try
                {
                    IEnumerable<UdtShotInf> shotInf = new List<UdtShotInf>();
                    IEnumerable<UdtShotZahyoInf> shotZahyoInf = new List<UdtShotZahyoInf>();
                    IEnumerable<UdtShotKonkyoInf> shotKonkyoInf = new List<UdtShotKonkyoInf>();
                    IEnumerable<UdtShiageHeyaInf> shiageHeyaInf = new List<UdtShiageHeyaInf>();

                    // FileShare.ReadWrite allows the open even if the writing program still holds
                    // the file open.
                    fs = new FileStream(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" +
                                                                                 this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_SHOT, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    // Each file must contain an XML-serialized List of its record type. A
                    // malformed file throws, which skips registration and leaves all four files in
                    // place.
                    XmlSerializer xs = new XmlSerializer(typeof(List<UdtShotInf>));
                    shotInf = (IEnumerable<UdtShotInf>)xs.Deserialize(fs);
                    fs.Close();

                    if (shotInf.Any())
                    {
                        // The assignment sits inside Select, and ToList forces it to run on every
                        // match. For example, sizes 0 and 12 become DEFAULT_SHOT_MOJI_SIZE and 12.
                        shotInf.Where(x => x.MOJI_SIZE == 0).Select(x => x.MOJI_SIZE = DEFAULT_SHOT_MOJI_SIZE).ToList();
                    }

                    fs = new FileStream(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" +
                                                                                 this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_SHOTZAHYO, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    xs = new XmlSerializer(typeof(List<UdtShotZahyoInf>));
                    shotZahyoInf = (IEnumerable<UdtShotZahyoInf>)xs.Deserialize(fs);
                    fs.Close();

                    fs = new FileStream(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" +
                                                                                 this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_SHOTKONKYO, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    xs = new XmlSerializer(typeof(List<UdtShotKonkyoInf>));
                    shotKonkyoInf = (IEnumerable<UdtShotKonkyoInf>)xs.Deserialize(fs);
                    fs.Close();


                    fs = new FileStream(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" +
                                                                                 this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_HEYA, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    xs = new XmlSerializer(typeof(List<UdtShiageHeyaInf>));
                    // This stream is kept open through the normalization loop and closed only
                    // after it.
                    shiageHeyaInf = (IEnumerable<UdtShiageHeyaInf>)xs.Deserialize(fs);

                    foreach (var data in shiageHeyaInf)
                    {
                        //上下区分の「０」時に空を入力する
                        if (data.SHIAGE_KBN <= 0)
                        {
                            // Values of 0 or below become null. A value that is already null stays
                            // null, because a lifted comparison with null is false.
                            data.SHIAGE_KBN = null;
                        }

                        // 連携ファイルの会社コードは必ず「GG」などで取得するため外字処理を行わない
                        if (data.BRIMENIX_CD_S != null &&
                            data.BRIMENIX_CD_S.Trim() != "GG" &&
                            data.BRIMENIX_CD_S.Trim() != "ZZ")
                        {
                            // The comparison trims only for the test. A padded "GG" therefore
                            // keeps its padding, while every other non-null code goes through
                            // TrimBrimenixCode.
                            data.BRIMENIX_CD_S = K_FN_CLIENT.Utility.ItemEditorUtility.TrimBrimenixCode(data.BRIMENIX_CD_S);
                        }

                        // Unlike the start code, the end code and type code always go through
                        // their trim utilities, with no exception for particular values.
                        data.BRIMENIX_CD_E = K_FN_CLIENT.Utility.ItemEditorUtility.TrimBrimenixCode(data.BRIMENIX_CD_E);
                        data.TYPE_CD = K_FN_CLIENT.Utility.ItemEditorUtility.TrimTypeCode(data.TYPE_CD);

                        // Compared after trimming, so an end code equal to the start code is
                        // dropped. When both are null, the end code stays null.
                        if (data.BRIMENIX_CD_S == data.BRIMENIX_CD_E)
                        {
                            data.BRIMENIX_CD_E = null;
                        }
                        //分類区分の「０」時に空を入力する
                        if (data.CATEGORY_KBN <= 0)
                        {
                            data.CATEGORY_KBN = null;
                        }
                    }

                    fs.Close();

                    // These helpers adjust the deserialized lists in this order, before room
                    // defaults are applied and before registration.
                    this.setKonkyoMenseki(shotKonkyoInf);
                    this.hoseiKonkyoEdaban(shotKonkyoInf);
                    this.hoseiKonkyoAbnomalFlg(shotKonkyoInf);
                    hoseiHeyaBrimenix(shiageHeyaInf);

                    // First() on either list throws when it is empty. That stops the phase before
                    // registration, and the finally block still restarts the timer.
                    if (this.vmShiageLandania.RoomData != null)
                    {
                        UdtShiageHeyaInf heya = shiageHeyaInf.First();
                        // Only the first room of RoomData supplies defaults, and only the first
                        // deserialized room receives them.
                        UdtShiageHeyaInf def = this.vmShiageLandania.RoomData.First().Room;

                        //部屋情報の初期値設定
                        if (!string.IsNullOrWhiteSpace(def.BRIMENIX_CD_S))
                        {
                            // Text fields are overwritten only when the default has visible text,
                            // and nullable fields only when the default is non-null. Otherwise the
                            // value from the file is kept.
                            heya.BRIMENIX_CD_S = def.BRIMENIX_CD_S;
                        }
                        if (!string.IsNullOrWhiteSpace(def.BRIMENIX_CD_E))
                        {
                            heya.BRIMENIX_CD_E = def.BRIMENIX_CD_E;
                        }
                        if (!string.IsNullOrWhiteSpace(def.TYPE_CD))
                        {
                            heya.TYPE_CD = def.TYPE_CD;
                        }
                        if (def.SHIAGE_KBN != null)
                        {
                            heya.SHIAGE_KBN = def.SHIAGE_KBN;
                        }
                        if (def.HEYA_NO != null)
                        {
                            heya.HEYA_NO = def.HEYA_NO;
                        }
                        if (!string.IsNullOrWhiteSpace(def.HEYA_NM))
                        {
                            heya.HEYA_NM = def.HEYA_NM;
                        }
                        if (def.KASHO != null)
                        {
                            heya.KASHO = def.KASHO;
                        }
                        if (!string.IsNullOrWhiteSpace(def.BASHO_NM))
                        {
                            heya.BASHO_NM = def.BASHO_NM;
                        }
                        if (!string.IsNullOrWhiteSpace(def.TANTOSHA_NM))
                        {
                            heya.TANTOSHA_NM = def.TANTOSHA_NM;
                        }
                        if (!string.IsNullOrWhiteSpace(def.BIKO))
                        {
                            heya.BIKO = def.BIKO;
                        }
                        // Unlike the fields above, TENJO is filled only when the file value is
                        // missing or zero. The default is multiplied by 1000, so a default of 2.4
                        // becomes 2400, and a null default stays null.
                        if (heya.TENJO == null || heya.TENJO == 0)
                        {
                            heya.TENJO = def.TENJO == null ? null : (Decimal?)(def.TENJO * 1000);
                        }
                        // HABAKI follows the same missing-or-zero rule but is copied without
                        // scaling.
                        if (heya.HABAKI == null || heya.HABAKI == 0)
                        {
                            heya.HABAKI = def.HABAKI;
                        }

                    }

                    // Passes the first shot record, or null when that list is empty, together with
                    // the full coordinate, room and basis lists.
                    await this.registrationShotInf(shotInf.FirstOrDefault(), shotZahyoInf, shiageHeyaInf, shotKonkyoInf);

                    // The files are deleted only after registration completes. If registration
                    // throws, all four stay in the folder.
                    FileInfo file = new FileInfo(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" +
                                                                                 this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_SHOT);
                    file.Delete();

                    file = new FileInfo(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" +
                                                                                 this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_SHOTZAHYO);
                    file.Delete();

                    file = new FileInfo(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" +
                                                                                 this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_SHOTKONKYO);
                    file.Delete();

                    file = new FileInfo(this.vmShiageLandania.InstallDrive + K_FN_CLIENT.Properties.Settings.Default.FOLDER_NAME_SHOT + "\\" +
                                                                                 this.vmShiageLandania.QueryBukenBase.BukenName + "\\" + K_FN_CLIENT.Properties.Settings.Default.FILE_NAME_HEYA);
                    file.Delete();
                }
                finally
                {
                    //処理が終わっても終わらなくても必ずここを通ります。
                    fs?.Close();
                    // Stays stopped through the await and is restarted here whether the phase
                    // succeeded or threw; the line above it closes a stream left open by a failed
                    // read, which on the normal path was already closed.
                    this.timer.Start();
                }
            }
        }
        #endregion
        #endregion
    }
}
