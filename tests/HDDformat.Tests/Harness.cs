using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using HDDformat;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HDDformat.Tests
{
    /// <summary>
    /// Starts Form1 as Program does, on the disks of a devices file that the test writes
    /// (read by the USBLib stand-in), with the Format.com stand-in on PATH.
    /// </summary>
    internal static class Harness
    {
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "hddformat-tests");

        static Harness()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "Format.com"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            // Stubs go first so their Format.com is found before any other. ':' is the Unix list
            // separator.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Directory.CreateDirectory(Dir);
        }

        /// <summary>Writes the devices file, one disk a line ({dir} standing for Dir).</summary>
        public static void Disks(params string[] disks)
        {
            string file = Path.Combine(Dir, "devices.txt");
            // Rewrites the caller's array in place.
            for (int i = 0; i < disks.Length; i++) disks[i] = disks[i].Replace("{dir}", Dir);
            File.WriteAllLines(file, disks);
            Environment.SetEnvironmentVariable("USBLIB_DEVICES", file);
        }

        /// <summary>A blank disk image of 40 MB.</summary>
        public static string Image(string name)
        {
            string path = Path.Combine(Dir, name);
            // 40 << 20 = 41,943,040 bytes of zeros.
            using (FileStream fs = File.Create(path)) fs.SetLength(40 << 20);
            return path;
        }

        public static string BootSector(string image, int offset, int length)
        {
            byte[] sector = new byte[512];
            // Only the first 512 bytes are read, so offset + length must stay within them.
            using (FileStream fs = File.OpenRead(image)) fs.Read(sector, 0, sector.Length);
            return Encoding.ASCII.GetString(sector, offset, length);
        }

        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        public static T Get<T>(Form form, string name)
        {
            // A wrong field name makes GetField return null, which fails here.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Raises a control's own event, as the mouse would.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            // onEvent names a protected method declared on Control, such as "OnClick".
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>Answers the next modal window (SelFormatDlg, MessageBox) once it is shown.</summary>
        public static void Answer(Action<Form> answer)
        {
            // Call this before the step that opens the dialog. ShowDialog blocks, but its message
            // loop still runs this UI-thread timer.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal)
                    {
                        // Disposed first so the answer is given only once.
                        timer.Dispose();
                        answer(f);
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
