using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PQA.Tests
{
    /// <summary>
    /// Runs test bodies on an STA thread, as the program's Main does, and reads the forms'
    /// private fields.
    /// </summary>
    internal static class Ui
    {
        /// <summary>The folder of the files the tests write.</summary>
        public static readonly string Dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PQA.Tests");

        /// <summary>
        /// Under the test host, Application.StartupPath is the host's folder, not this one: the
        /// files that ship beside the program are copied there, fresh for every run.
        /// </summary>
        static Ui()
        {
            // Mono's file dialog can hang on a folder full of pictures, so the tests keep their
            // files in a folder of their own, emptied for every run.
            if (System.IO.Directory.Exists(Dir))
                System.IO.Directory.Delete(Dir, true);
            System.IO.Directory.CreateDirectory(Dir);
            string from = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string name in new[] { "MyConfig.INI", "logo.jpg", "language_zh.xml" })
                System.IO.File.Copy(System.IO.Path.Combine(from, name), System.IO.Path.Combine(Application.StartupPath, name), true);
            // The program has one main window a run, the tests many: on a machine without
            // language.xml the run begins with a first start, which writes it when its window
            // closes, and goes on as a later start does.
            if (!System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "language.xml")))
            {
                Thread first = new Thread(() =>
                {
                    Form_main main = new Form_main();
                    main.Shown += (s, e) => main.BeginInvoke(new Action(main.Close));
                    Application.Run(main);
                });
                first.SetApartmentState(ApartmentState.STA);
                first.Start();
                first.Join();
                Language.bExistEnXml = true;
                Language.xmlWriter = null;
                ((System.Xml.XmlDocument)typeof(Language).GetField("writtenDoc", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).RemoveAll();
            }
        }

        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("The UI thread still runs after 2 minutes.");
            if (error != null)
                throw new Exception("UI thread failed: " + error.Message, error);
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo method = owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method.Invoke(owner, args);
        }

        private static readonly System.Collections.Generic.HashSet<Form> seen = new System.Collections.Generic.HashSet<Form>();

        /// <summary>
        /// Mono shows a dialog before its Load has run: a dialog counts as ready from the second
        /// look (a timer tick later) that finds it shown.
        /// </summary>
        public static bool Ready(Form form)
        {
            if (!form.Visible || form.IsDisposed)
                return false;
            return !seen.Add(form);
        }

        /// <summary>Clicks the ribbon button held in field name of form, as the user does.</summary>
        public static void Click(Form form, string name)
        {
            DevComponents.DotNetBar.ButtonItem button = Field<DevComponents.DotNetBar.ButtonItem>(form, name);
            Assert.True(button.Enabled, name + " is disabled");
            button.RaiseClick();
        }

        /// <summary>
        /// Pumps messages until done() holds, failing after timeoutMs.
        /// </summary>
        public static void WaitFor(Func<bool> done, int timeoutMs = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Lets the message loop run for about ms milliseconds.</summary>
        public static void Pump(int ms = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
