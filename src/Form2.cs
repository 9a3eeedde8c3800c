/*
 * Drives an LED controller over a serial port from a borderless window with image buttons. The
 * 5-byte frame in arrSerialData is the shared state: byte 0 is a fixed header, byte 1 the mode,
 * byte 2 the brightness code, byte 3 the speed code, and byte 4 a checksum that Send_data rewrites
 * on every send. Each click handler follows the same path: update the matching field, copy it into
 * the frame, call Send_data, then redraw through setPicboxImage or the progress helpers. Send_data
 * opens the port, writes one byte at a time, and closes the port again, so no connection stays
 * open between clicks. The target port name comes from a WMI scan, run at load and again on a
 * background thread whenever Windows reports a device arriving or being removed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;
namespace LedControl
{
    public partial class Form2 : Form
    {

        #region 参数
        /// <summary>
        /// Cleared on every scan; the scan itself stores the result only in portName.
        /// </summary>
        Dictionary<string, string> coms = new Dictionary<string, string>();

        /// <summary>
        /// Reused for every send; its settings are reapplied by openPort before each Open.
        /// </summary>
        SerialPort sp = new SerialPort();
        bool openState = false;

        //发送指令数据缓存区
        byte[] arrSerialData = new byte[5] { 0xFA, 0x01, 0x03, 0x03, 0x00 };

        //USB端口名称
        string portName = string.Empty;
        /// <summary>
        /// Static, so it is shared by all Form2 instances; nothing in this class writes it.
        /// </summary>
        public static string strPortName = string.Empty;

        //Led当前亮度值
        int CurrentBrightness = 3;    //同步缓存在arrSerialData[2]，CurrentBrightness+arrSerialData[2]=6
        const int BrightnessMin = 1;   //缓存arrSerialData[2]的范围5-1
        const int BrightnessMax = 5;   //缓存arrSerialData[2]的范围5-1


        //Led当前速度值
        int CurrentSpeed = 3;         //同步缓存在arrSerialData[3]，CurrentSpeed+arrSerialData[3]=6
        const int SpeedMin = 1;        //缓存arrSerialData[3]的范围5-1
        const int SpeedMax = 5;        //缓存arrSerialData[3]的范围5-1

        //Led当前模式
        int CurrentLedMode = 1;
        /// <summary>
        /// Separate from CurrentLedMode, which is the value the handlers actually read and send.
        /// </summary>
        int LedMode = 3;

        //亮度和速度进度条
        MyProgressBar Myprogress_Bri = new MyProgressBar();
        /// <summary>
        /// These progress objects get their Value set by the +/- handlers but are never added to
        /// Controls; the bars the user sees are the picture boxes set by the setCurrent...VauleShow
        /// methods.
        /// </summary>
        MyProgressBar Myprogress_speed = new MyProgressBar();

        //系统语言
        string systemLanguage;

        //usb设备操作获取device设备名称中的com
        public const int WM_DEVICE_CHANGE = 0x0219;         // Device change
        /// <summary>
        /// Compared against WParam of WM_DEVICE_CHANGE in WndProc; other device-change event types
        /// fall through untouched.
        /// </summary>
        public const int DBT_DEVICEARRIVAL = 0x8000;        // A device has been attached and is now available.
        public const int DBT_DEVICE_REMOVE_COMPLETE = 0x8004;   // A device has been removed. The device is gone.

        /// <summary>
        /// Used only by Form2_MouseDown to hand a left-button press to the system as a caption
        /// drag.
        /// </summary>
        [DllImport("user32.dll")]  //拖动窗体
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Together with HT_CAPTION, this makes Windows act as if the press landed on a title bar,
        /// which this borderless form lacks.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;  //定义鼠标左键按下
        private const int HT_CAPTION = 0x2; //定义鼠标按下的位置

        #endregion 参数

        #region 打开串口
        /// <summary>
        /// Runs before any of this form's controls exist: the style bits are set, Form1 is shown
        /// modally and blocks until it closes, and only then are the controls built.
        /// </summary>
        public Form2()
        {
            //双缓冲设置，重绘窗口的时候不闪烁
            SetStyle(ControlStyles.UserPaint, true);  //自画
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);  //禁止擦除背景
            SetStyle(ControlStyles.DoubleBuffer, true); //双缓冲

            // ShowDialog does not return until Form1 is closed, so this window cannot be built or
            // shown before then.
            Form1 f1 = new Form1();
            f1.ShowDialog();

            //线程安全属性
            //由于C#中跨线程调用控件十分普遍，.NET在运行时可以检测到这种情况，并抛出异常，从而防止程序的进一步错误。
            //将 CheckForIllegalCrossThreadCalls 属性设置为 false 来忽略此异常。
            Control.CheckForIllegalCrossThreadCalls = false;

            //初始化窗体控件
            InitializeComponent();
            // BaseDirectory ends with a separator, so simple concatenation gives a full path
            // beside the executable.
            string strUpdateClientPath = AppDomain.CurrentDomain.BaseDirectory + "SeedUpdateClient.exe";
            if (System.IO.File.Exists(strUpdateClientPath))
            {
                // Called with one empty argument, which becomes an empty argument string after the
                // join and Trim.
                StartProcess(strUpdateClientPath, "");
            }
        }
        /// <summary>
        /// 启动进程
        /// </summary>
        /// <param name="runFilePath">启动特定进程所使用的文件路径，包含文件的地址和名称（推荐写绝对路径全称）</param>
        /// <param name="args">运行此应用程序要传递的参数（可选）</param>
        /// <returns>成功启动返回True</returns>
        public bool StartProcess(string runFilePath, params string[] args)
        {
            // Joins the arguments with single spaces; for args {"a", "b"} the loop builds "a b "
            // and Trim gives "a b".
            string strArguments = "";
            // 启动调用程序时所可能用到的参数，以空格分隔
            foreach (string arg in args)
            {
                strArguments += arg + " ";
            }
            strArguments = strArguments.Trim();
            // Dispose only frees this Process object's handle; the started program keeps running
            // on its own.
            Process p = new Process();                      //Process类提供对进程的访问，并使您能够启动和停止某一本机进程
            ProcessStartInfo psi = new ProcessStartInfo(runFilePath, strArguments);
            p.StartInfo = psi;
            p.Start();
            p.Dispose();
            // Returns true whenever Start returns; a failed start throws instead of returning
            // false.
            return true;
        }

        /// <summary>
        /// 在system 中获取COM
        /// </summary>
        private void getPortDeviceName()
        {
            // Can run on the UI thread at load or on a thread started by WndProc, so two scans may
            // overlap after quick plug and unplug events.
            coms.Clear();       //ManagementObjectSearcher类用于根据给定的WQL查询，获取Win32服务的信息。可用方法包括：Get()、GetWithOptions()、
            // The LIKE filter keeps only devices whose display name contains "(COM", such as
            // "Device (COM3)".
            using (var searcher = new ManagementObjectSearcher("select * from Win32_PnPEntity where Name like '%(COM%'"))
            {
                
                ManagementObjectCollection rets = searcher.Get();
                // Found into a local and set once after the scan, so a send never reads a half-done
                // scan; after an unplug with no matching device left, portName is empty and sends stop.
                string foundPort = string.Empty;
                foreach (var ret in rets)
                {
                    if (ret.Properties["Name"].Value != null)
                    {
                        string name = ret.Properties["Name"].Value.ToString();
                        int index = name.IndexOf("(");
                        // Takes the text between the first "(" and the last character; for "Device
                        // (COM3)" the index is 7, the length 13, and Substring(8, 4) gives "COM3".
                        string com = name.Substring(index + 1, name.Length - index - 2);
                        // The null-conditional reads leave these null when a property has no
                        // value, so the string comparisons below simply fail for such devices.
                        string Manufacturer = ret.Properties["Manufacturer"].Value?.ToString();
                        string PNPClass = ret.Properties["PNPClass"].Value?.ToString();
                        string deviceId = ret.Properties["PNPDeviceID"].Value?.ToString();

                        // Only serial-port class devices from one fixed manufacturer string are
                        // considered.
                        if (PNPClass == "Ports" && Manufacturer == "wch.cn")
                        {
                            // Only device IDs whose last character is "3" or "7" qualify; if
                            // several match, the last one enumerated wins.
                            if (deviceId.Substring(deviceId.Length - 1) == "3" || deviceId.Substring(deviceId.Length - 1) == "7")
                            {
                                foundPort = com;
                            }

                        }

                    }
                }
                // Empty when nothing qualified, which makes Send_data skip the port entirely.
                portName = foundPort;
            }
        }



        /// <summary>
        /// 打开串口
        /// </summary>
        private void openPort()
        {
            // Settings are reapplied on every call, so a portName changed by a rescan takes effect
            // on the next send.
            sp.PortName = portName;         //连接的COM
            sp.BaudRate = 10000;     //波特率
            sp.DataBits = 8;        //数据位
            sp.StopBits = StopBits.One;      //停止位
            sp.Parity = Parity.None;        //奇偶校验
            // No reads happen in this class, so the read timeout has no effect on the sends.
            sp.ReadTimeout = 200;           //阅读超时   读取超过预设时间后抛异常
            // Only IOException is caught here; any other exception thrown by Open propagates out
            // of Send_data to the click handler.
            try
            {
                sp.Open();      //Serial port类提供打开一个串口,读取写入数据，同时处理COM接口，引脚和其他串行端口信息

                // openState records the last attempt, but Send_data decides by checking sp.IsOpen.
                openState = true;
            }
            catch (System.IO.IOException)
            {
                openState = false;
            }
        }
        #endregion 打开串口
        #region 发送串口指令
        /// <summary>
        /// 发送控制指令,形参senddata为指令
        /// </summary>
        /// <param name="senddata"></param>
        private void Send_data(byte[] senddata)
        {
            // Scratch buffer: only obuf[0] is written to the port, once per frame byte, so its
            // other bytes never leave the program.
            byte[] obuf = new byte[] { 0xFA, 0x01, 0x03, 0x03, 0x00 };
            int sum = 0;
            obuf[1] = senddata[1];
            // Adds every byte except the last; the frame passed in is changed in place, so
            // arrSerialData keeps the checksum of its latest send.
            for (int i = 0; i < senddata.Length - 1; i++)
            {
                sum += senddata[i];
            }
            // Only the low 8 bits survive the cast; for the startup frame FA 01 03 03 the sum is
            // 250+1+3+3 = 257, and the stored checksum is 1.
            senddata[senddata.Length - 1] = (byte)sum;


            // With no port found, nothing is sent, but the checksum byte above has still been
            // updated.
            if (portName != string.Empty)
            {
                // If Open fails with an IOException, IsOpen stays false and the frame is dropped
                // silently.
                openPort();
                if (sp.IsOpen)
                {
                    //send msg
                    try
                    {
                        // Bytes go out one per Write call, header first and checksum last, each
                        // after its own busy-wait.
                        for (int i = 0; i < senddata.Length; i++)           //发送数据包中的每个字节
                        {
                            obuf[0] = senddata[i];
                            // 5 ms per byte, so a 5-byte frame blocks the UI thread for at least 25 ms.
                            delayMs(5);
                            sp.Write(obuf, 0, 1);                   //SerialPort.Write(Byte[], Int32, Int32) -- 将指定数量的字节（从指定的偏移量开始）写入 SerialPort。

                        }
                    }
                    finally
                    {
                        // Closed even when a write fails, e.g. the device is unplugged mid-frame.
                        sp.Close();     //SerialPort.Close() -- 关闭端口连接，将 SerialPort.IsOpen 属性设置为 false，并释放内部 Stream 对象。
                    }
                }
            }
        }

        #endregion 发送串口指令
        #region 系统延时函数
        //延时函数参数的单位为ms
        private double delayMs(double time)
        {
            // Busy-waits on the calling thread instead of sleeping, so the UI does not respond
            // while it spins.
            Stopwatch sw = new Stopwatch();
            sw.Start();

            while (sw.Elapsed.TotalMilliseconds < time) ;
            sw.Stop();
            // The returned elapsed time is at least the requested time and may overshoot it;
            // Send_data ignores it.
            return sw.Elapsed.TotalMilliseconds;
        }
        #endregion 系统延时函数

        #region UI界面操作函数
        //usb设备操作获取device设备名称中的com
        //监听系统消息（拔插事件）
        protected override void WndProc(ref Message m)
        {
            // Only the arrival and removal-complete events start a rescan; every message, handled
            // or not, still reaches base.WndProc.
            if (m.Msg == WM_DEVICE_CHANGE)
            {
                int EventType = m.WParam.ToInt32();
                switch (EventType)
                {
                    case DBT_DEVICEARRIVAL:
                        // A new thread per event keeps the WMI query off the UI thread.
                        new Thread(UsbInsert).Start();  //USB设备插入
                        break;

                    case DBT_DEVICE_REMOVE_COMPLETE:   //USB设备拔出
                        new Thread(UsbPop).Start();
                        break;
                }
            }

            base.WndProc(ref m);
        }

        //设备插入后重新获取COM
        private void UsbInsert()
        {
            // Insert and removal both do a full rescan, so portName always reflects the devices
            // present when the scan ran.
            getPortDeviceName();
        }

        //设备拔出后重新获取COM
        private void UsbPop()
        {
            getPortDeviceName();
        }

        //调用系统级拖动处理支持
        //鼠标按下
        //窗体上按下鼠标左键的时候进行判定(窗体移动)
        private void Form2_MouseDown(object sender, MouseEventArgs e)  //无标题栏
        {
            // Dragging is limited to the normal window state, so a maximized or minimized window
            // is never moved this way.
            if ((e.Button == MouseButtons.Left) && (this.WindowState == FormWindowState.Normal))
            {
                // Releasing mouse capture first lets the system take over the press as a move of
                // the window.
                this.Capture = false;
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        //启动加载
        private void Form2_Load(object sender, EventArgs e)
        {
            // Round the window first, because it uses the form's current Width and Height.
            SetFormRoundRectRgn(this, 20);
            // The language must be known before setPicboxImage, which picks every button image by
            // systemLanguage.
            getSysLang();
            setPicboxImage();
            // The port is found before the first send, so the startup frame (mode 1, brightness
            // and speed codes 3) can reach the device.
            getPortDeviceName();
            Send_data(arrSerialData);
        }

        //获取系统语言
        private void getSysLang()     //两种语言时适用
        {
            try
            {
                // Takes the first two letters of the culture name, e.g. "zh-CN" becomes "zh"; the
                // invariant culture has an empty name, Substring throws, and the catch picks "en".
                systemLanguage = Thread.CurrentThread.CurrentCulture.Name.Substring(0, 2).ToLower();
            }

            catch
            {
                systemLanguage = "en";
            }

            // Afterwards systemLanguage is always "zh" or "en"; any other language, such as "fr",
            // falls back to "en".
            switch (systemLanguage)
            {
                case "zh":
                    {
                        systemLanguage = "zh";
                        break;
                    }
                case "en":
                    {
                        break;
                    }
                default:
                    {
                        systemLanguage = "en";
                        break;
                    }
            }
        }

        //窗体圆角设置
        public static void SetFormRoundRectRgn(Form form, int rgnRadius)
        {
            //该函数用于创建圆角效果
            //这个函数创建一个圆角矩形区域.这个区域被下列坐标所限定，其形状由一个椭圆的宽度和高度所决定。

            // form.Width + 1 是为了绘制后面两条边  
            int hRgn = Win32.CreateRoundRectRgn(0, 0, form.Width + 1, form.Height + 1, rgnRadius, rgnRadius);

            //第三个参数如果指定为TRUE,系统会在设置完窗口区域后重绘窗口  
            // The region is built once from the size at load, so a later size change keeps the old
            // rounded outline. Once set, the system owns it; only a region that was not set is deleted.
            if (Win32.SetWindowRgn(form.Handle, hRgn, true) == 0)
            {
                // On failure the handle still belongs to this code, so it is released here to
                // avoid leaking a GDI region.
                Win32.DeleteObject(hRgn);
            }
        }
        #endregion UI界面操作函数


        #region UI界面操作

        //点击关闭
        //用户界面关闭  
        private void pictureBox_Close_MouseUp(object sender, MouseEventArgs e)
        {
            // The close button reacts to MouseUp rather than Click, so releasing the button over
            // it is enough to close the form.
            this.Close();
        }
        //---------------------------模式选择-----------------------------
        #region 关灯  点击关灯按键
        //按下状态
        //当鼠标按下的时候
        private void pictureBox1_guandeng_MouseDown(object sender, MouseEventArgs e)
        {
            // The MouseDown/MouseUp pair only swaps pressed and released images; the mode change
            // and the send happen in the Click handler.
            if (systemLanguage == "zh")
            {
                pictureBox_guandeng.Image = LedControl.Properties.Resources.关灯_按下;
            }
            else
            {
                pictureBox_guandeng.Image = LedControl.Properties.Resources.关灯en_按下;
            }
        }
        
        //弹起状态
        //当鼠标弹起的时候
        private void pictureBox1_guandeng_MouseUp(object sender, MouseEventArgs e)
        {
            if (systemLanguage == "zh")
            {
                pictureBox_guandeng.Image = LedControl.Properties.Resources.关灯;
            }
            else
            {
                pictureBox_guandeng.Image = LedControl.Properties.Resources.关灯en;
            }
        }
        
        //点击关灯按键的时候  确定当前模式为关灯模式
        private void pictureBox1_guandeng_Click(object sender, EventArgs e)
        {
            // Mode 4 is the lights-off state: it blocks the speed and brightness buttons and
            // switches their images to the off set.
            CurrentLedMode = 4;
            arrSerialData[1] = (byte)CurrentLedMode; //缓存模式状态
            Send_data(arrSerialData);
            // Redrawing after the send means images update even when no port was found or the send
            // failed quietly.
            setPicboxImage();       //修改按钮图片
            return;
        }
        #endregion

        #region 自动  点击自动按键
        //点击自动按键
        private void pictureBox_Auto_Click(object sender, EventArgs e)
        {
            // Mode 5 is sent with the current brightness and speed codes still in bytes 2 and 3.
            CurrentLedMode = 5;
            arrSerialData[1] = (byte)CurrentLedMode; //缓存模式状态
            Send_data(arrSerialData);
            setPicboxImage();       //修改按钮图片
        }

        //按下状态
        //当鼠标按下的时候
        private void pictureBox_Auto_MouseDown(object sender, MouseEventArgs e)
        {
            if (systemLanguage == "zh")
            {
                pictureBox_Auto.Image = LedControl.Properties.Resources.自动_按下;
            }
            else
            {
                pictureBox_Auto.Image = LedControl.Properties.Resources.自动en_按下;
            }

        }
        //弹起状态
        //当鼠标弹起的时候显示选中图片
        private void pictureBox_Auto_MouseUp(object sender, MouseEventArgs e)
        {
            if (systemLanguage == "zh")
            {
                // Shows the selected image on release; the Click handler's setPicboxImage then
                // redraws from CurrentLedMode anyway.
                pictureBox_Auto.Image = LedControl.Properties.Resources.自动1;
            }
            else
            {
                pictureBox_Auto.Image = LedControl.Properties.Resources.自动1en;
            }
        }

        #endregion



        #region 彩虹灯效  点击彩虹按键
        //点击彩虹按键的时候  确定当前模式为彩虹模式
        private void pictureBox_CaiHong_Click(object sender, EventArgs e)
        {
            // Mode 1 matches the frame's initial byte 1, so this is the mode sent at startup.
            CurrentLedMode = 1;
            arrSerialData[1] = (byte)CurrentLedMode; //缓存模式状态
            Send_data(arrSerialData);
            setPicboxImage();       //修改按钮图片
        }
        //按下状态
        //当鼠标按下的时候
        private void pictureBox_CaiHong_MouseDown(object sender, MouseEventArgs e)
        {
            if (systemLanguage == "zh")
            {
                pictureBox_CaiHong.Image = LedControl.Properties.Resources.彩虹_按下;
            }
            else
            {
                pictureBox_CaiHong.Image = LedControl.Properties.Resources.彩虹en_按下;
            }
        }

        //弹起状态
        //当鼠标弹起的时候显示选中图片
        private void pictureBox_CaiHong_MouseUp(object sender, MouseEventArgs e)
        {
            if (systemLanguage == "zh")
            {
                pictureBox_CaiHong.Image = LedControl.Properties.Resources.彩虹1;
            }
            else
            {
                pictureBox_CaiHong.Image = LedControl.Properties.Resources.彩虹1en;
            }
        }
        #endregion



        #region 色彩循环 点击按键
        //点击色彩循环按键的时候  确定当前模式为色彩循环模式
        private void pictureBox_XunHuan_Click(object sender, EventArgs e)
        {
            // Mode 3 selects the color-cycle button image in setPicboxImage.
            CurrentLedMode = 3;
            arrSerialData[1] = (byte)CurrentLedMode; //缓存模式状态
            Send_data(arrSerialData);
            setPicboxImage();       //修改按钮图片
        }

        //按下状态
        //当鼠标按下的时候
        private void pictureBox_XunHuan_MouseDown(object sender, MouseEventArgs e)
        {
            if (systemLanguage == "zh")
            {
                pictureBox_XunHuan.Image = LedControl.Properties.Resources.色彩循环_按下;
            }
            else
            {
                pictureBox_XunHuan.Image = LedControl.Properties.Resources.色彩循环en_按下;
            }
        }

        //弹起状态
        //当鼠标弹起的时候显示选中图片
        private void pictureBox_XunHuan_MouseUp(object sender, MouseEventArgs e)
        {
            if (systemLanguage == "zh")
            {
                pictureBox_XunHuan.Image = LedControl.Properties.Resources.色彩循环1;
            }
            else
            {
                pictureBox_XunHuan.Image = LedControl.Properties.Resources.色彩循环1en;
            }
        }
        #endregion

        #region 呼吸 点击按键
        //点击呼吸按键的时候  确定当前模式为呼吸模式

        private void pictureBox_HuXi_Click(object sender, EventArgs e)
        {
            // Mode 2 selects the breathing button image in setPicboxImage.
            CurrentLedMode = 2;
            arrSerialData[1] = (byte)CurrentLedMode; //缓存模式状态
            Send_data(arrSerialData);
            setPicboxImage();       //修改按钮图片
        }
        //按下状态
        //当鼠标按下的时候
        private void pictureBox_HuXi_MouseDown(object sender, MouseEventArgs e)
        {
            if (systemLanguage == "zh")
            {
                pictureBox_HuXi.Image = LedControl.Properties.Resources.呼吸_按下;
            }
            else
            {
                pictureBox_HuXi.Image = LedControl.Properties.Resources.呼吸en按下;
            }
        }

        //弹起状态
        //当鼠标弹起的时候显示选中图片
        private void pictureBox_HuXi_MouseUp(object sender, MouseEventArgs e)
        {
            if (systemLanguage == "zh")
            {
                pictureBox_HuXi.Image = LedControl.Properties.Resources.呼吸1;
            }
            else
            {
                pictureBox_HuXi.Image = LedControl.Properties.Resources.呼吸1en;
            }
        }
        #endregion

        #region 设置图片
        //设置图片函数-当模式变化的时候（更新UI）
        private void setPicboxImage()
        {
            // First resets every mode button to its unselected image for the language; the switch
            // below then overlays the selected one.
            if (systemLanguage == "zh")
            {
                pictureBox_CaiHong.Image = LedControl.Properties.Resources.彩虹;
                pictureBox_HuXi.Image = LedControl.Properties.Resources.呼吸;
                pictureBox_XunHuan.Image = LedControl.Properties.Resources.色彩循环;
                pictureBox_guandeng.Image = LedControl.Properties.Resources.关灯en; 
                pictureBox_Auto.Image = LedControl.Properties.Resources.自动;
                pictureBox_LogoSpeed.Image = LedControl.Properties.Resources.速度;
                pictureBox_LogoBright.Image = LedControl.Properties.Resources.亮度;
            }
            else
            {
                // Only the English branch replaces the title; in Chinese the designer's Chinese
                // title image stays.
                pictureBox_Title.Image = LedControl.Properties.Resources.英文标题;
                pictureBox_CaiHong.Image = LedControl.Properties.Resources.彩虹en;
                pictureBox_HuXi.Image = LedControl.Properties.Resources.呼吸en;
                pictureBox_XunHuan.Image = LedControl.Properties.Resources.色彩循环en;
                pictureBox_guandeng.Image = LedControl.Properties.Resources.关灯en;
                pictureBox_Auto.Image = LedControl.Properties.Resources.自动en;
                pictureBox_LogoSpeed.Image = LedControl.Properties.Resources.速度;
                pictureBox_LogoBright.Image = LedControl.Properties.Resources.亮度;
            }

            // Every mode from 1 to 5 also sets the lamp button image, so the lamp image chosen in
            // the reset above is always replaced; any other value leaves the reset images as they
            // are.
            switch (CurrentLedMode)    //判断当前模式的状态
            {
                case 1:   //开机状态-彩虹
                    if (systemLanguage == "zh")
                    {
                        pictureBox_CaiHong.Image = LedControl.Properties.Resources.彩虹1; //选中图片
                        pictureBox_guandeng.Image = LedControl.Properties.Resources.开灯;
                    }
                    else
                    {
                        pictureBox_CaiHong.Image = LedControl.Properties.Resources.彩虹1en;
                        pictureBox_guandeng.Image = LedControl.Properties.Resources.开灯en;
                    }
                    break;
                case 2:  //开机状态-呼吸
                    if (systemLanguage == "zh")
                    {
                        pictureBox_HuXi.Image = LedControl.Properties.Resources.呼吸1;
                        pictureBox_guandeng.Image = LedControl.Properties.Resources.开灯;
                    }
                    else
                    {
                        pictureBox_HuXi.Image = LedControl.Properties.Resources.呼吸1en;
                        pictureBox_guandeng.Image = LedControl.Properties.Resources.开灯en;
                    }
                    break;
                case 3:  //开机状态-色彩循环
                    if (systemLanguage == "zh")
                    {
                        pictureBox_XunHuan.Image = LedControl.Properties.Resources.色彩循环1;
                        pictureBox_guandeng.Image = LedControl.Properties.Resources.开灯;
                    }
                    else
                    {
                        pictureBox_XunHuan.Image = LedControl.Properties.Resources.色彩循环1en;
                        pictureBox_guandeng.Image = LedControl.Properties.Resources.开灯en;
                    }
                    break;
                case 4:  //关机状态
                    if (systemLanguage == "zh")
                    {
                        pictureBox_guandeng.Image = LedControl.Properties.Resources.关灯;
                    }
                    else
                    {
                        pictureBox_guandeng.Image = LedControl.Properties.Resources.关灯en;
                    }
                    // In the off state the speed and brightness icons switch to their off
                    // variants; the reset above restores them on the next mode change.
                    pictureBox_LogoSpeed.Image = LedControl.Properties.Resources.速度关机状态;
                    pictureBox_LogoBright.Image = LedControl.Properties.Resources.亮度关机状态;
                    break;
                case 5:  //开机状态-自动模式
                    if (systemLanguage == "zh")
                    {
                        pictureBox_Auto.Image = LedControl.Properties.Resources.自动1;
                        pictureBox_guandeng.Image = LedControl.Properties.Resources.开灯;
                    }
                    else
                    {
                        pictureBox_Auto.Image = LedControl.Properties.Resources.自动1en;
                        pictureBox_guandeng.Image = LedControl.Properties.Resources.开灯en;
                    }
                    break;


            }

            // Must run after CurrentLedMode is set, because both bars and the +/- buttons pick on
            // or off images from it.
            UpdateProgress();     //ProgressBar进度条在按键按下与模式改变的时候需要跟随
        }
        #endregion


        private void pictureBox_Hide_Click(object sender, EventArgs e)
        {
            // Setting Minimized raises SizeChanged, which also hides the form and shows the tray
            // icon, so these next two lines repeat that work.
            this.WindowState = FormWindowState.Minimized;
            notifyIcon1.Visible = true; //托盘控件图标的可视属性设置为true
            this.Hide();                //隐藏窗体
        }

        private void Form2_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the tray icon and the window mutually exclusive: minimized means hidden with
            // the icon shown, any other state means shown without it.
            if (this.WindowState == FormWindowState.Minimized)//模式为windows最小化
            {
                this.Hide();
                notifyIcon1.Visible = true;
            }
            else
            {
                notifyIcon1.Visible = false;
                this.Show();
            }
        }

        private void pictureBox_btn_Sub_Click(object sender, EventArgs e)
        {
            MessageBox.Show("asd");
        }
#endregion UI界面操作

        #region 进度条设置
        //更新进度条
        private void UpdateProgress()
        {
            // Both bars are redrawn, since a mode change to or from 4 switches both between their
            // on and off image sets.
            setCurrentSpeedVauleShow();
            setCurrentBriVauleShow();
            // Mode 4 gives the +/- buttons the no-state images; that matches the handlers' guard,
            // which ignores clicks in mode 4.
            if (CurrentLedMode == 4)
            {
                pictureBox_SpeedSub.Image = LedControl.Properties.Resources.无状态_减2x;
                pictureBox_SpeedAdd.Image = LedControl.Properties.Resources.无状态_加2x;
                pictureBox_BrightnessSub.Image = LedControl.Properties.Resources.无状态_减2x;
                pictureBox_BrightnessAdd.Image = LedControl.Properties.Resources.无状态_加2x;
            }
            else
            {
                pictureBox_SpeedSub.Image = LedControl.Properties.Resources.有状态_减2x;
                pictureBox_SpeedAdd.Image = LedControl.Properties.Resources.有状态_加2x;
                pictureBox_BrightnessSub.Image = LedControl.Properties.Resources.有状态_减2x;
                pictureBox_BrightnessAdd.Image = LedControl.Properties.Resources.有状态_加2x;
            }
        }

        //设置进度条初始值
        private void setCurrentSpeedVauleShow()
        {
            // Maps the value 1 to 5 to one of five step images; for example speed 3 in mode 1
            // shows the on-state image for step 3, and in mode 4 the off-state one.
            switch (CurrentSpeed)
            {
                case 1:
                    if (CurrentLedMode == 4)
                    {
                        pictureBox_SppedProgress.Image = LedControl.Properties.Resources.关机状态1;
                    }
                    else
                    {
                        pictureBox_SppedProgress.Image = LedControl.Properties.Resources.开机状态1;
                    }
                    break;
                case 2:
                    if (CurrentLedMode == 4)
                    {
                        pictureBox_SppedProgress.Image = LedControl.Properties.Resources.关机状态2;
                    }
                    else
                    {
                        pictureBox_SppedProgress.Image = LedControl.Properties.Resources.开机状态2;
                    }
                    break;
                case 3:
                    if (CurrentLedMode == 4)
                    {
                        pictureBox_SppedProgress.Image = LedControl.Properties.Resources.关机状态3;
                    }
                    else
                    {
                        pictureBox_SppedProgress.Image = LedControl.Properties.Resources.开机状态3;
                    }
                    break;
                case 4:
                    if (CurrentLedMode == 4)
                    {
                        pictureBox_SppedProgress.Image = LedControl.Properties.Resources.关机状态4;
                    }
                    else
                    {
                        pictureBox_SppedProgress.Image = LedControl.Properties.Resources.开机状态4;
                    }
                    break;
                case 5:
                    if (CurrentLedMode == 4)
                    {
                        pictureBox_SppedProgress.Image = LedControl.Properties.Resources.关机状态5;
                    }
                    else
                    {
                        pictureBox_SppedProgress.Image = LedControl.Properties.Resources.开机状态5;
                    }
                    break;
                // A value outside 1 to 5 leaves the current image unchanged.
                default:
                    break;


            }
        }

        //设置进度条初始值
        private void setCurrentBriVauleShow()
        {
            // Same mapping as the speed bar, using CurrentBrightness and the same shared step
            // images.
            switch (CurrentBrightness)
            {
                case 1:
                    if (CurrentLedMode == 4)
                    {
                        pictureBox_brightnessProgress.Image = LedControl.Properties.Resources.关机状态1;
                    }
                    else
                    {
                        pictureBox_brightnessProgress.Image = LedControl.Properties.Resources.开机状态1;
                    }
                    break;
                case 2:
                    if (CurrentLedMode == 4)
                    {
                        pictureBox_brightnessProgress.Image = LedControl.Properties.Resources.关机状态2;
                    }
                    else
                    {
                        pictureBox_brightnessProgress.Image = LedControl.Properties.Resources.开机状态2;
                    }
                    break;
                case 3:
                    if (CurrentLedMode == 4)
                    {
                        pictureBox_brightnessProgress.Image = LedControl.Properties.Resources.关机状态3;
                    }
                    else
                    {
                        pictureBox_brightnessProgress.Image = LedControl.Properties.Resources.开机状态3;
                    }
                    break;
                case 4:
                    if (CurrentLedMode == 4)
                    {
                        pictureBox_brightnessProgress.Image = LedControl.Properties.Resources.关机状态4;
                    }
                    else
                    {
                        pictureBox_brightnessProgress.Image = LedControl.Properties.Resources.开机状态4;
                    }
                    break;
                case 5:
                    if (CurrentLedMode == 4)
                    {
                        pictureBox_brightnessProgress.Image = LedControl.Properties.Resources.关机状态5;
                    }
                    else
                    {
                        pictureBox_brightnessProgress.Image = LedControl.Properties.Resources.开机状态5;
                    }
                    break;
                default:
                    break;


            }
        }

        //速度调整-减速度  5-1
        private void pictureBox_SpeedSub_Click_1(object sender, EventArgs e)
        {
            //关灯状态无法调，开灯状态或者模式可调
            if (CurrentSpeed > SpeedMin && (CurrentLedMode != 4))
            {
                //控制进度条视觉效果
                CurrentSpeed = CurrentSpeed - 1;
                // Example: from speed 3 this sets 2, and the next line sends code 6 - 2 = 4; at
                // speed 1 the guard above stops any further change.
                Myprogress_speed.Value = CurrentSpeed; //  1-5
                //控制LED速度
                arrSerialData[3] = (byte)(6 - CurrentSpeed); //  5-1    命令需要：最大速度对应最小数据1，最小速度对应数据5，两者相加得6
                // Each step sends a whole frame, so the current mode and brightness are sent again
                // along with the new speed.
                Send_data(arrSerialData);
                setCurrentSpeedVauleShow(); //设置进度条到最终位置
            }
        }

        //速度调整-加速度  1-5
        private void pictureBox_SpeedAdd_Click(object sender, EventArgs e)
        {
            //关灯状态无法调，开灯状态或者模式可调
            if (CurrentSpeed < SpeedMax && (CurrentLedMode != 4))
            {
                //控制进度条视觉效果
                CurrentSpeed = CurrentSpeed + 1;
                // From speed 5 the guard blocks the click, so the speed code never drops below 1.
                Myprogress_speed.Value = CurrentSpeed; //  1-5
                //控制LED速度
                arrSerialData[3] = (byte)(6 - CurrentSpeed); //  5-1    命令需要：最大速度对应最小数据1，最小速度对应数据5，两者相加得6
                Send_data(arrSerialData);
                setCurrentSpeedVauleShow(); //设置进度条到最终位置
            }

        }

        //亮度调整-亮度  5-1
        private void pictureBox_BrightnessSub_Click(object sender, EventArgs e)
        {
            //关灯状态无法调，开灯状态或者模式可调
            if (CurrentBrightness > BrightnessMin && (CurrentLedMode != 4))
            {
                //控制进度条视觉效果
                CurrentBrightness = CurrentBrightness - 1;
                // Brightness 3 to 2 sends code 4 in byte 2; at 1 the guard stops the change,
                // keeping the code between 1 and 5.
                Myprogress_Bri.Value = CurrentBrightness;
                //控制LED亮度
                arrSerialData[2] = (byte)(6 - CurrentBrightness);
                Send_data(arrSerialData);
                setCurrentBriVauleShow();
            }
        }

        //亮度调整-亮度  1-5
        private void pictureBox_BrightnessAdd_Click(object sender, EventArgs e)
        {
            //关灯状态无法调，开灯状态或者模式可调
            if (CurrentBrightness < BrightnessMax && (CurrentLedMode != 4))
            {
                //控制进度条视觉效果
                CurrentBrightness = CurrentBrightness + 1;
                // Example: from brightness 4 this sets 5, and the next line writes code 1 into
                // byte 2.
                Myprogress_Bri.Value = CurrentBrightness;
                //控制LED亮度
                arrSerialData[2] = (byte)(6 - CurrentBrightness);
                Send_data(arrSerialData);
                setCurrentBriVauleShow();
            }
        }
        #endregion 进度条设置 


        //---------------------------托盘设置-----------------------------
        // 单击托盘图标，窗口显示/隐藏 
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Toggles between a normal window and the tray; a maximized window matches neither
            // branch and ignores the click.
            if (WindowState == FormWindowState.Normal)    //隐藏
            {
                WindowState = FormWindowState.Minimized;
                this.Hide();
            }
            else   //显示
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    // Shows the form before restoring the state; the restore raises SizeChanged,
                    // which hides the tray icon again.
                    base.Show();
                    WindowState = FormWindowState.Normal;
                    this.Activate();
                }
            }
        }
    }
}
