using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CounterModule;
using Xunit;

// The forms share Mono's one Windows Forms driver and the stand-in's fixed ports.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CallaLor.Tests
{
    /// <summary>
    /// Runs a form in its own message loop, as the program's Main does, beside a stand-in module
    /// on loopback, and uses it as a user would: controls are found by name, buttons pressed and
    /// text read back on the form's thread. Each message box that opens is answered and its
    /// caption kept.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public readonly Module Module = new Module();
        readonly List<string> messageBoxes = new List<string>();
        readonly Thread thread;
        Form form;

        public FormDriver(Func<Form> create)
        {
            Module.Start();
            ManualResetEvent shown = new ManualResetEvent(false);
            thread = new Thread(delegate ()
            {
                form = create();
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
                answer.Interval = 20;
                answer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (open != form)
                        {
                            lock (messageBoxes)
                                messageBoxes.Add(open.Text);
                            open.Close();
                        }
                    }
                };
                answer.Start();
                form.Shown += delegate { shown.Set(); };
                Application.Run(form);
                answer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.WaitOne();
        }

        public string[] MessageBoxes
        {
            get { lock (messageBoxes) return messageBoxes.ToArray(); }
        }

        T On<T>(string name, Func<Control, T> read)
        {
            return (T)form.Invoke(new Func<T>(() => read(form.Controls.Find(name, true)[0])));
        }

        public string Text(string name)
        {
            return On(name, c => c.Text);
        }

        public bool Enabled(string name)
        {
            return On(name, c => c.Enabled);
        }

        public bool Checked(string name)
        {
            return On(name, c => ((CheckBox)c).Checked);
        }

        public void Type(string name, string text)
        {
            On(name, c => c.Text = text);
        }

        public void Check(string name, bool check)
        {
            On(name, c => c is RadioButton ? ((RadioButton)c).Checked = check : ((CheckBox)c).Checked = check);
        }

        public void Choose(string name, int index)
        {
            On(name, c => ((ComboBox)c).SelectedIndex = index);
        }

        public void Press(string name)
        {
            On(name, c => { ((Button)c).PerformClick(); return 0; });
        }

        public void Connect()
        {
            Type("TB_IPAddress_0", "127");
            Type("TB_IPAddress_1", "0");
            Type("TB_IPAddress_2", "0");
            Type("TB_IPAddress_3", "1");
            Press("B_Connect");
        }

        /// <summary>Closes the window as its close box would, and waits for its loop to end.</summary>
        public void Close()
        {
            if (thread.IsAlive)
                form.Invoke(new MethodInvoker(form.Close));
            thread.Join(10000);
        }

        /// <summary>Waits until the condition holds, for at most ten seconds.</summary>
        public static bool WaitUntil(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
                Thread.Sleep(20);
            return condition();
        }

        public void Dispose()
        {
            Close();
            Module.Stop();
        }
    }
}
