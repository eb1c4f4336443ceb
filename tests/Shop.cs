using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests drive forms and share one database file: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// What the tests of the shop's screens share: a fresh database made from 007_part/xiyi_db.sql,
    /// the message boxes a screen shows (answered and recorded instead of waiting for a click), and
    /// reflection on a form's private controls and handlers.
    /// </summary>
    public static class Shop
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>Texts of the message boxes (and the program's own, FrmTiShi) shown since the last Reset.</summary>
        public static readonly List<string> Boxes = new List<string>();

        /// <summary>How the next message boxes are answered, in order; then OK.</summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        private static Timer boxTimer;

        static Shop()
        {
            // Mono, in a second AppDomain such as xunit's: System.Web's first use (a SOAP proxy, e.g.
            // the network edition's AppService) swaps ConfigurationManager over to web.config, and
            // AppSettings comes back empty. The swap is made here once and undone.
            FieldInfo system = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            object own = system == null ? null : system.GetValue(null);
            Type.GetType("System.Web.HttpRuntime, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a").GetProperty("AppDomainAppPath").GetValue(null, null);
            if (system != null) system.SetValue(null, own);
        }

        /// <summary>Deletes the shop database, so that the next connection makes it anew from the schema.</summary>
        public static void Reset()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xiyi_db.config"));
            Boxes.Clear();
            Answers.Clear();
            if (boxTimer == null)
            {
                boxTimer = new Timer { Interval = 100 };
                boxTimer.Tick += delegate { AnswerBoxes(); };
                boxTimer.Start();
            }
        }

        private static void AnswerBoxes()
        {
            foreach (Form f in new List<Form>(OpenForms()))
            {
                if (f.GetType().Name != "MessageBoxForm" && !(f is 洗衣收银软件普及版.FrmTiShi)) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                Boxes.Add(f is 洗衣收银软件普及版.FrmTiShi ? ((洗衣收银软件普及版.FrmTiShi)f).ValueData : text == null ? f.Text : (string)text.GetValue(f));
                f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                f.Close();
            }
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        /// <summary>Lets the forms handle what is queued (loads, timers, message boxes).</summary>
        public static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static T Get<T>(object form, string field)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, field);
        }

        /// <summary>Runs an event handler of the form as a click would.</summary>
        public static void Click(object form, string handler)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(handler, Any | BindingFlags.DeclaredOnly);
                if (m == null) continue;
                m.Invoke(form, new object[] { null, EventArgs.Empty });
                return;
            }
            throw new MissingMethodException(form.GetType().Name, handler);
        }
    }
}
