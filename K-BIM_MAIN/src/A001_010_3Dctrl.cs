/*
 * Hosts the 3D ActiveX view in a Windows Forms user control and maps the mouse to rotating,
 * panning and zooming. A left drag rotates the view by a fixed 20-degree step, a right drag pans
 * it, and the wheel zooms in the X-Y plane. The press handler saves the pointer position in fields
 * and the release handler compares against it, so each release relies on the matching press of the
 * same button having been recorded first.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using System.Drawing;
using System.Windows.Forms.Integration;
using System.Windows.Forms;

namespace TELVOVIO
{
    public class A001_010_3Dctrl : System.Windows.Forms.UserControl
    {
        //右ボタン押下時の座標
        private double _moveX = 0.0d;
        /// <summary>
        /// The right-button press position, in the control's pixel coordinates, read back by the
        /// right-button release to pan.
        /// </summary>
        private double _moveY = 0.0d;
        //左ボタン押下時の座標
        private double _rotX = 0.0d;
        /// <summary>
        /// The left-button press position, read back by the left-button release to decide the
        /// rotation direction.
        /// </summary>
        private double _rotY = 0.0d;
        private System.ComponentModel.IContainer components;
        public AxZenriRa.AxSELVODOR3DCtrlEx view3D;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public A001_010_3Dctrl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// MouseDown
        /// </summary>
        private void view3D_OnButtonDown(object sender, AxZenriRa._DFKS3DCtrlExEvents_OnButtonDownEvent e)
        {
            //左ボタン押下時の座標取得
            if (e.nButton == 1)
            {
                this._rotX = e.nX;
                this._rotY = e.nY;
            }
            //右ボタン押下時の座標取得
            else if (e.nButton == 3)
            {
                this._moveX = e.nX;
                this._moveY = e.nY;
                view3D.Select();
            }

        }
        /// <summary>
        /// Mouse Up
        /// </summary>
        private void view3D_OnButtonUp(object sender, AxZenriRa._DFKS3DCtrlExEvents_OnButtonUpEvent e)
        {
            // Each rotation step is a fixed 20 degrees, whatever the drag length. Drags of 10
            // pixels or less on both axes are ignored.
            double[] addAngle = new double[2];
            double pitch = 0.0d, heading = 0.0d, roll = 0.0d;
            //Image3D画像座標変更処理
            if (e.nButton == 1)
            {
                //座標の移動距離が大きいとき
                if (10.0 < Math.Abs(this._rotX - e.nX) ||
                    10.0 < Math.Abs(this._rotY - e.nY))
                {
                    addAngle[0] = 20;
                    addAngle[1] = 20;
                    //現在の視点の角度を取得
                    view3D.GetViewAngle(ref pitch, ref heading, ref roll);
                    //X方向,Y方向を比較して回転方向を求める
                    if (Math.Abs(this._rotX - e.nX) >
                        Math.Abs(this._rotY - e.nY))
                    {
                        // When horizontal movement is larger, heading changes. Dragging right adds
                        // 20, and a result above 360 wraps, for example 350 becomes 10. Dragging
                        // left subtracts 20 and wraps values below 0.
                        if (this._rotX < e.nX)
                        {
                            heading += addAngle[1];
                            if (heading > 360)
                                heading -= 360;

                        }
                        else
                        {
                            heading -= addAngle[1];
                            if (heading < 0)
                                heading += 360;
                        }
                    }
                    else
                    {
                        // Vertical or equal movement changes pitch instead, with the same
                        // 20-degree step and the same wrapping into the 0 to 360 range. Roll is
                        // never changed.
                        if (this._rotY < e.nY)
                        {
                            pitch += addAngle[0];
                            if (pitch > 360)
                                pitch -= 360;
                        }
                        else
                        {
                            pitch -= addAngle[0];
                            if (pitch < 0)
                                pitch += 360;
                        }
                    }
                    //新たな視点座標を変更する
                    view3D.SetViewAngle(pitch, heading, roll);
                }

            }
            else if(e.nButton == 3)
            {
                double[] move = new double[2];
                double[] sat = new double[6];
                //マウスの座標移動
                move[0] = this._moveX - e.nX;
                move[1] = e.nY - this._moveY;

                view3D.GetViewArea(ref sat[0], ref sat[1], ref sat[2],
                    ref sat[3], ref sat[4], ref sat[5]);

                // Indexes 0 to 2 are the minimum X, Y and Z and 3 to 5 the maximum, so only X and
                // Y are shifted and Z stays as it is.
                sat[0] = sat[0] + move[0];
                sat[1] = sat[1] + move[1];
                sat[3] = sat[3] + move[0];
                sat[4] = sat[4] + move[1];

                view3D.SetViewArea(sat[0], sat[1], sat[2], sat[3], sat[4], sat[5]);
            }
        }
        /// <summary>
        /// MouseWheel
        /// </summary>
        private void view3D_OnMouseWheel(object sender, AxZenriRa._DFKS3DCtrlExEvents_OnMouseWheelEvent e)
        {
            double minX = 0.0d, minY = 0.0d, minZ = 0.0d;
            double maxX = 0.0d, maxY = 0.0d, maxZ = 0.0d;
            double w = 0.0d, h = 0.0d;
            double wc = 0.0d, hc = 0.0d;

            this.view3D.GetViewArea(ref minX, ref minY, ref minZ,
                            ref maxX, ref maxY, ref maxZ);

            // Width and height are measured as absolute values, so the result does not depend on
            // the order of the bounds.
            w = Math.Abs(maxX - minX);
            h = Math.Abs(maxY - minY);

            if (e.nDelta < 0)
            {
                // Wheel toward the user widens the view by 20% and wheel away narrows it by 20%.
                // Because 1.2 times 0.8 is 0.96, the two do not cancel each other.
                w *= 1.2;
                h *= 1.2;

            }
            else
            {
                w *= 0.8;
                h *= 0.8;
            }
            // Bounds are rebuilt around the old centre. For example, X from 0 to 100 zoomed out
            // becomes -10 to 110. The Z bounds are passed back unchanged.
            wc = ((minX + maxX) / 2);
            minX = wc - w / 2;
            maxX = wc + w / 2;
            hc = ((minY + maxY) / 2);
            minY = hc - h / 2;
            maxY = hc + h / 2;

            //新たな視点座標を変更する
            this.view3D.SetViewArea(minX, minY, minZ, maxX, maxY, maxZ);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A001_010_3Dctrl));
            this.view3D = new AxZenriRa.AxSELVODOR3DCtrlEx();
            ((System.ComponentModel.ISupportInitialize)(this.view3D)).BeginInit();
            this.SuspendLayout();
            // 
            // view3D
            // 
            this.view3D.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.view3D.Enabled = true;
            this.view3D.Location = new System.Drawing.Point(3, 3);
            this.view3D.Name = "view3D";
            this.view3D.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("view3D.OcxState")));
            this.view3D.Size = new System.Drawing.Size(256, 244);
            this.view3D.TabIndex = 0;
            this.view3D.OnButtonDown += new AxZenriRa._DFKS3DCtrlExEvents_OnButtonDownEventHandler(this.view3D_OnButtonDown);
            this.view3D.OnButtonUp += new AxZenriRa._DFKS3DCtrlExEvents_OnButtonUpEventHandler(this.view3D_OnButtonUp);
            this.view3D.OnMouseWheel += new AxZenriRa._DFKS3DCtrlExEvents_OnMouseWheelEventHandler(this.view3D_OnMouseWheel);
            // 
            // A001_010_3Dctrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.view3D);
            this.Name = "A001_010_3Dctrl";
            this.Size = new System.Drawing.Size(262, 250);
            ((System.ComponentModel.ISupportInitialize)(this.view3D)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
