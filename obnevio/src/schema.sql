CREATE TABLE currencies (
	id INTEGER PRIMARY KEY,
	title TEXT NOT NULL DEFAULT '',
	shorthand TEXT NOT NULL DEFAULT '',
	symbol TEXT NOT NULL DEFAULT '',
	converted NUMERIC NOT NULL DEFAULT 0
);
CREATE TABLE accounts (
	id INTEGER PRIMARY KEY,
	title TEXT NOT NULL DEFAULT '',
	"in" NUMERIC NOT NULL DEFAULT 0,
	"out" NUMERIC NOT NULL DEFAULT 0,
	balance NUMERIC NOT NULL DEFAULT 0,
	currency_id INTEGER,
	created DATETIME
);
CREATE TABLE operations (
	id INTEGER PRIMARY KEY,
	description TEXT NOT NULL DEFAULT '',
	received NUMERIC NOT NULL DEFAULT 0,
	spent NUMERIC NOT NULL DEFAULT 0,
	balance NUMERIC NOT NULL DEFAULT 0,
	created DATETIME,
	account_id INTEGER
);
-- After any change to an account's operations, each of them gets its running balance (ordered by
-- created, then id) and the account gets the sums of received, spent and received - spent.
CREATE TRIGGER operations_insert AFTER INSERT ON operations BEGIN
	UPDATE operations SET balance = (SELECT SUM(o.received - o.spent) FROM operations o WHERE o.account_id = operations.account_id AND (o.created < operations.created OR (o.created = operations.created AND o.id <= operations.id))) WHERE account_id = NEW.account_id;
	UPDATE accounts SET "in" = (SELECT IFNULL(SUM(received), 0) FROM operations WHERE account_id = accounts.id), "out" = (SELECT IFNULL(SUM(spent), 0) FROM operations WHERE account_id = accounts.id), balance = (SELECT IFNULL(SUM(received - spent), 0) FROM operations WHERE account_id = accounts.id) WHERE id = NEW.account_id;
END;
CREATE TRIGGER operations_update AFTER UPDATE OF received, spent, created, account_id ON operations BEGIN
	UPDATE operations SET balance = (SELECT SUM(o.received - o.spent) FROM operations o WHERE o.account_id = operations.account_id AND (o.created < operations.created OR (o.created = operations.created AND o.id <= operations.id))) WHERE account_id IN (NEW.account_id, OLD.account_id);
	UPDATE accounts SET "in" = (SELECT IFNULL(SUM(received), 0) FROM operations WHERE account_id = accounts.id), "out" = (SELECT IFNULL(SUM(spent), 0) FROM operations WHERE account_id = accounts.id), balance = (SELECT IFNULL(SUM(received - spent), 0) FROM operations WHERE account_id = accounts.id) WHERE id IN (NEW.account_id, OLD.account_id);
END;
CREATE TRIGGER operations_delete AFTER DELETE ON operations BEGIN
	UPDATE operations SET balance = (SELECT SUM(o.received - o.spent) FROM operations o WHERE o.account_id = operations.account_id AND (o.created < operations.created OR (o.created = operations.created AND o.id <= operations.id))) WHERE account_id = OLD.account_id;
	UPDATE accounts SET "in" = (SELECT IFNULL(SUM(received), 0) FROM operations WHERE account_id = accounts.id), "out" = (SELECT IFNULL(SUM(spent), 0) FROM operations WHERE account_id = accounts.id), balance = (SELECT IFNULL(SUM(received - spent), 0) FROM operations WHERE account_id = accounts.id) WHERE id = OLD.account_id;
END;
