namespace LedControl.Properties {
    /// <summary>
    /// 强类型资源类：每个图片一个属性，从 Resources.resx 读取。
    /// </summary>
    internal class Resources {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new System.Resources.ResourceManager("LedControl.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap 关闭 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("关闭"); }
        }

        internal static System.Drawing.Bitmap 最小化 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("最小化"); }
        }

        internal static System.Drawing.Bitmap 关灯 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("关灯"); }
        }

        internal static System.Drawing.Bitmap 关灯en {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("关灯en"); }
        }

        internal static System.Drawing.Bitmap 开灯 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("开灯"); }
        }

        internal static System.Drawing.Bitmap 开灯en {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("开灯en"); }
        }

        internal static System.Drawing.Bitmap 关灯_按下 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("关灯_按下"); }
        }

        internal static System.Drawing.Bitmap 关灯en_按下 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("关灯en_按下"); }
        }

        internal static System.Drawing.Bitmap 自动 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("自动"); }
        }

        internal static System.Drawing.Bitmap 自动en {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("自动en"); }
        }

        internal static System.Drawing.Bitmap 自动1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("自动1"); }
        }

        internal static System.Drawing.Bitmap 自动1en {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("自动1en"); }
        }

        internal static System.Drawing.Bitmap 自动_按下 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("自动_按下"); }
        }

        internal static System.Drawing.Bitmap 自动en_按下 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("自动en_按下"); }
        }

        internal static System.Drawing.Bitmap 彩虹 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("彩虹"); }
        }

        internal static System.Drawing.Bitmap 彩虹en {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("彩虹en"); }
        }

        internal static System.Drawing.Bitmap 彩虹1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("彩虹1"); }
        }

        internal static System.Drawing.Bitmap 彩虹1en {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("彩虹1en"); }
        }

        internal static System.Drawing.Bitmap 彩虹_按下 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("彩虹_按下"); }
        }

        internal static System.Drawing.Bitmap 彩虹en_按下 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("彩虹en_按下"); }
        }

        internal static System.Drawing.Bitmap 色彩循环 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("色彩循环"); }
        }

        internal static System.Drawing.Bitmap 色彩循环en {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("色彩循环en"); }
        }

        internal static System.Drawing.Bitmap 色彩循环1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("色彩循环1"); }
        }

        internal static System.Drawing.Bitmap 色彩循环1en {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("色彩循环1en"); }
        }

        internal static System.Drawing.Bitmap 色彩循环_按下 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("色彩循环_按下"); }
        }

        internal static System.Drawing.Bitmap 色彩循环en_按下 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("色彩循环en_按下"); }
        }

        internal static System.Drawing.Bitmap 呼吸 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("呼吸"); }
        }

        internal static System.Drawing.Bitmap 呼吸en {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("呼吸en"); }
        }

        internal static System.Drawing.Bitmap 呼吸1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("呼吸1"); }
        }

        internal static System.Drawing.Bitmap 呼吸1en {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("呼吸1en"); }
        }

        internal static System.Drawing.Bitmap 呼吸_按下 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("呼吸_按下"); }
        }

        internal static System.Drawing.Bitmap 呼吸en按下 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("呼吸en按下"); }
        }

        internal static System.Drawing.Bitmap 亮度 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("亮度"); }
        }

        internal static System.Drawing.Bitmap 亮度关机状态 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("亮度关机状态"); }
        }

        internal static System.Drawing.Bitmap 速度 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("速度"); }
        }

        internal static System.Drawing.Bitmap 速度关机状态 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("速度关机状态"); }
        }

        internal static System.Drawing.Bitmap 开机状态1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("开机状态1"); }
        }

        internal static System.Drawing.Bitmap 开机状态2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("开机状态2"); }
        }

        internal static System.Drawing.Bitmap 开机状态3 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("开机状态3"); }
        }

        internal static System.Drawing.Bitmap 开机状态4 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("开机状态4"); }
        }

        internal static System.Drawing.Bitmap 开机状态5 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("开机状态5"); }
        }

        internal static System.Drawing.Bitmap 关机状态1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("关机状态1"); }
        }

        internal static System.Drawing.Bitmap 关机状态2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("关机状态2"); }
        }

        internal static System.Drawing.Bitmap 关机状态3 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("关机状态3"); }
        }

        internal static System.Drawing.Bitmap 关机状态4 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("关机状态4"); }
        }

        internal static System.Drawing.Bitmap 关机状态5 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("关机状态5"); }
        }

        internal static System.Drawing.Bitmap 有状态_减2x {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("有状态_减2x"); }
        }

        internal static System.Drawing.Bitmap 有状态_加2x {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("有状态_加2x"); }
        }

        internal static System.Drawing.Bitmap 无状态_减2x {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("无状态_减2x"); }
        }

        internal static System.Drawing.Bitmap 无状态_加2x {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("无状态_加2x"); }
        }

        internal static System.Drawing.Bitmap 中文标题 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("中文标题"); }
        }

        internal static System.Drawing.Bitmap 英文标题 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("英文标题"); }
        }

        internal static System.Drawing.Bitmap 背景 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("背景"); }
        }
    }
}
