using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Repli.Tests
{
    /// <summary>
    /// Runs each test in a fresh temporary working folder, where Repli keeps messages.txt and the
    /// stand-in keeps phone/.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        private readonly string oldFolder = Directory.GetCurrentDirectory();
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected FormTest()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            Directory.SetCurrentDirectory(oldFolder);
            Directory.Delete(folder, true);
        }

        /// <summary>Creates and shows Form1 as Program.Main does.</summary>
        protected static Form1 Start()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Runs the message loop until the condition holds or five seconds pass.</summary>
        protected static bool Pump(Func<bool> until)
        {
            var watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return until();
        }

        /// <summary>Drops a text into phone/inbox and waits until the stand-in has taken it.</summary>
        protected static bool Receive(string file, string address, string name, string body)
        {
            string path = Path.Combine("phone", "inbox", file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, new[] { address, name, body });
            return Pump(() => !File.Exists(path));
        }

        protected static string[] Sent()
        {
            string path = Path.Combine("phone", "sent.txt");
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
