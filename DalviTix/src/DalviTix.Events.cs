/*
 * KS3D コントロール (KS3DCtrl) の残り (ラッパー AxKS3DCtrl が使うプロパティ 4 つはインターフェイス側に追加): イベントを .NET の event として見せる
 * _DKS3DCtrlEvents_Event、コクラスのインターフェイス KS3DCtrl、コクラスの event 宣言、
 * _DKS3DCtrlEvents_EventProvider の event 実装と終了処理 (Finalize)。
 */
namespace DalviTix
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(_DKS3DCtrlEvents), typeof(_DKS3DCtrlEvents_EventProvider))]
    [TypeLibType((short)16)]
    [ComVisible(false)]
    public interface _DKS3DCtrlEvents_Event
    {
        event _DKS3DCtrlEvents_KeyPressEventHandler KeyPress;
        event _DKS3DCtrlEvents_KeyDownEventHandler KeyDown;
        event _DKS3DCtrlEvents_KeyUpEventHandler KeyUp;
        event _DKS3DCtrlEvents_DblClickEventHandler DblClick;
        event _DKS3DCtrlEvents_OnButtonDownEventHandler OnButtonDown;
        event _DKS3DCtrlEvents_OnMouseMoveEventHandler OnMouseMove;
        event _DKS3DCtrlEvents_OnButtonUpEventHandler OnButtonUp;
        event _DKS3DCtrlEvents_OnMouseWheelEventHandler OnMouseWheel;
    }

    /// <summary>
    /// コクラスの既定インターフェイス。new KS3DCtrl() は KS3DCtrlClass を作ります。
    /// </summary>
    [ComImport]
    [Guid("2B594E32-2982-4711-9D82-81ACFDC547B5")]
    [CoClass(typeof(KS3DCtrlClass))]
    public interface KS3DCtrl : _DKS3DCtrl, _DKS3DCtrlEvents_Event
    {
    }

    public partial class KS3DCtrlClass
    {
        [DispId(1)]
        public virtual extern double DataFactor { get; set; }
        [DispId(46)]
        public virtual extern bool TextDrawMode { get; set; }
        [DispId(49)]
        public virtual extern bool AntiAlias { get; set; }
        [DispId(54)]
        public virtual extern bool SelectAppendMode { get; set; }

        public virtual extern event _DKS3DCtrlEvents_KeyPressEventHandler KeyPress;
        public virtual extern event _DKS3DCtrlEvents_KeyDownEventHandler KeyDown;
        public virtual extern event _DKS3DCtrlEvents_KeyUpEventHandler KeyUp;
        public virtual extern event _DKS3DCtrlEvents_DblClickEventHandler DblClick;
        public virtual extern event _DKS3DCtrlEvents_OnButtonDownEventHandler OnButtonDown;
        public virtual extern event _DKS3DCtrlEvents_OnMouseMoveEventHandler OnMouseMove;
        public virtual extern event _DKS3DCtrlEvents_OnButtonUpEventHandler OnButtonUp;
        public virtual extern event _DKS3DCtrlEvents_OnMouseWheelEventHandler OnMouseWheel;
    }

    internal sealed partial class _DKS3DCtrlEvents_EventProvider
    {
        event _DKS3DCtrlEvents_KeyPressEventHandler _DKS3DCtrlEvents_Event.KeyPress { add { add_KeyPress(value); } remove { remove_KeyPress(value); } }
        event _DKS3DCtrlEvents_KeyDownEventHandler _DKS3DCtrlEvents_Event.KeyDown { add { add_KeyDown(value); } remove { remove_KeyDown(value); } }
        event _DKS3DCtrlEvents_KeyUpEventHandler _DKS3DCtrlEvents_Event.KeyUp { add { add_KeyUp(value); } remove { remove_KeyUp(value); } }
        event _DKS3DCtrlEvents_DblClickEventHandler _DKS3DCtrlEvents_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
        event _DKS3DCtrlEvents_OnButtonDownEventHandler _DKS3DCtrlEvents_Event.OnButtonDown { add { add_OnButtonDown(value); } remove { remove_OnButtonDown(value); } }
        event _DKS3DCtrlEvents_OnMouseMoveEventHandler _DKS3DCtrlEvents_Event.OnMouseMove { add { add_OnMouseMove(value); } remove { remove_OnMouseMove(value); } }
        event _DKS3DCtrlEvents_OnButtonUpEventHandler _DKS3DCtrlEvents_Event.OnButtonUp { add { add_OnButtonUp(value); } remove { remove_OnButtonUp(value); } }
        event _DKS3DCtrlEvents_OnMouseWheelEventHandler _DKS3DCtrlEvents_Event.OnMouseWheel { add { add_OnMouseWheel(value); } remove { remove_OnMouseWheel(value); } }

        /// <summary>
        /// 残っているシンクを全て Unadvise し、接続ポイントを解放します (Dispose から呼ばれます)。
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null) return;
                foreach (_DKS3DCtrlEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
