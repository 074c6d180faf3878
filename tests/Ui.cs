using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System_Controller;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace System_Controller.Tests
{
    /// <summary>
    /// Runs the program's window on one STA thread with its message loop, as Program does, and
    /// lets a test act on it from outside: Run marshals onto the window's thread, Get/Call reach
    /// private members, and message boxes are answered and recorded in Messages.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        static Thread thread;
        static Form host;
        static readonly object gate = new object();

        public Main Main;
        /// <summary>Text of every message box shown, in order.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The answer a Yes/No message box gets.</summary>
        public DialogResult Answer = DialogResult.Yes;
        System.Windows.Forms.Timer closer;

        public Ui()
        {
            lock (gate)
            {
                if (thread == null)
                {
                    // Mono's file dialog remembers its last folder, and a folder that is gone breaks
                    // it: the tests' own home (test.runsettings) starts without that memory.
                    string home = Environment.GetEnvironmentVariable("HOME") ?? "";
                    if (home.EndsWith("system-controller-tests")) File.Delete(Path.Combine(home, ".mono/mwf_config"));
                    var ready = new ManualResetEvent(false);
                    thread = new Thread(() =>
                    {
                        host = new Form { ShowInTaskbar = false };
                        var h = host.Handle;
                        ready.Set();
                        Application.Run();
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    ready.WaitOne();
                }
            }
            Run(() =>
            {
                Main = new Main();
                Main.Show();
                closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) => CloseBoxes();
                closer.Start();
            });
            Pump(300);
        }

        void CloseBoxes()
        {
            foreach (Form f in new List<Form>(EnumForms()))
            {
                if (!f.GetType().Name.Contains("MessageBox")) continue;
                string text = f.Text;
                foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (fi.FieldType == typeof(string) && fi.GetValue(f) is string s && s.Length > 0 && s != f.Text) { text = s; break; }
                }
                Messages.Add(text);
                bool yesNo = false;
                foreach (Control c in f.Controls) if (c is Button && c.Text.Contains("Yes")) yesNo = true;
                f.DialogResult = yesNo ? Answer : DialogResult.OK;
            }
        }

        static IEnumerable<Form> EnumForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        public void Run(Action a)
        {
            Exception err = null;
            host.Invoke(new Action(() => { try { a(); } catch (Exception e) { err = e; } }));
            if (err != null) throw new Exception("on the UI thread: " + err.Message, err);
        }

        public T Run<T>(Func<T> f)
        {
            T r = default(T);
            Run(() => { r = f(); });
            return r;
        }

        /// <summary>Lets the window's thread work (timers, BeginInvoke) for ms milliseconds.</summary>
        public void Pump(int ms)
        {
            Thread.Sleep(ms);
            Run(() => { });
        }

        /// <summary>Waits until cond (checked on the UI thread) holds, up to ms milliseconds.</summary>
        public bool WaitFor(Func<bool> cond, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (Run(cond)) return true;
                Thread.Sleep(50);
            }
            return Run(cond);
        }

        /// <summary>A private field of o (Main by default), such as a control.</summary>
        public T Get<T>(string name, object o = null)
        {
            o = o ?? Main;
            FieldInfo fi = o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return (T)fi.GetValue(o);
        }

        /// <summary>Calls a private method of Main (or of o) on the UI thread.</summary>
        public object Call(string name, params object[] args) { return CallOn(Main, name, args); }

        public object CallOn(object o, string name, params object[] args)
        {
            return Run(() =>
            {
                foreach (MethodInfo m in o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (m.Name == name && m.GetParameters().Length == args.Length)
                    {
                        try { return m.Invoke(o, args); }
                        catch (TargetInvocationException e) { throw e.InnerException; }
                    }
                }
                throw new MissingMethodException(o.GetType().Name, name);
            });
        }

        /// <summary>Clicks a menu item or a button as the user does.</summary>
        public void Click(string name)
        {
            object c = Get<object>(name);
            Run(() =>
            {
                if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
                else if (c is Button) ((Button)c).PerformClick();
                else c.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            });
        }

        /// <summary>Focuses control c and posts a key down and up to it: the key takes the window's message loop, as a user's does.</summary>
        public void Press(Control c, Keys key)
        {
            Type x = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI"), msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            MethodInfo post = x.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            Run(() =>
            {
                c.Focus();
                foreach (int m in new[] { 0x100, 0x101 }) post.Invoke(null, new object[] { c.Handle, Enum.ToObject(msg, m), (IntPtr)(int)key, IntPtr.Zero });
            });
            Pump(200);
        }

        public void Dispose()
        {
            Run(() =>
            {
                closer.Stop();
                foreach (Form f in new List<Form>(EnumForms())) if (f != host && f != Main) f.Hide();
                Main.Close();
                Main.Dispose();
            });
        }
    }
}
