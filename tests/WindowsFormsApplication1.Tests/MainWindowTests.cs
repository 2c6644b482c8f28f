/*
 * Drives main_window through its controls and menu items, then checks the grid, the labels, the
 * tree, the database and the PDF output. Each test builds its window with newWindow, which deletes
 * the database first, and writes its logs with writeLog. query reads single values straight from
 * the database. search sets the filter controls, clicks Search, and flattens the tree. Tests run
 * one at a time because they share the database file, the logs folder and the fixed output files.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests {
	/// <summary>
	/// Runs in the test output folder, where the program's C:\ProgramData\Pelratra\... files land
	/// (on Linux, as files with those literal names).
	/// </summary>
	public class MainWindowTests {
		/// <summary>
		/// The file that newWindow deletes and query reads.
		/// </summary>
		const string database = @"C:\ProgramData\Pelratra\Processes.sqlite";

		/// <summary>A main window as Program.Main creates it, on a new database.</summary>
		static main_window newWindow() {
			// Lang then resolves to the English texts that the assertions compare against.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
			// File.Delete does nothing when the file is absent, so this also works on the first
			// run.
			File.Delete(database);
			return new main_window();
		}

		/// <summary>Writes LOGnnnnn.dat and its .csv (three phases) and returns the .dat path.</summary>
		static string writeLog(int processId, string date, string processType, int processStatus, string machine) {
			Directory.CreateDirectory("logs");
			// For example, 42 gives logs/LOG00042.dat.
			string dat = Path.Combine("logs", "LOG" + processId.ToString("D5") + ".dat");
			File.WriteAllLines(dat, new[] { "date=" + date, "processId=" + processId, "processType=" + processType,
				"processStatus=" + processStatus, "machine=" + machine, "errorId=0", "firmware=2.14" });
			// The phases are 1, 1, 2, 2, 2, 3; phase 2 covers times 180–300, pressure 2.05–3.04
			// and temperature 121.3–134.2.
			File.WriteAllLines(dat.Replace(".dat", ".csv"), new[] { "1,0,1.01,22.5,22.0", "1,120,0.20,98.4,98.0",
				"2,180,3.04,134.2,134.0", "2,240,2.05,121.3,121.0", "2,300,2.50,130.0,129.8", "3,360,1.01,80.2,80.0" });
			return dat;
		}

		static T find<T>(Form window, string name) where T : Control {
			// Single throws unless exactly one control carries the name, searching nested controls
			// too.
			return (T)window.Controls.Find(name, true).Single();
		}

		static object query(string sql) {
			// A new connection per query, disposed afterwards, so no handle stays open on the file
			// across tests.
			using(SQLiteConnection connection = new SQLiteConnection("Data Source=" + database + ";Version=3;")) {
				connection.Open();
				using(SQLiteCommand command = new SQLiteCommand(sql, connection))
					return command.ExecuteScalar();
			}
		}

		/// <summary>The tree as machine/day/LOGnnnnn.dat paths, in order.</summary>
		static string[] search(main_window window, string from, string to, string processNoFrom, string processType, int status) {
			find<DateTimePicker>(window, "dateTimePicker1").Value = DateTime.Parse(from, CultureInfo.InvariantCulture);
			find<DateTimePicker>(window, "dateTimePicker2").Value = DateTime.Parse(to, CultureInfo.InvariantCulture);
			// textBox2 is left empty, so the program uses From as To.
			find<TextBox>(window, "textBox1").Text = processNoFrom;
			find<TextBox>(window, "textBox3").Text = processType;
			// 0 any, 1 completed, 2 incorrect.
			find<ComboBox>(window, "comboBox1").SelectedIndex = status;
			find<Button>(window, "button1").PerformClick();
			return tree(window);
		}

		static string[] tree(main_window window) {
			// Walks three levels (machine, day, file) and keeps the tree's order.
			return find<TreeView>(window, "treeView1").Nodes.Cast<TreeNode>().SelectMany(m => m.Nodes.Cast<TreeNode>()
				.SelectMany(d => d.Nodes.Cast<TreeNode>().Select(l => m.Text + "/" + d.Text + "/" + l.Text))).ToArray();
		}

		[Fact]
		public void MainWindowCarriesTitleFromLang() {
			using(main_window window = newWindow()) {
				Assert.Equal("Steamjet Viewer by Pelratra Technology", window.Text);
			}
		}

		[Fact]
		public void OpeningLogShowsPhasesAndResultAndRecordsProcessOnce() {
			string dat = writeLog(42, "2026-12-10 08:15:30", "B134", 1, "SJ-0007");
			using(main_window window = newWindow()) {
				window.openLog(dat);
				// Opened twice on purpose: the row count below expects a single record.
				window.openLog(dat);
				DataGridView grid = find<DataGridView>(window, "dataGridView1");
				Assert.Equal(3, grid.Rows.Count);
				// The second phase: step 2, phase "2", 120.0 seconds, then min/max pressure and
				// min/max temperature, matching the cell types the window adds.
				Assert.Equal(new object[] { 2, "2", 120.0, 2.05, 3.04, 121.3, 134.2 }, grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
				Assert.Equal("00042", find<Label>(window, "label8").Text);
				Assert.Equal("Sterilization completed successfully", find<Label>(window, "lblResult").Text);
				Assert.Equal(1L, query("select count(*) from Process"));
				// Status 0 switches the banner to the failure text.
				window.openLog(writeLog(43, "2026-12-11 14:00:05", "B121", 0, "SJ-0009"));
				Assert.Equal("Sterilization (incorrect)", find<Label>(window, "lblResult").Text);
			}
		}

		[Fact]
		public void SearchFillsTreeByDateTypeStatusAndProcessNumber() {
			using(main_window window = newWindow()) {
				// Shown, as buttons click only when they can be selected.
				window.Show();
				window.openLog(writeLog(42, "2026-12-10 08:15:30", "B134", 1, "SJ-0007"));
				window.openLog(writeLog(43, "2026-12-11 14:00:05", "B121", 0, "SJ-0009"));
				window.openLog(writeLog(44, "2026-12-11 23:30:00", "B134", 1, "SJ-0007"));
				window.openLog(writeLog(45, "2026-12-12 09:00:00", "B134", 0, "SJ-0007"));
				// Only the 11th with any status: 43 and 44, the latter at 23:30 kept by the
				// end-of-day bound.
				Assert.Equal(new[] { "SJ-0007/2026-12-11/LOG00044.dat", "SJ-0009/2026-12-11/LOG00043.dat" },
					search(window, "2026-12-11", "2026-12-11", "", "", 0));
				// B134 and completed over the month: 45 is excluded by its status 0.
				Assert.Equal(new[] { "SJ-0007/2026-12-10/LOG00042.dat", "SJ-0007/2026-12-11/LOG00044.dat" },
					search(window, "2026-12-01", "2026-12-31", "", "B134", 1));
				Assert.Equal(new[] { "SJ-0009/2026-12-11/LOG00043.dat" }, search(window, "2026-12-01", "2026-12-31", "43", "", 0));
				Assert.Empty(search(window, "2026-12-01", "2026-12-31", "99", "", 0));
				// No filter at all: every process.
				new Process().findProcess(find<TreeView>(window, "treeView1"), DateTime.MinValue, DateTime.MinValue, -1, -1, "", -1);
				Assert.Equal(new[] { "SJ-0007/2026-12-10/LOG00042.dat", "SJ-0007/2026-12-11/LOG00044.dat", "SJ-0007/2026-12-12/LOG00045.dat",
					"SJ-0009/2026-12-11/LOG00043.dat" }, tree(window));
			}
		}

		[Fact]
		public void SaveWritesNoteOfOpenedProcessOnly() {
			using(main_window window = newWindow()) {
				// Shown, as buttons click only when they can be selected.
				window.Show();
				window.openLog(writeLog(42, "2026-12-10 08:15:30", "B134", 1, "SJ-0007"));
				// The later open sets the fields that Save uses, so the note should reach 43.
				window.openLog(writeLog(43, "2026-12-11 14:00:05", "B134", 1, "SJ-0007"));
				find<TextBox>(window, "textBox4").Text = "Indicator strip OK";
				find<Button>(window, "button2").PerformClick();
				Assert.Equal("43", query("select group_concat(processId) from Process where note = 'Indicator strip OK'"));
				// Process 42 keeps a null note.
				Assert.Equal(1L, query("select count(*) from Process where note is null"));
			}
		}

		[Fact]
		public void PdfReportWritesOnePageReportOfOpenedLog() {
			// Copies the logo image from the output folder into the program folder before the
			// report runs.
			File.Copy("logoPelratraS.png", @"C:\ProgramData\Pelratra\logoPelratraS.png", true);
			// Named from today's date and "00042", and deleted first so the assertion can only see
			// this run's file.
			string pdf = @"C:\ProgramData\Pelratra\" + DateTime.Now.ToString("yyyy-MM-dd") + "_00042.pdf";
			File.Delete(pdf);
			using(main_window window = newWindow()) {
				window.Show();
				window.openLog(writeLog(42, "2026-12-10 08:15:30", "B134", 1, "SJ-0007"));
				try {
					((ToolStripMenuItem)window.MainMenuStrip.Items["dataExportToolStripMenuItem"]).DropDownItems["pDFReportToolStripMenuItem"].PerformClick();
				} catch(Win32Exception) {
					// Under Mono the report's last step, showing the saved PDF, throws.
				}
				// Import mode is enough to count the pages.
				Assert.Equal(1, PdfReader.Open(pdf, PdfDocumentOpenMode.Import).PageCount);
			}
		}
	}
}
