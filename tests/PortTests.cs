/*
 * Checks how Form2 picks its serial port from the device list and what it sends over that port.
 * Tests write device rows into the shared Driver.Devices file, which Start points the form's
 * device query at. Dispose deletes the file after each test, so the next test starts with no
 * devices. Controller runs a python process on a serial port and hands back, in order, each frame
 * that process reports receiving.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static LedControl.Tests.Driver;

namespace LedControl.Tests
{
    public class PortTests : IDisposable
    {
        /// <summary>
        /// One device row with four tab-separated cells matching the header written by
        /// WriteDevices; {0} is the port name and {1} the last character of the device ID, so
        /// Format(CH340, "COM7", 7) gives name "USB-SERIAL CH340 (COM7)", class Ports and an ID
        /// ending in "&amp;7".
        /// </summary>
        const string CH340 = "USB-SERIAL CH340 ({0})\twch.cn\tPorts\tUSB\\VID_1A86&PID_7523\\5&2B5A2E1&0&{1}";

        /// <summary>
        /// The first line holds the property names, and each row is one device; calling it with no
        /// rows leaves a file with no devices.
        /// </summary>
        static void WriteDevices(params string[] rows)
        {
            File.WriteAllLines(Devices, new[] { "Name\tManufacturer\tPNPClass\tPNPDeviceID" }.Concat(rows));
        }

        public void Dispose()
        {
            File.Delete(Devices);
        }

        [Fact]
        public void TheLastCh340PortWhoseIdEndsIn3Or7IsChosenAndWithoutOneNothingIsSent()
        {
            // Each row differs from the matching ones in one way: class USB instead of Ports, a
            // different name and maker, an ID ending in 5, and a row with only a Name cell, whose
            // other properties come back null.
            var others = new[]
            {
                "USB-SERIAL CH340 (COM1)\twch.cn\tUSB\tUSB\\VID_1A86&PID_7523\\5&2B5A2E1&0&3",
                "Communications Port (COM2)\t(Standard port types)\tPorts\tACPI\\PNP0501\\3",
                string.Format(CH340, "COM5", 5),
                "Bluetooth link (COM4)",
            };
            // COM3 and COM7 both match and COM7 comes later, so the assertion pins down that the
            // last match wins.
            WriteDevices(others.Concat(new[] { string.Format(CH340, "COM3", 3), string.Format(CH340, "COM7", 7) }).ToArray());
            using (var form = Start())
            {
                Assert.Equal("COM7", Field(form, "portName"));
            }

            WriteDevices(others);
            using (var form = Start())
            {
                // With no matching device the port name is the empty string, yet a mode click
                // still writes the new mode into byte 1 of the frame.
                Assert.Equal("", Field(form, "portName"));
                Click(form, "pictureBox_HuXi");
                Assert.Equal(2, Frame(form)[1]);
            }
        }

        [Fact]
        public void EveryFrameReachesTheControllerAsFiveBytes()
        {
            // The controller is started before the form, and this test writes no device row
            // itself; the controller process is given the device file's path. The using order
            // disposes the form first.
            using (var controller = new Controller("COM3"))
            using (var form = Start())
            {
                Click(form, "pictureBox_XunHuan");
                Click(form, "pictureBox_SpeedAdd");
                Click(form, "pictureBox_BrightnessSub");
                // The first frame is the one sent at start-up. Each click changes one byte and the
                // checksum follows: XunHuan sets mode 3 (FA+3+3+3=0x103, so 03); SpeedAdd turns
                // byte 3 from 03 to 02; BrightnessSub turns byte 2 from 03 to 04 (FA+3+4+2=0x103,
                // so 03).
                Assert.Equal(new[] { "FA 01 03 03 01", "FA 03 03 03 03", "FA 03 03 02 02", "FA 03 04 02 03" },
                    Enumerable.Range(0, 4).Select(i => controller.NextFrame()));

                // Unplugged during a frame: the write fails, and the port is closed all the same.
                var port = (SerialPort)Field(form, "sp");
                // Spins until the form opens the port for the next frame, then kills the
                // controller so that frame's write fails.
                var unplug = new Thread(() => { while (!port.IsOpen) { } controller.Dispose(); });
                unplug.Start();
                // The failure surfaces through the reflective call in Raise, so any exception type
                // is accepted.
                Assert.ThrowsAny<Exception>(() => Click(form, "pictureBox_HuXi"));
                unplug.Join();
                Assert.False(port.IsOpen);
                // A further click with the controller gone must not throw.
                Click(form, "pictureBox_CaiHong");
            }
        }

        [Fact]
        public void ADeviceChangeRescansForTheController()
        {
            using (var form = Start())
            {
                Assert.Equal("", Field(form, "portName"));
                WriteDevices(string.Format(CH340, "COM3", 3));
                DeviceChange(form, Form2.DBT_DEVICEARRIVAL);
                // The rescan finishes asynchronously, so the test pumps events until the name
                // appears.
                WaitFor(() => (string)Field(form, "portName") == "COM3");
                Assert.Equal("COM3", Field(form, "portName"));

                // Only the header is written, so the rescan finds no devices and the name goes
                // back to empty.
                WriteDevices();
                DeviceChange(form, Form2.DBT_DEVICE_REMOVE_COMPLETE);
                WaitFor(() => (string)Field(form, "portName") == "");
                Assert.Equal("", Field(form, "portName"));
            }
        }

        /// <summary>
        /// Builds a device-change message with the event type in WParam and hands it straight to
        /// the protected WndProc by reflection, without the system sending anything.
        /// </summary>
        static void DeviceChange(Form2 form, int eventType)
        {
            var message = Message.Create(form.Handle, Form2.WM_DEVICE_CHANGE, (IntPtr)eventType, IntPtr.Zero);
            typeof(Form2).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { message });
        }

        // The LED controller stand-in, stubs/led_controller.py, on a port linked in this folder,
        // which the program opens by the name that the device file gives.
        sealed class Controller : IDisposable
        {
            readonly Process process;
            /// <summary>
            /// Filled by the output reader's thread; the blocking collection lets Next wait for a
            /// line.
            /// </summary>
            readonly BlockingCollection<string> lines = new BlockingCollection<string>();

            public Controller(string port)
            {
                string folder = Path.GetDirectoryName(typeof(Controller).Assembly.Location);
                // The test process also moves to the output folder, the same working directory the
                // python process gets.
                Environment.CurrentDirectory = folder;
                var start = new ProcessStartInfo("python3", "led_controller.py " + port)
                {
                    WorkingDirectory = folder,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                };
                start.EnvironmentVariables["WMI_Win32_PnPEntity"] = Devices;
                process = Process.Start(start);
                // The handler is attached before reading starts so that no line is missed; null
                // data marks the end of the stream and is skipped.
                process.OutputDataReceived += (sender, e) => { if (e.Data != null) lines.Add(e.Data); };
                process.BeginOutputReadLine();
                // Waiting for the start-up line means the controller is running before the
                // constructor returns.
                Assert.StartsWith("LED controller on", Next());
            }

            string Next()
            {
                string line;
                // After 10 seconds with no line, the test fails instead of hanging.
                Assert.True(lines.TryTake(out line, 10000), "no output from the LED controller stand-in");
                return line;
            }

            public string NextFrame()
            {
                string line = Next();
                Assert.EndsWith("checksum ok", line);
                // The first 14 characters are the five bytes as spaced hex pairs, for example "FA
                // 01 03 03 01".
                return line.Substring(0, 14);
            }

            public void Dispose()
            {
                // Process.Kill throws on a process that has already exited, so an exited
                // controller is left alone.
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit();
                }
            }
        }
    }
}
