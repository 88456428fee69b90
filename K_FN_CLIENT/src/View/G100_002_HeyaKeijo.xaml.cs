/*
 * Runs a room-shape entry window: the user sets the room's X and Y sizes, then either marks eight
 * perimeter positions as NOTHING, DEPRESSION or SLATING with X and Y offsets, or picks one of four
 * trapezoid patterns, and fills up to ten pillar rows whose area and perimeter are computed.
 * Execute opens the window modeless with the figure and two parent callbacks. updateDataContext
 * runs on load and from WriteChanged; it defaults nulls, loads the stored codes into controlList,
 * binds the panels and redraws. Clicks cycle a position, redraw the outline and recolor the
 * inputs. Registering validates, builds the shape with CreateRoomKeijo and passes a cleaned copy
 * back.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.CheckCalc;
using PRINELIX.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.ValueInput;
using Infragistics.Controls.Editors;
using ZENRARIA.Utility;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;
using AxCADBuilderLib;
using Infragistics.Windows.DataPresenter;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 室形状確認インターフェースクラス
    /// </summary>
    public partial class G100_002_HeyaKeijo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region インスタンス変数
        /// <summary>子画面</summary>
        private G100_001_ShiageLandania shiagehiroi { get; set; }

        /// <summary>親画面へ通知を行う</summary>            
        private Action<DObjShiageRoomFigure> notificateConfirmedInformation { get; set; }

        /// <summary>親画面へ子画面のクローズを通知</summary>            
        private Action notificateWindowClosing { get; set; }

        /// <summary>室形状情報</summary> 
        private DObjShiageRoomFigure shiageRoomFigure { get; set; }

        /// <summary> 方向ごとの粗さコントロールリスト </summary>
        private List<Roughness> controlList { get; set; }

        /// <summary> 編集セルの編集前の値  </summary>
        private Object beforeEditValue { get; set; }

        /// <summary> 編集セルの編集前の行数  </summary>
        private int editRecordIndex { get; set; }

        /// <summary> 囲い形状ラベルリスト </summary>
        private List<Label> heyaKeijoLabelList { get; set; }

        /// <summary> XamMaskedInputのTabIndex </summary>
        private Dictionary<int, KXamNumericInput> TabIndexControls { get; set; }


        /// <summary> 台形用のXamMaskedInput </summary>
        private List<XamMaskedInput> daikeiControls { get; set; }

        /// <summary> 選択されている屏形状区分</summary>
        private int? heyaKeijoKbnNum { get; set; }

        /// <summary> 各方向の粗さ部位 </summary>
        private enum DIRECT_ROUGHNESS_POSITION
        {
            /// <summary> 左上 </summary>
            LEFT_UPPER_CORNER,
            /// <summary> 上中 </summary>
            UPPER_CENTER,
            /// <summary> 右上 </summary>
            RIGHT_UPPER_CORNER,
            /// <summary> 右中 </summary>
            RIGHT_MIDDLE,
            /// <summary> 右下 </summary>
            RIGHT_LOWER_CORNER,
            /// <summary> 下中 </summary>
            LOWER_CENTER,
            /// <summary> 左下 </summary>
            LEFT_LOWER_CORNER,
            /// <summary> 左中 </summary>
            LEFT_MIDDLE,
        };

        /// <summary>
        /// 各方向の粗さ状態
        /// </summary>
        private enum POSITION_STATE
        {
            /// <summary> なし </summary>
            NOTHING,
            /// <summary> 凹 </summary>
            DEPRESSION,
            /// <summary> 斜辺 </summary>
            SLATING,
        }

        /// <summary>各方向の粗さ構造体</summary>
        struct Roughness
        {
            /// <summary>方向の状態</summary>
            public POSITION_STATE directState { get; set; }
            /// <summary>方向の粗さコントロール</summary>
            public Path directRoughnessControl;
            /// <summary>X値を入力するコントロール</summary>
            public XamMaskedInput inputXControl;
            /// <summary>Y値を入力するコントロール</summary>
            public XamMaskedInput inputYControl;
            /// <summary>3状態で変化するかのフラグ</summary>
            public bool? controlThreeState;

            /// <summary> クリックした箇所にコントロールが存在するかを確認 </summary>
            /// <param name="getClickedPosition">対象のパスをクリックした際の位置取得関数</param>
            /// <returns>クリックした箇所にコントロールが存在するなら真、そうじゃないなら偽</returns>
            public bool isClickedRoughnessControl(Func<IInputElement, Point> getClickedPosition)
            {
                // クリックした位置
                Point clickedPoint = getClickedPosition(directRoughnessControl);
                // pathControlの内部にクリックした座標がいるかどうか
                if (0 <= clickedPoint.X && clickedPoint.X <= directRoughnessControl.ActualWidth &&
                    0 <= clickedPoint.Y && clickedPoint.Y <= directRoughnessControl.ActualHeight)
                {
                    // クリックしたピクセル位置にパスが存在する
                    return true;
                }
                // クリックしたピクセル位置にパスが存在しない
                return false;
            }

            /// <summary> ユーザーデータをコントロールに反映 </summary>
            /// <param name="position">クリックした位置</param>
            /// <param name="controlList">制御に必要となるコントロールリスト</param>
            public void reflectStateToControl(int position, List<Roughness> controlList)
            {
                // Both are declared once for the whole switch, and each case assigns them before
                // use. Roughness is a struct, so tempRoughness is a copy used only to read a
                // neighbour's directState. Colours are written through the neighbour's control
                // references, which point at the window's own input controls, so the copy never
                // needs writing back.
                Brush backBrush;
                Roughness tempRoughness;

                // 状態が"なし"の場合は入力不可を意味するため
                if (directState == POSITION_STATE.NOTHING)
                {
                    // Background colour is the only output of this method: Aqua marks an input the
                    // user may fill, White one they may not. isExistingValue applies the same
                    // neighbour rules and clearUnnecessaryValue reads these colours, so all three
                    // must stay in step. For a NOTHING corner, an input stays Aqua only when the
                    // middle on that edge is DEPRESSION and the other corner on that edge is also
                    // NOTHING.
                    switch (position)
                    {
                        // 左上
                        case (int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER:
                            // Top edge: with UPPER_CENTER in DEPRESSION and RIGHT_UPPER_CORNER in
                            // NOTHING, both top corners' Y inputs turn Aqua together. Otherwise
                            // only this corner's Y input is whitened, and the right corner is left
                            // as it was.
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.UPPER_CENTER];
                            // 上が凹かつ、数点上が入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                backBrush = Brushes.Aqua;
                                this.inputYControl.Background = backBrush;
                                // 1つ右も変更する
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].inputYControl.Background = backBrush;
                            }
                            else
                            {
                                backBrush = Brushes.White;
                                this.inputYControl.Background = backBrush;
                            }

                            // Left edge, the same rule applied to X: LEFT_MIDDLE must be
                            // DEPRESSION and LEFT_LOWER_CORNER must be NOTHING before this corner
                            // and the lower-left corner get Aqua X inputs.
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE];
                            // 左が凹かつ、左下が入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                backBrush = Brushes.Aqua;
                                this.inputXControl.Background = backBrush;
                                // 1つ下も変更する
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].inputXControl.Background = backBrush;
                            }
                            else
                            {
                                backBrush = Brushes.White;
                                this.inputXControl.Background = backBrush;
                            }
                            break;
                        // 上中
                        case (int)DIRECT_ROUGHNESS_POSITION.UPPER_CENTER:
                            // A middle set to NOTHING removes the reason a corner on its edge had
                            // an Aqua Y input, so each NOTHING corner on the top edge is whitened.
                            // Corners in DEPRESSION or SLATING keep their own inputs untouched.
                            backBrush = Brushes.White;
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER];
                            // もし、数点左も入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.NOTHING)
                            {
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].inputYControl.Background = backBrush;
                            }
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER];
                            // もし、数点右も入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.NOTHING)
                            {
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].inputYControl.Background = backBrush;
                            }
                            // 左の入力不可
                            this.inputXControl.Background = backBrush;
                            // 右の入力不可
                            this.inputYControl.Background = backBrush;
                            break;
                        // 右上
                        case (int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER:
                            // Mirror of the upper-left case. The top edge is checked against
                            // LEFT_UPPER_CORNER, and the right edge against RIGHT_MIDDLE and
                            // RIGHT_LOWER_CORNER.
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.UPPER_CENTER];
                            // 上が凹かつ、数点上が入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                backBrush = Brushes.Aqua;
                                this.inputYControl.Background = backBrush;
                                // 1つ左も変更する
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].inputYControl.Background = backBrush;
                            }
                            else
                            {
                                backBrush = Brushes.White;
                                this.inputYControl.Background = backBrush;
                            }

                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE];
                            // 右が凹かつ、右下が入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                backBrush = Brushes.Aqua;
                                this.inputXControl.Background = backBrush;
                                // 1つ下も変更する
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].inputXControl.Background = backBrush;
                            }
                            else
                            {
                                backBrush = Brushes.White;
                                this.inputXControl.Background = backBrush;
                            }
                            break;
                        // 右中
                        case (int)DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE:
                            // Right-edge counterpart of UPPER_CENTER. The NOTHING corners above
                            // and below lose their Aqua X inputs, and both of this middle's own
                            // inputs are whitened.
                            backBrush = Brushes.White;
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER];
                            // もし、数点上も入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.NOTHING)
                            {
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].inputXControl.Background = backBrush;
                            }
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER];
                            // もし、数点下も入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.NOTHING)
                            {
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].inputXControl.Background = backBrush;
                            }
                            // 上の入力不可
                            this.inputXControl.Background = backBrush;
                            // 下の入力不可
                            this.inputYControl.Background = backBrush;
                            break;
                        // 右下
                        case (int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER:
                            // The bottom edge uses Y and the right edge uses X. Each requires the
                            // opposite corner on that edge to be NOTHING before the two corners'
                            // inputs are paired in Aqua.
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.LOWER_CENTER];
                            // 下が凹かつ、左下が入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                backBrush = Brushes.Aqua;
                                this.inputYControl.Background = backBrush;
                                // 1つ左も変更する
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].inputYControl.Background = backBrush;
                            }
                            else
                            {
                                backBrush = Brushes.White;
                                this.inputYControl.Background = backBrush;
                            }

                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE];
                            // 右が凹かつ、右上が入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                backBrush = Brushes.Aqua;
                                this.inputXControl.Background = backBrush;
                                // 1つ上も変更する
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].inputXControl.Background = backBrush;
                            }
                            else
                            {
                                backBrush = Brushes.White;
                                this.inputXControl.Background = backBrush;
                            }
                            break;
                        // 下中
                        case (int)DIRECT_ROUGHNESS_POSITION.LOWER_CENTER:
                            // Whitens the Y inputs of the two bottom corners when they are
                            // NOTHING, then whitens both of its own inputs.
                            backBrush = Brushes.White;
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER];
                            // もし、数点下も入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.NOTHING)
                            {
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].inputYControl.Background = backBrush;
                            }
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER];
                            // もし、数点左も入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.NOTHING)
                            {
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].inputYControl.Background = backBrush;
                            }
                            // 下の入力不可
                            this.inputXControl.Background = backBrush;
                            // 左の入力不可
                            this.inputYControl.Background = backBrush;
                            break;
                        // 左下
                        case (int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER:
                            // Lower-left corner: pairs with RIGHT_LOWER_CORNER along the bottom
                            // edge on Y, and with LEFT_UPPER_CORNER along the left edge on X.
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.LOWER_CENTER];
                            // 下が凹かつ、右下が入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                backBrush = Brushes.Aqua;
                                this.inputYControl.Background = backBrush;
                                // 1つ右も変更する
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].inputYControl.Background = backBrush;
                            }
                            else
                            {
                                backBrush = Brushes.White;
                                this.inputYControl.Background = backBrush;
                            }

                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE];
                            // 左が凹かつ、左上が入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                backBrush = Brushes.Aqua;
                                this.inputXControl.Background = backBrush;
                                // 1つ上も変更する
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].inputXControl.Background = backBrush;
                            }
                            else
                            {
                                backBrush = Brushes.White;
                                this.inputXControl.Background = backBrush;
                            }
                            break;
                        // 左中
                        case (int)DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE:
                            // Left-edge middle: whitens the X inputs of the NOTHING corners below
                            // and above it, then whitens its own inputs.
                            backBrush = Brushes.White;
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER];
                            // もし、数点上も入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.NOTHING)
                            {
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].inputXControl.Background = backBrush;
                            }
                            tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER];
                            // もし、数点下も入力不可なら
                            if (tempRoughness.directState == POSITION_STATE.NOTHING)
                            {
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].inputXControl.Background = backBrush;
                            }
                            // 上の入力不可
                            this.inputXControl.Background = backBrush;
                            // 下の入力不可
                            this.inputYControl.Background = backBrush;
                            break;
                    }
                }
                else
                {
                    // A DEPRESSION or SLATING position ends with both its own inputs Aqua. Before
                    // that, a corner whitens the paired input of each NOTHING neighbour, because
                    // pairing needs both corners on an edge to be NOTHING. A middle turns the
                    // paired corner inputs Aqua when both corners on its edge are NOTHING.
                    Brush aquaBrush = Brushes.Aqua;
                    Brush whiteBrush = Brushes.White;

                    // Example: both top corners are NOTHING and UPPER_CENTER is clicked to
                    // DEPRESSION, so both corners' Y inputs turn Aqua. If LEFT_UPPER_CORNER is
                    // then clicked to DEPRESSION, its case whitens RIGHT_UPPER_CORNER's Y input,
                    // because that pair no longer qualifies.
                    switch (position)
                    {
                        // 左上
                        case (int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER:
                            // 右上が入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 右上の入力不可
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].inputYControl.Background = whiteBrush;
                            }
                            // 左下が入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 左下の入力不可
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].inputXControl.Background = whiteBrush;
                            }
                            break;
                        // 上中
                        case (int)DIRECT_ROUGHNESS_POSITION.UPPER_CENTER:
                            // もし、左右が共に入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].directState == POSITION_STATE.NOTHING &&
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 1つ左に入力可能にしておく
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].inputYControl.Background = aquaBrush;
                            }
                            // もし、左右が共に入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].directState == POSITION_STATE.NOTHING &&
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 1つ右に入力可能にしておく
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].inputYControl.Background = aquaBrush;
                            }
                            break;
                        // 右上
                        case (int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER:
                            // 左上が入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 左上の入力不可
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].inputYControl.Background = whiteBrush;
                            }
                            // 右下が入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 右下の入力不可
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].inputXControl.Background = whiteBrush;
                            }
                            break;
                        // 右中
                        case (int)DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE:
                            // もし、上下が共に入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].directState == POSITION_STATE.NOTHING &&
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 1つ上に入力可能にしておく
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].inputXControl.Background = aquaBrush;
                            }
                            // もし、上下が共に入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].directState == POSITION_STATE.NOTHING &&
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 1つ下に入力可能にしておく
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].inputXControl.Background = aquaBrush;
                            }
                            break;
                        // 右下
                        case (int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER:
                            // 左下が入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 左下の入力不可
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].inputYControl.Background = whiteBrush;
                            }
                            // 右上が入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 右上の入力不可
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].inputXControl.Background = whiteBrush;
                            }
                            break;
                        // 下中
                        case (int)DIRECT_ROUGHNESS_POSITION.LOWER_CENTER:
                            // もし、左右が共に入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].directState == POSITION_STATE.NOTHING &&
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 1つ右に入力可能にしておく
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].inputYControl.Background = aquaBrush;
                            }
                            // もし、左右が共に入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].directState == POSITION_STATE.NOTHING &&
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 1つ左に入力可能にしておく
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].inputYControl.Background = aquaBrush;
                            }
                            break;
                        // 左下
                        case (int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER:
                            // 右下が入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 右下の入力不可
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].inputYControl.Background = whiteBrush;
                            }
                            // 左上が入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 左上の入力不可
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].inputXControl.Background = whiteBrush;
                            }
                            break;
                        // 左中
                        case (int)DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE:
                            // もし、上下が共に入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].directState == POSITION_STATE.NOTHING &&
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 1つ下に入力可能にしておく
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].inputXControl.Background = aquaBrush;
                            }
                            // もし、上下が共に入力不可の場合
                            if (controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].directState == POSITION_STATE.NOTHING &&
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].directState == POSITION_STATE.NOTHING)
                            {
                                // 1つ上に入力可能にしておく
                                controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].inputXControl.Background = aquaBrush;
                            }
                            break;
                    }
                    // 自身の入力欄を入力可能にする
                    this.inputXControl.Background = aquaBrush;
                    // This runs after the switch, so the clicked position's own inputs end up Aqua
                    // whatever the neighbour updates did.
                    this.inputYControl.Background = aquaBrush;
                }
            }

            /// <summary> 不要な値の削除を行う </summary>
            public void clearUnnecessaryValue()
            {
                // Only positions in NOTHING are cleared, and only the inputs that are currently
                // White. Aqua inputs of a NOTHING corner hold paired offsets and are kept. The
                // comparison is by reference, so it matches only backgrounds assigned from
                // Brushes.White, as reflectStateToControl assigns them.
                if (directState == POSITION_STATE.NOTHING)
                {
                    if (this.inputXControl.Background == Brushes.White)
                    {
                        // Zero is the value isExistingValue treats as empty, so a cleared input
                        // passes its checks.
                        this.inputXControl.Value = 0m;
                    }

                    if (this.inputYControl.Background == Brushes.White)
                    {
                        this.inputYControl.Value = 0m;
                    }
                }
            }

            /// <summary>必要となる値が存在するかを調べる</summary>
            /// <returns>不要な値が入力されている場合はエラー番号、そうでないなら0</returns>
            public int isExistingValue(DIRECT_ROUGHNESS_POSITION position, List<Roughness> controlList)
            {
                // Empty inputs are written back as 0m before checking, so this check also changes
                // the controls. Zero means "no value" everywhere in this struct.
                this.inputXControl.Value = this.inputXControl.Value ?? 0m;
                this.inputYControl.Value = this.inputYControl.Value ?? 0m;

                // ユーザーが指定できない部分は除く
                int errorNumber = 0;
                // Only NOTHING positions can carry unwanted values. DEPRESSION and SLATING
                // positions return 0 here and are checked by isExistingEditingControl instead. The
                // two inputs add different flags, so any non-zero result is an error, and
                // verificateInputDetail only tests for non-zero.
                if (directState == POSITION_STATE.NOTHING)
                {
                    // For a NOTHING corner, a non-zero input is accepted only under the condition
                    // that reflectStateToControl uses to turn it Aqua. Example: LEFT_UPPER_CORNER
                    // is NOTHING with X = 300, LEFT_MIDDLE is DEPRESSION and LEFT_LOWER_CORNER is
                    // NOTHING, which gives 0. Change LEFT_LOWER_CORNER to DEPRESSION and the same
                    // X gives 2.
                    switch (position)
                    {
                        // 左上
                        case DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER:
                            // Xが0でない場合
                            if (double.Parse(this.inputXControl.Value.ToString()) != 0)
                            {
                                // 左が凹かつ、左下が入力不可ではない場合
                                if (!(controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE].directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].directState == POSITION_STATE.NOTHING))
                                {
                                    // For this corner the X flag is 2 and the Y flag is 1, the
                                    // reverse of the middle positions. Only zero versus non-zero
                                    // matters to the caller.
                                    errorNumber += 2;
                                }
                            }

                            // 値が0なら下はチェックしなくていい
                            if (double.Parse(this.inputYControl.Value.ToString()) == 0)
                            {
                                // Leaving the switch here skips only the Y test; a flag already
                                // added for X is still returned.
                                break;
                            }
                            // 上が凹かつ、右上が入力不可ではない場合
                            if (!(controlList[(int)DIRECT_ROUGHNESS_POSITION.UPPER_CENTER].directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].directState == POSITION_STATE.NOTHING))
                            {
                                errorNumber++;
                            }
                            break;
                        // 右上
                        case DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER:
                            // Yが0でない場合
                            if (double.Parse(this.inputYControl.Value.ToString()) != 0)
                            {
                                // 上が凹かつ、左上が入力不可ではない場合
                                if (!(controlList[(int)DIRECT_ROUGHNESS_POSITION.UPPER_CENTER].directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].directState == POSITION_STATE.NOTHING))
                                {
                                    // Upper-right corner: Y is checked against the top edge
                                    // (UPPER_CENTER and LEFT_UPPER_CORNER), and X against the
                                    // right edge (RIGHT_MIDDLE and RIGHT_LOWER_CORNER).
                                    errorNumber++;
                                }
                            }

                            // 値が0なら右はチェックしなくていい
                            if (double.Parse(this.inputXControl.Value.ToString()) == 0)
                            {
                                break;
                            }
                            // 右が凹かつ、右下が入力不可ではない場合
                            if (!(controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE].directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].directState == POSITION_STATE.NOTHING))
                            {
                                errorNumber += 2;
                            }
                            break;
                        // 右下
                        case DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER:
                            // Xが0でない場合
                            if (double.Parse(this.inputXControl.Value.ToString()) != 0)
                            {
                                // 右が凹かつ、右上が入力不可ではない場合
                                if (!(controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE].directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER].directState == POSITION_STATE.NOTHING))
                                {
                                    // Lower-right corner: X pairs along the right edge with
                                    // RIGHT_UPPER_CORNER, and Y along the bottom edge with
                                    // LEFT_LOWER_CORNER.
                                    errorNumber++;
                                }
                            }

                            // 値が0なら下はチェックしなくていい
                            if (double.Parse(this.inputYControl.Value.ToString()) == 0)
                            {
                                break;
                            }
                            // 下が凹かつ、左下が入力不可ではない場合
                            if (!(controlList[(int)DIRECT_ROUGHNESS_POSITION.LOWER_CENTER].directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER].directState == POSITION_STATE.NOTHING))
                            {
                                errorNumber += 2;
                            }
                            break;
                        // 左下
                        case DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER:
                            // Yが0でない場合
                            if (double.Parse(this.inputYControl.Value.ToString()) != 0)
                            {
                                // 下が凹かつ、右下が入力不可ではない場合
                                if (!(controlList[(int)DIRECT_ROUGHNESS_POSITION.LOWER_CENTER].directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER].directState == POSITION_STATE.NOTHING))
                                {
                                    // Lower-left corner: Y pairs along the bottom edge with
                                    // RIGHT_LOWER_CORNER, and X along the left edge with
                                    // LEFT_UPPER_CORNER, matching reflectStateToControl's
                                    // LEFT_LOWER_CORNER case.
                                    errorNumber++;
                                }
                            }

                            // 値が0なら左はチェックしなくていい
                            if (double.Parse(this.inputXControl.Value.ToString()) == 0)
                            {
                                break;
                            }
                            // 左が凹かつ、左上が入力不可ではない場合
                            if (!(controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE].directState == POSITION_STATE.DEPRESSION && controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER].directState == POSITION_STATE.NOTHING))
                            {
                                errorNumber += 2;
                            }
                            break;
                        // The four middle positions have no pairing rule, so any non-zero value on
                        // a NOTHING middle is an error. X adds 1, Y adds 2, and both together give
                        // 3.
                        default:
                            if (double.Parse(this.inputXControl.Value.ToString()) != 0)
                            {
                                errorNumber++;
                            }
                            if (double.Parse(this.inputYControl.Value.ToString()) != 0)
                            {
                                errorNumber += 2;
                            }
                            break;
                    }
                }

                // 0 means every input here is either zero or allowed by the pairing rules.
                return errorNumber;
            }

            /// <summary>
            /// 値を入力しようとしているコントロールの値が空白で無いか
            /// </summary>
            /// <returns>ならば真、それ以外は偽</returns>
            public int isExistingEditingControl()
            {
                // Uses the same null-to-0m write-back as isExistingValue, so the parsing below
                // always sees a number.
                this.inputXControl.Value = this.inputXControl.Value ?? 0m;
                this.inputYControl.Value = this.inputYControl.Value ?? 0m;

                // ユーザーが指定できない部分は除く
                int errorNumber = 0;
                // This is the reverse check: a DEPRESSION or SLATING position needs both offsets,
                // so each zero input adds its flag (X 1, Y 2). Example: a SLATING corner with X =
                // 200 and Y = 0 returns 2. A NOTHING position returns 0 here.
                if (directState != POSITION_STATE.NOTHING)
                {
                    if (double.Parse(this.inputXControl.Value.ToString()) == 0)
                    {
                        errorNumber++;
                    }
                    if (double.Parse(this.inputYControl.Value.ToString()) == 0)
                    {
                        errorNumber += 2;
                    }
                }

                return errorNumber;
            }
        }

        /// <summary>
        /// 列名の列挙
        /// </summary>
        private enum COLUMN_NAME
        {
            X_DIRECT = 0,
            Y_DIRECT = 1,
            MENSEKI = 2,
            SHUCHO = 3,
            SHUCO_KIGO = 4,
        }

        /// <summary>
        /// 柱型記号の順番を保持する
        /// </summary>
        private static readonly ReadOnlyCollection<string> pillarTypeKigoList
            = new List<string>()
            {
                "ma","mb","mc","md","me","mf","mg","mh","mi","mj"
            }.AsReadOnly();

        #endregion インスタンス変数

        #region コンストラクタ

        /// <summary>
        /// 室形状確認インターフェースクラスのコンストラクタ
        /// </summary>
        /// <param name="shiageLandania">室形状確認の親画面</param>
        /// <param name="selectCallBack">室形状確認画面で要素を通知するためのコールバック関数</param>
        /// <param name="closedCall">室形状確認画面が閉じられるときを通知するためのコールバック関数</param>
        /// <returns>室形状確認インターフェースクラス</returns>
        public static G100_002_HeyaKeijo Execute(G100_001_ShiageLandania shiageLandania, Action<DObjShiageRoomFigure> selectCallBack, Action closedCall, DObjShiageRoomFigure shiageRoomFigure)
        {
            // The private fields are filled through the object initializer before Show. The Loaded
            // handler reads shiageRoomFigure, so it finds it already set.
            var productOrderWindow = new G100_002_HeyaKeijo()
            {
                shiagehiroi = shiageLandania,
                notificateConfirmedInformation = selectCallBack,
                notificateWindowClosing = closedCall,
                shiageRoomFigure = shiageRoomFigure,
            };
            // Setting Owner makes this window owned by the parent, so WPF keeps it in front of the
            // parent and closes it when the parent closes.
            productOrderWindow.Owner = shiageLandania; // 親画面を指定する 
            // Show is modeless, so Execute returns at once. Results reach the parent only through
            // the callbacks or QuerySetting on the returned window.
            productOrderWindow.Show();

            // 呼び出し先が渡すウィンドウを返す
            return productOrderWindow;
        }

        /// <summary>
        /// 室形状確認インターフェースクラスのコンストラクタ
        /// </summary>
        private G100_002_HeyaKeijo()
        {
            // XAMLウィンドウの初期化
            InitializeComponent();

            // 方向ごとの粗さコントロールリストを初期化。入力可かのフラグがnullの場合は3状態
            controlList = new List<Roughness>()
            {
                // 左上
                new Roughness()
                {
                    // Entry order must match DIRECT_ROUGHNESS_POSITION, because every lookup casts
                    // the enum to int as the list index. Corners get controlThreeState = true and
                    // can cycle through SLATING; middles get false.
                    inputXControl = this.textTL_H,
                    inputYControl = this.textTL_W,
                    directRoughnessControl = this.boxTL,
                    controlThreeState = true
                },
                // 上中
                new Roughness()
                {
                    inputXControl = this.textTC_H,
                    inputYControl = this.textTC_W,
                    directRoughnessControl = this.boxTC,
                    controlThreeState = false
                },
                // 右上
                new Roughness()
                {
                    inputXControl = this.textTR_H,
                    inputYControl = this.textTR_W,
                    directRoughnessControl = this.boxTR,
                    controlThreeState = true
                },
                // 右中
                new Roughness()
                {
                    inputXControl = this.textCR_H,
                    inputYControl = this.textCR_W,
                    directRoughnessControl = this.boxCR,
                    controlThreeState = false
                },
                // 右下
                new Roughness()
                {
                    inputXControl = this.textBR_H,
                    inputYControl = this.textBR_W,
                    directRoughnessControl = this.boxBR,
                    controlThreeState = true
                },
                // 下中
                new Roughness()
                {
                    inputXControl = this.textBC_H,
                    inputYControl = this.textBC_W,
                    directRoughnessControl = this.boxBC,
                    controlThreeState = false
                },
                // 左下
                new Roughness()
                {
                    inputXControl = this.textBL_H,
                    inputYControl = this.textBL_W,
                    directRoughnessControl = this.boxBL,
                    controlThreeState = true
                },
                // 左中
                new Roughness()
                {
                    inputXControl = this.textCL_H,
                    inputYControl = this.textCL_W,
                    directRoughnessControl = this.boxCL,
                    controlThreeState = false
                },
            };

            // Twelve trapezoid inputs, three per pattern, grouped by the suffixes 1 to 4. Within
            // this class the list is only used by clear_Click to zero them all.
            daikeiControls = new List<XamMaskedInput>();
            daikeiControls.Add(textDaikeiHidari1);
            daikeiControls.Add(textDaikeiChuo1);
            daikeiControls.Add(textDaikeiMigi1);
            daikeiControls.Add(textDaikeiHidari2);
            daikeiControls.Add(textDaikeiChuo2);
            daikeiControls.Add(textDaikeiMigi2);
            daikeiControls.Add(textDaikeiHidari3);
            daikeiControls.Add(textDaikeiChuo3);
            daikeiControls.Add(textDaikeiMigi3);
            daikeiControls.Add(textDaikeiHidari4);
            daikeiControls.Add(textDaikeiChuo4);
            daikeiControls.Add(textDaikeiMigi4);

            // 非表示にしておく
            heyaKeijoLabelList = new List<Label>()
            {
                HenA, HenB, HenC, HenD, HenE, HenF,HenG, HenH, HenI, HenJ, HenK, HenL,HenM, HenN, HenO, HenP, HenQ, HenR,HenS, HenT, HenU, HenV, HenW, HenX
            };
            // All 24 edge labels start hidden. The same list is passed to CreateRoomKeijo each
            // time a shape is built.
            foreach (var heyaKeijoLabel in heyaKeijoLabelList)
            {
                heyaKeijoLabel.Visibility = Visibility.Hidden;
            }
        }

        #endregion

        #region メソッド

        #region override

        /// <summary>
        /// ウィンドウ名を設定
        /// </summary>
        public override void setWindowText()
        {
            // Every caption comes from Display resources, including the grid field labels set
            // below.
            this.Title = Display.WIN_G100_002;
            entry.Content = Display.BTN_JIKO_TOROKU;
            drawingFigures.Content = Display.BTN_SAKUZU;
            clear.Content = Display.BTN_CLEAR;
            cancel.Content = Display.TXT_CANCEL;
            xLabel.Content = Display.TXT_X_HOKO;
            yLabel.Content = Display.TXT_Y_HOKO;
            tenjoLabel.Content = Display.TXT_TENJO;
            habakiLabel.Content = Display.TXT_HABAKI;
            outlinedTitle.Content = Display.TXT_NAKANUKI_SETEI;
            // 隅柱減算設定
            cornerPoleSubtractStteingGroup.Header = Display.TXT_SETEI_CORNER_POLE_SUBTRACT;
            doCornerPoleSubtraction.Content = Display.TXT_DO_KETSUJO;
            under50CubicCentiMeters.Content = Display.TXT_UNDER50_CUBIC_CENTI_METERS;
            under10CubicCentiMeters.Content = Display.TXT_UNDER10_CUBIC_CENTI_METERS;

            xDirectField.Label = Display.TXT_X_HOKO;
            yDirectField.Label = Display.TXT_Y_HOKO;
            AreaField.Label = Display.TXT_MENSEKI;
            ShuchoField.Label = Display.TXT_SHUCHO;
            ShuchoghoKgoField.Label = Display.TXT_SHUCHO_KIGO;

            // 参照モード対応
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion override

        #region イベント

        #region ウィンドウ例イベント

        /// <summary>
        /// ウィンドウが画面に表示したタイミングで発生させるイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Data is defaulted and bound before setGrid applies the grid's selection and edit
            // settings.
            updateDataContext();
            setGrid();
        }

        /// <summary>
        /// 入力部下部のグリッドの選択などを行う
        /// </summary>
        private void setGrid()
        {
            // SettingDefaultProperties runs only once per grid. The assignments after it run on
            // every load and take precedence over any defaults it set.
            if (!outlinedGrid.SettingCompleted)
            {
                outlinedGrid.SettingDefaultProperties();
            }
            // セルのクリック編集検知を行う
            outlinedGrid.CellClickEditable = true;

            // セルの選択を無効にする
            outlinedGrid.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.None;
            outlinedGrid.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.None;
            outlinedGrid.FieldLayoutSettings.SelectionTypeField = Infragistics.Windows.Controls.SelectionType.None;
            // A click puts an editable cell straight into edit mode. That raises EditModeStarted,
            // which records beforeEditValue.
            outlinedGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.EnterEditModeIfAllowed;
            outlinedGrid.FieldLayoutSettings.AllowClipboardOperations = AllowClipboardOperations.None;
        }

        /// <summary>
        /// Replaces every null in the room and shape data with 0, creates Keijo when it is missing,
        /// and pads the pillar list to ten rows. Later code can then compare and cast these values
        /// without null checks. It must run at the start of updateDataContext, before anything
        /// reads Keijo.
        /// </summary>
        private void heyaKeijoHosei()
        {
            shiageRoomFigure.Heya.MAX_SUNPO_X = shiageRoomFigure.Heya.MAX_SUNPO_X ?? 0;
            shiageRoomFigure.Heya.MAX_SUNPO_Y = shiageRoomFigure.Heya.MAX_SUNPO_Y ?? 0;
            shiageRoomFigure.Heya.TENJO = shiageRoomFigure.Heya.TENJO ?? 0;
            shiageRoomFigure.Heya.HABAKI = shiageRoomFigure.Heya.HABAKI ?? 0;
            shiageRoomFigure.Heya.HASHIRA_KETSUJO_KBN = shiageRoomFigure.Heya.HASHIRA_KETSUJO_KBN ?? 0;
            // A new Keijo takes the room's SHIAGE_HEYA_NO, so it stays tied to the same room.
            shiageRoomFigure.Keijo = shiageRoomFigure.Keijo ?? new UdtHeyaKeijoInf() { SHIAGE_HEYA_NO = shiageRoomFigure.Heya.SHIAGE_HEYA_NO };
            shiageRoomFigure.Keijo.HIDARI_UE_X = shiageRoomFigure.Keijo.HIDARI_UE_X ?? 0;
            shiageRoomFigure.Keijo.HIDARI_UE_Y = shiageRoomFigure.Keijo.HIDARI_UE_Y ?? 0;
            shiageRoomFigure.Keijo.UE_NAKA_X = shiageRoomFigure.Keijo.UE_NAKA_X ?? 0;
            shiageRoomFigure.Keijo.UE_NAKA_Y = shiageRoomFigure.Keijo.UE_NAKA_Y ?? 0;
            shiageRoomFigure.Keijo.MIGI_UE_X = shiageRoomFigure.Keijo.MIGI_UE_X ?? 0;
            shiageRoomFigure.Keijo.MIGI_UE_Y = shiageRoomFigure.Keijo.MIGI_UE_Y ?? 0;
            shiageRoomFigure.Keijo.HIDARI_NAKA_X = shiageRoomFigure.Keijo.HIDARI_NAKA_X ?? 0;
            shiageRoomFigure.Keijo.HIDARI_NAKA_Y = shiageRoomFigure.Keijo.HIDARI_NAKA_Y ?? 0;
            shiageRoomFigure.Keijo.MIGI_NAKA_X = shiageRoomFigure.Keijo.MIGI_NAKA_X ?? 0;
            shiageRoomFigure.Keijo.MIGI_NAKA_Y = shiageRoomFigure.Keijo.MIGI_NAKA_Y ?? 0;
            shiageRoomFigure.Keijo.HIDARI_SHITA_X = shiageRoomFigure.Keijo.HIDARI_SHITA_X ?? 0;
            shiageRoomFigure.Keijo.HIDARI_SHITA_Y = shiageRoomFigure.Keijo.HIDARI_SHITA_Y ?? 0;
            shiageRoomFigure.Keijo.SHITA_NAKA_X = shiageRoomFigure.Keijo.SHITA_NAKA_X ?? 0;
            shiageRoomFigure.Keijo.SHITA_NAKA_Y = shiageRoomFigure.Keijo.SHITA_NAKA_Y ?? 0;
            shiageRoomFigure.Keijo.MIGI_SHITA_X = shiageRoomFigure.Keijo.MIGI_SHITA_X ?? 0;
            shiageRoomFigure.Keijo.MIGI_SHITA_Y = shiageRoomFigure.Keijo.MIGI_SHITA_Y ?? 0;
            shiageRoomFigure.Keijo.HIDARI_UE_KEIJO_KBN = shiageRoomFigure.Keijo.HIDARI_UE_KEIJO_KBN ?? 0;
            shiageRoomFigure.Keijo.UE_NAKA_KEIJO_KBN = shiageRoomFigure.Keijo.UE_NAKA_KEIJO_KBN ?? 0;
            shiageRoomFigure.Keijo.MIGI_UE_KEIJO_KBN = shiageRoomFigure.Keijo.MIGI_UE_KEIJO_KBN ?? 0;
            shiageRoomFigure.Keijo.MIGI_NAKA_KEIJO_KBN = shiageRoomFigure.Keijo.MIGI_NAKA_KEIJO_KBN ?? 0;
            shiageRoomFigure.Keijo.MIGI_SHITA_KEIJO_KBN = shiageRoomFigure.Keijo.MIGI_SHITA_KEIJO_KBN ?? 0;
            shiageRoomFigure.Keijo.SHITA_NAKA_KEIJO_KBN = shiageRoomFigure.Keijo.SHITA_NAKA_KEIJO_KBN ?? 0;
            shiageRoomFigure.Keijo.HIDARI_SHITA_KEIJO_KBN = shiageRoomFigure.Keijo.HIDARI_SHITA_KEIJO_KBN ?? 0;
            shiageRoomFigure.Keijo.HIDARI_NAKA_KEIJO_KBN = shiageRoomFigure.Keijo.HIDARI_NAKA_KEIJO_KBN ?? 0;
            // HEYA_KEIJHO_KBN 0 selects the eight-position outline and 1 to 4 select trapezoid
            // patterns, so a missing value opens in outline mode.
            shiageRoomFigure.Keijo.HEYA_KEIJHO_KBN = shiageRoomFigure.Keijo.HEYA_KEIJHO_KBN ?? 0;
            shiageRoomFigure.Keijo.DAIKEI_HIDARI = shiageRoomFigure.Keijo.DAIKEI_HIDARI ?? 0;
            shiageRoomFigure.Keijo.DAIKEI_CHUO = shiageRoomFigure.Keijo.DAIKEI_CHUO ?? 0;
            // After this last default, a list with fewer than ten pillars gains the EDA_NO values
            // from 1 to 10 that it lacks, and is replaced by a new collection sorted by EDA_NO.
            // Example: rows 2 and 5 gain 1, 3, 4 and 6 to 10, so grid row index i holds EDA_NO i +
            // 1. outlinedGrid_EditModeEnded relies on that index.
            shiageRoomFigure.Keijo.DAIKEI_MIGI = shiageRoomFigure.Keijo.DAIKEI_MIGI ?? 0;

            // 柱型が10個になるように調整
            if (shiageRoomFigure.Hashira.Count < 10)
            {
                // 不足している枝番を得る
                var missedLineNum = Enumerable.Range(1, 10).Except(shiageRoomFigure.Hashira.Where(x => x.EDA_NO.HasValue).Select(x => x.EDA_NO.Value));

                // 不足している部分に補填する
                shiageRoomFigure.Hashira.AddRange(missedLineNum.Select(x => new UdtHashiraGataInf() { EDA_NO = x }));

                // 枝番の昇順に並び変える
                shiageRoomFigure.Hashira = new ObservableCollection<UdtHashiraGataInf>(shiageRoomFigure.Hashira.OrderBy(x => x.EDA_NO));
            }
        }

        /// <summary>
        /// ウィンドウを閉じる時に発生させるイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // 子画面のクローズを親画面へ通知
            if (notificateWindowClosing != null)
            {
                // This runs on every close: from entry_Click, from cancel_Click, or from the
                // window frame. The null check skips it for the temporary window in
                // InitializeRoomFigure, which sets no callback.
                this.notificateWindowClosing.Invoke();
            }
        }

        #endregion ウィンドウ例イベント

        #region 呼び出し先で発生するイベント

        /// <summary>
        /// 親画面から要素を受け取った時のイベント
        /// </summary>
        /// <param name="category">受け取ったアクションの定義</param>
        /// <param name="heyaKeijoData">受け取った室形状データ</param>
        public void WriteChanged(int category, DObjShiageRoomFigure heyaKeijoData)
        {
            // データが変更された場合
            if (category == 1)
            {
                // Category 1 swaps in a whole new figure. updateDataContext then defaults it and
                // rebinds every panel to it.
                shiageRoomFigure = heyaKeijoData;
                // データの更新を行う
                updateDataContext();
            }
            else if (category == 2)
            {
                // Category 2 copies only the four room sizes into the current figure and keeps the
                // user's shape and pillar edits; nulls become 0. Any other category is ignored.
                this.shiageRoomFigure.Heya.MAX_SUNPO_X = heyaKeijoData.Heya.MAX_SUNPO_X ?? 0;
                this.shiageRoomFigure.Heya.MAX_SUNPO_Y = heyaKeijoData.Heya.MAX_SUNPO_Y ?? 0;
                this.shiageRoomFigure.Heya.TENJO = heyaKeijoData.Heya.TENJO ?? 0;
                this.shiageRoomFigure.Heya.HABAKI = heyaKeijoData.Heya.HABAKI ?? 0;
                // データの更新を行う
                updateDataContext();
            }
        }

        #endregion 呼び出し先で発生するイベント

        /// <summary>
        /// 室形状確認画面から親画面へデータを返す
        /// </summary>
        public bool QuerySetting(ref DObjShiageRoomFigure heyaKeijoData, bool createdKeijoFlg)
        {
            // 入力チェックを行う
            var error = false;
            // Validation runs only when the caller asks for it. With createdKeijoFlg false the
            // figure is built and returned without checks.
            if (createdKeijoFlg)
            {
                // Full validation, including the pillar rows.
                error = verificateInputDetail();
            }

            if (error)
            {
                // On failure the caller's reference is set to null as well as false being
                // returned; verificateInputDetail has already shown its message.
                heyaKeijoData = null;
                return false;
            }

            // The shape is built from the figure the caller passed in. The returned value is then
            // a new object that createrRegistorData makes from this window's own shiageRoomFigure.
            G100_002_RoomKeijouSeiSei.CreateRoomKeijo(heyaKeijoData, heyaKeijoLabelList, ref KeijyoArea, KeijyoAreaPolygon, false);
            // createrRegistorData first writes the controlList states back into this window's
            // Keijo codes.
            heyaKeijoData = createrRegistorData();
            return true;
        }

        /// <summary>
        /// 自己登録ボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void entry_Click(object sender, RoutedEventArgs e)
        {
            // 室形状データを生成
            this.shiageRoomFigure.Keijo.HEYA_KEIJHO_KBN = heyaKeijoKbnNum;

            // 入力チェック失敗した場合は登録しない。
            if (this.verificateInputDetail())
            {
                // verificateInputDetail returns true on error after showing its own message, so
                // nothing is built or sent. The HEYA_KEIJHO_KBN assignment just before it lets the
                // trapezoid checks see the mode currently on screen. On success the shape is
                // built, the cleaned copy goes to the parent, and Close raises the closing
                // callback.
                return;
            }

            // 形状の作成を行う
            G100_002_RoomKeijouSeiSei.CreateRoomKeijo(
                shiageRoomFigure, 
                heyaKeijoLabelList,
                ref KeijyoArea,
                KeijyoAreaPolygon,
                false);

            // 確定した図形情報を親画面に通知する
            notificateConfirmedInformation.Invoke(createrRegistorData());

            // 画面を閉じる
            this.Close();
        }

        /// <summary>
        /// 作図ボタンクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void drawingFigures_Click(object sender, RoutedEventArgs e)
        {
            // 室形状データを生成
            this.shiageRoomFigure.Keijo.HEYA_KEIJHO_KBN = heyaKeijoKbnNum;

            // データの入力チェック
            if (this.verificateInputDetail(true))
            {
                // Passing true stops validation after the shape checks, so a pillar row with one
                // size missing does not block a preview. The preview area becomes visible only
                // when validation passes.
                return;
            }

            // 形状の作成を行う
            G100_002_RoomKeijouSeiSei.CreateRoomKeijo(
                shiageRoomFigure,
                heyaKeijoLabelList,
                ref KeijyoArea,
                KeijyoAreaPolygon,
                false);

            // プレビューを表示するようにする
            KeijyoArea.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// クリアボタン処理
        /// </summary>
        private void clear_Click(object sender, RoutedEventArgs e)
        {
            // 屏形状区分が0の場合
            if (this.heyaKeijoKbnNum == 0)
            {
                // Outline mode: each position zeros only the White inputs of NOTHING positions
                // (see clearUnnecessaryValue). Room sizes, pillars and the values of active
                // positions are kept.
                foreach (DIRECT_ROUGHNESS_POSITION roughness in Enum.GetValues(typeof(DIRECT_ROUGHNESS_POSITION)))
                {
                    // 不要な値がないかの確認をする
                    this.controlList[(int)roughness].clearUnnecessaryValue();
                }
            }
            // 値設定を初期化することで値更新し、画面表示を反映
            else
            {
                // Any non-zero mode, and also a null one since null is not 0, zeros all twelve
                // trapezoid inputs, including those of hidden patterns.
                foreach (var dKeijo in this.daikeiControls)
                {
                    dKeijo.Value = 0m;
                }
            }
            
            
        }

        /// <summary>
        /// キャンセルボタンクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // 閉じるだけ
            this.Close();
        }

        /// <summary>
        /// 方向粗さ領域 クリックした場合のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PathCont_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clicks are ignored in trapezoid mode. Each Path is hit-tested by its bounding box,
            // so where boxes overlap the first position in enum order wins.
            if (this.heyaKeijoKbnNum == 0)
            {
                foreach (DIRECT_ROUGHNESS_POSITION element in Enum.GetValues(typeof(DIRECT_ROUGHNESS_POSITION)))
                {
                    // target is a struct copy taken before the state change. The calls below index
                    // controlList again, so reflectStateToControl sees the new directState.
                    var target = this.controlList[(int)element];

                    // 対象のパスをクリックしたかどうか
                    if (target.isClickedRoughnessControl(e.GetPosition))
                    {
                        // クリックした先を次の状態へ変更する
                        changeToNextState(element);
                        // 労さの枠を変更する
                        drawingOutLine();
                        // クリックした箇所に(コントロールのクリック状態をもとに)コントロールの表形式表示を変化させる
                        controlList[(int)element].reflectStateToControl((int)element, this.controlList);

                        // 見つかり次第、返して終わり
                        return;
                    }
                }
            }
        }


        /// <summary> クリック箇所を次の状態に変更する </summary>
        private void changeToNextState(DIRECT_ROUGHNESS_POSITION roughness)
        {
            // The cycle is NOTHING, then DEPRESSION, then SLATING if controlThreeState is true,
            // then back to NOTHING. When the flag is false, DEPRESSION goes straight back to
            // NOTHING. A null flag behaves the same way, because state keeps its NOTHING start.
            var state = POSITION_STATE.NOTHING;
            switch (controlList[(int)roughness].directState)
            {
                case POSITION_STATE.NOTHING:
                    state = POSITION_STATE.DEPRESSION;
                    break;
                case POSITION_STATE.DEPRESSION:
                    var tmpControlThreeState = controlList[(int)roughness].controlThreeState;
                    // controlThreeState is a bool?, so == false and == true are both false for
                    // null, and neither branch runs.
                    if (tmpControlThreeState == false)
                    {
                        state = POSITION_STATE.NOTHING;
                    }
                    else if (tmpControlThreeState == true)
                    {
                        state = POSITION_STATE.SLATING;
                    }
                    break;
                // Only corners reach SLATING, and it returns to NOTHING.
                case POSITION_STATE.SLATING:
                    state = POSITION_STATE.NOTHING;
                    break;
            }
            // 値を更新
            var tempRoughness = controlList[(int)roughness];
            // Roughness is a struct and the list indexer returns a copy, so the state is set on
            // the copy and written back. Assigning through controlList[i].directState would not
            // compile.
            tempRoughness.directState = state;
            controlList[(int)roughness] = tempRoughness;

            // 領域形状区分を反映
            switch (roughness)
            {
                // (int)state is written straight to the matching code field: NOTHING 0, DEPRESSION
                // 1, SLATING 2. mappingHeyaToRoughness reads back the same numbers.
                case DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER:
                    shiageRoomFigure.Keijo.HIDARI_UE_KEIJO_KBN = (int)state;
                    break;
                case DIRECT_ROUGHNESS_POSITION.UPPER_CENTER:
                    shiageRoomFigure.Keijo.UE_NAKA_KEIJO_KBN = (int)state;
                    break;
                case DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER:
                    shiageRoomFigure.Keijo.MIGI_UE_KEIJO_KBN = (int)state;
                    break;
                case DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE:
                    shiageRoomFigure.Keijo.MIGI_NAKA_KEIJO_KBN = (int)state;
                    break;
                case DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER:
                    shiageRoomFigure.Keijo.MIGI_SHITA_KEIJO_KBN = (int)state;
                    break;
                case DIRECT_ROUGHNESS_POSITION.LOWER_CENTER:
                    shiageRoomFigure.Keijo.SHITA_NAKA_KEIJO_KBN = (int)state;
                    break;
                case DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER:
                    shiageRoomFigure.Keijo.HIDARI_SHITA_KEIJO_KBN = (int)state;
                    break;
                case DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE:
                    shiageRoomFigure.Keijo.HIDARI_NAKA_KEIJO_KBN = (int)state;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 室形状確認グリッドの編集モードを終了した際に実行する
        /// </summary>
        private void outlinedGrid_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            // 編集前の値と同じだった場合は何もしない
            if (object.Equals(beforeEditValue, e.Cell.Value))
            {
                // A cell left without a change skips recalculation. Otherwise, when both sizes are
                // set, the row gets the symbol at its own index in pillarTypeKigoList, an area
                // from calculateLack and a perimeter of 2 × (X + Y). Example: X 0.6 and Y 0.5 give
                // area 0.30 before any subtraction rule and perimeter 2.2. If either size is
                // empty, all three are cleared, and createrRegistorData then drops the row.
                return;
            }

            // 変更があった行とレコードを取る
            int targetRecord = e.Cell.Record.Index;

            // 行に合わせた編集実施
            UdtHashiraGataInf targetHashira = shiageRoomFigure.Hashira[targetRecord];

            // X値Y値がNullじゃなかったら面積と周長を設定する
            if ((targetHashira.MAX_SUNPO_X != null) && (targetHashira.MAX_SUNPO_Y != null))
            {
                // 行に対応する柱型記号を設定
                targetHashira.SHUCHO_KIGO = pillarTypeKigoList[targetRecord];
                // 面積を追加する
                targetHashira.MENSEKI = calculateLack((decimal)(targetHashira.MAX_SUNPO_X * targetHashira.MAX_SUNPO_Y));
                // 周長を追加する
                targetHashira.SHUCHO = 2 * (targetHashira.MAX_SUNPO_X + targetHashira.MAX_SUNPO_Y);
            }
            // X値Y値がNullの場合は、計算なしでNull(何もしない)
            else
            {
                // 柱型記号
                targetHashira.SHUCHO_KIGO = null;
                // 面積
                targetHashira.MENSEKI = null;
                // 周長
                targetHashira.SHUCHO = null;
            }
        }

        /// <summary>
        /// 室形状確認グリッドの編集モードを開始した際に実行する
        /// </summary>
        private void outlinedGrid_EditModeStarted(object sender, EditModeStartedEventArgs e)
        {

            // Saved so that EditModeEnded can skip cells whose value did not change.
            beforeEditValue = e.Cell.Value;
        }

        /// <summary>
        /// キーを押したときに発生するイベント
        /// </summary>
        private void outlinedGrid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 隅柱減算設定を変更したら呼び出し室情報に反映の上、面積再計算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doCornerPoleSubtraction_Click(object sender, RoutedEventArgs e)
        {
            // One handler serves all three radio buttons and picks by Name.
            // doCornerPoleSubtraction gives 0, under50CubicCentiMeters gives 1, and any other
            // sender gives 2. These are the cases calculateLack handles.
            string buttonName = (sender as RadioButton).Name;

            int selectedVal;
            if (buttonName == this.doCornerPoleSubtraction.Name)
            {
                selectedVal = 0;
            }
            else if (buttonName == this.under50CubicCentiMeters.Name)
            {
                selectedVal = 1;
            }
            else
            {
                selectedVal = 2;
            }

            // 室情報の値と一致している場合は何もしない
            if (this.shiageRoomFigure.Heya.HASHIRA_KETSUJO_KBN == selectedVal)
            {
                // A click on the option already stored changes nothing and skips recalculation.
                return;
            }

            // Stored before recalculation, because calculateLack reads HASHIRA_KETSUJO_KBN from
            // the figure.
            this.shiageRoomFigure.Heya.HASHIRA_KETSUJO_KBN = selectedVal;

            // 記号の入った柱型ごとに面積を再計算する
            var heikiTarget = this.shiageRoomFigure.Hashira.Where(x => !string.IsNullOrEmpty(x.SHUCHO_KIGO));
            // Only rows given a symbol in EditModeEnded are recomputed, with a missing size
            // counting as 0. Example: 0.6 × 0.7 = 0.42 becomes 0 under setting 1 and stays 0.42
            // under setting 2.
            foreach(var hashira in heikiTarget)
            {
                // 面積を追加する
                hashira.MENSEKI = calculateLack((hashira.MAX_SUNPO_X ?? 0) * (hashira.MAX_SUNPO_Y ?? 0));
            }
        }
        #endregion イベント

        #region その他処理
        /// <summary>
        /// 枠線データを出力先に反映
        /// </summary>
        /// <param name="mappingDirect">データ紐づけ方向を定義(方向粗さの制御がtrue, 形状の作成がfalse)</param>
        private void mappingOutLineData(bool mappingDirect)
        {
            // データを枠線にデータバインディング
            if (mappingDirect)
            {
                // true reads the stored codes into controlList, as updateDataContext needs for
                // binding. false writes controlList back into Keijo, as createrRegistorData does
                // before copying.
                foreach (DIRECT_ROUGHNESS_POSITION element in Enum.GetValues(typeof(DIRECT_ROUGHNESS_POSITION)))
                {
                    mappingHeyaToRoughness(element);
                }
            }
            // 枠線を作成向けに調整
            else
            {
                foreach (DIRECT_ROUGHNESS_POSITION element in Enum.GetValues(typeof(DIRECT_ROUGHNESS_POSITION)))
                {
                    mappingRoughnessToHeya(element);
                }
            }

        }

        /// <summary>
        /// 室情報を枠線データに反映する処理
        /// </summary>
        /// <param name="element">変更対象データの要素</param>
        private void mappingHeyaToRoughness(DIRECT_ROUGHNESS_POSITION element)
        {
            // A missing or unrecognised code leaves NOTHING.
            var state = POSITION_STATE.NOTHING;
            int? roughValue = 0;

            // 対象データ
            switch (element)
            {
                // Picks the stored code field that belongs to this position.
                case DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER:
                    roughValue = this.shiageRoomFigure.Keijo.HIDARI_UE_KEIJO_KBN;
                    break;
                case DIRECT_ROUGHNESS_POSITION.UPPER_CENTER:
                    roughValue = this.shiageRoomFigure.Keijo.UE_NAKA_KEIJO_KBN;
                    break;
                case DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER:
                    roughValue = this.shiageRoomFigure.Keijo.MIGI_UE_KEIJO_KBN;
                    break;
                case DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE:
                    roughValue = this.shiageRoomFigure.Keijo.MIGI_NAKA_KEIJO_KBN;
                    break;
                case DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER:
                    roughValue = this.shiageRoomFigure.Keijo.MIGI_SHITA_KEIJO_KBN;
                    break;
                case DIRECT_ROUGHNESS_POSITION.LOWER_CENTER:
                    roughValue = this.shiageRoomFigure.Keijo.SHITA_NAKA_KEIJO_KBN;
                    break;
                case DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER:
                    roughValue = this.shiageRoomFigure.Keijo.HIDARI_SHITA_KEIJO_KBN;
                    break;
                case DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE:
                    roughValue = this.shiageRoomFigure.Keijo.HIDARI_NAKA_KEIJO_KBN;
                    break;
                default:
                    break;
            }

            switch (element)
            {
                // Corners accept codes 0, 1 and 2; any other code leaves NOTHING.
                case DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER:
                case DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER:
                case DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER:
                case DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER:
                    switch (roughValue ?? 0)
                    {
                        // なしの場合
                        case 0:
                            state = POSITION_STATE.NOTHING;
                            break;
                        // 凹の場合
                        case 1:
                            state = POSITION_STATE.DEPRESSION;
                            break;
                        // 斜辺の場合
                        case 2:
                            state = POSITION_STATE.SLATING;
                            break;
                    }
                    break;
                // Middles accept only 0 and 1, matching their two-state cycle, so a stored 2 on a
                // middle is read as NOTHING.
                case DIRECT_ROUGHNESS_POSITION.UPPER_CENTER:
                case DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE:
                case DIRECT_ROUGHNESS_POSITION.LOWER_CENTER:
                case DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE:
                    switch (roughValue ?? 0)
                    {
                        // なしの場合
                        case 0:
                            state = POSITION_STATE.NOTHING;
                            break;
                        // 凹の場合
                        case 1:
                            state = POSITION_STATE.DEPRESSION;
                            break;
                    }
                    break;
            }

            // データを更新
            var tempRoughness = controlList[(int)element];
            // Struct read-modify-write, as in changeToNextState.
            tempRoughness.directState = state;
            controlList[(int)element] = tempRoughness;
        }

        /// <summary>
        /// 枠線データを室情報に反映する処理
        /// </summary>
        /// <param name="element">変更対象データの要素</param>
        private void mappingRoughnessToHeya(DIRECT_ROUGHNESS_POSITION element)
        {
            // This is the inverse of mappingHeyaToRoughness: corners map NOTHING 0, DEPRESSION 1,
            // SLATING 2. A middle maps only NOTHING and DEPRESSION, and any other state writes 0.
            int value = 0;
            // 対象データ
            switch (element)
            {
                case DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER:
                case DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER:
                case DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER:
                case DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER:
                    var tempRoughness = controlList[(int)element];
                    switch (tempRoughness.directState)
                    {
                        case POSITION_STATE.NOTHING:
                            value = 0;
                            break;
                        case POSITION_STATE.DEPRESSION:
                            value = 1;
                            break;
                        case POSITION_STATE.SLATING:
                            value = 2;
                            break;
                    }
                    break;
                case DIRECT_ROUGHNESS_POSITION.UPPER_CENTER:
                case DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE:
                case DIRECT_ROUGHNESS_POSITION.LOWER_CENTER:
                case DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE:
                    var tempRoughness2 = controlList[(int)element];
                    switch (tempRoughness2.directState)
                    {
                        case POSITION_STATE.NOTHING:
                            value = 0;
                            break;
                        case POSITION_STATE.DEPRESSION:
                            value = 1;
                            break;
                    }
                    break;
            }

            // データを更新
            switch (element)
            {
                // Every position's code is overwritten, so afterwards the stored codes equal the
                // controlList states.
                case DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER:
                    shiageRoomFigure.Keijo.HIDARI_UE_KEIJO_KBN = value;
                    break;
                case DIRECT_ROUGHNESS_POSITION.UPPER_CENTER:
                    shiageRoomFigure.Keijo.UE_NAKA_KEIJO_KBN = value;
                    break;
                case DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER:
                    shiageRoomFigure.Keijo.MIGI_UE_KEIJO_KBN = value;
                    break;
                case DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE:
                    shiageRoomFigure.Keijo.MIGI_NAKA_KEIJO_KBN = value;
                    break;
                case DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER:
                    shiageRoomFigure.Keijo.MIGI_SHITA_KEIJO_KBN = value;
                    break;
                case DIRECT_ROUGHNESS_POSITION.LOWER_CENTER:
                    shiageRoomFigure.Keijo.SHITA_NAKA_KEIJO_KBN = value;
                    break;
                case DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER:
                    shiageRoomFigure.Keijo.HIDARI_SHITA_KEIJO_KBN = value;
                    break;
                case DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE:
                    shiageRoomFigure.Keijo.HIDARI_NAKA_KEIJO_KBN = value;
                    break;
            }
        }

        /// <summary>
        /// 労さの枠を変更する
        /// </summary>
        private void drawingOutLine()
        {
            // Builds one closed polygon on a 5 × 5 grid of cells, each GridSize wide. In outline
            // mode the points trace the edge clockwise on screen, starting at the top-left.
            List<Point> pointList = new List<Point>();
            // The QubeCellSize resource must hold a GridLength, or the cast throws.
            double GridSize = ((GridLength)(this.Resources["QubeCellSize"])).Value;

            // 図形化条件
            switch (heyaKeijoKbnNum)
            {
                // Outline mode: each corner adds one point for NOTHING, three points forming a
                // one-cell notch for DEPRESSION, or two points cutting the cell diagonally for
                // SLATING. Each middle adds four notch points, and only in DEPRESSION. Example:
                // GridSize 30 with every position NOTHING gives (0,0), (150,0), (150,150),
                // (0,150).
                case 0:
                    // 左上
                    Roughness tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER];
                    // Top-left corner in cell units: DEPRESSION runs (0,1), (1,1), (1,0), removing
                    // one cell; SLATING joins (0,1) directly to (1,0).
                    switch (tempRoughness.directState)
                    {
                        case POSITION_STATE.NOTHING:
                            pointList.Add(new Point()
                            {
                                X = 0 * GridSize,
                                Y = 0 * GridSize
                            });
                            break;
                        case POSITION_STATE.DEPRESSION:
                            pointList.Add(new Point()
                            {
                                X = 0 * GridSize,
                                Y = 1 * GridSize
                            });
                            pointList.Add(new Point()
                            {
                                X = 1 * GridSize,
                                Y = 1 * GridSize
                            });
                            pointList.Add(new Point()
                            {
                                X = 1 * GridSize,
                                Y = 0 * GridSize
                            });
                            break;
                        case POSITION_STATE.SLATING:
                            pointList.Add(new Point()
                            {
                                X = 0 * GridSize,
                                Y = 1 * GridSize
                            });
                            pointList.Add(new Point()
                            {
                                X = 1 * GridSize,
                                Y = 0 * GridSize
                            });
                            break;
                    }

                    // 上
                    tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.UPPER_CENTER];
                    // The top notch spans x from 2 to 3 cells and is one cell deep. It is listed
                    // left to right, following the top edge.
                    if (tempRoughness.directState == POSITION_STATE.DEPRESSION)
                    {
                        pointList.Add(new Point()
                        {
                            X = 2 * GridSize,
                            Y = 0 * GridSize
                        });
                        pointList.Add(new Point()
                        {
                            X = 2 * GridSize,
                            Y = 1 * GridSize
                        });
                        pointList.Add(new Point()
                        {
                            X = 3 * GridSize,
                            Y = 1 * GridSize
                        });
                        pointList.Add(new Point()
                        {
                            X = 3 * GridSize,
                            Y = 0 * GridSize
                        });
                    }

                    // 右上
                    tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER];
                    // Top-right corner mirrors the top-left: DEPRESSION runs (4,0), (4,1), (5,1);
                    // SLATING runs (4,0), (5,1).
                    switch (tempRoughness.directState)
                    {
                        case POSITION_STATE.NOTHING:
                            pointList.Add(new Point()
                            {
                                X = 5 * GridSize,
                                Y = 0 * GridSize
                            });
                            break;
                        case POSITION_STATE.DEPRESSION:
                            pointList.Add(new Point()
                            {
                                X = 4 * GridSize,
                                Y = 0 * GridSize
                            });
                            pointList.Add(new Point()
                            {
                                X = 4 * GridSize,
                                Y = 1 * GridSize
                            });
                            pointList.Add(new Point()
                            {
                                X = 5 * GridSize,
                                Y = 1 * GridSize
                            });
                            break;
                        case POSITION_STATE.SLATING:
                            pointList.Add(new Point()
                            {
                                X = 4 * GridSize,
                                Y = 0 * GridSize
                            });
                            pointList.Add(new Point()
                            {
                                X = 5 * GridSize,
                                Y = 1 * GridSize
                            });
                            break;
                    }

                    // 右中
                    tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE];
                    // The right notch goes in from x = 5 to x = 4 between y = 2 and y = 3, listed
                    // top to bottom to keep the clockwise order.
                    if (tempRoughness.directState == POSITION_STATE.DEPRESSION)
                    {
                        pointList.Add(new Point()
                        {
                            X = 5 * GridSize,
                            Y = 2 * GridSize
                        });
                        pointList.Add(new Point()
                        {
                            X = 4 * GridSize,
                            Y = 2 * GridSize
                        });
                        pointList.Add(new Point()
                        {
                            X = 4 * GridSize,
                            Y = 3 * GridSize
                        });
                        pointList.Add(new Point()
                        {
                            X = 5 * GridSize,
                            Y = 3 * GridSize
                        });
                    }

                    // 右下
                    tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER];
                    // Bottom-right corner: DEPRESSION runs (5,4), (4,4), (4,5); SLATING cuts from
                    // (5,4) to (4,5).
                    switch (tempRoughness.directState)
                    {
                        case POSITION_STATE.NOTHING:
                            pointList.Add(new Point()
                            {
                                X = 5 * GridSize,
                                Y = 5 * GridSize
                            });
                            break;
                        case POSITION_STATE.DEPRESSION:
                            pointList.Add(new Point()
                            {
                                X = 5 * GridSize,
                                Y = 4 * GridSize
                            });
                            pointList.Add(new Point()
                            {
                                X = 4 * GridSize,
                                Y = 4 * GridSize
                            });
                            pointList.Add(new Point()
                            {
                                X = 4 * GridSize,
                                Y = 5 * GridSize
                            });
                            break;
                        case POSITION_STATE.SLATING:
                            pointList.Add(new Point()
                            {
                                X = 5 * GridSize,
                                Y = 4 * GridSize
                            });
                            pointList.Add(new Point()
                            {
                                X = 4 * GridSize,
                                Y = 5 * GridSize
                            });
                            break;
                    }

                    // 下中
                    tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.LOWER_CENTER];
                    // The bottom edge is traced right to left, so the bottom notch goes from x = 3
                    // back to x = 2.
                    if (tempRoughness.directState == POSITION_STATE.DEPRESSION)
                    {
                        pointList.Add(new Point()
                        {
                            X = 3 * GridSize,
                            Y = 5 * GridSize
                        });
                        pointList.Add(new Point()
                        {
                            X = 3 * GridSize,
                            Y = 4 * GridSize
                        });
                        pointList.Add(new Point()
                        {
                            X = 2 * GridSize,
                            Y = 4 * GridSize
                        });
                        pointList.Add(new Point()
                        {
                            X = 2 * GridSize,
                            Y = 5 * GridSize
                        });
                    }

                    // 左下
                    tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER];
                    // Bottom-left corner: DEPRESSION runs (1,5), (1,4), (0,4); SLATING runs (1,5),
                    // (0,4).
                    switch (tempRoughness.directState)
                    {
                        case POSITION_STATE.NOTHING:
                            pointList.Add(new Point()
                            {
                                X = 0 * GridSize,
                                Y = 5 * GridSize
                            });
                            break;
                        case POSITION_STATE.DEPRESSION:
                            pointList.Add(new Point()
                            {
                                X = 1 * GridSize,
                                Y = 5 * GridSize
                            });
                            pointList.Add(new Point()
                            {
                                X = 1 * GridSize,
                                Y = 4 * GridSize
                            });
                            pointList.Add(new Point()
                            {
                                X = 0 * GridSize,
                                Y = 4 * GridSize
                            });
                            break;
                        case POSITION_STATE.SLATING:
                            pointList.Add(new Point()
                            {
                                X = 1 * GridSize,
                                Y = 5 * GridSize
                            });
                            pointList.Add(new Point()
                            {
                                X = 0 * GridSize,
                                Y = 4 * GridSize
                            });
                            break;
                    }

                    // 左中
                    tempRoughness = controlList[(int)DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE];
                    // The left edge is traced upward, so the left notch goes from y = 3 to y = 2.
                    // The figure then closes back to the first top-left point.
                    if (tempRoughness.directState == POSITION_STATE.DEPRESSION)
                    {
                        pointList.Add(new Point()
                        {
                            X = 0 * GridSize,
                            Y = 3 * GridSize
                        });
                        pointList.Add(new Point()
                        {
                            X = 1 * GridSize,
                            Y = 3 * GridSize
                        });
                        pointList.Add(new Point()
                        {
                            X = 1 * GridSize,
                            Y = 2 * GridSize
                        });
                        pointList.Add(new Point()
                        {
                            X = 0 * GridSize,
                            Y = 2 * GridSize
                        });
                    }
                    break;
                // Trapezoid patterns use fixed four-point shapes, with small pixel offsets moving
                // the vertices in from the cell lines. Pattern 1 is narrow at the top (x from 1 to
                // 4 cells) and full width at the bottom.
                case 1:
                    pointList.Add(new Point()
                    {
                        X = 1 * GridSize + 3,
                        Y = 0 * GridSize + 3
                    });
                    pointList.Add(new Point()
                    {
                        X = 4 * GridSize - 3,
                        Y = 0 * GridSize + 3
                    });
                    pointList.Add(new Point()
                    {
                        X = 5 * GridSize - 8,
                        Y = 5 * GridSize - 3
                    });
                    pointList.Add(new Point()
                    {
                        X = 0 * GridSize + 8,
                        Y = 5 * GridSize - 3
                    });
                    break;
                // Pattern 2 is nearly full height on the left and narrow on the right (y from 1 to
                // 4 cells).
                case 2:
                    pointList.Add(new Point()
                    {
                        X = 0 * GridSize + 3,
                        Y = 0 * GridSize + 8

                    });
                    pointList.Add(new Point()
                    {
                        X = 5 * GridSize - 3,
                        Y = 1 * GridSize + 3

                    });
                    pointList.Add(new Point()
                    {
                        X = 5 * GridSize - 3,
                        Y = 4 * GridSize - 3
                    });
                    pointList.Add(new Point()
                    {
                        X = 0 * GridSize + 3,
                        Y = 5 * GridSize - 8

                    });
                    break;
                // Pattern 3 reverses pattern 1: full width at the top and narrow at the bottom, 1
                // to 4 cells.
                case 3:
                    pointList.Add(new Point()
                    {
                        X = 0 * GridSize + 8,
                        Y = 0 * GridSize + 4
                    });
                    pointList.Add(new Point()
                    {
                        X = 5 * GridSize - 8,
                        Y = 0 * GridSize + 4
                    });
                    pointList.Add(new Point()
                    {
                        X = 4 * GridSize - 3,
                        Y = 5 * GridSize - 3
                    });
                    pointList.Add(new Point()
                    {
                        X = 1 * GridSize + 3,
                        Y = 5 * GridSize - 3
                    });
                    break;
                // Pattern 4 reverses pattern 2: narrow on the left, 1 to 4 cells, and nearly full
                // height on the right.
                case 4:
                    pointList.Add(new Point()
                    {
                        X = 0 * GridSize + 3,
                        Y = 1 * GridSize + 3
                    });
                    pointList.Add(new Point()
                    {
                        X = 5 * GridSize - 3,
                        Y = 0 * GridSize + 8
                    });               
                    pointList.Add(new Point()
                    {
                        X = 5 * GridSize - 3,
                        Y = 5 * GridSize - 8
                    });
                    pointList.Add(new Point()
                    {
                        X = 0 * GridSize + 3,
                        Y = 4 * GridSize - 3
                    });
                    break;
            }

            // パス
            StreamGeometry pathGeometry = new StreamGeometry();
            // A null or unmatched mode leaves pointList empty, which gives an empty geometry.
            using (StreamGeometryContext sgc = pathGeometry.Open())
            {
                int pointCount = 0;
                foreach (Point pathPoint in pointList)
                {
                    if (pointCount == 0)
                    {
                        // isFilled false and isClosed true: the outline is stroked only, and the
                        // last point joins back to the first without repeating it.
                        sgc.BeginFigure(pathPoint, false, true);
                    }
                    else
                    {
                        // isStroked true and isSmoothJoin false: each segment is drawn with plain
                        // corners.
                        sgc.LineTo(pathPoint, true, false);
                    }
                    pointCount += 1;
                }
            }
            // The geometry is frozen once filled. It is never changed afterwards, only replaced on
            // the next call.
            pathGeometry.Freeze();
            // 屏形状区分の値に合わせて平面図の形状を枠線で表現
            if (heyaKeijoKbnNum == 0)
            {
                // Outline mode draws into lines and every other mode draws into lines2. The path
                // that is not chosen keeps whatever geometry it had.
                lines.Data = pathGeometry;
            }
            else
            {
                lines2.Data = pathGeometry;
            }
        }

        /// <summary>
        /// 面積の端数処理
        /// </summary>
        /// <param name="nullable">面積</param>
        /// <returns></returns>
        private decimal calculateLack(decimal nullable)
        {
            //小数2位未満は四捨五入 
            decimal area = Math.Round(nullable, 2, MidpointRounding.AwayFromZero);

            // 柱型結線減算設定値に応じて変更
            decimal calcedArea;
            // 減算しない
            switch (this.shiageRoomFigure.Heya.HASHIRA_KETSUJO_KBN ?? 0)
            {
                // HASHIRA_KETSUJO_KBN chooses the rule after the area is rounded to two decimals,
                // with midpoints rounded away from zero. Setting 0 keeps the area; setting 1 turns
                // 0.5 or less into 0; setting 2 turns 0.1 or less into 0. Example: 0.125 rounds to
                // 0.13, which becomes 0 under setting 1 and stays 0.13 under setting 2; 0.6 under
                // setting 1 stays 0.6.
                case 0:
                    return area;
                case 1:
                    if (area <= 0.5m)
                    {
                        calcedArea = 0.0m;
                    }
                    else
                    {
                        calcedArea = area;
                    }
                    return calcedArea;
                case 2:
                    if (area <= 0.1m)
                    {
                        calcedArea = 0.0m;
                    }
                    else
                    {
                        calcedArea = area;
                    }
                    return calcedArea;
                // Any other setting keeps the rounded area, as setting 0 does.
                default:
                    break;
            }


            // 面積を返す
            return area;
        }

        /// <summary>
        /// 室形状確認画面の入力にバグがあるかを検知する
        /// </summary>
        /// <returns>算出不可能な図形であるならば真、そうでない場合は偽</returns>
        private bool verificateInputDetail(bool targetCategory = false)
        {
            // X方向が0か空白か、値が存在しない
            if (this.xDirect.Value == null || double.Parse(this.xDirect.Value.ToString()) == 0)
            {
                // Checks run in a fixed order, and only the first failure is shown; true means the
                // shape cannot be built. The on-screen xDirect and yDirect inputs are checked
                // first, before any figure data.
                MessageBox.Show(Message.IG100_015, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                return true;
            }
            // Y方向が0か空白か、値が存在しない
            if (this.yDirect.Value == null || double.Parse(this.yDirect.Value.ToString()) == 0)
            {
                MessageBox.Show(Message.IG100_016, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                return true;
            }

            // 各方面の粗さの値チェック
            if (this.heyaKeijoKbnNum == 0)
            {
                // Outline mode: for each position in enum order, unwanted values on NOTHING
                // positions are checked first, then missing values on active positions. Both
                // failures show that position's own message.
                foreach (DIRECT_ROUGHNESS_POSITION element in Enum.GetValues(typeof(DIRECT_ROUGHNESS_POSITION)))
                {
                    // 選択されていない部分がないかを調べる
                    var roughness = this.controlList[(int)element];
                    // isExistingValue also writes 0m into empty inputs as it checks.
                    var errorNumber = roughness.isExistingValue(element, this.controlList);
                    if (errorNumber != 0)
                    {
                        string retMessage = null;

                        switch (element)
                        {
                            case DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER:
                                retMessage = Message.IG100_017;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.UPPER_CENTER:
                                retMessage = Message.IG100_018;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER:
                                retMessage = Message.IG100_019;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE:
                                retMessage = Message.IG100_020;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER:
                                retMessage = Message.IG100_021;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.LOWER_CENTER:
                                retMessage = Message.IG100_022;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER:
                                retMessage = Message.IG100_023;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE:
                                retMessage = Message.IG100_024;
                                break;
                        }
                        MessageBox.Show(retMessage, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                        return true;
                    }
                    // A DEPRESSION or SLATING position with either offset at 0 fails here.
                    errorNumber = controlList[(int)element].isExistingEditingControl();
                    if(errorNumber != 0)
                    {
                        string retMessage = null;

                        switch (element)
                        {
                            case DIRECT_ROUGHNESS_POSITION.LEFT_UPPER_CORNER:
                                retMessage = Message.IG100_017;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.UPPER_CENTER:
                                retMessage = Message.IG100_018;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.RIGHT_UPPER_CORNER:
                                retMessage = Message.IG100_019;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.RIGHT_MIDDLE:
                                retMessage = Message.IG100_020;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.RIGHT_LOWER_CORNER:
                                retMessage = Message.IG100_021;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.LOWER_CENTER:
                                retMessage = Message.IG100_022;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.LEFT_LOWER_CORNER:
                                retMessage = Message.IG100_023;
                                break;
                            case DIRECT_ROUGHNESS_POSITION.LEFT_MIDDLE:
                                retMessage = Message.IG100_024;
                                break;
                        }
                        MessageBox.Show(retMessage, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                        return true;
                    }
                }
            }
            // 台形の場合
            else
            {

                // Trapezoid mode reads HEYA_KEIJHO_KBN from the figure, which entry_Click and
                // drawingFigures_Click set from heyaKeijoKbnNum just before calling. Codes 1 and 3
                // measure against MAX_SUNPO_X, and codes 2 and 4 against MAX_SUNPO_Y. Other codes
                // get no trapezoid check here.
                switch (this.shiageRoomFigure.Keijo.HEYA_KEIJHO_KBN ?? 0)
                {
                    // 台形1/3
                    case 1:
                    case 3:
                        // An empty centre is derived when both sides are positive: centre = size −
                        // left − right. Example: MAX_SUNPO_X 5000, left 1000 and right 1500 give
                        // 2500. The derived value is stored in the figure.
                        if (this.shiageRoomFigure.Keijo.DAIKEI_CHUO == 0 || this.shiageRoomFigure.Keijo.DAIKEI_CHUO == null)
                        {
                            if (this.shiageRoomFigure.Keijo.DAIKEI_HIDARI > 0 && this.shiageRoomFigure.Keijo.DAIKEI_MIGI > 0)
                            {
                                this.shiageRoomFigure.Keijo.DAIKEI_CHUO = (this.shiageRoomFigure.Heya.MAX_SUNPO_X - this.shiageRoomFigure.Keijo.DAIKEI_HIDARI) - this.shiageRoomFigure.Keijo.DAIKEI_MIGI;
                            }
                        }

                        // Then three failures are checked in order: a centre of zero or longer
                        // than the size, a left side at least the size, and a right side at least
                        // the size. Lifted comparisons with null are false in C#, so a null value
                        // passes these tests.
                        if (this.shiageRoomFigure.Keijo.DAIKEI_CHUO == 0 || this.shiageRoomFigure.Keijo.DAIKEI_CHUO > this.shiageRoomFigure.Heya.MAX_SUNPO_X)
                        {
                            MessageBox.Show(Message.IG100_049, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                            return true;
                        }
                        else if (this.shiageRoomFigure.Keijo.DAIKEI_HIDARI >= this.shiageRoomFigure.Heya.MAX_SUNPO_X)
                        {
                            MessageBox.Show(Message.IG100_050, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                            return true;
                        }
                        else if(this.shiageRoomFigure.Keijo.DAIKEI_MIGI >= this.shiageRoomFigure.Heya.MAX_SUNPO_X)
                        {
                            MessageBox.Show(Message.IG100_051, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                            return true;
                        }
                        break;
                        // 台形2/4
                    case 2:
                    case 4:
                        // Same rules as codes 1 and 3, measured against MAX_SUNPO_Y.
                        if (this.shiageRoomFigure.Keijo.DAIKEI_CHUO == 0 || this.shiageRoomFigure.Keijo.DAIKEI_CHUO == null)
                        {
                            if (this.shiageRoomFigure.Keijo.DAIKEI_HIDARI > 0 && this.shiageRoomFigure.Keijo.DAIKEI_MIGI > 0)
                            {
                                this.shiageRoomFigure.Keijo.DAIKEI_CHUO = (this.shiageRoomFigure.Heya.MAX_SUNPO_Y - this.shiageRoomFigure.Keijo.DAIKEI_HIDARI) - this.shiageRoomFigure.Keijo.DAIKEI_MIGI;
                            }
                        }

                        if (this.shiageRoomFigure.Keijo.DAIKEI_CHUO == 0 || this.shiageRoomFigure.Keijo.DAIKEI_CHUO > this.shiageRoomFigure.Heya.MAX_SUNPO_Y)
                        {
                            MessageBox.Show(Message.IG100_049, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                            return true;
                        }
                        else if (this.shiageRoomFigure.Keijo.DAIKEI_HIDARI >= this.shiageRoomFigure.Heya.MAX_SUNPO_Y)
                        {
                            MessageBox.Show(Message.IG100_050, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                            return true;
                        }
                        else if (this.shiageRoomFigure.Keijo.DAIKEI_MIGI >= this.shiageRoomFigure.Heya.MAX_SUNPO_Y)
                        {
                            MessageBox.Show(Message.IG100_051, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                            return true;
                        }
                        break;
                }
            }

            // The shared shape calculation runs in both modes. Each error code it returns maps to
            // one message, and any other result falls to the default branch.
            FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST checkResult = SOLREMEX.CheckCalc.ShiageLandania.CalcHeyaShape(new[] { this.shiageRoomFigure.Keijo }, this.shiageRoomFigure.Heya);

            switch (checkResult)
            {
                case FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.NOT_ENTERED_X:
                    MessageBox.Show(Message.IG100_015, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                    return true;
                case FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.NOT_ENTERED_Y:
                    MessageBox.Show(Message.IG100_016, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                    return true;
                case FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.ERR_UNDER_200MM_WIDTH:
                    MessageBox.Show(Message.IG100_025, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                    return true;
                case FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.ERR_OVER_10000MM_WIDTH:
                    MessageBox.Show(Message.IG100_026, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                    return true;
                case FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.ERR_H_V_DIMENSIONAL_DIFFERENCE:
                    MessageBox.Show(Message.IG100_027, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                    return true;
                case FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.ERR_NOT_CONSIST_OUTLINED_POSITION_Y:
                    MessageBox.Show(Message.IG100_028, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                    return true;
                case FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.ERR_NOT_CONSIST_OUTLINED_POSITION_X:
                    MessageBox.Show(Message.IG100_029, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                    return true;
                case FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.ERR_INTERSECT_OUTLINED:
                    MessageBox.Show(Message.IG100_030, String.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                    return true;
                default:
                    {
                        // 入力中の場合はここから先のチェックを行わない
                        if (targetCategory)
                        {
                            // With targetCategory true, as in the preview and ContentRendered, the
                            // pillar checks are skipped, so an incomplete pillar row does not
                            // block drawing.
                            return false;
                        }

                        // 柱型の値があるか
                        foreach (var hashira in this.shiageRoomFigure.Hashira)
                        {
                            // 柱型のどちらかに値が入っている場合
                            if (hashira.MAX_SUNPO_X != null || hashira.MAX_SUNPO_Y != null)
                            {
                                // X寸法が空白かどうか
                                if (hashira.MAX_SUNPO_X == null)
                                {
                                    // A pillar row with exactly one size set is rejected, and the
                                    // message is formatted with its EDA_NO. Rows with neither size
                                    // set are skipped.
                                    MessageBox.Show(string.Format(Message.IG100_031, hashira.EDA_NO), String.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                                    return true;
                                }
                                // Y寸法が空白かどうか
                                if (hashira.MAX_SUNPO_Y == null)
                                {
                                    MessageBox.Show(string.Format(Message.IG100_032, hashira.EDA_NO), String.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                                    return true;
                                }
                            }
                        }
                        // Every check passed.
                        return false;
                    }
            }
        }

        /// <summary>
        /// 室形状確認データの生成を行う
        /// </summary>
        /// <returns></returns>
        private DObjShiageRoomFigure createrRegistorData()
        {
            // データを出力可能に成形する
            mappingOutLineData(false);

            // 室情報をclone
            var cloneShiageRoomFigure = CommonUtility.DeepCopy(shiageRoomFigure);

            // 柱型記号が空の場合を取り除く
            var cloneHashiraList = cloneShiageRoomFigure.Hashira.ToList();
            // Rows without a symbol are removed from the copied list. This includes the padded
            // empty rows and rows whose sizes were cleared in the grid.
            cloneHashiraList.RemoveAll(x => string.IsNullOrEmpty(x.SHUCHO_KIGO));
            // 枝番順に並べておく
            cloneHashiraList = cloneHashiraList.OrderBy(x => x.EDA_NO).ToList();
            // 連番で枝番を付けておく
            int i = 1;
            // Rows are renumbered from 1 in EDA_NO order. Example: symbol rows with EDA_NO 2 and 5
            // become 1 and 2 and keep their symbols.
            foreach(var hashira in cloneHashiraList)
            {
                hashira.EDA_NO = i++;
            }

            // タイプ別フラグを設定
            cloneHashiraList.Select(x => x.TYPE_BETSU_FLG = this.shiageRoomFigure.Heya.TYPE_BETSU_FLG).ToList();
            // 仕上部屋番号を設定
            cloneHashiraList.Select(x => x.SHIAGE_HEYA_NO = this.shiageRoomFigure.Heya.SHIAGE_HEYA_NO).ToList();
            // 整形した柱型情報を設定する
            cloneShiageRoomFigure.Hashira = new ObservableCollection<UdtHashiraGataInf>(cloneHashiraList);


            // The two Select(...).ToList() calls above run only for their assignments. ToList
            // forces the lazy Select, so each kept row receives the room's TYPE_BETSU_FLG and
            // SHIAGE_HEYA_NO.
            return cloneShiageRoomFigure;
        }

        /// <summary>
        /// Forwards a left press to the grid's own cell handler only when it comes from a cell
        /// presenter; presses from any other sender are ignored.
        /// </summary>
        private void outlinedGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!(sender is CellValuePresenter))
            {
                return;
            }

            // セルのイベントを発動させる
            outlinedGrid.CellMouseLeftButtonDownHandler(sender, e);
        }

        /// <summary>
        /// 画面に存在するデータバインディングを更新する
        /// </summary>
        private void updateDataContext()
        {
            // データを整える
            heyaKeijoHosei();

            // 方向粗さをデータバインディング
            mappingOutLineData(true);

            // 室寸法のデータバインド
            this.heyaKeijoSunpo.DataContext = shiageRoomFigure.Heya;

            // 直線状の形状データバインド
            this.PathCont.DataContext = shiageRoomFigure.Keijo;
            // By this point heyaKeijoHosei has created Keijo if it was missing, and
            // mappingOutLineData(true) has loaded controlList from its codes. The bindings and the
            // redraw below therefore see complete data.
            heyaKeijoKbn.DataContext = shiageRoomFigure.Keijo;

            // 台形状の形状データバインド
            this.PathCont2.DataContext = shiageRoomFigure.Keijo;

            // heyaKeijoKbnNum takes the stored mode, which is not null here because heyaKeijoHosei
            // defaulted it to 0. From this point heyaKeijoKbnNum, not the stored field, drives the
            // window until entry or preview copies it back.
            heyaKeijoKbnNum = shiageRoomFigure.Keijo.HEYA_KEIJHO_KBN;
            // 屏形状区分バインディング
            heyaKeijoPattern.DataContext = shiageRoomFigure.Keijo;

            // 柱型データバインド
            this.outlinedGrid.DataSource = shiageRoomFigure.Hashira;

            // 隅柱減算設定のバインド
            cornerPoleSubtractStteingGroup.DataContext = shiageRoomFigure.Heya;

            // 台形の設定を適用する
            // 屏形状区分が0の場合は直線状お形状枠線グリッド
            if (heyaKeijoKbnNum == 0)
            {
                // Both branches reassign the same value; they differ only in which outline panel
                // is shown.
                heyaKeijoKbnNum = shiageRoomFigure.Keijo.HEYA_KEIJHO_KBN;

                //非表示
                this.PathCont2.Visibility = Visibility.Collapsed;
                // Outline mode shows PathCont and collapses PathCont2, and the trapezoid branch
                // does the reverse, so only one set of shape controls is visible.
                this.PathCont.Visibility = Visibility.Visible;
            }
            // 以外は台形状お形状枠線グリッド
            else
            {
                heyaKeijoKbnNum = shiageRoomFigure.Keijo.HEYA_KEIJHO_KBN;

                //非表示
                this.PathCont.Visibility = Visibility.Collapsed;
                this.PathCont2.Visibility = Visibility.Visible;

            }

            // 枠線を描画する
            drawingOutLine();

            // 隅柱減算設定を反映
            switch (shiageRoomFigure.Heya.HASHIRA_KETSUJO_KBN)
            {
                // 「隅柱は減算しない」
                case 0:
                    // Selects the radio button matching the stored setting. An unknown value
                    // checks the first option without changing HASHIRA_KETSUJO_KBN.
                    doCornerPoleSubtraction.IsChecked = true;
                    break;
                // 「隅柱は0.5平米以下のとき減算する」
                case 1:
                    under50CubicCentiMeters.IsChecked = true;
                    break;
                // 「隅柱は0.1平米以下のとき減算する」
                case 2:
                    under10CubicCentiMeters.IsChecked = true;
                    break;
                default:
                    {
                        doCornerPoleSubtraction.IsChecked = true;
                    }
                    break;
            }

            // 選択肢の表示調整
            switch (this.heyaKeijoKbnNum ?? 0)
            {
                // Outline mode captions the toggle with BTN_DAIKEI. A trapezoid code shows its
                // input fields through drawDaikeiPattern, which also redraws, and captions the
                // toggle with BTN_SHIIKAKUKEI. .Value does not throw here because the mode was
                // defaulted to 0.
                case 0:
                    heyaKeijoKbn.Content = Display.BTN_DAIKEI;
                    break;
                default: // 直線以外     
                    drawDaikeiPattern(this.heyaKeijoKbnNum.Value);
                    // 現在表と枠線グリッド切り替えフラグと切り替えボタンの表示を切り替え
                    heyaKeijoKbn.Content = Display.BTN_SHIIKAKUKEI;
                    break;
            }

            // 台形枠線にデータを同期
            displayDaikeiPattern();

            // クリックした箇所に(コントロールのクリック状態をもとに)コントロールの表形式表示を変化させる
            foreach (DIRECT_ROUGHNESS_POSITION element in Enum.GetValues(typeof(DIRECT_ROUGHNESS_POSITION)))
            {
                // Applied to all eight positions in enum order after the states are loaded. A
                // later position can overwrite neighbour colours set by an earlier one.
                controlList[(int)element].reflectStateToControl((int)element, this.controlList);
            }
        }

        /// <summary>
        /// 室形状確認画面をレンダリングした際に室形状OKパターンはプレビューが出るように調整を行う
        /// </summary>
        private void KXamRibbonWindow_ContentRendered(object sender, EventArgs e)
        {
            // If the polygon already has points, the data is first checked in preview mode and an
            // error stops here. With no points yet, the shape is built without checking.
            var error = false;
            if (this.KeijyoAreaPolygon.Points.Count > 0)
            {
                error = verificateInputDetail(true);
            }

            // 入力エラーがある場合は何もしない
            if (error)
            {
                return;
            }
            // Draws the preview from the current figure and then shows it.
            G100_002_RoomKeijouSeiSei.CreateRoomKeijo(this.shiageRoomFigure, this.heyaKeijoLabelList, ref this.KeijyoArea, this.KeijyoAreaPolygon, false);

            // プレビューを表示するようにする
            this.KeijyoArea.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 試算画面から室詳細確認起動ボタン押下時の室形状確認画面のイニシャライザ
        /// 試算画面に戻ったときに室形状も表示するために使用
        /// </summary>
        /// <param name="roomFigure">室形状情報</param>
        public static void InitializeRoomFigure(ref DObjShiageRoomFigure roomFigure)
        {
            // 一時的なインスタンスで室形状確認画面に倒して生成
            G100_002_HeyaKeijo instance = new G100_002_HeyaKeijo()
            {
                shiageRoomFigure = roomFigure,
            };

            // データバインディング相当の処理
            instance.updateDataContext();

            // 形状を初期化で描いてそれがチェック通ってたら適用
            var error = instance.verificateInputDetail();

            // A temporary window that is never shown runs the same load path as a shown one:
            // updateDataContext, then full validation including pillars. Validation messages still
            // appear. The shape is built only when validation passes.
            if (!error)
            {
                G100_002_RoomKeijouSeiSei.CreateRoomKeijo(instance.shiageRoomFigure, instance.heyaKeijoLabelList, ref instance.KeijyoArea, instance.KeijyoAreaPolygon, false);
            }

            // Hands back the window's figure, which updateDataContext changed in place (null
            // defaults and padding to ten pillar rows), whether or not the shape was built.
            roomFigure = instance.shiageRoomFigure;
            // No closing callback is set on this temporary window, so closing it notifies no
            // parent.
            instance.Close();
        }

        /// <summary>
        /// フォーカス取得時に実行される
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_GotFocus(object sender, RoutedEventArgs e)
        {
            // タブを移動して、フォーカスを取得したコントロールを取得
            var ctrl = FocusManager.GetFocusedElement(this) as FrameworkElement;
            // GotFocus bubbles up from whichever child took focus. Only elements inside a template
            // have a TemplatedParent, and only those whose parent is a KXamNumericInput go on.
            if(ctrl == null || ctrl.TemplatedParent == null)
            {
                return;
            }

            // XaamMaskedInput上にコントロールがある場合
            object name = null;
            if (ctrl.TemplatedParent.GetType() == typeof(KXamNumericInput))
            {
                // フォーカスを取得できたコントロールの名前を取得
                name = ctrl.TemplatedParent.GetValue(NameProperty);
            }
            if (name == null)
            {
                return;
            }

            //IGの型に変換して、データを全選択状態にする。
            string targetControlName = name.ToString();
            // The name is resolved through FindName, so only named numeric inputs in this window's
            // name scope are selected.
            var obj = this.FindName(targetControlName);
            // SystemIdle is the lowest active dispatcher priority, so SelectAll runs after pending
            // input and layout work, including the focus change still in progress.
            if (obj != null && obj.GetType() == typeof(KXamNumericInput))
            {
                // 現在タブを移動しているフロー中で選択状態にすると、選択解除されてしまうのでフローを抜けた後で全選択する
                Dispatcher.BeginInvoke(
                    new Action(() => ((KXamNumericInput)obj).SelectAll()),
                    System.Windows.Threading.DispatcherPriority.SystemIdle,
                    null);
            }

        }

        /// <summary>
        /// キー押下時に実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // enterキーが押された場合
            if (e.Key == Key.Enter)
            {
                // 現在タブを移動して、フォーカスを取得したコントロールを取得
                var ctrl = FocusManager.GetFocusedElement(this) as FrameworkElement;
                // Enter acts like Tab and Shift+Enter like Shift+Tab, but only when the focused
                // element sits inside a control template; otherwise Enter is left alone. e.Handled
                // is not set, so the key still reaches other handlers.
                if (ctrl == null || ctrl.TemplatedParent == null)
                {
                    return;
                }
                // キーを押しているフォーカス箇所がないならreturn
                if (ctrl == null)
                {
                    return;
                }
                // Shiftキーを押しながらクリックした時は、前のコントロールへ
                if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    ctrl.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                    return;
                }
                // 通常クリックは, 次のコントロールへ
                ctrl.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                return;
            }
        }

        /// <summary>
        /// Toggles between outline and trapezoid entry. Entering trapezoid mode reuses a stored
        /// pattern, or starts at 1 and writes that into Keijo. Returning to outline sets
        /// heyaKeijoKbnNum to 0 but leaves Keijo.HEYA_KEIJHO_KBN as it was until entry or preview
        /// copies the mode. A null heyaKeijoKbnNum takes the outline branch.
        /// </summary>
        private void shikakuDaikei_Click(object sender, RoutedEventArgs e)
        {
            if (heyaKeijoKbnNum == 0)
            {
                PathCont.Visibility = Visibility.Collapsed;
                PathCont2.Visibility = Visibility.Visible;

                heyaKeijoKbn.Content = Display.BTN_SHIIKAKUKEI;

                if (shiageRoomFigure.Keijo.HEYA_KEIJHO_KBN == 0)
                {
                    this.heyaKeijoKbnNum = 1;
                    this.shiageRoomFigure.Keijo.HEYA_KEIJHO_KBN = 1;
                }
                else
                {
                    this.heyaKeijoKbnNum = this.shiageRoomFigure.Keijo.HEYA_KEIJHO_KBN;
                }
                drawDaikeiPattern(this.heyaKeijoKbnNum.Value);
                displayDaikeiPattern();
            }
            else
            {
                PathCont.Visibility = Visibility.Visible;
                PathCont2.Visibility = Visibility.Collapsed;

                heyaKeijoKbn.Content = Display.BTN_DAIKEI;

                this.heyaKeijoKbnNum = 0;
                displayDaikeiPattern();
            }
            // Redraws for the new mode; in the trapezoid branch drawDaikeiPattern has already
            // drawn once.
            drawingOutLine();
        }

        /// <summary>
        /// Shows the four pattern radio buttons only outside outline mode. A null mode also shows
        /// them, since null is not equal to 0.
        /// </summary>
        private void displayDaikeiPattern()
        {
            if (heyaKeijoKbnNum == 0)
            {
                daikeiPattern1.Visibility = Visibility.Collapsed;
                daikeiPattern2.Visibility = Visibility.Collapsed;
                daikeiPattern3.Visibility = Visibility.Collapsed;
                daikeiPattern4.Visibility = Visibility.Collapsed;
            }
            else
            {
                daikeiPattern1.Visibility = Visibility.Visible;
                daikeiPattern2.Visibility = Visibility.Visible;
                daikeiPattern3.Visibility = Visibility.Visible;
                daikeiPattern4.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Shared by the four pattern radio buttons: the sender's Name picks 1 to 4, and anything
        /// else falls back to 1. This handler changes only heyaKeijoKbnNum (through
        /// drawDaikeiPattern), not Keijo.HEYA_KEIJHO_KBN.
        /// </summary>
        private void daikeiPattern_Click(object sender, RoutedEventArgs e)
        {
            string buttonName = (sender as RadioButton).Name;
            int selectedVal = 1;
            if (buttonName == daikeiPattern1.Name)
            {
                selectedVal = 1;
            }
            else if (buttonName == daikeiPattern2.Name)
            {
                selectedVal = 2;
            }
            else if (buttonName == daikeiPattern3.Name)
            {
                selectedVal = 3;
            }
            else if (buttonName == daikeiPattern4.Name)
            {
                selectedVal = 4;
            }
            else
            {
                selectedVal = 1;
            }

            drawDaikeiPattern(selectedVal);
        }

        /// <summary>
        /// For a pattern from 1 to 4, shows that pattern's three inputs and two boxes, collapses
        /// the other three sets, records the pattern in heyaKeijoKbnNum and redraws. Any other
        /// number changes no visibility and no mode, but still redraws.
        /// </summary>
        private void drawDaikeiPattern(int daikeiKeijo)
        {
            switch (daikeiKeijo)
            {
                case 1:
                    this.textDaikeiHidari1.Visibility = Visibility.Visible;
                    this.textDaikeiChuo1.Visibility = Visibility.Visible;
                    this.textDaikeiMigi1.Visibility = Visibility.Visible;

                    this.textDaikeiHidari2.Visibility = Visibility.Collapsed;
                    this.textDaikeiChuo2.Visibility = Visibility.Collapsed;
                    this.textDaikeiMigi2.Visibility = Visibility.Collapsed;

                    this.textDaikeiHidari3.Visibility = Visibility.Collapsed;
                    this.textDaikeiChuo3.Visibility = Visibility.Collapsed;
                    this.textDaikeiMigi3.Visibility = Visibility.Collapsed;

                    this.textDaikeiHidari4.Visibility = Visibility.Collapsed;
                    this.textDaikeiChuo4.Visibility = Visibility.Collapsed;
                    this.textDaikeiMigi4.Visibility = Visibility.Collapsed;

                    this.boxHidari1.Visibility = Visibility.Visible;
                    this.boxMigi1.Visibility = Visibility.Visible;

                    this.boxHidari2.Visibility = Visibility.Collapsed;
                    this.boxMigi2.Visibility = Visibility.Collapsed;

                    this.boxHidari3.Visibility = Visibility.Collapsed;
                    this.boxMigi3.Visibility = Visibility.Collapsed;

                    this.boxHidari4.Visibility = Visibility.Collapsed;
                    this.boxMigi4.Visibility = Visibility.Collapsed;

                    this.heyaKeijoKbnNum = 1;
                    break;
                case 2:
                    this.textDaikeiHidari1.Visibility = Visibility.Collapsed;
                    this.textDaikeiChuo1.Visibility = Visibility.Collapsed;
                    this.textDaikeiMigi1.Visibility = Visibility.Collapsed;

                    this.textDaikeiHidari2.Visibility = Visibility.Visible;
                    this.textDaikeiChuo2.Visibility = Visibility.Visible;
                    this.textDaikeiMigi2.Visibility = Visibility.Visible;

                    this.textDaikeiHidari3.Visibility = Visibility.Collapsed;
                    this.textDaikeiChuo3.Visibility = Visibility.Collapsed;
                    this.textDaikeiMigi3.Visibility = Visibility.Collapsed;

                    this.textDaikeiHidari4.Visibility = Visibility.Collapsed;
                    this.textDaikeiChuo4.Visibility = Visibility.Collapsed;
                    this.textDaikeiMigi4.Visibility = Visibility.Collapsed;

                    this.boxHidari1.Visibility = Visibility.Collapsed;
                    this.boxMigi1.Visibility = Visibility.Collapsed;

                    this.boxHidari2.Visibility = Visibility.Visible;
                    this.boxMigi2.Visibility = Visibility.Visible;

                    this.boxHidari3.Visibility = Visibility.Collapsed;
                    this.boxMigi3.Visibility = Visibility.Collapsed;

                    this.boxHidari4.Visibility = Visibility.Collapsed;
                    this.boxMigi4.Visibility = Visibility.Collapsed;

                    this.heyaKeijoKbnNum = 2;
                    break;
                case 3:
                    this.textDaikeiHidari1.Visibility = Visibility.Collapsed;
                    this.textDaikeiChuo1.Visibility = Visibility.Collapsed;
                    this.textDaikeiMigi1.Visibility = Visibility.Collapsed;

                    this.textDaikeiHidari2.Visibility = Visibility.Collapsed;
                    this.textDaikeiChuo2.Visibility = Visibility.Collapsed;
                    this.textDaikeiMigi2.Visibility = Visibility.Collapsed;

                    this.textDaikeiHidari3.Visibility = Visibility.Visible;
                    this.textDaikeiChuo3.Visibility = Visibility.Visible;
                    this.textDaikeiMigi3.Visibility = Visibility.Visible;

                    this.textDaikeiHidari4.Visibility = Visibility.Collapsed;
                    this.textDaikeiChuo4.Visibility = Visibility.Collapsed;
                    this.textDaikeiMigi4.Visibility = Visibility.Collapsed;

                    this.boxHidari1.Visibility = Visibility.Collapsed;
                    this.boxMigi1.Visibility = Visibility.Collapsed;

                    this.boxHidari2.Visibility = Visibility.Collapsed;
                    this.boxMigi2.Visibility = Visibility.Collapsed;

                    this.boxHidari3.Visibility = Visibility.Visible;
                    this.boxMigi3.Visibility = Visibility.Visible;

                    this.boxHidari4.Visibility = Visibility.Collapsed;
                    this.boxMigi4.Visibility = Visibility.Collapsed;

                    this.heyaKeijoKbnNum = 3;
                    break;
                case 4:
                    this.textDaikeiHidari1.Visibility = Visibility.Collapsed;
                    this.textDaikeiChuo1.Visibility = Visibility.Collapsed;
                    this.textDaikeiMigi1.Visibility = Visibility.Collapsed;

                    this.textDaikeiHidari2.Visibility = Visibility.Collapsed;
                    this.textDaikeiChuo2.Visibility = Visibility.Collapsed;
                    this.textDaikeiMigi2.Visibility = Visibility.Collapsed;

                    this.textDaikeiHidari3.Visibility = Visibility.Collapsed;
                    this.textDaikeiChuo3.Visibility = Visibility.Collapsed;
                    this.textDaikeiMigi3.Visibility = Visibility.Collapsed;

                    this.textDaikeiHidari4.Visibility = Visibility.Visible;
                    this.textDaikeiChuo4.Visibility = Visibility.Visible;
                    this.textDaikeiMigi4.Visibility = Visibility.Visible;

                    this.boxHidari1.Visibility = Visibility.Collapsed;
                    this.boxMigi1.Visibility = Visibility.Collapsed;

                    this.boxHidari2.Visibility = Visibility.Collapsed;
                    this.boxMigi2.Visibility = Visibility.Collapsed;

                    this.boxHidari3.Visibility = Visibility.Collapsed;
                    this.boxMigi3.Visibility = Visibility.Collapsed;

                    this.boxHidari4.Visibility = Visibility.Visible;
                    this.boxMigi4.Visibility = Visibility.Visible;

                    this.heyaKeijoKbnNum = 4;
                    break;
            }

            // Redraws with the heyaKeijoKbnNum just set, so the outline follows the chosen
            // pattern.
            drawingOutLine();
        }
        #endregion その他処理

        #endregion メソッド

    }
}
