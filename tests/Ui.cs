using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLL;
using BLL.LicService;
using BLL.WebService;
using Xunit;

// The BLL keeps the login and the licences in static fields, as the larger program does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// What the tests share: a store of their own for the web service stand-ins, closing the
    /// message boxes that a call shows, reaching a form's parts and catching what is printed.
    /// </summary>
    static class Ui
    {
        /// <summary>Points both stand-ins at a new, empty data folder, so they start from the seed.</summary>
        public static string FreshStore()
        {
            string dir = NewFolder();
            SysConfigInfo._BnsSysConfig = new BnsSysConfig { DataFolder = dir };
            LicenseInfo._BnsLicense = new BnsLicense { DataFolder = dir };
            return dir;
        }

        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "security-tests", Guid.NewGuid().ToString("N"))).FullName;
        }

        /// <summary>Runs the action, closing each message box it shows from a timer; gives their texts.</summary>
        public static List<string> Boxes(Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>What the action writes to standard output (the Office stand-ins' printer).</summary>
        public static string[] Printed(Action action)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Puts a template into the 模板 folder beside the host program, where the program's
        /// installer would; it is removed again on Dispose.
        /// </summary>
        public static IDisposable Template(string name, string source = null)
        {
            string file = Path.Combine(Application.StartupPath, "模板", name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            if (source == null) File.WriteAllText(file, "");
            else File.Copy(source, file, true);
            return new Removal(file);
        }

        private sealed class Removal : IDisposable
        {
            private readonly string file;

            public Removal(string file)
            {
                this.file = file;
            }

            public void Dispose()
            {
                File.Delete(file);
            }
        }
    }
}
