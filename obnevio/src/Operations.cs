/*
 * Reads, filters, totals and writes rows of the operations table, where each row is one account
 * entry with a description, received and spent amounts, a balance, a creation date and an account
 * id. Operations either loads a whole account into OperationsList through Dbi, or builds a
 * parameterized SELECT from user-entered filter text and runs it through SQLite, returning a
 * DataTable; FilterStats applies the same conditions but returns a count and sums. Operation maps
 * one row, given as a Hashtable keyed by the aliases Id, Description, Received, Spent, Balance,
 * Date and AccountId, to public fields and writes itself back through SQLite. Operations.Save
 * joins the two by turning each DataTable row into such a Hashtable.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using obnevio.DAL;

namespace obnevio
{
	public class Operations
	{
		/// <summary>
		/// Filled only by FindByAccountId, which appends and never clears, so two calls for the
		/// same account hold each operation twice.
		/// </summary>
		public ArrayList OperationsList = new ArrayList();

		/// <summary>
		/// Dbi.Query returns each row as a Hashtable keyed by the SELECT aliases, which are exactly
		/// the keys the Operation(Hashtable) constructor reads.
		/// </summary>
		public void FindByAccountId( int AccountId )
		{
			Dbi dbi = new Dbi();

			ArrayList rows = dbi.Query( "SELECT operations.id as Id, operations.description as Description, operations.received as Received, operations.Spent as Spent, operations.balance as Balance, date(operations.created) as `Date`, operations.account_id as AccountId FROM operations WHERE account_id=" + AccountId.ToString() );

			foreach (Hashtable row in rows) {
				OperationsList.Add( new Operation( row ) );
			}
			dbi.Close();
		}

		/// <summary>
		/// Only this one DELETE runs; the stored balances of other rows are left as they are.
		/// </summary>
		public static void Delete( int OperationId )
		{
			Dbi dbi = new Dbi();
			string SqlOperationDelete = "DELETE FROM operations WHERE id='" + OperationId + "'";
			dbi.NonQuery( SqlOperationDelete );
			dbi.Close();
		}

		/// <summary>
		/// Starts from a fixed SELECT and appends one AND clause per active filter, passing each
		/// value in keysArgs under its placeholder name without the @, then appends an ORDER BY;
		/// the columns carry the same aliases as FindByAccountId.
		/// </summary>
		public static DataTable Filter( int AccountId, string Keywords, DateTime DateStart, DateTime DateEnd, string ReceivedStart, string ReceivedEnd, string SpentStart, string SpentEnd, string SortBy, string SortType  )
		{
			Hashtable keysArgs = new Hashtable();
			string SqlFilter = "SELECT operations.id as Id, operations.description as Description, operations.received as Received, operations.Spent as Spent, operations.balance as Balance, date(operations.created) as `Date`, operations.account_id as AccountId FROM operations WHERE account_id=@account_id";
			keysArgs.Add( "account_id", AccountId );

			int i = 0;
			// Splitting on single spaces yields empty strings for repeated spaces, which are
			// skipped; i counts only the kept words, so "rent  march" gives keyword0 = "%rent%"
			// and keyword1 = "%march%", ANDed so a row must contain every word.
			foreach (string keyword in Keywords.Split( new char[]{' '} ))
			{
				if(keyword.Length > 0)
				{
					SqlFilter += " AND operations.description LIKE @keyword" + i;
					keysArgs.Add( "keyword" + i, String.Format("%{0}%", keyword)  );
					i++;
				}
			}

			// Unlike the amount bounds below, both date bounds are always applied.
			SqlFilter += " AND date(created) >= date(@date_start)";
			keysArgs.Add( "date_start", DateStart);

			// Both bounds are compared through date(created), so that any time of day on the first
			// and the last day still matches.
			SqlFilter += " AND date(created) <= @date_end";
			keysArgs.Add( "date_end", DateEnd );

			// Each amount bound is optional. Parse uses the currency rules of the current culture,
			// so in an en-US culture "$1,250.50" gives 1250.50, while blank or unreadable text
			// throws FormatException and a null string throws on Trim; either exception skips both
			// the clause and its parameter.
			System.Decimal DecimalReceivedStart;
			try
			{
				DecimalReceivedStart = System.Decimal.Parse( ReceivedStart.Trim(), NumberStyles.Currency );
				SqlFilter += " AND received >= @received_start";
				keysArgs.Add( "received_start", DecimalReceivedStart );
			}
			catch(Exception){}

			System.Decimal DecimalReceivedEnd;
			try
			{
				DecimalReceivedEnd = System.Decimal.Parse( ReceivedEnd.Trim(), NumberStyles.Currency );
				SqlFilter += " AND received <= @received_end";
				keysArgs.Add( "received_end", DecimalReceivedEnd );
			}
			catch(Exception){}

			System.Decimal DecimalSpentStart;
			try
			{
				DecimalSpentStart = System.Decimal.Parse( SpentStart.Trim(), NumberStyles.Currency );
				SqlFilter += " AND spent >= @spent_start";
				keysArgs.Add( "spent_start", DecimalSpentStart );
			}
			catch(Exception){}

			System.Decimal DecimalSpentEnd;
			try
			{
				DecimalSpentEnd = System.Decimal.Parse( SpentEnd.Trim(), NumberStyles.Currency );
				SqlFilter += " AND spent <= @spent_end";
				keysArgs.Add( "spent_end", DecimalSpentEnd );
			}
			catch(Exception){}

            // An unknown or null SortBy falls back to created; the column is a fixed literal
            // picked by the switch, not text taken from the argument.
            switch (SortBy){
                case "Date":
                    SqlFilter += " ORDER BY `created`";
                    break;
                case "Spent":
                    SqlFilter += " ORDER BY `spent`";
                    break;
                    case "Received":
                    SqlFilter += " ORDER BY `received`";
                    break;
                case "Balance":
                    SqlFilter += " ORDER BY `balance`";
                    break;
                case "Description":
                    SqlFilter += " ORDER BY `description`";
                    break;
                default:
                    SqlFilter += " ORDER BY `created`";
                    break;
            }

            // Anything other than "Ascending", null included, sorts descending, so the default
            // listing is newest first.
            switch (SortType)
            {
                
                case "Descending":
                    SqlFilter += " DESC";
                    break;
                case "Ascending":
                    SqlFilter += " ASC";
                    break;
                default:
                    SqlFilter += " DESC";
                    break;
            }
            
            // Connect, Query and Close run in that order on every call, so no connection is kept
            // between calls.
            SQLite.Connect();
			DataTable tableOperations = SQLite.Query( SqlFilter, keysArgs );
			SQLite.Close();
			return tableOperations;

		}

        /// <summary>
        /// Runs the same filter steps as Filter on an aggregate SELECT with no GROUP BY, which
        /// yields one summary row: the count, the sums of received and spent, and Balance computed
        /// as received minus spent over the matching rows rather than read from the stored balance
        /// column.
        /// </summary>
        public static DataTable FilterStats(int AccountId, string Keywords, DateTime DateStart, DateTime DateEnd, string ReceivedStart, string ReceivedEnd, string SpentStart, string SpentEnd, string SortBy, string SortType)
		{
			Hashtable keysArgs = new Hashtable();
			string SqlFilter = "SELECT count(operations.id) as OperationsCount, SUM(operations.received) as Received, SUM(operations.Spent) as Spent, (SUM(operations.Received) - SUM(operations.Spent)) as Balance, operations.account_id as AccountId FROM operations WHERE account_id=@account_id";
			keysArgs.Add( "account_id", AccountId );

			int i = 0;
			foreach (string keyword in Keywords.Split( new char[]{' '} ))
			{
				// Trims each word before testing it and before building its pattern, so a word
				// made only of tabs or other whitespace is skipped too.
				if(keyword.Trim().Length > 0)
				{
					SqlFilter += " AND operations.description LIKE @keyword" + i;
					keysArgs.Add( "keyword" + i, String.Format("%{0}%", keyword.Trim())  );
					i++;
				}
			}

			SqlFilter += " AND date(created) >= date(@date_start)";
			keysArgs.Add( "date_start", DateStart);

			SqlFilter += " AND date(created) <= @date_end";
			keysArgs.Add( "date_end", DateEnd );

			System.Decimal DecimalReceivedStart;
			try
			{
				DecimalReceivedStart = System.Decimal.Parse( ReceivedStart.Trim(), NumberStyles.Currency );
				SqlFilter += " AND received >= @received_start";
				keysArgs.Add( "received_start", DecimalReceivedStart );
			}
			catch(Exception){}

			System.Decimal DecimalReceivedEnd;
			try
			{
				DecimalReceivedEnd = System.Decimal.Parse( ReceivedEnd.Trim(), NumberStyles.Currency );
				SqlFilter += " AND received <= @received_end";
				keysArgs.Add( "received_end", DecimalReceivedEnd );
			}
			catch(Exception){}

			System.Decimal DecimalSpentStart;
			try
			{
				DecimalSpentStart = System.Decimal.Parse( SpentStart.Trim(), NumberStyles.Currency );
				SqlFilter += " AND spent >= @spent_start";
				keysArgs.Add( "spent_start", DecimalSpentStart );
			}
			catch(Exception){}

			System.Decimal DecimalSpentEnd;
			try
			{
				DecimalSpentEnd = System.Decimal.Parse( SpentEnd.Trim(), NumberStyles.Currency );
				SqlFilter += " AND spent <= @spent_end";
				keysArgs.Add( "spent_end", DecimalSpentEnd );
			}
			catch(Exception){}

			SQLite.Connect();
			DataTable tableOperations = SQLite.Query( SqlFilter, keysArgs );
			SQLite.Close();
			return tableOperations;
		}


		/// <summary>
		/// Every row is inserted as a new operation through Operation.Save, so the columns must
		/// carry Filter's aliases; an Id column is read but each row gets a new id, and the
		/// DataTable itself is not changed.
		/// </summary>
		public static void Save( DataTable operations )
		{
			foreach (DataRow row in operations.Rows)
			{
				Hashtable values = new Hashtable();
				// Copies every column by name, so extra columns reach the Hashtable and are simply
				// not read by the constructor.
				foreach (DataColumn column in operations.Columns)
					values[column.ColumnName] = row[column];
				new Operation( values ).Save();
			}
		}
	}

	public class Operation
	{
		public int Id;
		/// <summary>
		/// Starts at the current time, so an Operation built with the parameterless constructor is
		/// saved with the current date unless Date is set.
		/// </summary>
		public DateTime Date = DateTime.Now;
		public string Description;
		public decimal Received;
		public decimal Spent;
		public decimal Balance;
		public int AccountId;
		public Operation(){}

		public Operation( Hashtable row )
		{
			Id = Convert.ToInt32(row["Id"]);
			Description = Convert.ToString(row["Description"]);
			// Received and Spent are parsed from their text form with currency rules for the
			// current culture, while Balance goes through Convert.ToDecimal. A missing amount is 0.
			Received = row["Received"] == null ? 0 : System.Decimal.Parse(row["Received"].ToString(), System.Globalization.NumberStyles.Currency );
			Spent = row["Spent"] == null ? 0 : System.Decimal.Parse(row["Spent"].ToString(), System.Globalization.NumberStyles.Currency );
			Balance = Convert.ToDecimal(row["Balance"]);

			// A Date that is missing (ToString on null throws) or unreadable falls back to the
			// current time instead of failing the whole row.
			try
			{
				Date = System.DateTime.Parse( row["Date"].ToString() );
			}
			catch( Exception )
			{
				Date = System.DateTime.Now;
			}

			AccountId = Convert.ToInt32(row["AccountId"]);
		}

		/// <summary>
		/// Loads a single row by id; the rows are already in the ArrayList before dbi.Close, so
		/// reading rows[0] afterwards works. If no row matches, rows[0] throws. Unlike the
		/// Hashtable constructor, this one does not default a null amount or an unreadable date.
		/// </summary>
		public Operation( int Id )
		{
			Dbi dbi = new Dbi();
			ArrayList rows = dbi.Query( "SELECT operations.id as Id, operations.description as Description, operations.received as Received, operations.Spent as Spent, operations.balance as Balance, date(operations.created) as `Date`, operations.account_id as AccountId FROM operations WHERE id=" + Id.ToString() );
			dbi.Close();
			Hashtable row = (Hashtable)rows[0];

			this.Id = Convert.ToInt32(row["Id"]);
			this.Description = Convert.ToString(row["Description"]);
			this.Received = System.Decimal.Parse(row["Received"].ToString(), System.Globalization.NumberStyles.Currency );
			this.Spent = System.Decimal.Parse(row["Spent"].ToString(), System.Globalization.NumberStyles.Currency );
			this.Balance = Convert.ToDecimal(row["Balance"]);

			this.Date = Convert.ToDateTime(row["Date"]);

			this.AccountId = Convert.ToInt32(row["AccountId"]);
		}

		/// <summary>
		/// Always inserts. Id is then set from SQLite.LastInsertId before Close, and calling Save
		/// twice on the same object inserts two rows.
		/// </summary>
		public void Save()
		{
			Hashtable dict = new Hashtable();
			dict.Add("description", this.Description );
			dict.Add("received", this.Received );
			dict.Add("spent", this.Spent );
			dict.Add("created", this.Date );
			dict.Add("balance", this.Balance );
			dict.Add("account_id", this.AccountId );
			
			SQLite.Connect();
			SQLite.Insert( "Operations", dict );
			this.Id = SQLite.LastInsertId();
			SQLite.Close();
		}

		/// <summary>
		/// Passes the same column values as Save, plus Original_id holding the current Id, so Id
		/// must already be set by Save or by a loading constructor.
		/// </summary>
		public void Update()
		{
			Hashtable dict = new Hashtable();
			dict.Add("description", this.Description );
			dict.Add("received", this.Received );
			dict.Add("spent", this.Spent );
			dict.Add("created", this.Date );
			dict.Add("balance", this.Balance );
			dict.Add("account_id", this.AccountId );
			dict.Add("Original_id", this.Id );
			
			SQLite.Connect();
			SQLite.Update( "Operations", dict );
			SQLite.Close();
		}

		/// <summary>
		/// Only the value 1 does anything; any other value leaves the row untouched.
		/// </summary>
		public void Update(int WithoutBalance)
		{
			if(WithoutBalance == 1)
			{
				Dbi dbi = new Dbi();
				// Changes only description and created. Single quotes are doubled so that "it's"
				// is stored as typed, a null description becomes an empty string, and the date is
				// written as yyyy-MM-dd, which drops the time of day.
				string SqlOperationNonBalanceUpdate = "UPDATE operations SET description = '"+(this.Description ?? "").Replace("'", "''")+"',created='"+this.Date.ToString("yyyy-MM-dd")+"' WHERE id=" + this.Id.ToString();
				dbi.NonQuery( SqlOperationNonBalanceUpdate );
				dbi.Close();						
			}
		}

	}
}
