namespace LedControl {
    partial class Form2 {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
            
        }

        #region Windows 窗体设计器生成的代码

        private System.Windows.Forms.PictureBox pictureBox_Close;
        private System.Windows.Forms.PictureBox pictureBox_guandeng;
        private System.Windows.Forms.PictureBox pictureBox_Auto;
        private System.Windows.Forms.PictureBox pictureBox_CaiHong;
        
        private System.Windows.Forms.PictureBox pictureBox_XunHuan;
        private System.Windows.Forms.PictureBox pictureBox_HuXi;
        
        private System.Windows.Forms.PictureBox pictureBox_LogoBright;
        private System.Windows.Forms.PictureBox pictureBox_LogoSpeed;
        private System.Windows.Forms.PictureBox pictureBox_brightnessProgress;
        private System.Windows.Forms.PictureBox pictureBox_SppedProgress;
       
        private System.Windows.Forms.PictureBox pictureBox_Hide;

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        
        private System.Windows.Forms.PictureBox pictureBox_SpeedSub;
        private System.Windows.Forms.PictureBox pictureBox_SpeedAdd;
        private System.Windows.Forms.PictureBox pictureBox_BrightnessAdd;
        private System.Windows.Forms.PictureBox pictureBox_BrightnessSub;
        private System.Windows.Forms.PictureBox pictureBox_Title;

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.pictureBox_Close = new System.Windows.Forms.PictureBox();
            this.pictureBox_guandeng = new System.Windows.Forms.PictureBox();
            this.pictureBox_Auto = new System.Windows.Forms.PictureBox();
            this.pictureBox_CaiHong = new System.Windows.Forms.PictureBox();
            
            this.pictureBox_XunHuan = new System.Windows.Forms.PictureBox();
            this.pictureBox_HuXi = new System.Windows.Forms.PictureBox();
            
            this.pictureBox_LogoBright = new System.Windows.Forms.PictureBox();
            this.pictureBox_LogoSpeed = new System.Windows.Forms.PictureBox();
            this.pictureBox_brightnessProgress = new System.Windows.Forms.PictureBox();
            this.pictureBox_SppedProgress = new System.Windows.Forms.PictureBox();
          
