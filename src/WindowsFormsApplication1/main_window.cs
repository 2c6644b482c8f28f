/*
 * Loads a sterilizer log from a key=value .dat file and the comma-separated .csv beside it, then
 * shows it in three views: a per-phase summary grid, a pressure and temperature chart, and a
 * result banner. The values parsed by openLog are kept in fields so that the note, CSV and PDF
 * menu actions work on the last opened log. The single Process instance is the link to stored
 * processes: each open is recorded, notes are saved against the open process, and the search box
 * fills the tree from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication1 {
	public partial class main_window : Form {
		/// <summary>
		/// Shared by search, note saving and openLog for the window's whole life.
		/// </summary>
		Process process;
		// The opened log: its .dat path ("" when none), the record's values and the .csv's
		// samples (phase, time, pressure, temperature, temperaturecalc).
		string filePath = "";
		DateTime date;
		int processId, processStatus, errorId;
		string processType, machine, firmware;
		string[][] samples;
		/// <summary>
		/// Grid column headers, created in the constructor and also handed to the PDF report so its
		/// table matches the grid.
		/// </summary>
		string[] tableLegend = { Lang.Step, Lang.Stage, Lang.Time, Lang.Min_Pressure, Lang.Max_Pressure, Lang.Min_Temperature, Lang.Max_Temperature };

		public main_window() {
			InitializeComponent();
			foreach(string legend in tableLegend)
				dataGridView1.Columns.Add(legend, legend);
			// Index 0 is the empty entry, so a new window searches any status.
			comboBox1.SelectedIndex = 0;
			ZedGraph.GraphPane pane = zedGraphControl1.GraphPane;
			pane.Title.Text = "";
			pane.XAxis.Title.Text = Lang.Time + " [s]";
			pane.YAxis.Title.Text = Lang.Pressure_bar;
			pane.Y2Axis.Title.Text = Lang.Temperature_C;
			// The temperature curve in openLog is drawn against this second axis.
			pane.Y2Axis.IsVisible = true;
			process = new Process();
		}

		private void button1_Click(object sender, EventArgs e) {
			// Empty From: no process-number filter; empty To: the same as From. The status list
			// is any, completed, incorrect.
			int processIdStart = textBox1.Text.Trim() == "" ? -1 : int.Parse(textBox1.Text);
			// Example: From "43" with To empty searches 43 to 43.
			int processIdEnd = textBox2.Text.Trim() == "" ? processIdStart : int.Parse(textBox2.Text);
			// The end date is pushed to 23:59:59 of the To day, so a process at 23:30 that day
			// still matches. The array maps the list index to a status value: 0→-1, 1→1, 2→0.
			process.findProcess(treeView1, dateTimePicker1.Value.Date, dateTimePicker2.Value.Date.AddDays(1).AddSeconds(-1),
				processIdStart, processIdEnd, textBox3.Text.Trim(), new[] { -1, 1, 0 }[comboBox1.SelectedIndex]);
		}

		private void button2_Click(object sender, EventArgs e) {
			// Before any log is opened these fields still hold their defaults (DateTime.MinValue,
			// 0, null).
			process.addNote(date, processId, processType, machine, textBox4.Text);
		}

		private void openToolStripMenuItem_Click(object sender, EventArgs e) {
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
				openLog(openFileDialog1.FileName);
		}

		static double value(string[] sample, int column) {
			// The invariant culture keeps "1.01" reading as one point zero one whatever the UI
			// culture is.
			return double.Parse(sample[column], CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Reads LOGnnnnn.dat (key=value lines) and the .csv beside it, shows the process and
		/// records it in the database.
		/// </summary>
		internal void openLog(string path) {
			// The key is the text before the first '=' and the value is all text after it, both
			// trimmed. A repeated key makes ToDictionary throw, and a missing key throws at the
			// lookups below.
			Dictionary<string, string> record = File.ReadAllLines(path).Where(l => l.Contains("="))
				.ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim(), l => l.Substring(l.IndexOf('=') + 1).Trim());
			date = DateTime.ParseExact(record["date"], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			processId = int.Parse(record["processId"]);
			processType = record["processType"];
			processStatus = int.Parse(record["processStatus"]);
			machine = record["machine"];
			errorId = int.Parse(record["errorId"]);
			firmware = record["firmware"];
			// Columns used here are 0 phase, 1 time, 2 pressure, 3 temperature; blank lines are
			// dropped.
			samples = File.ReadAllLines(Path.ChangeExtension(path, ".csv")).Where(l => l.Trim() != "").Select(l => l.Split(',')).ToArray();
			filePath = path;

			// 42 shows as "00042", which is reused as the chart title and the PDF process number.
			label8.Text = processId.ToString("D5");
			lblResult.Text = processStatus == 1 ? Lang.Sterilization_completed_successfully : Lang.Sterilization__incorrect_;
			lblResult.BackColor = processStatus == 1 ? Color.Green : Color.Red;

			// A phase is a run of consecutive samples with the same phase value.
			dataGridView1.Rows.Clear();
			// Each pass starts where the previous phase ended; the inner loop moves last past
			// every sample sharing the first sample's phase. For phases 1,1,2,2,2,3 this yields
			// three rows.
			for(int first = 0, last = 0; first < samples.Length; first = last) {
				while(last < samples.Length && samples[last][0].Trim() == samples[first][0].Trim())
					last++;
				IEnumerable<string[]> phase = samples.Skip(first).Take(last - first);
				// The step is Rows.Count+1, counted before the add, which gives 1, 2, 3 only
				// because user-added rows are off. The time is the last sample's time minus the
				// first's in the same phase, e.g. 300−180 = 120, so a one-sample phase shows 0.
				dataGridView1.Rows.Add(dataGridView1.Rows.Count + 1, samples[first][0].Trim(), value(samples[last - 1], 1) - value(samples[first], 1),
					phase.Min(s => value(s, 2)), phase.Max(s => value(s, 2)), phase.Min(s => value(s, 3)), phase.Max(s => value(s, 3)));
			}

			ZedGraph.GraphPane pane = zedGraphControl1.GraphPane;
			pane.CurveList.Clear();
			pane.Title.Text = "LOG" + label8.Text;
			double[] time = samples.Select(s => value(s, 1)).ToArray();
			pane.AddCurve(Lang.Pressure_bar, time, samples.Select(s => value(s, 2)).ToArray(), Color.Blue, ZedGraph.SymbolType.None);
			pane.AddCurve(Lang.Temperature_C, time, samples.Select(s => value(s, 3)).ToArray(), Color.Red, ZedGraph.SymbolType.None).IsY2Axis = true;
			// Recomputes axis ranges for the new data before the control is redrawn.
			zedGraphControl1.AxisChange();
			zedGraphControl1.Invalidate();

			// Runs on every open, including a reopen of the same log.
			process.addProcess(date, processId, processType, processStatus, machine, errorId);
		}

		private void addLogoToolStripMenuItem_Click(object sender, EventArgs e) {
			if(openFileDialog2.ShowDialog() == DialogResult.OK)
				File.Copy(openFileDialog2.FileName, @"C:\ProgramData\Pelratra\companyLogo.jpg", true);
		}

		private void exportToCSVToolStripMenuItem_Click(object sender, EventArgs e) {
			new Plot.CsvClass().makeCsv(filePath, label8);
		}

		private void pDFReportToolStripMenuItem_Click(object sender, EventArgs e) {
			if(filePath == "") {
				MessageBox.Show(Lang.File_for_analysis_not_selected);
				return;
			}
			// The report reads the chart from this file.
			zedGraphControl1.GetImage().Save(@"C:\ProgramData\Pelratra\chart.bmp", ImageFormat.Bmp);
			string[,] device = { { "", Lang.Device, Lang.Firmware }, { "", machine, firmware } };
			string[,] processInfo = { { Lang.Process_type, Lang.Error_code, Lang.Process_status, Lang.Date, Lang.Process_no },
				{ processType, errorId.ToString(), processStatus.ToString(), date.ToString("yyyy-MM-dd HH:mm:ss"), label8.Text } };
			// The duration spans the first and last samples of the whole log, e.g. 360 − 0 = 360
			// for the test data.
			string[,] processSummary = { { Lang.Maximum_pressure, samples.Max(s => value(s, 2)).ToString() },
				{ Lang.Maximum_process_temperature, samples.Max(s => value(s, 3)).ToString() },
				{ Lang.Time, (value(samples.Last(), 1) - value(samples.First(), 1)).ToString() } };
			// The status is passed as a bool for success plus the banner text.
			HelloMigraDoc.Program.Start(dataGridView1, device, processInfo, processSummary, tableLegend, processStatus == 1, textBox4.Text, lblResult.Text);
		}

		private void closeTheProgramToolStripMenuItem_Click(object sender, EventArgs e) {
			Close();
		}
	}
}
