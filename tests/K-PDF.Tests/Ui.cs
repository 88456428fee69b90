using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace KPdf.Tests
{
    /// <summary>
    /// One WinForms thread for all tests; Run executes on it (modal dialogs run their own loop there).
    /// </summary>
    internal static class Ui
    {
        private static Form host;

        public static void Run(Action action)
        {
            if (host == null)
            {
                var ready = new ManualResetEvent(false);
                var thread = new Thread(() =>
                {
                    host = new Form { ShowInTaskbar = false };
                    host.Load += (s, e) => ready.Set();
                    Application.Run(host);
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            host.Invoke((Action)(() => { try { action(); } catch (Exception ex) { error = ex; } }));
            if (error != null) throw new Exception(error.Message, error);
        }
    }

    /// <summary>
    /// Answers the dialogs a command opens, in order: each step names the form (type name, or the
    /// title of a file dialog) and what to do with it. Message boxes are answered by their step or,
    /// when none is waiting, with OK; their texts are kept in Messages.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        private readonly Queue<Tuple<string, Action<Form>>> steps = new Queue<Tuple<string, Action<Form>>>();
        private System.Windows.Forms.Timer timer;
        private readonly HashSet<Form> acting = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();

        /// <summary>Starts answering (call on the UI thread).</summary>
        public void Start()
        {
            timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) => Step();
            timer.Start();
        }

        public Dialogs On(string name, Action<Form> action)
        {
            steps.Enqueue(Tuple.Create(name, action));
            return this;
        }

        public Dialogs Answer(DialogResult result)
        {
            return On("MessageBoxForm", f => f.DialogResult = result);
        }

        public int Pending { get { return steps.Count; } }

        private void Step()
        {
            // the top dialog still waiting for an answer (a dialog being closed has its DialogResult set)
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && f.DialogResult == DialogResult.None && !acting.Contains(f));
            if (form == null) return;
            string name = form.GetType().Name;
            if (name == "MessageBoxForm")
            {
                Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            }
            if (steps.Count > 0 && (steps.Peek().Item1 == name || steps.Peek().Item1 == form.Text))
            {
                // run after this tick: the step may open a nested dialog that the next ticks answer
                Action<Form> action = steps.Dequeue().Item2;
                acting.Add(form);
                form.BeginInvoke((Action)(() =>
                {
                    try { action(form); }
                    catch (Exception ex) { Messages.Add("step failed on " + name + ": " + ex.Message); form.DialogResult = DialogResult.Cancel; }
                    finally { acting.Remove(form); }
                }));
            }
            else
            {
                if (name != "MessageBoxForm") Messages.Add("unexpected dialog " + name + " (" + form.Text + ")");
                form.DialogResult = name == "MessageBoxForm" ? DialogResult.OK : DialogResult.Cancel;
            }
        }

        public void Dispose()
        {
            if (timer == null) return;
            timer.Stop();
            timer.Dispose();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>Fills a file dialog (Mono's FileDialog form) with a path and confirms it.</summary>
        public static void ChooseFile(Form form, string path)
        {
            BindingFlags all = BindingFlags.NonPublic | BindingFlags.Instance;
            object owner = form.GetType().GetFields(all).Select(f => f.GetValue(form)).OfType<FileDialog>().First();
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", all).GetValue(owner)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", all).GetValue(owner)).PerformClick();
        }
    }

    /// <summary>Writes a small one-font PDF: texts at points and straight lines, one page per array.</summary>
    internal static class TestPdf
    {
        public static void Write(string path, params string[] pageContents)
        {
            var objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null };
            var kids = new List<string>();
            foreach (string content in pageContents)
            {
                int page = objs.Count + 1;
                kids.Add(page + " 0 R");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents " + (page + 1) + " 0 R /Resources << /Font << /F1 " + (page + 2) + " 0 R >> >> >>");
                objs.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
                objs.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>");
            }
            objs[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objs.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objs.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objs.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
        }

        public static string Text(double x, double y, string text)
        {
            return "BT /F1 11 Tf " + x + " " + y + " Td (" + text + ") Tj ET ";
        }

        public static string Line(double x1, double y1, double x2, double y2)
        {
            return x1 + " " + y1 + " m " + x2 + " " + y2 + " l S ";
        }
    }
}
