using System;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests {
	/// <summary>
	/// Runs in the test output folder, where the program's C:\ProgramData\Pelratra\... files land
	/// (on Linux, as files with those literal names).
	/// </summary>
	public class MainWindowTests {
		const string database = @"C:\ProgramData\Pelratra\Processes.sqlite";

		/// <summary>A main window as Program.Main creates it, on a new database.</summary>
		static main_window newWindow() {
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
			File.Delete(database);
			return new main_window();
		}

		/// <summary>Writes LOGnnnnn.dat and its .csv (three phases) and returns the .dat path.</summary>
		static string writeLog(int processId, string date, string processType, int processStatus, string machine) {
			Directory.CreateDirectory("logs");
			string dat = Path.Combine("logs", "LOG" + processId.ToString("D5") + ".dat");
			File.WriteAllLines(dat, new[] { "date=" + date, "processId=" + processId, "processType=" + processType,
				"processStatus=" + processStatus, "machine=" + machine, "errorId=0", "firmware=2.14" });
			File.WriteAllLines(dat.Replace(".dat", ".csv"), new[] { "1,0,1.01,22.5,22.0", "1,120,0.20,98.4,98.0",
				"2,180,3.04,134.2,134.0", "2,240,2.05,121.3,121.0", "2,300,2.50,130.0,129.8", "3,360,1.01,80.2,80.0" });
			return dat;
		}

		static T find<T>(Form window, string name) where T : Control {
			return (T)window.Controls.Find(name, true).Single();
		}

		static object query(string sql) {
			using(SQLiteConnection connection = new SQLiteConnection("Data Source=" + database + ";Version=3;")) {
				connection.Open();
				using(SQLiteCommand command = new SQLiteCommand(sql, connection))
					return command.ExecuteScalar();
			}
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
				window.openLog(dat);
				DataGridView grid = find<DataGridView>(window, "dataGridView1");
				Assert.Equal(3, grid.Rows.Count);
				Assert.Equal(new object[] { 2, "2", 120.0, 2.05, 3.04, 121.3, 134.2 }, grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
				Assert.Equal("00042", find<Label>(window, "label8").Text);
				Assert.Equal("Sterilization completed successfully", find<Label>(window, "lblResult").Text);
				Assert.Equal(1L, query("select count(*) from Process"));
			}
		}
	}
}
