/*
 * Records processes in an SQLite database at a fixed path, shows them as a tree, and starts the
 * application. Constructing Process creates the database file and its Process table on first run.
 * After that, addProcess inserts a row unless one with the same id, type and date exists. addNote
 * sets the note on rows matching date, id, type and machine. findProcess filters rows into a
 * machine, day and log-file tree. Each method opens and disposes its own connection, so calls
 * share no connection state. Main sets an English UI culture and runs the main window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Globalization;

namespace WindowsFormsApplication1 {
	class Process {
		public Process() {
			bool first = false;
			// The table is created only when this constructor had to create the file itself. A
			// file that exists without the table is left as it is.
			if(!System.IO.File.Exists(@"C:\ProgramData\Pelratra\Processes.sqlite")) {
				SQLiteConnection.CreateFile(@"C:\ProgramData\Pelratra\Processes.sqlite");
				first = true;
			}

			if(first) {
				using(SQLiteConnection m_dbConnection = new SQLiteConnection(@"Data Source=C:\ProgramData\Pelratra\Processes.sqlite;Version=3;")) {
					m_dbConnection.Open();
					string sql = "CREATE  TABLE \"main\".\"Process\" (\"id\" INTEGER PRIMARY KEY  AUTOINCREMENT  NOT NULL , \"date\" DATETIME, \"processId\" INTEGER, \"processType\" STRING, \"processStatus\" INTEGER, \"machine\" STRING,  \"errorId\" INTEGER, \"note\" TEXT)";
					using(SQLiteCommand sqlCommand = new SQLiteCommand(sql, m_dbConnection)) {
						sqlCommand.ExecuteNonQuery();
					}
				}
			}
		}

		public void open() {
		
		}
		public void close() {

		}
		/// <summary>
		/// Returns true whether or not any row matched, because the affected-row count from
		/// ExecuteNonQuery is ignored.
		/// </summary>
		public bool addNote(DateTime date, int processId, string processType, string machine, string note) {

			using(SQLiteConnection m_dbConnection = new SQLiteConnection(@"Data Source=C:\ProgramData\Pelratra\Processes.sqlite;Version=3;")) {
				m_dbConnection.Open();
				using(SQLiteCommand sqlCommand = new SQLiteCommand(m_dbConnection)) {
					sqlCommand.CommandText = @"UPDATE Process SET note=@note WHERE date=@date AND processId=@processId AND processType=@processType AND machine=@machine";
					Console.WriteLine( sqlCommand.CommandText + " " +  processType );
					sqlCommand.Parameters.AddWithValue("@note", note);
					sqlCommand.Parameters.AddWithValue("@date", date);
					sqlCommand.Parameters.AddWithValue("@processId", processId);
					sqlCommand.Parameters.AddWithValue("@processType", processType);
					sqlCommand.Parameters.AddWithValue("@machine", machine);
					sqlCommand.ExecuteNonQuery();
				}
			}

			return true;
		}

		/// <summary>
		/// Duplicates are judged by processId, processType and date only. The same triple on
		/// another machine is rejected and the method returns false.
		/// </summary>
		public bool addProcess(DateTime date, int processId, string processType, int processStatus, string machine, int errorId) {

			//find
			bool found = false;
			using (SQLiteConnection m_dbConnection_find = new SQLiteConnection(@"Data Source=C:\ProgramData\Pelratra\Processes.sqlite;Version=3;")) {
				m_dbConnection_find.Open();
				using(SQLiteCommand sqlCommand_select = new SQLiteCommand(m_dbConnection_find)) {
					sqlCommand_select.CommandText = @"select * from Process WHERE processId=@processId AND processType=@processType AND date=@date";
					sqlCommand_select.Parameters.AddWithValue("@processId", processId);
					sqlCommand_select.Parameters.AddWithValue("@processType", processType);
					sqlCommand_select.Parameters.AddWithValue("@date", date);
					using(SQLiteDataReader reader = sqlCommand_select.ExecuteReader()) {                       
						if(reader.HasRows)
							found = true;
					}
				}
			}

			if(found)
				return false;
			
			// The check and the insert use separate connections with no transaction around them.
			using(SQLiteConnection m_dbConnection = new SQLiteConnection(@"Data Source=C:\ProgramData\Pelratra\Processes.sqlite;Version=3;")) {
				m_dbConnection.Open();
				using(SQLiteCommand sqlCommand = new SQLiteCommand(m_dbConnection)) {
					sqlCommand.CommandText = @"insert into  Process (date, processId, processType, processStatus, machine, errorId) values (@date, @processId, @processType, @processStatus, @machine,@errorId)";
					Console.WriteLine(sqlCommand.CommandText + " " +  processType );
					sqlCommand.Parameters.AddWithValue("@date",date);
					sqlCommand.Parameters.AddWithValue("@processId", processId);
					sqlCommand.Parameters.AddWithValue("@processType", processType);
					sqlCommand.Parameters.AddWithValue("@processStatus", processStatus);
					sqlCommand.Parameters.AddWithValue("@machine", machine);
					sqlCommand.Parameters.AddWithValue("@errorId", errorId);
					sqlCommand.ExecuteNonQuery();
				}
			}           

			return true;
		}

		public void findProcess(TreeView treeView1, DateTime startDate, DateTime endDate, int processIdStart, int processIdEnd,  string processType, int processStatus) {
			string sTime = string.Format("{0:yyyy-MM-dd HH:mm:ss}", startDate);
			string eTime = string.Format("{0:yyyy-MM-dd HH:mm:ss}", endDate);

			bool first = true;
			string sql = @"select * from Process WHERE";
			// The date filter is always the first condition, so it never needs a leading AND.
			if (startDate != DateTime.MinValue) {
				if (first) {
					first = false;
				}
				sql = sql + " date BETWEEN @startDate AND @endDate";                
			}

			// A value of -1 disables the id-range filter, just as -1 disables the status filter
			// and an empty string disables the type filter.
			if(processIdStart != -1) {
				if(first) {
					first = false;
				} else {
					sql += " AND";
				}
				sql += " processId BETWEEN @processIdStart AND @processIdEnd";                
			}
			// For example, with only processType "A" set, the query becomes select * from Process
			// WHERE processType = @processType ORDER BY machine, date.
			if (processType != "") {
				if (first) {
					first = false;
				} else {
					sql += " AND";
				}
				sql += " processType = @processType";
			}
			if (processStatus != -1) {
				if (first) {
					first = false;
				} else {
					sql += " AND";
				}
				sql += " processStatus=@processStatus";              
			}
			// With no filter at all, the query has no WHERE.
			if (first) {
				sql = @"select * from Process";
			}
			sql += " ORDER BY machine, date";
			Console.WriteLine("SQL: " + sql);
			using(SQLiteConnection m_dbConnection = new SQLiteConnection(@"Data Source=C:\ProgramData\Pelratra\Processes.sqlite;Version=3;")) {
				m_dbConnection.Open();
				using(SQLiteCommand sqlCommand = new SQLiteCommand(m_dbConnection)) {
					sqlCommand.CommandText = sql;
					// Every parameter is bound even when its condition was left out of the SQL.
					// The dates are bound as yyyy-MM-dd HH:mm:ss strings rather than DateTime
					// values.
					sqlCommand.Parameters.AddWithValue("@startDate", sTime);
					sqlCommand.Parameters.AddWithValue("@endDate", eTime);
					sqlCommand.Parameters.AddWithValue("@processIdStart", processIdStart);
					sqlCommand.Parameters.AddWithValue("@processIdEnd", processIdEnd);
					sqlCommand.Parameters.AddWithValue("@processType", processType);
					sqlCommand.Parameters.AddWithValue("@processStatus", processStatus);
					using(SQLiteDataReader reader = sqlCommand.ExecuteReader()) {
                        // The tree is rebuilt from scratch on each search. The ORDER BY on machine
                        // and date adds nodes in that order.
                        treeView1.Nodes.Clear();
						while (reader.Read()) {
                            string day = Convert.ToDateTime(reader["date"], CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
                            Console.WriteLine("processId: " + reader["processId"] + "machine" + reader["machine"]);
							TreeNode[] hits;							
							// Machine nodes get their Name set to the machine text so that
							// ContainsKey and Find can locate them on later rows.
							if(!treeView1.Nodes.ContainsKey(reader["machine"].ToString())) {
								TreeNode machineNode = new TreeNode(reader["machine"].ToString());
                                machineNode.Name = reader["machine"].ToString();
								treeView1.Nodes.Add(machineNode);
								hits = treeView1.Nodes.Find(reader["machine"].ToString(), true);
							} else {
								hits = treeView1.Nodes.Find(reader["machine"].ToString(), true);
							}

							// Day nodes are keyed by the yyyy-MM-dd text under their machine, so
							// all rows from one day share a node.
							if(!hits[0].Nodes.ContainsKey(day)) {
								TreeNode dayNode = new TreeNode(day);
                                dayNode.Name = day;
                                hits[0].Nodes.Add(dayNode);
								hits = hits[0].Nodes.Find(day, true);
							} else {
								hits = hits[0].Nodes.Find(day, true);
							}

							// The leaf is the id padded to five digits, so processId 42 gives
							// LOG00042.dat.
							hits[0].Nodes.Add("LOG" + Convert.ToInt32(reader["processId"]).ToString("D5") + ".dat");
						}
					}
				}
			}
		}
	}
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// The UI culture is set before the main window is constructed, so that window is built
			// under en-US.
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			Application.Run(new main_window());
		}
	}
}
