using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Security.Policy;


namespace obnevio
{
	/// <summary>
	/// Summary description for dbi.
	/// </summary>
	class Dbi
	{
		private SQLiteConnection con;

		/// <summary>
		/// The connection opens here and stays open until Close. If opening fails, the object is
		/// still built with a closed connection.
		/// </summary>
		public Dbi()
		{
			// hamento uma nova connection para a nova base de dados db 
			this.con = new SQLiteConnection("Data Source ="+System.IO.Path.Combine(Application.StartupPath, "db"));

			// abre a connection do banco de dados sqlite
			try{ this.con.Open(); }
			catch(SQLiteException){}
		}
		
		/*
		 * Função que retorna um array de Hashs contendo os dados de uma query
		 */ 
		public ArrayList Query(string query)
		{
			// Each row becomes a Hashtable keyed by column name or alias. No rows or a SQLite
			// error give an empty list.
			ArrayList r = new ArrayList();
			using (SQLiteCommand cmd = new SQLiteCommand(query, this.con))
			{
				try
				{
					using (SQLiteDataReader dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							Hashtable h = new Hashtable();
							// Hashtable.Add throws on a repeated key, so every column name in the
							// query must be unique.
							for (int colCounter=0; colCounter < dr.FieldCount; colCounter ++)
								h.Add(dr.GetName(colCounter),dr[colCounter]);
							r.Add(h);
						}
					}
				}
				catch(SQLiteException e)
				{
					MessageBox.Show(e.Message, e.Source);
				}
			}
			return (r);
		}
		
		/*
		 * Função que executa uma query em modo não consulta
		 */
		public void NonQuery(string query)
		{
			using(SQLiteCommand cmd = new SQLiteCommand(query,this.con))
			{
				try
				{
					cmd.ExecuteNonQuery();
				}
				catch(SQLiteException e)
				{
					MessageBox.Show(e.Message);
				}
			}
		}
		
		/*
		 * Função que executa uma query de SELECT COUNT(*)
		 */
		public decimal QueryScalar(string query)
		{
			using(SQLiteCommand cmd = new SQLiteCommand(query,this.con))
			{
				try
				{
					// A null scalar converts to 0, so an empty result and an error both give 0.
					return Convert.ToDecimal(cmd.ExecuteScalar());
				}
				catch(SQLiteException e)
				{
					MessageBox.Show(e.Message);
					return 0;
				}
			}
		}
		
		/*
		 * Função que pega o ultimo ID inserido na base de dados
		 */ 
		public int LastInsertId()
		{
			// last_insert_rowid() is per connection, so this must run on the connection that did
			// the insert.
			using(SQLiteCommand cmd = new SQLiteCommand("SELECT last_insert_rowid() as LastId", this.con))
			{
				try
				{
					return Convert.ToInt32(cmd.ExecuteScalar());
				}
				catch(SQLiteException e)
				{
					MessageBox.Show(e.Message);
					return 0;
				}
			}
		}
		
		/*
		 * Função que pega os nomes das colunas de uma tabela
		 */ 
		public DataTable GetColumns(string table)
		{
			// The restrictions are catalog, schema, table and column. Null leaves that part
			// unfiltered.
			string[] restrictions = {"main", null, table, null};
			DataTable d = this.con.GetSchema("Columns", restrictions);  
			return d;
		}
		
		/*
		 * Funcao que fecha a conexão com a base de dados
		 */
		public void Close()
		{
			this.con.Close();
		}
	}
}
