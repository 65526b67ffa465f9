/*
 * Runs SQL against one SQLite connection held in a static field, so Connect must run before any
 * other call and every query shares that connection. Query and NonQuery build their command
 * through Command, which binds every Hashtable entry as an @key parameter. Insert and Update turn
 * the Hashtable keys into SQL text and pass the same Hashtable on, so each key is both a quoted
 * column name and a bound parameter. LastInsertId reads the row id on the same connection after an
 * Insert.
 */
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace obnevio.DAL
{
	/// <summary>
	/// One shared connection to the database file that Dbi opens. Connect opens it, Close closes
	/// it; the Hashtable keys are column names and the @key parameters of the query.
	/// </summary>
	public static class SQLite
	{
		private static SQLiteConnection con;

		public static void Connect()
		{
			// The database is a file named db beside the executable; calling Connect again
			// replaces con without closing the earlier connection.
			con = new SQLiteConnection("Data Source=" + Path.Combine(Application.StartupPath, "db"));
			con.Open();
		}

		public static void Close()
		{
			con.Close();
		}

		public static DataTable Query(string query)
		{
			// An empty Hashtable means the command gets no parameters.
			return Query(query, new Hashtable());
		}

		public static DataTable Query(string query, Hashtable args)
		{
			DataTable dt = new DataTable();
			using (SQLiteCommand cmd = Command(query, args))
			using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
			{
				da.Fill(dt);
			}
			return dt;
		}

		public static void NonQuery(string query, Hashtable args)
		{
			using (SQLiteCommand cmd = Command(query, args))
			{
				cmd.ExecuteNonQuery();
			}
		}

		public static void Insert(string table, Hashtable values)
		{
			ArrayList columns = new ArrayList();
			ArrayList parameters = new ArrayList();
			foreach (string key in values.Keys)
			{
				// Both lists follow one enumeration of the keys, so columns and parameters stay
				// paired: keys Title and CurrencyId give ("Title", "CurrencyId") VALUES (@Title,
				// @CurrencyId).
				columns.Add("\"" + key + "\"");
				parameters.Add("@" + key);
			}
			NonQuery("INSERT INTO " + table + " (" + string.Join(", ", (string[])columns.ToArray(typeof(string)))
				+ ") VALUES (" + string.Join(", ", (string[])parameters.ToArray(typeof(string))) + ")", values);
		}

		/// <summary>
		/// Writes every key but Original_id to the row whose id is Original_id.
		/// </summary>
		public static void Update(string table, Hashtable values)
		{
			ArrayList sets = new ArrayList();
			foreach (string key in values.Keys)
			{
				// Original_id stays out of SET but is still bound by Command, which feeds the
				// WHERE clause.
				if (key != "Original_id")
					sets.Add("\"" + key + "\" = @" + key);
			}
			NonQuery("UPDATE " + table + " SET " + string.Join(", ", (string[])sets.ToArray(typeof(string)))
				+ " WHERE id = @Original_id", values);
		}

		public static int LastInsertId()
		{
			using (SQLiteCommand cmd = new SQLiteCommand("SELECT last_insert_rowid()", con))
			{
				// last_insert_rowid is tracked per connection; Convert.ToInt32 throws
				// OverflowException for ids above the int range.
				return System.Convert.ToInt32(cmd.ExecuteScalar());
			}
		}

		private static SQLiteCommand Command(string query, Hashtable args)
		{
			SQLiteCommand cmd = new SQLiteCommand(query, con);
			foreach (DictionaryEntry arg in args)
				cmd.Parameters.AddWithValue("@" + arg.Key, arg.Value);
			return cmd;
		}
	}
}
