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

-- Users and administrators
CREATE TABLE User_Users (
  ObjectGuid uniqueidentifier NOT NULL PRIMARY KEY,
  Language nvarchar(10) NULL,
  Account nvarchar(255) NULL,
  XmppDomain nvarchar(255) NULL,
  XmppAddress nvarchar(255) NULL
);

CREATE TABLE User_Administrators (
  ObjectGuid uniqueidentifier NOT NULL PRIMARY KEY,
  EMail nvarchar(255) NULL,
  AdminRole int NOT NULL,
  Language nvarchar(10) NULL
);

-- Health manager: licences and satellite errors
CREATE TABLE License_Installed (
  Id uniqueidentifier NOT NULL PRIMARY KEY,
  Product nvarchar(255) NOT NULL,
  IsTest bit NOT NULL,
  ExpiryDate datetime NOT NULL
);

CREATE TABLE Satellite_Error (
  Id uniqueidentifier NOT NULL PRIMARY KEY,
  SatelliteName nvarchar(255) NOT NULL,
  ErrorKind int NOT NULL,
  Reported datetime NOT NULL
);

-- Graph apps, settings and the templates that use them
CREATE TABLE Graph_App (
  Id uniqueidentifier NOT NULL PRIMARY KEY,
  AppId nvarchar(255) NOT NULL UNIQUE,
  Tenant nvarchar(255) NOT NULL,
  ClientSecret nvarchar(max) NOT NULL,
  AuthorizationRedirectUrl nvarchar(max) NULL,
  Displayname nvarchar(255) NULL,
  Description nvarchar(max) NULL,
  Created datetime NOT NULL,
  Changed datetime NOT NULL
);

CREATE TABLE Graph_Settings (
  Id uniqueidentifier NOT NULL PRIMARY KEY,
  NotificationsActivated bit NOT NULL,
  NotificationsUrl nvarchar(max) NULL,
  NotificationsListenerHost nvarchar(255) NULL,
  NotificationsListenerPort int NULL,
  Domain nvarchar(255) NULL,
  Changed datetime NOT NULL
);

CREATE TABLE Template_Object (
  TemplateGuid uniqueidentifier NOT NULL PRIMARY KEY,
  Category nvarchar(255) NOT NULL
);

CREATE TABLE Template_Unit (
  TemplateGuid uniqueidentifier NOT NULL,
  Name nvarchar(255) NOT NULL,
  PRIMARY KEY (TemplateGuid, Name)
);

CREATE TABLE Template_Value (
  TemplateGuid uniqueidentifier NOT NULL,
  UnitName nvarchar(255) NOT NULL,
  ValueIndex int NOT NULL,
  Value nvarchar(max) NULL,
  PRIMARY KEY (TemplateGuid, UnitName, ValueIndex)
);

-- Directory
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
