using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LedControl.Tests
{
    // Starts Form2 as Program does and works it through its own controls' events.
    static class Driver
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // The WMI stand-in's device file; none unless a test writes one.
        public static readonly string Devices = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ledcontrol-tests-devices.tsv");

        public static Form2 Start(string culture = "en-US")
        {
            Environment.SetEnvironmentVariable("WMI_Win32_PnPEntity", Devices);
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            var form = new Form2();
            // Mono's NotifyIcon(IContainer) leaves the container out, so the form's Dispose
            // misses the tray icon, and its finalizer then reaches for a display that is gone.
            form.Disposed += (sender, e) => ((NotifyIcon)Field(form, "notifyIcon1")).Dispose();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static object Field(Form2 form, string name)
        {
            return typeof(Form2).GetField(name, Members).GetValue(form);
        }

        public static byte[] Frame(Form2 form)
        {
            return (byte[])((byte[])Field(form, "arrSerialData")).Clone();
        }

        public static void Raise(object component, string eventName, EventArgs e)
        {
            component.GetType().GetMethod("On" + eventName, Members, null, new[] { e.GetType() }, null).Invoke(component, new object[] { e });
        }

        public static void Click(Form2 form, string box)
        {
            Raise(form.Controls[box], "Click", EventArgs.Empty);
        }

        // Lets the window manager and worker threads answer: pumps events until the condition
        // holds, five seconds at most.
        public static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        public static MouseEventArgs LeftButton()
        {
            return new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
        }

        // Each placeholder image is one flat colour of its own.
        public static void AssertShows(string image, Image shown)
        {
            var expected = (Bitmap)Properties.Resources.ResourceManager.GetObject(image);
            Assert.Equal(expected.GetPixel(0, 0), ((Bitmap)shown).GetPixel(0, 0));
        }

        public static void AssertShows(string image, Form2 form, string box)
        {
            AssertShows(image, ((PictureBox)form.Controls[box]).Image);
        }
    }
}
