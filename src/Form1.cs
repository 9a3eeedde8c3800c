/*
 * Splash window that stops its timer and closes itself on the first tick, one second after it
 * starts.
 */
using System;
using System.Windows.Forms;

namespace LedControl
{
    //启动画面，定时器到时后自行关闭
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Close();
        }
    }
}
