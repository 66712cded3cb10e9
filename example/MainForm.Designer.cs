namespace UIFuelExample
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.uiFuel1 = new QUAVENIX.Controls.UIFuel.UIFuel();
            this.uiFuelPage1 = new QUAVENIX.Controls.UIFuel.UIFuelPage();
            this.SuspendLayout();
            // 
            // uiFuel1
            // 
            this.uiFuel1.Location = new System.Drawing.Point(12, 12);
            this.uiFuel1.Name = "uiFuel1";
            this.uiFuel1.TabIndex = 0;
            this.uiFuel1.FuelClick += new System.Action<object, byte>(this.uiFuel1_FuelClick);
            this.uiFuel1.NozzleClick += new System.Action<object, byte>(this.uiFuel1_NozzleClick);
            // 
            // uiFuelPage1
            // 
            this.uiFuelPage1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiFuelPage1.Location = new System.Drawing.Point(0, 222);
            this.uiFuelPage1.Name = "uiFuelPage1";
            this.uiFuelPage1.Size = new System.Drawing.Size(800, 39);
            this.uiFuelPage1.TabIndex = 1;
            this.uiFuelPage1.PageRefresh += new System.Action<int>(this.uiFuelPage1_PageRefresh);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 261);
            this.Controls.Add(this.uiFuelPage1);
            this.Controls.Add(this.uiFuel1);
            this.Name = "MainForm";
            this.Text = "加油机示例";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private QUAVENIX.Controls.UIFuel.UIFuel uiFuel1;
        private QUAVENIX.Controls.UIFuel.UIFuelPage uiFuelPage1;
    }
}
