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
    /// Shows a form beside a stand-in module on loopback, as a user would use it: controls are
    /// found by name, buttons pressed, text read back, and each message box that opens is answered
    /// and its caption kept.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public readonly Module Module = new Module();
        public readonly Form Form;
        public readonly List<string> MessageBoxes = new List<string>();
        readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();

        public FormDriver(Form form)
        {
            Module.Start();
            Form = form;
            answer.Interval = 20;
            answer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open != Form)
                    {
                        MessageBoxes.Add(open.Text);
                        open.Close();
                    }
                }
            };
            answer.Start();
            Form.Show();
            Pump(100);
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public void Type(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        public void Press(string name)
        {
            Get<Button>(name).PerformClick();
            Pump(50);
        }

        public void Connect()
        {
            Type("TB_IPAddress_0", "127");
            Type("TB_IPAddress_1", "0");
            Type("TB_IPAddress_2", "0");
            Type("TB_IPAddress_3", "1");
            Press("B_Connect");
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Pumps until the condition holds, for at most ten seconds.</summary>
        public static bool PumpUntil(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
                Pump(20);
            return condition();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Close();
            Pump(50);
            answer.Dispose();
            Module.Stop();
        }
    }
}
