namespace StockVip
{
    partial class MainFrame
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.recordInfo1 = new dalroTix.MainForm.RecordInfo();
            this.SuspendLayout();
            // 
            // recordInfo1
            // 
            this.recordInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recordInfo1.Location = new System.Drawing.Point(0, 0);
            this.recordInfo1.Name = "recordInfo1";
            this.recordInfo1.Size = new System.Drawing.Size(1080, 595);
            this.recordInfo1.TabIndex = 0;
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 595);
            this.Controls.Add(this.recordInfo1);
            this.Name = "MainFrame";
            this.Text = "股票VIP";
            this.ResumeLayout(false);

        }

        #endregion

        private dalroTix.MainForm.RecordInfo recordInfo1;
    }
}
