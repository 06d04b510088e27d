-- The Weekly Reports database. Opened by the program when "CALTETIA OPS Weekly Report - V1.0.accdb"
-- is not there yet, which it then creates from this script.

CREATE TABLE Countries (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Country Name] TEXT NOT NULL
);

CREATE TABLE [Clients List] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [GUID] TEXT,
    Title TEXT,
    [Client Name] TEXT,
    Country INT
);

CREATE TABLE Report_Weeks (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT NOT NULL,
    [Report Date] DATETIME NOT NULL,
    [Week Start Date] DATETIME NOT NULL,
    [Week End Date] DATETIME NOT NULL
);

CREATE TABLE Operations_Reporting (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [GUID] TEXT,
    Title TEXT,
    Actual_Revenue DOUBLE,
    Comments TEXT,
    Key_Activities_Summary TEXT,
    Issues TEXT,
    Risks TEXT,
    Actions_Mitigations TEXT,
    Parent_Week_ID INT,
    Client_Obj INT
);

CREATE TABLE Monthly_Forecast (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [GUID] TEXT,
    [Month] TEXT,
    [Year] TEXT,
    Rolling_Forecast DOUBLE,
    Comments TEXT,
    Client_Obj INT,
    Budget_ABP DOUBLE,
    Previous_Year_Actual_Revenue DOUBLE
);

INSERT INTO Countries ([Country Name]) VALUES ('Norway'), ('Sweden'), ('Denmark'), ('Finland'), ('Iceland');

-- Weeks run Monday to Sunday and are reported on their Friday: from 26 weeks before the week in
-- which this file is made to 52 weeks after it.
INSERT INTO Report_Weeks (Title, [Report Date], [Week Start Date], [Week End Date])
WITH RECURSIVE n(i) AS (SELECT -26 UNION ALL SELECT i + 1 FROM n WHERE i < 52)
SELECT 'Week ' || strftime('%W', s) || ' ' || strftime('%Y', s), datetime(s, '+4 days'), s, datetime(s, '+6 days')
FROM (SELECT datetime(date('now', 'localtime', 'weekday 0', '-6 days'), (i * 7) || ' days') AS s FROM n);
