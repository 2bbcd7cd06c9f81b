-- Schema of the Atlas module, applied by ATModuleInfo.Init while the stored version is below SetupIdCurrent.

CREATE TABLE Visualization_ActionLogging (
  Id uniqueidentifier NOT NULL PRIMARY KEY,
  Created datetime NOT NULL,
  ActionId nvarchar(100) NOT NULL,
  AdminInfo nvarchar(255) NOT NULL,
  Description nvarchar(max) NOT NULL,
  Source nvarchar(255) NOT NULL,
  Target nvarchar(255) NOT NULL,
  IsAdmin bit NOT NULL
);

-- Issue 4: users and mail
CREATE TABLE User_Users (
  ObjectGuid uniqueidentifier NOT NULL PRIMARY KEY,
  Language nvarchar(10) NULL
);

CREATE TABLE User_Administrators (
  ObjectGuid uniqueidentifier NOT NULL PRIMARY KEY,
  EMail nvarchar(255) NULL,
  AdminRole int NOT NULL,
  Language nvarchar(10) NULL
);

-- Issue 6: health manager

-- Issue 7: Graph

-- Issue 8: start

