using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Foto_Scanner_New.Tests
{
    /// <summary>
    /// Drives the program as a user would: starts Form1, calls its event handlers, and answers the
    /// modal dialogs they open from a timer that runs inside the dialog's message loop.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static Form1 Start()
        {
            Form1 f = new Form1();
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static object Call(object o, string method, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(method, All).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object o, string handler)
        {
            Call(o, handler, o, EventArgs.Empty);
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, All).GetValue(o);
        }

        /// <summary>When the next dialog of type T (or, for a library dialog, with that title) opens, act on it.</summary>
        public static void OnDialog<T>(Action<T> act, string title = null) where T : Form
        {
            Timer t = new Timer { Interval = 100 };
            int seen = 0;
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (title == null || x.Text == title));
                // Acts once the dialog has been open for a while, so that a library dialog has set itself up.
                if (f == null || ++seen < 3) return;
                t.Stop();
                try
                {
                    act(f);
                }
                finally
                {
                    if (f.Visible) f.Close();
                }
            };
            t.Start();
        }

        public static Button Button(Control form, string text)
        {
            return form.Controls.OfType<Button>().First(b => b.Text == text);
        }

        /// <summary>Answers the file dialog opened by "Foto importieren" with path, or cancels it when path is null.</summary>
        public static void Import(Form1 f, string path)
        {
            OnDialog<Form>(d =>
            {
                if (path == null) { Button(d, "Cancel").PerformClick(); return; }
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                Button(d, "Open").PerformClick();
            }, "Open");
            Click(f, "fotoImportierenToolStripMenuItem_Click");
        }

        /// <summary>Moves the threshold slider to value as the user does.</summary>
        public static void Slide(Form1 f, int value)
        {
            Get<TrackBar>(f, "trackBarThreshold").Value = value;
            Click(f, "trackBarThreshold_Scroll");
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fototest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A PNG page of the given size and background grey with filled grey rectangles on it.</summary>
        public static string Page(string dir, string name, int w, int h, int background, params (Rectangle r, int grey)[] photos)
        {
            string path = Path.Combine(dir, name);
            using (Bitmap bmp = new Bitmap(w, h))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.FromArgb(background, background, background));
                    foreach (var p in photos)
                        using (Brush b = new SolidBrush(Color.FromArgb(p.grey, p.grey, p.grey)))
                            g.FillRectangle(b, p.r);
                }
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        public static string RepoFile(string relative)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, relative))) dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, relative);
        }
    }
}
