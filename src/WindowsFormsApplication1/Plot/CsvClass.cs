/*
 * Exports an analysis to CSV. It reads the .csv file that shares the chosen file's name, asks
 * where to save, and writes a fixed header line above those lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace WindowsFormsApplication1.Plot {
	class CsvClass {
		public void makeCsv(string filePath, Label label8) {
			string[] header = new string[1] {"phase, time [sec], presure [Bar], temperature [°C], temperaturecalc [°C]"};
			if (filePath == "") {
				MessageBox.Show(Lang.File_for_analysis_not_selected);
				return;
			}
			// Only the extension is swapped, so run.dat becomes run.csv in the same folder;
			// ReadAllLines throws if that file does not exist.
			string[] lines = File.ReadAllLines(Path.ChangeExtension(filePath, ".csv"));
			System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
			sfd.FileName = DateTime.Now.ToString("yyyy-MM-dd") + "_" + label8.Text.Trim() + ".csv";
			sfd.Filter = "CSV (*.csv)|*.csv|All files (*.*)|*.*";
			if (sfd.ShowDialog() == DialogResult.OK) {
                // The header takes slot 0 and the source lines shift by one, so an empty source
                // still produces a header-only file.
                string[] joinedArray = new string[1 + lines.Length];
                header.CopyTo(joinedArray, 0);
                lines.CopyTo(joinedArray, 1);
                File.WriteAllLines(sfd.FileName, joinedArray);
            }
		}
	}
}
