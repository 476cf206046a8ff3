/*
 * Main window with a single button, set up in InitializeComponent, that runs Program.Execute on
 * each click.
 */
using System;
using System.Windows.Forms;

namespace DB更新ツール
{
    public partial class メイン画面 : Form
    {
        public メイン画面()
        {
            InitializeComponent();
        }

        private void 実行_Click(object sender, EventArgs e)
        {
            Program.Execute();
        }
    }
}
