using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected FormTest()
        {
            Directory.CreateDirectory(Folder);
            Directory.SetCurrentDirectory(Folder);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            Directory.SetCurrentDirectory(oldFolder);
            Directory.Delete(Folder, true);
        }

        /// <summary>Creates and shows Form1 as Program.Main does.</summary>
        protected static Form1 Start()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
