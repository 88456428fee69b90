/*
 * COM の 3D コントロールを作れないとき (Mono や未登録の環境) に、stubs/ZenriRa3D のスタンドイン
 * ZenriRa3DStandIn.ZenriRa3DControl を ocx として載せる部分です。Windows で COM コントロールが作れれば
 * AxHost の通常の処理のままです。スタンドインのときは AxHost が ActiveX 用に置き換えているウィンドウ処理を
 * Control 本来の処理で行い、空白の領域を表示して、マウス・キー操作をコントロールのイベントとして送ります。
 */
namespace AxZenriRa
{
    using System;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Windows.Forms;

    public partial class AxSELVODOR3DCtrlEx
    {
        /// <summary>COM コントロールの代わりに載せたスタンドイン (COM のときは null)</summary>
        private ZenriRa3DStandIn.ZenriRa3DControl standIn;

        private static readonly bool comAvailable = Environment.OSVersion.Platform == PlatformID.Win32NT && Type.GetType("Mono.Runtime") == null;

        private bool UseStandIn { get { return standIn != null || !comAvailable; } }

        protected override void CreateHandle()
        {
            if (standIn == null && comAvailable)
            {
                try
                {
                    base.CreateHandle();
                    return;
                }
                catch (Exception)
                {
                    if (IsHandleCreated) throw;
                }
            }
            if (standIn == null)
            {
                standIn = new ZenriRa3DStandIn.ZenriRa3DControl();
                ocx = standIn;
                eventMulticaster = new AxSELVODOR3DCtrlExEventMulticaster(this);
                Control c = this;
                c.MouseDown += (s, e) => eventMulticaster.OnButtonDown(Button(e.Button), e.X, e.Y, KeyState());
                c.MouseUp += (s, e) => eventMulticaster.OnButtonUp(Button(e.Button), e.X, e.Y, KeyState());
                c.MouseMove += (s, e) => eventMulticaster.OnMouseMove(e.X, e.Y, KeyState());
                c.MouseWheel += (s, e) => eventMulticaster.OnMouseWheel((short)e.Delta, Button(e.Button), e.X, e.Y, KeyState());
                c.DoubleClick += (s, e) => eventMulticaster.DblClick();
                c.KeyDown += (s, e) => { short k = (short)e.KeyCode; eventMulticaster.KeyDown(ref k, (short)((e.Shift ? 1 : 0) | (e.Control ? 2 : 0) | (e.Alt ? 4 : 0))); };
                c.KeyUp += (s, e) => { short k = (short)e.KeyCode; eventMulticaster.KeyUp(ref k, (short)((e.Shift ? 1 : 0) | (e.Control ? 2 : 0) | (e.Alt ? 4 : 0))); };
                c.KeyPress += (s, e) => { short k = (short)e.KeyChar; eventMulticaster.KeyPress(ref k); e.KeyChar = (char)k; };
                c.SizeChanged += (s, e) => standIn.ClientSize = c.ClientSize;
                standIn.Invalidated += (s, e) => c.Invalidate();
            }
            ControlBase.CreateHandle(this);
            standIn.ClientSize = ((Control)this).ClientSize;
        }

        private static short Button(MouseButtons b)
        {
            return (short)((b & MouseButtons.Left) != 0 ? 1 : (b & MouseButtons.Right) != 0 ? 2 : (b & MouseButtons.Middle) != 0 ? 3 : 0);
        }

        private static short KeyState()
        {
            Keys k = Control.ModifierKeys;
            return (short)(((k & Keys.Shift) != 0 ? 4 : 0) | ((k & Keys.Control) != 0 ? 8 : 0));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            if (UseStandIn) ControlBase.OnHandleCreated(this, e); else base.OnHandleCreated(e);
        }

        protected override void SetVisibleCore(bool value)
        {
            if (UseStandIn) ControlBase.SetVisibleCore(this, value); else base.SetVisibleCore(value);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (UseStandIn) ControlBase.OnLostFocus(this, e); else base.OnLostFocus(e);
        }

        protected override bool IsInputChar(char charCode)
        {
            return UseStandIn ? ControlBase.IsInputChar(this, charCode) : base.IsInputChar(charCode);
        }

        protected override bool ProcessMnemonic(char charCode)
        {
            return UseStandIn ? ControlBase.ProcessMnemonic(this, charCode) : base.ProcessMnemonic(charCode);
        }

        public override bool PreProcessMessage(ref Message msg)
        {
            return UseStandIn ? ControlBase.PreProcessMessage(this, ref msg) : base.PreProcessMessage(ref msg);
        }

        protected override void WndProc(ref Message m)
        {
            if (UseStandIn) ControlBase.WndProc(this, ref m); else base.WndProc(ref m);
        }

        /// <summary>
        /// AxHost が上書きしている Control の処理を、上書き前の Control の実装で呼ぶための入口
        /// (仮想呼び出しでなく Control のメソッドを直接 call する小さな動的メソッド)。
        /// </summary>
        private static class ControlBase
        {
            internal delegate bool RefMessageFunc(Control c, ref Message m);
            internal delegate void RefMessageAction(Control c, ref Message m);

            internal static readonly Action<Control> CreateHandle = Make<Action<Control>>("CreateHandle");
            internal static readonly Action<Control, EventArgs> OnHandleCreated = Make<Action<Control, EventArgs>>("OnHandleCreated", typeof(EventArgs));
            internal static readonly Action<Control, bool> SetVisibleCore = Make<Action<Control, bool>>("SetVisibleCore", typeof(bool));
            internal static readonly Action<Control, EventArgs> OnLostFocus = Make<Action<Control, EventArgs>>("OnLostFocus", typeof(EventArgs));
            internal static readonly Func<Control, char, bool> IsInputChar = Make<Func<Control, char, bool>>("IsInputChar", typeof(char));
            internal static readonly Func<Control, char, bool> ProcessMnemonic = Make<Func<Control, char, bool>>("ProcessMnemonic", typeof(char));
            internal static readonly RefMessageFunc PreProcessMessage = Make<RefMessageFunc>("PreProcessMessage", typeof(Message).MakeByRefType());
            internal static readonly RefMessageAction WndProc = Make<RefMessageAction>("WndProc", typeof(Message).MakeByRefType());

            private static T Make<T>(string name, params Type[] args) where T : class
            {
                MethodInfo mi = typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
                Type[] prms = new Type[args.Length + 1];
                prms[0] = typeof(Control);
                args.CopyTo(prms, 1);
                DynamicMethod dm = new DynamicMethod("Control_" + name, mi.ReturnType, prms, typeof(AxSELVODOR3DCtrlEx).Module, true);
                ILGenerator il = dm.GetILGenerator();
                for (int i = 0; i < prms.Length; i++) il.Emit(OpCodes.Ldarg, (short)i);
                il.Emit(OpCodes.Call, mi);
                il.Emit(OpCodes.Ret);
                return dm.CreateDelegate(typeof(T)) as T;
            }
        }
    }
}