            this.pictureBox_Hide = new System.Windows.Forms.PictureBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.pictureBox_SpeedSub = new System.Windows.Forms.PictureBox();
            this.pictureBox_SpeedAdd = new System.Windows.Forms.PictureBox();
            this.pictureBox_BrightnessAdd = new System.Windows.Forms.PictureBox();
            this.pictureBox_BrightnessSub = new System.Windows.Forms.PictureBox();
            this.pictureBox_Title = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_guandeng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Auto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CaiHong)).BeginInit();
           
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_XunHuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HuXi)).BeginInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LogoBright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LogoSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_brightnessProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SppedProgress)).BeginInit();
           
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Hide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SpeedSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SpeedAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrightnessAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrightnessSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Title)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Close
            // 
            this.pictureBox_Close.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Close.Image = global::LedControl.Properties.Resources.关闭;
            this.pictureBox_Close.Location = new System.Drawing.Point(925, 13);
            this.pictureBox_Close.Name = "pictureBox_Close";
            this.pictureBox_Close.Size = new System.Drawing.Size(22, 22);
            this.pictureBox_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Close.TabIndex = 0;
            this.pictureBox_Close.TabStop = false;
            this.pictureBox_Close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Close_MouseUp);
            // 
            // pictureBox_guandeng
            // 
            this.pictureBox_guandeng.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_guandeng.Image = global::LedControl.Properties.Resources.关灯;
            this.pictureBox_guandeng.Location = new System.Drawing.Point(63, 106);
            this.pictureBox_guandeng.Name = "pictureBox_guandeng";
            this.pictureBox_guandeng.Size = new System.Drawing.Size(188, 298);
            this.pictureBox_guandeng.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_guandeng.TabIndex = 102;
            this.pictureBox_guandeng.TabStop = false;
            this.pictureBox_guandeng.Click += new System.EventHandler(this.pictureBox1_guandeng_Click);
            this.pictureBox_guandeng.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_guandeng_MouseDown);
            this.pictureBox_guandeng.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_guandeng_MouseUp);
            // 
            // pictureBox_Auto
            // 
            this.pictureBox_Auto.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Auto.Image = global::LedControl.Properties.Resources.自动;
            this.pictureBox_Auto.Location = new System.Drawing.Point(224, 106);
            this.pictureBox_Auto.Name = "pictureBox_Auto";
            this.pictureBox_Auto.Size = new System.Drawing.Size(188, 298);
            this.pictureBox_Auto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Auto.TabIndex = 103;
            this.pictureBox_Auto.TabStop = false;
            this.pictureBox_Auto.Click += new System.EventHandler(this.pictureBox_Auto_Click);
            this.pictureBox_Auto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Auto_MouseDown);
            this.pictureBox_Auto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Auto_MouseUp);
            // 
            // pictureBox_CaiHong
            // 
            this.pictureBox_CaiHong.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_CaiHong.Image = global::LedControl.Properties.Resources.彩虹;
            this.pictureBox_CaiHong.Location = new System.Drawing.Point(385, 106);
            this.pictureBox_CaiHong.Name = "pictureBox_CaiHong";
            this.pictureBox_CaiHong.Size = new System.Drawing.Size(188, 298);
            this.pictureBox_CaiHong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_CaiHong.TabIndex = 104;
            this.pictureBox_CaiHong.TabStop = false;
            this.pictureBox_CaiHong.Click += new System.EventHandler(this.pictureBox_CaiHong_Click);
            this.pictureBox_CaiHong.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_CaiHong_MouseDown);
            this.pictureBox_CaiHong.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_CaiHong_MouseUp);
            // 
            // pictureBox_XunHuan
            // 
            this.pictureBox_XunHuan.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_XunHuan.Image = global::LedControl.Properties.Resources.色彩循环;
            this.pictureBox_XunHuan.Location = new System.Drawing.Point(707, 106);
            this.pictureBox_XunHuan.Name = "pictureBox_XunHuan";
            this.pictureBox_XunHuan.Size = new System.Drawing.Size(188, 298);
            this.pictureBox_XunHuan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_XunHuan.TabIndex = 105;
            this.pictureBox_XunHuan.TabStop = false;
            this.pictureBox_XunHuan.Click += new System.EventHandler(this.pictureBox_XunHuan_Click);
            this.pictureBox_XunHuan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_XunHuan_MouseDown);
            this.pictureBox_XunHuan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_XunHuan_MouseUp);
            // 
            // pictureBox_HuXi
            // 
            this.pictureBox_HuXi.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_HuXi.Image = global::LedControl.Properties.Resources.呼吸;
            this.pictureBox_HuXi.Location = new System.Drawing.Point(546, 106);
            this.pictureBox_HuXi.Name = "pictureBox_HuXi";
            this.pictureBox_HuXi.Size = new System.Drawing.Size(188, 298);
            this.pictureBox_HuXi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_HuXi.TabIndex = 106;
            this.pictureBox_HuXi.TabStop = false;
            this.pictureBox_HuXi.Click += new System.EventHandler(this.pictureBox_HuXi_Click);
            this.pictureBox_HuXi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_HuXi_MouseDown);
            this.pictureBox_HuXi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_HuXi_MouseUp);
            // 
            // pictureBox_LogoBright
            // 
            this.pictureBox_LogoBright.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_LogoBright.Image = global::LedControl.Properties.Resources.亮度;
            this.pictureBox_LogoBright.Location = new System.Drawing.Point(516, 435);
            this.pictureBox_LogoBright.Name = "pictureBox_LogoBright";
            this.pictureBox_LogoBright.Size = new System.Drawing.Size(40, 40);
            this.pictureBox_LogoBright.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_LogoBright.TabIndex = 113;
            this.pictureBox_LogoBright.TabStop = false;
            // 
            // pictureBox_LogoSpeed
            // 
            this.pictureBox_LogoSpeed.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_LogoSpeed.Image = global::LedControl.Properties.Resources.速度;
            this.pictureBox_LogoSpeed.Location = new System.Drawing.Point(236, 435);
            this.pictureBox_LogoSpeed.Name = "pictureBox_LogoSpeed";
            this.pictureBox_LogoSpeed.Size = new System.Drawing.Size(40, 40);
            this.pictureBox_LogoSpeed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_LogoSpeed.TabIndex = 112;
            this.pictureBox_LogoSpeed.TabStop = false;
            // 
            // pictureBox_brightnessProgress
            // 
            this.pictureBox_brightnessProgress.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_brightnessProgress.Image = global::LedControl.Properties.Resources.开机状态3;
            this.pictureBox_brightnessProgress.Location = new System.Drawing.Point(592, 442);
            this.pictureBox_brightnessProgress.Name = "pictureBox_brightnessProgress";
            this.pictureBox_brightnessProgress.Size = new System.Drawing.Size(114, 26);
            this.pictureBox_brightnessProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_brightnessProgress.TabIndex = 115;
            this.pictureBox_brightnessProgress.TabStop = false;
            // 
            // pictureBox_SppedProgress
            // 
            this.pictureBox_SppedProgress.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_SppedProgress.Image = global::LedControl.Properties.Resources.开机状态3;
            this.pictureBox_SppedProgress.Location = new System.Drawing.Point(314, 442);
            this.pictureBox_SppedProgress.Name = "pictureBox_SppedProgress";
            this.pictureBox_SppedProgress.Size = new System.Drawing.Size(114, 26);
            this.pictureBox_SppedProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_SppedProgress.TabIndex = 114;
            this.pictureBox_SppedProgress.TabStop = false;
            // 
            // pictureBox_Hide
            // 
            this.pictureBox_Hide.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Hide.Image = global::LedControl.Properties.Resources.最小化;
            this.pictureBox_Hide.Location = new System.Drawing.Point(894, 13);
            this.pictureBox_Hide.Name = "pictureBox_Hide";
            this.pictureBox_Hide.Size = new System.Drawing.Size(22, 22);
            this.pictureBox_Hide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Hide.TabIndex = 116;
            this.pictureBox_Hide.TabStop = false;
            this.pictureBox_Hide.Click += new System.EventHandler(this.pictureBox_Hide_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "LED Control Tool";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // pictureBox_SpeedSub
            // 
            this.pictureBox_SpeedSub.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_SpeedSub.Image = global::LedControl.Properties.Resources.有状态_减2x;
            this.pictureBox_SpeedSub.Location = new System.Drawing.Point(286, 443);
            this.pictureBox_SpeedSub.Name = "pictureBox_SpeedSub";
            this.pictureBox_SpeedSub.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_SpeedSub.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_SpeedSub.TabIndex = 117;
            this.pictureBox_SpeedSub.TabStop = false;
            this.pictureBox_SpeedSub.Click += new System.EventHandler(this.pictureBox_SpeedSub_Click_1);
            // 
            // pictureBox_SpeedAdd
            // 
            this.pictureBox_SpeedAdd.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_SpeedAdd.Image = global::LedControl.Properties.Resources.有状态_加2x;
            this.pictureBox_SpeedAdd.Location = new System.Drawing.Point(431, 442);
            this.pictureBox_SpeedAdd.Name = "pictureBox_SpeedAdd";
            this.pictureBox_SpeedAdd.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_SpeedAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_SpeedAdd.TabIndex = 118;
            this.pictureBox_SpeedAdd.TabStop = false;
            this.pictureBox_SpeedAdd.Click += new System.EventHandler(this.pictureBox_SpeedAdd_Click);
            // 
            // pictureBox_BrightnessAdd
            // 
            this.pictureBox_BrightnessAdd.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_BrightnessAdd.Image = global::LedControl.Properties.Resources.有状态_加2x;
            this.pictureBox_BrightnessAdd.Location = new System.Drawing.Point(710, 442);
            this.pictureBox_BrightnessAdd.Name = "pictureBox_BrightnessAdd";
            this.pictureBox_BrightnessAdd.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_BrightnessAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_BrightnessAdd.TabIndex = 120;
            this.pictureBox_BrightnessAdd.TabStop = false;
            this.pictureBox_BrightnessAdd.Click += new System.EventHandler(this.pictureBox_BrightnessAdd_Click);
            // 
            // pictureBox_BrightnessSub
            // 
            this.pictureBox_BrightnessSub.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_BrightnessSub.Image = global::LedControl.Properties.Resources.有状态_减2x;
            this.pictureBox_BrightnessSub.Location = new System.Drawing.Point(563, 443);
            this.pictureBox_BrightnessSub.Name = "pictureBox_BrightnessSub";
            this.pictureBox_BrightnessSub.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_BrightnessSub.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_BrightnessSub.TabIndex = 119;
            this.pictureBox_BrightnessSub.TabStop = false;
            this.pictureBox_BrightnessSub.Click += new System.EventHandler(this.pictureBox_BrightnessSub_Click);
            // 
            // pictureBox_Title
            // 
            this.pictureBox_Title.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Title.Image = global::LedControl.Properties.Resources.中文标题;
            this.pictureBox_Title.Location = new System.Drawing.Point(213, 37);
            this.pictureBox_Title.Name = "pictureBox_Title";
            this.pictureBox_Title.Size = new System.Drawing.Size(600, 36);
            this.pictureBox_Title.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Title.TabIndex = 121;
            this.pictureBox_Title.TabStop = false;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LedControl.Properties.Resources.背景;
            this.ClientSize = new System.Drawing.Size(960, 540);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox_Title);
            this.Controls.Add(this.pictureBox_XunHuan);
            this.Controls.Add(this.pictureBox_BrightnessAdd);
            this.Controls.Add(this.pictureBox_BrightnessSub);
            this.Controls.Add(this.pictureBox_SpeedAdd);
            this.Controls.Add(this.pictureBox_SpeedSub);
            this.Controls.Add(this.pictureBox_Hide);
            this.Controls.Add(this.pictureBox_brightnessProgress);
            this.Controls.Add(this.pictureBox_SppedProgress);
            this.Controls.Add(this.pictureBox_LogoBright);
            this.Controls.Add(this.pictureBox_LogoSpeed);
            this.Controls.Add(this.pictureBox_HuXi);
            this.Controls.Add(this.pictureBox_CaiHong);
            this.Controls.Add(this.pictureBox_Auto);
            this.Controls.Add(this.pictureBox_guandeng);
            this.Controls.Add(this.pictureBox_Close);
            this.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LedControl";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.SizeChanged += new System.EventHandler(this.Form2_SizeChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form2_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_guandeng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Auto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CaiHong)).EndInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_XunHuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HuXi)).EndInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LogoBright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LogoSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_brightnessProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SppedProgress)).EndInit();
           
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Hide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SpeedSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SpeedAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrightnessAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrightnessSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Title)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
