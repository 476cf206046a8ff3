namespace DB更新ツール
{
    partial class メイン画面
    {
        private System.Windows.Forms.Button 実行;

        private void InitializeComponent()
        {
            this.実行 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // 実行
            //
            this.実行.Location = new System.Drawing.Point(12, 12);
            this.実行.Name = "実行";
            this.実行.Size = new System.Drawing.Size(120, 30);
            this.実行.Text = "実行";
            this.実行.Click += new System.EventHandler(this.実行_Click);
            //
            // メイン画面
            //
            this.ClientSize = new System.Drawing.Size(284, 61);
            this.Controls.Add(this.実行);
            this.Name = "メイン画面";
            this.ResumeLayout(false);
        }
    }
}
