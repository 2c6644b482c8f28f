using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1 {
	public partial class main_window : Form {
		public main_window() {
			InitializeComponent();
		}

		private void closeTheProgramToolStripMenuItem_Click(object sender, EventArgs e) {
			Close();
		}
	}
}
