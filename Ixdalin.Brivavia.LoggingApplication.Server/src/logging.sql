-- Schema of logging.mdb, the Logging Server's database, as the data access classes describe it
-- (ConnectionsAccess, ExpirationsAccess, SecurityAccess, FaultEventsAccess, GeneralEventsAccess,
-- CallEventsAccess). The build makes the empty database from it with sqlite3; INT, BIT and DATETIME
-- read back as Int32, Boolean and DateTime through the OLE DB stand-in.

CREATE TABLE [Configured Systems] (
    [Enabled] BIT NOT NULL,
    [System Name] VARCHAR(50) NOT NULL,
    [System Name or IP Address] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([System Name])
);

-- Read by row index: one row per EventGroup in its order (Fault, General, Call).
-- Event Period Unit is an ExpirationUnit (0 = Year). A folder that does not exist is replaced by
-- the server's own folder at start.
CREATE TABLE [Logging Expiration] (
    [Event Period] INT NOT NULL,
    [Event Period Unit] INT NOT NULL,
    [Event Overflow File] BIT NOT NULL,
    [Overflow File Folder] VARCHAR(128) NOT NULL,
    [Overflow File Critical Size] INT NOT NULL,
    [ID] INT NOT NULL,
    PRIMARY KEY ([ID])
);
INSERT INTO [Logging Expiration] VALUES (1, 0, 1, 'C:\', 1000, 1);
INSERT INTO [Logging Expiration] VALUES (1, 0, 1, 'C:\', 1000, 2);
INSERT INTO [Logging Expiration] VALUES (1, 0, 1, 'C:\', 1000, 3);

-- Read by row index: one row per UserType (LoggingServer, NetworkController).
-- The stored passwords are characters 0-255 that may include NUL, which SQLite's text reading
-- through Mono.Data.Sqlite cuts off; a BLOB column keeps them whole and reads back as text.
CREATE TABLE [Security] (
    [User Name] VARCHAR(32),
    [Password] BLOB,
    [ID] INT NOT NULL,
    PRIMARY KEY ([ID])
);
INSERT INTO [Security] VALUES ('', '', 1);
INSERT INTO [Security] VALUES ('', '', 2);

CREATE TABLE [Fault Events] (
    [System Name] VARCHAR(50) NOT NULL,
    [Status] VARCHAR(50) NOT NULL,
    [Event Type] VARCHAR(100) NOT NULL,
    [Event Time] DATETIME NOT NULL,
    [Event Originator] VARCHAR(50),
    [Acknowledge Time] DATETIME,
    [Acknowledge Originator] VARCHAR(50),
    [Resolve Time] DATETIME,
    [Resolve Originator] VARCHAR(50),
    [Reset Time] DATETIME,
    [Reset Originator] VARCHAR(50),
    [Extra Information] TEXT,
    [ID] INT NOT NULL,
    [Updated] BIT,
    PRIMARY KEY ([System Name], [Event Time], [ID])
);

CREATE TABLE [General Events] (
    [System Name] VARCHAR(50) NOT NULL,
    [Event Type] VARCHAR(80) NOT NULL,
    [Event Time] DATETIME NOT NULL,
    [Event Originator] VARCHAR(50),
    [Extra Information] TEXT,
    [ID] INT NOT NULL,
    PRIMARY KEY ([System Name], [Event Time], [ID])
);

CREATE TABLE [Call Events] (
    [System Name] VARCHAR(50) NOT NULL,
    [Event Type] VARCHAR(80) NOT NULL,
    [Event Time] DATETIME NOT NULL,
    [Event Originator] VARCHAR(50),
    [Extra Information] TEXT,
    [ID] INT NOT NULL,
    PRIMARY KEY ([System Name], [Event Time], [ID])
);
