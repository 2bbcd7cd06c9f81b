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

-- Issue 6: health manager

-- Issue 7: Graph

-- Issue 8: start
CREATE TABLE Directory_Object (
  ObjectGuid uniqueidentifier NOT NULL PRIMARY KEY,
  ParentGuid uniqueidentifier NULL,
  ObjectClass nvarchar(255) NOT NULL
);

CREATE TABLE Directory_Property (
  ObjectGuid uniqueidentifier NOT NULL,
  Name nvarchar(255) NOT NULL,
  ValueIndex int NOT NULL,
  Value nvarchar(max) NOT NULL,
  PRIMARY KEY (ObjectGuid, Name, ValueIndex)
);

CREATE TABLE Meeting (
  Id uniqueidentifier NOT NULL PRIMARY KEY,
  Provider nvarchar(255) NULL,
  Qualifier nvarchar(255) NULL
);

CREATE TABLE Journal (
  Id uniqueidentifier NOT NULL PRIMARY KEY,
  XmppAddress nvarchar(255) NULL
);

CREATE TABLE IM_Member (
  Id uniqueidentifier NOT NULL PRIMARY KEY,
  MemberInfo nvarchar(255) NOT NULL
);
