using System.Windows.Forms;

namespace LedControl
{
    //亮度和速度进度条
    public class MyProgressBar : ProgressBar
    {
    }
}
