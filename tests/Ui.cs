using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CourseGenerator.Tests
{
    /// <summary>
    /// Helpers to drive the forms as a user would: a test runs on its own STA thread, answers the
    /// modal dialogs that the program opens, and reaches the designer's controls by name.
    /// </summary>
    static class Ui
    {
        public static void Run(Action test)
        {
            Exception error = null;
            Thread thread = new Thread(() => {
                try { test(); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(thread.Join(60000), "a dialog was left open");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Runs answer on the next dialog of type T (and, if given, matching which) once it is
        /// shown, from inside its modal loop.
        /// </summary>
        public static void Answer<T>(Action<T> answer, Func<T, bool> which = null) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                T frm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (frm == null) return;
                timer.Dispose();
                answer(frm);
            };
            timer.Start();
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);
        }

        public static void Click(Form frm, string button)
        {
            Field<Button>(frm, button).PerformClick();
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>
        /// Writes a GPX track of (lat, lon, ele, seconds from 06:00) points; a negative time
        /// leaves the point without one.
        /// </summary>
        public static string Gpx(params double[][] pts)
        {
            string file = Path.GetTempFileName() + ".gpx";
            string body = string.Concat(pts.Select(p => string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "<trkpt lat=\"{0}\" lon=\"{1}\"><ele>{2}</ele>{3}</trkpt>\n", p[0], p[1], p[2],
                p[3] < 0 ? "" : "<time>" + new DateTime(2026, 6, 1, 6, 0, 0).AddSeconds(p[3]).ToString("yyyy-MM-ddTHH:mm:ssZ") + "</time>")));
            File.WriteAllText(file, "<?xml version=\"1.0\"?>\n<gpx version=\"1.1\" xmlns=\"http://www.topografix.com/GPX/1/1\"><trk><trkseg>\n" + body + "</trkseg></trk></gpx>\n");
            return file;
        }

        /// <summary>
        /// A main window, shown, holding a four-point course: 0, 111.32, 222.64 and 333.96 m
        /// north, at 100, 110, 105 and 125 m, one point every 40 s.
        /// </summary>
        public static FrmMain Main()
        {
            FrmMain main = new FrmMain();
            main.Show();
            main.OpenGPX(Gpx(new[] { 45.0, 6, 100, 0 }, new[] { 45.001, 6, 110, 40 }, new[] { 45.002, 6, 105, 80 }, new[] { 45.003, 6, 125, 120 }));
            Application.DoEvents();
            return main;
        }
    }
}
