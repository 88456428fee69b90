/*
 * 3D コントロール (SELVODOR3DCtrlEx) のイベント側の残り: イベントを .NET の event として見せる
 * _DFKS3DCtrlExEvents_Event、コクラスのインターフェイス SELVODOR3DCtrlEx、コクラスの event 宣言、
 * _DFKS3DCtrlExEvents_EventProvider の event 実装と終了処理 (Finalize)。
 */
namespace ZenriRa
{
    using System;
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(_DFKS3DCtrlExEvents), typeof(_DFKS3DCtrlExEvents_EventProvider))]
    [TypeLibType((short)16)]
    [ComVisible(false)]
    public interface _DFKS3DCtrlExEvents_Event
    {
        event _DFKS3DCtrlExEvents_KeyPressEventHandler KeyPress;
        event _DFKS3DCtrlExEvents_KeyDownEventHandler KeyDown;
        event _DFKS3DCtrlExEvents_KeyUpEventHandler KeyUp;
        event _DFKS3DCtrlExEvents_DblClickEventHandler DblClick;
        event _DFKS3DCtrlExEvents_OnButtonDownEventHandler OnButtonDown;
        event _DFKS3DCtrlExEvents_OnMouseMoveEventHandler OnMouseMove;
        event _DFKS3DCtrlExEvents_OnButtonUpEventHandler OnButtonUp;
        event _DFKS3DCtrlExEvents_OnMouseWheelEventHandler OnMouseWheel;
    }

    /// <summary>
    /// コクラスの既定インターフェイス。new SELVODOR3DCtrlEx() は SELVODOR3DCtrlExClass を作ります。
    /// </summary>
    [ComImport]
    [Guid("747F8FAB-8E9F-420A-B0E9-D8982286EAAE")]
    [CoClass(typeof(SELVODOR3DCtrlExClass))]
    public interface SELVODOR3DCtrlEx : _DFKS3DCtrlEx, _DFKS3DCtrlExEvents_Event
    {
    }

    public partial class SELVODOR3DCtrlExClass
    {
        public virtual extern event _DFKS3DCtrlExEvents_KeyPressEventHandler KeyPress;
        public virtual extern event _DFKS3DCtrlExEvents_KeyDownEventHandler KeyDown;
        public virtual extern event _DFKS3DCtrlExEvents_KeyUpEventHandler KeyUp;
        public virtual extern event _DFKS3DCtrlExEvents_DblClickEventHandler DblClick;
        public virtual extern event _DFKS3DCtrlExEvents_OnButtonDownEventHandler OnButtonDown;
        public virtual extern event _DFKS3DCtrlExEvents_OnMouseMoveEventHandler OnMouseMove;
        public virtual extern event _DFKS3DCtrlExEvents_OnButtonUpEventHandler OnButtonUp;
        public virtual extern event _DFKS3DCtrlExEvents_OnMouseWheelEventHandler OnMouseWheel;
    }

    internal sealed partial class _DFKS3DCtrlExEvents_EventProvider
    {
        event _DFKS3DCtrlExEvents_KeyPressEventHandler _DFKS3DCtrlExEvents_Event.KeyPress { add { add_KeyPress(value); } remove { remove_KeyPress(value); } }
        event _DFKS3DCtrlExEvents_KeyDownEventHandler _DFKS3DCtrlExEvents_Event.KeyDown { add { add_KeyDown(value); } remove { remove_KeyDown(value); } }
        event _DFKS3DCtrlExEvents_KeyUpEventHandler _DFKS3DCtrlExEvents_Event.KeyUp { add { add_KeyUp(value); } remove { remove_KeyUp(value); } }
        event _DFKS3DCtrlExEvents_DblClickEventHandler _DFKS3DCtrlExEvents_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
        event _DFKS3DCtrlExEvents_OnButtonDownEventHandler _DFKS3DCtrlExEvents_Event.OnButtonDown { add { add_OnButtonDown(value); } remove { remove_OnButtonDown(value); } }
        event _DFKS3DCtrlExEvents_OnMouseMoveEventHandler _DFKS3DCtrlExEvents_Event.OnMouseMove { add { add_OnMouseMove(value); } remove { remove_OnMouseMove(value); } }
        event _DFKS3DCtrlExEvents_OnButtonUpEventHandler _DFKS3DCtrlExEvents_Event.OnButtonUp { add { add_OnButtonUp(value); } remove { remove_OnButtonUp(value); } }
        event _DFKS3DCtrlExEvents_OnMouseWheelEventHandler _DFKS3DCtrlExEvents_Event.OnMouseWheel { add { add_OnMouseWheel(value); } remove { remove_OnMouseWheel(value); } }

        /// <summary>
        /// 残っているシンクを全て Unadvise し、接続ポイントを解放します (Dispose から呼ばれます)。
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (_DFKS3DCtrlExEvents_SinkHelper helper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
