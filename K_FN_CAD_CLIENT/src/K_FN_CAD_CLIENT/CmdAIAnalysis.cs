/*
 * Turns the drawing area currently held by the controller into room objects by rendering it to an
 * image, running an external floor-plan analyzer on that image and rebuilding its result as CAD
 * elements. Execute runs a fixed chain: OutputImageFile writes a PNG under an AI_TMP folder beside
 * the executable, an analysis method runs the analyzer process, which writes a JSON file named
 * after the image, GetRoomFromJsonData reads that JSON into the classes at the end of the file,
 * CorrectJsonData maps its vertices onto the drawing extent, and CreateRoomFromJsonData builds
 * rooms, labels, partitions and fittings. The extent that OutputImageFile reads is passed
 * unchanged to CorrectJsonData, so the image and the coordinate mapping refer to the same area.
 * Each step logs its own failure and returns false, and Execute then shows one error message and
 * stops. The analysis step deletes the image and the JSON reader deletes the JSON, so no temporary
 * file is reused across runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using K_FN_CAD_CLIENT.Resource;

namespace K_FN_CAD_CLIENT
{

    /// <summary>
    /// AI間取り図解析ボタン押下クラス
    /// </summary>
    class CmdAIAnalysis : CmdBase
    {
        /// <summary>
        /// Together with INCH_MM this turns a drawing length, treated as millimetres, into points
        /// at 72 per inch: a 254 mm span gives 72 / 25.4 * 254 = 720.
        /// </summary>
        private const double SCREEN_DPI = 72.0;
        private const double INCH_MM = 25.4;

        /// <summary>
        /// Same controller the base class receives. It supplies the drawing extent, exports the
        /// image and creates every line, string and group in this command.
        /// </summary>
        private DrawObjController _drawObjCtrl = null;
        /// <summary>
        /// Taken from CmdManager when the command is built. It is used for the status bar progress
        /// and for the menu check that decides whether room names are visible.
        /// </summary>
        private frmMainFrame _mainFrame = null;


        #region << 初期処理 >>

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">CADオブジェクトコントローラ</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdAIAnalysis(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
            _mainFrame = CmdManager.MainFrame;
        }

        #endregion


        #region << 実行処理 >>

        /// <summary>
        /// 実行処理
        /// </summary>
        /// <param name="activeDrawWindow">描画ウィンドウ</param>
        /// <returns></returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {

            // メッセージを表示(OKかCanceる)
            if (System.Windows.Forms.MessageBox.Show
                    (
                    Message.ID_CMD_AI_ROOM_ANALYSIS_GUID_MSG,
                    GetType().Assembly.GetName().Name,
                    System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK) { return false; }

            // The finally block resets the cursor and clears the status bar on every return after
            // the user confirms, including each early failure return below.
            try
            {
                // 待機カーソルを指定
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // プログレスバー表示
                _mainFrame.UpdateStatus(50);

                // Filled by OutputImageFile only when the image was written, and then handed to
                // the analysis step as its input.
                string outputImagePath = null;

                // Drawing extent read by OutputImageFile and kept here so that CorrectJsonData can
                // map the analyzer's coordinates back onto the same area.
                double viewDx1 = 0;
                double viewDy1 = 0;
                double viewDx2 = 0;
                double viewDy2 = 0;

                // 表示エリアの画像を出力
                if (!OutputImageFile(ref outputImagePath, ref viewDx1, ref viewDy1, ref viewDx2, ref viewDy2))
                {
                    // エラーメッセージを表示
                    System.Windows.Forms.MessageBox.Show
                    (
                        Message.ID_CMD_AI_ROOM_ANALYSIS_ERROR_MSG,
                        GetType().Assembly.GetName().Name
                    );

                    // Each failure return below happens after the failing step has already logged
                    // details, so only the generic message is shown here.
                    return false;
                }

                // AI間取り図解析を実行
                bool useMock = true;

                string outputFilePath = null;

                // Both branches give outputFilePath the same form (the image base name plus .json
                // in AI_TMP). The first runs the analyzer under AI\MockVer with input and output
                // arguments. The second runs the one under AI\LLMVer and also passes a credentials
                // file path.
                if (useMock)
                {
                    if (!AnalysisRoomMock(outputImagePath, ref outputFilePath))
                    {
                        // エラーメッセージを表示
                        System.Windows.Forms.MessageBox.Show
                        (
                            Message.ID_CMD_AI_ROOM_ANALYSIS_ERROR_MSG,
                            GetType().Assembly.GetName().Name
                        );

                        return false;
                    }
                }
                else
                {
                    if (!AnalysisRoom(outputImagePath, ref outputFilePath))
                    {
                        // エラーメッセージを表示
                        System.Windows.Forms.MessageBox.Show
                        (
                            Message.ID_CMD_AI_ROOM_ANALYSIS_ERROR_MSG,
                            GetType().Assembly.GetName().Name
                        );

                        return false;
                    }
                }

                // Created by GetRoomFromJsonData and then changed in place by CorrectJsonData
                // before CreateRoomFromJsonData reads it, so the three calls must stay in this
                // order.
                FloorPlanData floorPlanData = null;

                // jsonデータから部屋情報を取得
                if (!GetRoomFromJsonData(outputFilePath, ref floorPlanData))
                {
                    // エラーメッセージを表示
                    System.Windows.Forms.MessageBox.Show
                    (
                        Message.ID_CMD_AI_ROOM_ANALYSIS_ERROR_MSG,
                        GetType().Assembly.GetName().Name
                    );

                    return false;
                }

                // データを補正
                if (!CorrectJsonData(ref floorPlanData, viewDx1, viewDy1, viewDx2, viewDy2))
                {
                    // エラーメッセージを表示
                    System.Windows.Forms.MessageBox.Show
                    (
                        Message.ID_CMD_AI_ROOM_ANALYSIS_ERROR_MSG,
                        GetType().Assembly.GetName().Name
                    );

                    return false;
                }

                // 部屋データを作成する
                if (!CreateRoomFromJsonData(floorPlanData))
                {
                    // エラーメッセージを表示
                    System.Windows.Forms.MessageBox.Show
                    (
                        Message.ID_CMD_AI_ROOM_ANALYSIS_ERROR_MSG,
                        GetType().Assembly.GetName().Name
                    );

                    return false;
                }

                // プログレスバー更新
                _mainFrame.UpdateStatus(100);

                // 正常終了メッセージ
                System.Windows.Forms.MessageBox.Show
                    (
                    Message.ID_CMD_AI_ROOM_ANALYSIS_BATCHEDIT_MSG,
                    GetType().Assembly.GetName().Name
                    );
            }
            finally
            {
                // 矢印カーソルを指定
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // プログレスバー非表示
                _mainFrame.ClearStatus();
            }

            // Reached only after every step succeeded and the completion message was shown. A
            // cancelled prompt and each failed step return false instead.
            return true;//戻り値 
        }

        /// <summary>
        /// イベント発生時の処理をサブクラス化した関数
        /// </summary>
        /// <param name="activeDrawWindow">描画ウィンドウ</param>
        /// <param name="evtID">EVENT</param>
        /// <param name="xCoord">カーソル位置X座標(アプリケーション座標系)</param>
        /// <param name="yCoord">カーソル位置Y座標(アプリケーション座標系)</param>
        /// <param name="nValue">カーソル位置X座標(TextBoxから入力時)</param>
        /// <param name="dValue">カーソル位置Y座標(TextBoxから入力時)</param>
        /// <param name="cValue">TextBoxの入力値</param>
        /// <param name="mouseBtn">マウスボタン種別</param>
        /// <returns></returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow
                                       , EVENT evtID
                                       , double xCoord
                                       , double yCoord
                                       , int nValue
                                       , double dValue
                                       , string cValue
                                       , MOUSE_BTN mouseBtn)
        {
            // 処理なし

            return true;//戻り値 
        }

        #endregion


        #region << 内部処理 >> ##################################################

        /// <summary>
        /// Renders the drawing's full extent to AI_TMP\Image.png and returns the extent through the
        /// ref parameters. The pixel size keeps the extent's aspect ratio and is scaled so that
        /// width times height comes to about 100,000,000. It returns false, with a log entry, when
        /// the export reports failure or throws.
        /// </summary>
        private bool OutputImageFile(ref string outputImagePath, ref double viewDx1, ref double viewDy1, ref double viewDx2, ref double viewDy2)
        {
            try
            {
                // 図面の寸法を取得
                double diaphaneityPlanSizeX = 0;
                double diaphaneityPlanSizeY = 0;
                // GetArea writes the extent straight into the caller's ref variables, so the
                // caller holds the extent even when this method later fails.
                DrawElements cadElements = _drawObjCtrl.DrawElements();
                cadElements.GetArea(ref viewDx1, ref viewDy1, ref viewDx2, ref viewDy2);
                // Extent sizes in points, truncated to whole numbers. They only set the aspect
                // ratio and the scale applied below.
                diaphaneityPlanSizeX = (int)(SCREEN_DPI / INCH_MM * (viewDx2 - viewDx1));
                diaphaneityPlanSizeY = (int)(SCREEN_DPI / INCH_MM * (viewDy2 - viewDy1));

                // 使用するディレクトリとファイルパスを取得
                string tempPathDir = CommonFunc.GetApplicaitionExecutePath() + "\\AI_TMP";
                // Fixed file name, so each run overwrites the previous image. The analysis step
                // derives the JSON name from it, which gives Image.json.
                string imagePath = tempPathDir + "\\Image.png";

                // ディレクトリが存在なければ作成
                if (!Directory.Exists(tempPathDir))
                {
                    // Creates the temporary folder on the first run. The analyzer writes its JSON
                    // into the same folder.
                    Directory.CreateDirectory(tempPathDir);
                }

                // サイズを決める
                double limitUnits = 100000000;
                
                // Scale factor that brings the pixel count to the limit, enlarging small extents
                // as well as shrinking large ones. For an extent of 2540 by 1270 mm the sizes are
                // 7200 by 3600 points, which is 25,920,000, so the factor is sqrt(100,000,000 /
                // 25,920,000) ≈ 1.964.
                double limitCoeff = Math.Sqrt(limitUnits / (diaphaneityPlanSizeX * diaphaneityPlanSizeY));

                // With the example above, 7200 * 1.964 rounds to 14142 pixels wide.
                int imageSizeX = (int)(Math.Round(diaphaneityPlanSizeX * limitCoeff));

                // With the same example, 3600 * 1.964 rounds to 7071 pixels high. 14142 * 7071 is
                // just under the limit.
                int imageSizeY = (int)(Math.Round(diaphaneityPlanSizeY * limitCoeff));

                // 図面の一部を出力する
                bool res = _drawObjCtrl.CreateImageFile(viewDx1, viewDy1, viewDx2, viewDy2, imageSizeX, imageSizeY, imagePath);
                // outputImagePath is set only on success, so on failure the caller still holds the
                // null it passed in.
                if (res)
                {
                    outputImagePath = imagePath;
                    return true;
                }

                // Log entry for a reported export failure, which is not an exception, using the
                // same timestamped block layout as the catch handlers.
                string errorMessage = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine 
                    + "Message: " + "CreateImageFileに失敗しました。" + Environment.NewLine 
                    + "----------------------------------------" + Environment.NewLine;

                // エラーログ出力
                CommonFunc.LogOutput(errorMessage);

                return false;
            }
            catch (Exception ex)
            {
                // エラーメッセージ作成
                string errorMessage = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine 
                    + "Type   : " + ex.GetType().FullName + Environment.NewLine 
                    + "Message: " + ex.Message + Environment.NewLine 
                    + "Stack  : " + ex.StackTrace + Environment.NewLine 
                    + "----------------------------------------" + Environment.NewLine;

                // エラーログ出力
                CommonFunc.LogOutput(errorMessage);

                return false;
            }
        }

        /// <summary>
        /// Runs the analyzer at AI\MockVer on the image and, when the process exits with code 0,
        /// sets outputFilePath to the JSON path it is expected to have written. It does not check
        /// that the JSON exists. A missing file makes the later File.ReadAllText throw, and that
        /// error is logged there.
        /// </summary>
        private bool AnalysisRoomMock(string inputImagePath, ref string outputFilePath)
        {
            // 画像ファイルが存在する場合対象
            if (!CommonFunc.IsExistFile(inputImagePath))
            {
                // Returns before the try block, so the finally block that deletes the image does
                // not run on this path.
                string errorMessage = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine 
                    + "Message: " + "AIに入力する画像がありません。" + Environment.NewLine 
                    + "----------------------------------------" + Environment.NewLine;

                // エラーログ出力
                CommonFunc.LogOutput(errorMessage);

                return false;
            }

            try
            {
                // 使用するディレクトリとファイルパスを取得
                string exePath = CommonFunc.GetApplicaitionExecutePath() + "\\AI\\MockVer\\fpe_bo\\fpe_bo_cmd.exe";
                string tempPathDir = CommonFunc.GetApplicaitionExecutePath() + "\\AI_TMP";
                // Both paths are quoted so that folders containing spaces are passed as single
                // arguments.
                string arguments = string.Format("-i \"{0}\" -o \"{1}\"", inputImagePath, tempPathDir);

                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    // .exeのファイルを指定する
                    FileName = exePath,

                    // コマンドを渡す
                    Arguments = arguments,

                    // シェルを使うかどうか
                    UseShellExecute = false,

                    // 表示を隠す
                    CreateNoWindow = true,

                    // エラー内容を得るために標準エラー出力をリダイレクトする
                    RedirectStandardError = true
                };
                // Disposing the Process releases its handle and the redirected error stream after
                // the exit code has been read.
                using (Process process = new Process())
                {
                    // 解析
                    process.StartInfo = startInfo;
                    process.Start();
                    // Standard error is read to the end before WaitForExit, so a child process
                    // that fills the pipe buffer cannot block while this thread waits for it to
                    // exit.
                    string stdError = process.StandardError.ReadToEnd();
                    process.WaitForExit();

                    // Only exit code 0 counts as success. Any other code logs the captured
                    // standard error text.
                    if (process.ExitCode == 0)
                    {
                        // 画像ファイルの拡張子を除いたファイル名に".json"をつけたファイル名
                        string baseName = Path.GetFileNameWithoutExtension(inputImagePath);
                        // The name is built from the image name: AI_TMP\Image.png gives
                        // AI_TMP\Image.json.
                        outputFilePath = Path.Combine(tempPathDir, baseName + ".json");

                        return true;
                    }
                    else
                    {
                        // The analyzer's standard error text becomes the logged message, so an
                        // empty stream gives an empty message line.
                        string error = stdError;

                        // エラーメッセージ作成
                        string errorMessage = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine 
                            + "Message: " + error + Environment.NewLine 
                            + "----------------------------------------" + Environment.NewLine;

                        // エラーログ出力
                        CommonFunc.LogOutput(errorMessage);

                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // エラーメッセージ作成
                string errorMessage = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine 
                    + "Type   : " + ex.GetType().FullName + Environment.NewLine 
                    + "Message: " + ex.Message + Environment.NewLine 
                    + "Stack  : " + ex.StackTrace + Environment.NewLine 
                    + "----------------------------------------" + Environment.NewLine;

                // エラーログ出力
                CommonFunc.LogOutput(errorMessage);

                return false;
            }
            finally
            {
                // Runs on success, failure and exception, so the rendered image is consumed by one
                // analysis call and must be exported again before any retry.
                if (CommonFunc.IsExistFile(inputImagePath))
                {
                    CommonFunc.DeleteFile(inputImagePath);
                }
            }
        }

        /// <summary>
        /// Same flow as AnalysisRoomMock, but it runs the analyzer under AI\LLMVer and also passes
        /// a credentials file with -g. The return value, output path rule and image deletion are
        /// the same.
        /// </summary>
        private bool AnalysisRoom(string inputImagePath, ref string outputFilePath)
        {
            // 画像ファイルが存在する場合対象
            if (!CommonFunc.IsExistFile(inputImagePath))
            {
                string errorMessage = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine 
                    + "Message: " + "AIに入力する画像がありません。" + Environment.NewLine 
                    + "----------------------------------------" + Environment.NewLine;

                // エラーログ出力
                CommonFunc.LogOutput(errorMessage);

                return false;
            }

            try
            {
                // 使用するディレクトリとファイルパスを取得
                string exePath = CommonFunc.GetApplicaitionExecutePath() + "\\AI\\LLMVer\\fpe_bo\\fpe_bo_cmd.exe";
                string tempPathDir = CommonFunc.GetApplicaitionExecutePath() + "\\AI_TMP";
                // Credentials file path under the credentials_key folder, passed to the analyzer
                // as the -g argument.
                string credentials = CommonFunc.GetApplicaitionExecutePath() + "\\credentials_key\\YOUR_CREDENTIALS_KEY.json";
                string arguments = string.Format("-i \"{0}\" -o \"{1}\" -g \"{2}\"", inputImagePath, tempPathDir, credentials);

                bool predictOptionYesOrNo = false;
                if (predictOptionYesOrNo)
                {
                    arguments += "-c";
                }

                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    // .exeのファイルを指定する
                    FileName = exePath,

                    // コマンドを渡す
                    Arguments = arguments,

                    // シェルを使うかどうか
                    UseShellExecute = false,

                    // 表示を隠す
                    CreateNoWindow = true,

                    // エラー内容を得るために標準エラー出力をリダイレクトする
                    RedirectStandardError = true
                };

                using (Process process = new Process())
                {
                    // 解析
                    process.StartInfo = startInfo;
                    process.Start();
                    // Read fully before WaitForExit for the same pipe buffer reason as in
                    // AnalysisRoomMock.
                    string stdError = process.StandardError.ReadToEnd();
                    process.WaitForExit();

                    if (process.ExitCode == 0)
                    {
                        // 画像ファイルの拡張子を除いたファイル名に".json"をつけたファイル名
                        string baseName = Path.GetFileNameWithoutExtension(inputImagePath);
                        // Same rule as in AnalysisRoomMock: the image base name plus .json in
                        // AI_TMP.
                        outputFilePath = Path.Combine(tempPathDir, baseName + ".json");

                        return true;
                    }
                    else
                    {
                        string error = stdError;

                        // エラーメッセージ作成
                        string errorMessage = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine 
                            + "Message: " + error + Environment.NewLine 
                            + "----------------------------------------" + Environment.NewLine;

                        // エラーログ出力
                        CommonFunc.LogOutput(errorMessage);

                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // エラーメッセージ作成
                string errorMessage = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine 
                    + "Type   : " + ex.GetType().FullName + Environment.NewLine 
                    + "Message: " + ex.Message + Environment.NewLine 
                    + "Stack  : " + ex.StackTrace + Environment.NewLine 
                    + "----------------------------------------" + Environment.NewLine;

                // エラーログ出力
                CommonFunc.LogOutput(errorMessage);

                return false;
            }
            finally
            {
                // Deletes the input image on every path through the try block, as in
                // AnalysisRoomMock.
                if (CommonFunc.IsExistFile(inputImagePath))
                {
                    CommonFunc.DeleteFile(inputImagePath);
                }
            }
        }

        /// <summary>
        /// Reads the analyzer's UTF-8 JSON into FloorPlanData. It succeeds only when
        /// floor_plan_data exists and holds at least one room. Doors and windows may be missing
        /// here because CreateRoomFromJsonData substitutes empty lists for them.
        /// </summary>
        private bool GetRoomFromJsonData(string jsonPath, ref FloorPlanData floorPlanData)
        {
            // jsonデータ解析し部屋データ(床データ以前の物)を取得
            try
            {
                string json = File.ReadAllText(jsonPath, System.Text.Encoding.UTF8);
                FloorPlanDataRoot root = JsonConvert.DeserializeObject<FloorPlanDataRoot>(json);
                // A null root throws a NullReferenceException here, and the catch block logs it as
                // a failure.
                floorPlanData = root.FloorPlanData;

                // Null data, a null room list and an empty room list all count as "no rooms": the
                // result is logged and false returned.
                if (floorPlanData == null || floorPlanData.Rooms == null || !floorPlanData.Rooms.Any())
                {
                    // エラーメッセージ作成
                    string errorMessage = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine 
                        + "Message: " + "部屋データが取得できませんでした。" + Environment.NewLine 
                        + "----------------------------------------" + Environment.NewLine;

                    // エラーログ出力
                    CommonFunc.LogOutput(errorMessage);

                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // エラーメッセージ作成
                string errorMessage = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine 
                    + "Type   : " + ex.GetType().FullName + Environment.NewLine 
                    + "Message: " + ex.Message + Environment.NewLine 
                    + "Stack  : " + ex.StackTrace + Environment.NewLine 
                    + "----------------------------------------" + Environment.NewLine;

                // エラーログ出力
                CommonFunc.LogOutput(errorMessage);

                return false;
            }
            finally
            {
                // Deletes the JSON in every case, so a successful read also removes the file, and
                // the parsed object is the only copy left.
                if (CommonFunc.IsExistFile(jsonPath))
                {
                    CommonFunc.DeleteFile(jsonPath);
                }
            }
        }

        /// <summary>
        /// Rewrites each vertex in place from image fractions to drawing coordinates. It treats x
        /// as a fraction of the width from the left and y as a fraction of the height measured down
        /// from the top, which is why y is flipped. With an extent of (0,0)-(10000,8000), vertex
        /// [0.25, 0.1] becomes [2500, 7200].
        /// </summary>
        private bool CorrectJsonData(ref FloorPlanData floorPlanData, double viewDx1, double viewDy1, double viewDx2, double viewDy2)
        {
            // jsonデータ補正（画像座標を図面の座標へ変換）
            try
            {
                // 図面の幅/高さ
                double viewWidth = viewDx2 - viewDx1;
                double viewHeight = viewDy2 - viewDy1;

                // A null Rooms list throws here and is logged, but GetRoomFromJsonData has already
                // rejected that case.
                foreach (var room in floorPlanData.Rooms)
                {
                    // Null rooms and rooms without vertices are left unchanged.
                    // CreateRoomFromJsonData skips them later.
                    if (room == null || room.Vertices == null)
                    {
                        continue; 
                    }

                    foreach (var vertex in room.Vertices)
                    {
                        // Vertices with fewer than two values keep their raw values. Any room that
                        // contains such a vertex is skipped entirely when rooms are built.
                        if (vertex == null || vertex.Count < 2)
                        {
                            continue; 
                        }

                        double vx = vertex[0];
                        double vy = vertex[1];

                        double dx = viewDx1 + (viewWidth * vx);
                        double dy = viewDy1 + (viewHeight * (1 - vy));

                        // Only the first two elements are overwritten. Any extra values in a
                        // vertex list stay as they are.
                        vertex[0] = dx;
                        vertex[1] = dy;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // エラーメッセージ作成
                string errorMessage = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine 
                    + "Type   : " + ex.GetType().FullName + Environment.NewLine 
                    + "Message: " + ex.Message + Environment.NewLine 
                    + "Stack  : " + ex.StackTrace + Environment.NewLine 
                    + "----------------------------------------" + Environment.NewLine;

                // エラーログ出力
                CommonFunc.LogOutput(errorMessage);

                return false;
            }
        }

        /// <summary>
        /// 部屋データを作成する
        /// </summary>
        /// <param name="floorPlanData">間取り情報</param>
        /// <returns></returns>
        private bool CreateRoomFromJsonData(FloorPlanData floorPlanData)
        {
            // Starting colour for the first room. Each room then assigns its hatch colour here, so
            // the next room's lines, text and group colour start from the colour the previous room
            // ended with.
            int lineColor = 10;
            if (lineColor == -1)
            {
                return true;
            }

            // レイヤ番号
            bool LayerDisp = false;
            bool LayerModify = false;
            bool LayerSelect = false;
            DrawFileInfo drawFileInfo = null;
            // Scratch buffers that receive a layer's name and flags from GetLayerNoInfo before the
            // layer is changed.
            string LayerIName = "";

            // 環境設定（共通設定）取得
            EnvironmentManager envInf = null;
            // Supplies the line width and type, the font and the room name and area text sizes
            // used for every room below.
            frmMainFrame.GetEnvironmentSetting(ref envInf);

            //---------------------------
            // マスターの情報を取得する
            //---------------------------
            int cntFitting = 0;
            string[] strFitting = null;
            // Loads the 'F' master rows as tab-separated strings. They are indexed below by the
            // fitting symbol each door or window carries.
            CommonFunc.GetFNMasterData('F', ref cntFitting, ref strFitting);

            // fittingMasterを辞書へ入れる
            Dictionary<string, string[]> fittingMaster = new Dictionary<string, string[]>();
            foreach (string strFit in strFitting)
            {
                // Blank master rows are skipped.
                if (string.IsNullOrWhiteSpace(strFit))
                {
                    continue; 
                }

                // データを分割する
                string[] fitting = strFit.Split('\t');

                // 間取り区分でKeyを作り、同じKeyがなければデータを追加する
                if (fitting.Length <= 1)
                {
                    // Rows with no second column have no key and are skipped.
                    continue; 
                }

                // Column 1, trimmed, is the key that door and window symbols are matched against.
                string kubun = fitting[1].Trim();
                // When several rows share a key, the first row is kept.
                if (!fittingMaster.ContainsKey(kubun))
                {
                    fittingMaster.Add(kubun, fitting);
                }
            }

            // 部屋ごとに処理
            _drawObjCtrl.PushAttr();
            // The PushAttr just above is matched by the PopAttr after this loop, or by the one in
            // the early return when group creation fails.
            foreach (var room in floorPlanData.Rooms)
            {
                // A room is skipped if any vertex is null or shorter than two values, because the
                // coordinate arrays below read indexes 0 and 1 of every vertex.
                if (room == null || room.Vertices == null || room.Vertices.Count == 0 || room.Vertices.Any(v => v == null || v.Count < 2))
                {
                    continue;
                }

                // 部屋コマンドでレイヤ番号を変更
                _drawObjCtrl.GetLayerNoInfo(100, ref LayerIName, ref LayerDisp, ref LayerModify, ref LayerSelect);
                // Layer 100 is set visible, modifiable and selectable before the outline lines are
                // added.
                _drawObjCtrl.SetLayerNoInfo(100, LayerIName, true, true, true);
                _drawObjCtrl.LineColor = lineColor;
                _drawObjCtrl.LineWidth = envInf.LineWidth10;
                _drawObjCtrl.LineType = envInf.LineType10;

                // 新しいグループを作成する
                string groupName = ObjectGroup.GetNewGroup(_drawObjCtrl, (int)CheckBeginEnd.OCXEVERYPOINT, "");
                // An empty group name stops the whole method. Rooms built before this one stay in
                // the drawing, the attributes are restored, and Execute reports an error.
                if (groupName.Length == 0)
                {
                    _drawObjCtrl.PopAttr();
                    _drawObjCtrl.BeginCmd();
                    return false;
                }

                // グループ名称をCurrentにする
                _drawObjCtrl.SetCurrentGroup(groupName);

                // Lineを作成
                int point = room.Vertices.Count;

                // Parallel coordinate arrays. The outline below and the name position use the same
                // index for one vertex.
                double[] vx = room.Vertices.Select(v => v[0]).ToArray();
                double[] vy = room.Vertices.Select(v => v[1]).ToArray();

                int ncnt = 0;
                List<int> nntList = new List<int>();

                int cnt = 0;
                int[] nnt = null;

                // Adds one line from each vertex to the next one. The loop counter is a short, so
                // the vertex count must fit in its range.
                for (short i = 0; i < point - 1; i++)
                {
                    ncnt = _drawObjCtrl.AddLine(vx[i], vy[i], vx[i + 1], vy[i + 1]);
                    // Only positive element numbers are kept, so nnt can have fewer entries than
                    // the room has edges.
                    if (ncnt > 0)
                    {
                        nntList.Add(ncnt);
                    }
                }

                // Closing edge from the last vertex back to the first: a room with 4 vertices
                // gives 3 lines from the loop and this fourth one.
                ncnt = _drawObjCtrl.AddLine(vx[point - 1], vy[point - 1], vx[0], vy[0]);
                if (ncnt > 0)
                {
                    nntList.Add(ncnt);
                }

                nnt = nntList.ToArray();
                // cnt and nnt describe the room's outline to the area, hatch and partition calls
                // below.
                cnt = nnt.Length;

                // ｐｌｉｎｅを変更
                CmdRoomCreate CCmdRoomCreate = new CmdRoomCreate(_drawObjController, COMMAND_ID.CMD_ROOMCREATE);
                double AreaSize = 0.0;
                double Length = 0.0;
                string FormulaA = "";
                string FormulaL = "";
                // Computes the enclosed area, the perimeter length and their formula strings from
                // the outline lines just added.
                CCmdRoomCreate.GetPolyAreaFormula(cnt, nnt, ref AreaSize, ref Length, ref FormulaA, ref FormulaL);

                // グループプロパティ作成
                int NewGropNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, groupName);
                RoomObject CRoomObject = new RoomObject(_drawObjCtrl);
                // Loads the room data attached to the new group's element. GetLastDefineValue then
                // fills it in, and the assignments below override those fields.
                CRoomObject.LoadData(NewGropNo);

                // 部屋情報を最終部屋情報で更新
                CCmdRoomCreate.GetLastDefineValue(ref CRoomObject);

                // 新たに取得する
                CRoomObject.InRoomType = 0;
                // Area and length come from the outline geometry, not from the JSON.
                CRoomObject.AreaSize = AreaSize;
                CRoomObject.FormulaArea = FormulaA;
                CRoomObject.Length = Length;
                CRoomObject.FormulaLength = FormulaL;
                // Ceiling height comes from the current drawing file's story height, or is 0 when
                // that information cannot be read.
                if (CommonFunc.GetCurrentDrawFileInfo(ref drawFileInfo) && drawFileInfo != null)
                {
                    // 室内天井高
                    CRoomObject.CeilingHeight = drawFileInfo.StoryHeight;
                }
                else
                {
                    // 取得できなかった場合
                    CRoomObject.CeilingHeight = 0;
                }
                // The room number is the second '-' separated part of the group name: a name whose
                // second part is 12 gives RoomNo 12. A name without '-' or with a non-numeric
                // second part throws, and nothing in this method catches it.
                string[] str = groupName.Split('-');
                int roomno = int.Parse(str[1]);
                CRoomObject.RoomNo = roomno;
                CRoomObject.PartCount = 1;

                //-----------------------
                // 部屋ハッチを作成する
                //-----------------------
                frmCmdRoomDefine CfrmCmdRoomDefine = new frmCmdRoomDefine(_drawObjCtrl);
                // The room definition form is used without being shown: it is given the room and
                // its hatch, creates the room with the name from the JSON, and hands back the
                // updated room data.
                CfrmCmdRoomDefine.SetRoomInf(CRoomObject);
                CfrmCmdRoomDefine.SetSelHatchInfo(lineColor, CRoomObject.HatchName);

                CfrmCmdRoomDefine.CreateRoomExecution(room.Name);
                CfrmCmdRoomDefine.GetRoomInf(ref CRoomObject);
                int RoomColorNo = 0;
                string HatchName = "";
                // The colour and hatch the form settled on become the room's colour, the group
                // colour and lineColor for the rest of this room.
                CfrmCmdRoomDefine.GetSelHatchInfo(ref RoomColorNo, ref HatchName);
                CRoomObject.HatchName = HatchName;
                CRoomObject.ColorNo = RoomColorNo;
                lineColor = RoomColorNo;
                ObjectGroup.SetGroupColor(_drawObjCtrl, groupName, lineColor);

                double val = 0;
                bool bFlg = true;
                // The controller's user-area value at index 32 is passed to both the hatch and
                // ChangeRoomAttr.
                val = _drawObjCtrl.GetUserAreaDouble(32);
                CCmdRoomCreate.MakeRoomHatch(cnt, nnt, RoomColorNo, HatchName, CRoomObject.HatchScale, val, bFlg);

                // 部屋名称表示の中心点を求める
                double[] px = new double[1];
                double[] py = new double[1];
                // The name position is computed from the vertex coordinates and written into
                // one-element arrays, because AddString takes coordinate arrays.
                CCmdRoomCreate.GetRoomNamePos(vx, vy, ref px[0], ref py[0]);

                // 部屋の情報を変更
                ObjectGroup.ChangeRoomAttr(_drawObjCtrl, groupName, CRoomObject, val);

                // 部屋情報を保存
                CRoomObject.SaveData();

                // 部屋名称表示
                bool str_visible;
                // Nested PushAttr. The text settings below are undone by the PopAttr that follows
                // the area label, so they do not leak into the next room.
                _drawObjCtrl.PushAttr();
                _drawObjCtrl.TextFont = envInf.FontName;
                _drawObjCtrl.TextFrameType = 4;
                _drawObjCtrl.TextPosition = 4;
                _drawObjCtrl.TextWidth = envInf.LengRoomNameSize;
                _drawObjCtrl.TextHeight = envInf.LengRoomNameSize;
                _drawObjCtrl.GetLayerNoInfo(100, ref LayerIName, ref LayerDisp, ref LayerModify, ref LayerSelect);
                _drawObjCtrl.SetLayerNoInfo(100, LayerIName, true, true, true);
                _drawObjCtrl.TextFrameColor = lineColor;
                _drawObjCtrl.TextColor = lineColor;
                ncnt = _drawObjCtrl.AddString(1, px, py, CRoomObject.RoomName);

                // The room name's visibility follows the room-create display check in the main
                // frame's menu.
                str_visible = _mainFrame.GetCmdDispCheck((int)ToolStripMenuID.CHK_ROOMCREATE);
                DrawElement CDrawElement = _drawObjCtrl.DrawElement(ncnt);
                CDrawElement.Visible = str_visible;
                CDrawElement = null;

                // 部屋面積表示
                _drawObjCtrl.GetLayerNoInfo(163, ref LayerIName, ref LayerDisp, ref LayerModify, ref LayerSelect);
                // The area label goes on layer 163. That layer's flags were read just above and
                // are restored after the string is added.
                _drawObjCtrl.SetLayerNoInfo(163, LayerIName, true, true, true);
                _drawObjCtrl.TextFrameType = 0;
                _drawObjCtrl.TextWidth = envInf.RoomAreaSize;
                _drawObjCtrl.TextHeight = envInf.RoomAreaSize;
                // The area label sits one text height below the room name.
                py[0] -= CCmdRoomCreate.GetStringHeight();
                // The area is formatted with two decimals: 12.5 gives "(12.50㎡)".
                ncnt = _drawObjCtrl.AddString(1, px, py, "(" + CRoomObject.AreaSize.ToString("F2") + "㎡)");

                _drawObjCtrl.SetLayerNoInfo(163, LayerIName, LayerDisp, LayerModify, LayerSelect);
                _drawObjCtrl.PopAttr();

                //---------------------
                // 部屋線種の作成
                //---------------------
                // 部屋三角記号の作成
                CCmdRoomCreate.MakeRoomLineInf(CRoomObject.GroupName, lineColor);

                //---------------------
                // 間仕切を作成
                //---------------------
                int[] LineNo = null;
                // Builds the room's partitions from its outline lines. LineNo receives their line
                // numbers, and placement line indexes refer to this array.
                GatherFunc.CreateGatherFromAI(_drawObjController, cnt, nnt, CRoomObject, ref LineNo);

                // Matching用データをリストに記録
                List<int> LineNoList = new List<int>();
                // Parallel lists: one index holds the partition line, the fitting data and the
                // position ratio of a single fitting.
                List<string[]> FittingDataList = new List<string[]>();
                List<double> PositionRatioList = new List<double>();

                // 建具を作成
                foreach (var door in floorPlanData.Doors ?? new List<Door>())
                {
                    // Only placements whose RoomId equals this room's Id are used, so each fitting
                    // is created once, with the room it names.
                    foreach (var placement in door.Placements)
                    {

                        // roomIdでMatchingする
                        if (placement.RoomId == room.Id && LineNo != null && placement.LineIndex >= 1 && placement.LineIndex <= LineNo.Length)
                        {
                            // LineIndex counts from 1: index 1 takes LineNo[0]. Indexes outside 1
                            // to LineNo.Length are ignored, and so is the whole list when LineNo
                            // is null.
                            LineNoList.Add(LineNo[placement.LineIndex - 1]);
                            string[] fittingData = null;
                            // A symbol found in the master contributes master columns 1, 3 and 4.
                            // An unknown symbol contributes the symbol itself with "1000" and
                            // "2000" in those positions.
                            if (fittingMaster.TryGetValue(door.Symbol, out fittingData))
                            {
                                FittingDataList.Add(new string[] { fittingData[1], fittingData[3], fittingData[4] });
                            }
                            else
                            {
                                FittingDataList.Add(new string[] { door.Symbol, "1000", "2000" });
                            }
                            PositionRatioList.Add(placement.PositionRatio);
                        }
                    }
                }
                // Windows are matched with the same rules as doors and appended after them to the
                // same three lists.
                foreach (var window in floorPlanData.Windows ?? new List<WindowJ>())
                {
                    foreach (var placement in window.Placements)
                    {

                        // roomIdでMatchingする
                        if (placement.RoomId == room.Id && LineNo != null && placement.LineIndex >= 1 && placement.LineIndex <= LineNo.Length)
                        {
                            LineNoList.Add(LineNo[placement.LineIndex - 1]);
                            string[] fittingData = null;
                            if (fittingMaster.TryGetValue(window.Symbol, out fittingData))
                            {
                                FittingDataList.Add(new string[] { fittingData[1], fittingData[3], fittingData[4] });
                            }
                            else
                            {
                                FittingDataList.Add(new string[] { window.Symbol, "1000", "2000" });
                            }
                            PositionRatioList.Add(placement.PositionRatio);
                        }
                    }
                }

                // Fittings are created only when at least one placement matched this room.
                if (LineNoList != null && LineNoList.Any())
                {
                    CmdFitsAdd cmdFitsAdd = new CmdFitsAdd(_drawObjController, COMMAND_ID.CMD_FITSADD);
                    cmdFitsAdd.CreateFitFromAI(LineNoList, FittingDataList, PositionRatioList, LineNoList.Count());
                }
            }

            // Restores the attributes pushed before the room loop and calls BeginCmd, which the
            // early return in the loop also does.
            _drawObjCtrl.PopAttr();
            _drawObjCtrl.BeginCmd();

            return true;
        }

        #endregion
    }


    /// <summary>
    /// Top-level JSON object. The analyzer's data is read from its floor_plan_data property.
    /// </summary>
    public class FloorPlanDataRoot
    {
        [JsonProperty("floor_plan_data")]
        public FloorPlanData FloorPlanData { get; set; }
    }


    /// <summary>
    /// Rooms, doors and windows from the analyzer. GetRoomFromJsonData requires rooms, while doors
    /// and windows may be absent.
    /// </summary>
    public class FloorPlanData
    {
        [JsonProperty("rooms")]
        public List<Room> Rooms { get; set; }

        [JsonProperty("doors")]
        public List<Door> Doors { get; set; }

        [JsonProperty("windows")]
        public List<WindowJ> Windows { get; set; }
    }


    /// <summary>
    /// One room outline. Id is matched against Placement.RoomId. Vertices holds [x, y] lists, which
    /// CorrectJsonData overwrites in place with drawing coordinates.
    /// </summary>
    public class Room
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("vertices")]
        public List<List<double>> Vertices { get; set; }
    }


    /// <summary>
    /// A door. Symbol is looked up in the fitting master, and each placement places one copy of the
    /// door on a room edge.
    /// </summary>
    public class Door
    {
        [JsonProperty("symbol")]
        public string Symbol { get; set; }

        [JsonProperty("placements")]
        public List<Placement> Placements { get; set; }
    }


    /// <summary>
    /// A window with the same fields and matching rules as Door, kept as its own type.
    /// </summary>
    public class WindowJ
    {
        [JsonProperty("symbol")]
        public string Symbol { get; set; }

        [JsonProperty("placements")]
        public List<Placement> Placements { get; set; }
    }


    /// <summary>
    /// Places a fitting on a room's partition line. LineIndex counts from 1. PositionRatio is
    /// passed unchanged to CmdFitsAdd.
    /// </summary>
    public class Placement
    {
        [JsonProperty("room_id")]
        public int RoomId { get; set; }

        [JsonProperty("line_index")]
        public int LineIndex { get; set; }

        [JsonProperty("position_ratio")]
        public double PositionRatio { get; set; }
    }
}
