/*
 * Holds one account row in memory and moves it to and from the SQLite database. An account is
 * built from a Hashtable keyed by the column aliases that Accounts.FindById selects, or is loaded
 * directly by id. Save inserts a new row and copies the generated id back, while Update rewrites
 * only the title and currency. Each database method opens and closes its own DAL.SQLite connection
 * around its work.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using Microsoft.Win32;
using System.Globalization;

namespace obnevio
{
	/// <summary>
	/// Summary description for Account.
	/// </summary>
	public class Account
	{
		public int Id;
		public string Title;
		public decimal Received;
		public decimal Spent;
		public decimal Balance;
		public int CurrencyId;
		public string CurrencyShorthand;
		public string CurrencySymbol;
		public DateTime Created = DateTime.Now;

		/*
		 * Constructors for the Account class
		 */
		public Account(){}

		/// <summary>
		/// Keys must match the aliases in the Accounts queries (Id, Shorthand, CurrencySymbol), not
		/// the raw column names. A missing key hands Convert a null, which gives 0, an empty string
		/// or DateTime.MinValue.
		/// </summary>
		public Account(Hashtable account)
		{
			this.Id = Convert.ToInt16(account["Id"]);
			this.Title = Convert.ToString(account["Title"]);
			this.Received = Convert.ToDecimal(account["Received"]);
			this.Spent = Convert.ToDecimal(account["Spent"]);
			this.Balance = Convert.ToDecimal(account["Balance"]);
			this.CurrencyId = Convert.ToInt16(account["CurrencyId"]);
			this.CurrencyShorthand = Convert.ToString(account["Shorthand"]);
			this.Created = Convert.ToDateTime(account["Created"]);
			this.CurrencySymbol = Convert.ToString(account["CurrencySymbol"]);
		}
		
		/// <summary>
		/// Uses the raw column names (in, out, balance) and leaves CurrencyShorthand and
		/// CurrencySymbol null. Rows[0] throws when no row has this id.
		/// </summary>
		public Account(int id)
		{
			DAL.SQLite.Connect();
			Hashtable p = new Hashtable();
			p.Add("account_id", id);
			DataTable record = DAL.SQLite.Query("SELECT * FROM accounts WHERE id=@account_id", p);
			DAL.SQLite.Close();
			this.Id = Convert.ToInt16(record.Rows[0]["id"]);
			this.Title = Convert.ToString(record.Rows[0]["title"]);
			// Parses the stored value's string form with the current culture, so currency symbols
			// and group separators are accepted.
			this.Received = decimal.Parse(record.Rows[0]["in"].ToString(), NumberStyles.Currency);
			this.Spent = decimal.Parse(record.Rows[0]["out"].ToString(), NumberStyles.Currency);
			this.Balance = decimal.Parse(record.Rows[0]["balance"].ToString(), NumberStyles.Currency);
			this.CurrencyId = Convert.ToInt16(record.Rows[0]["currency_id"]);
			this.Created = Convert.ToDateTime(record.Rows[0]["created"]);
		}

		/*
		 * Save current object to the database
		 */
		public void Save()
		{
			// Always inserts a new row, even when Id is already set.
			Hashtable p = new Hashtable();
			p.Add("title", this.Title);
			p.Add("in", this.Received);
			p.Add("out", this.Spent);
			p.Add("balance", this.Balance);
			p.Add("currency_id", this.CurrencyId);
			p.Add("created", this.Created);
			DAL.SQLite.Connect();
			DAL.SQLite.Insert("Accounts", p);
			// Read while the connection used for the insert is still open.
			this.Id = DAL.SQLite.LastInsertId();
			DAL.SQLite.Close();
		}

		/// <summary>
		/// Only title and currency change. Amounts and the created date keep their stored values.
		/// </summary>
		public void Update()
		{
			Hashtable p = new Hashtable();
			p.Add("title", this.Title);
			p.Add("currency_id", this.CurrencyId);
			p.Add("Original_id", this.Id);
			DAL.SQLite.Connect();
			DAL.SQLite.NonQuery("UPDATE accounts SET title = @title, currency_id = @currency_id WHERE id = @Original_id", p);
			DAL.SQLite.Close();
		}
	}
}
