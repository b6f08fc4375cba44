-- SQLite schema for DalnoMexModel: the tables that DalnoMexModel.ssdl names.
-- Keys are INTEGER PRIMARY KEY AUTOINCREMENT so SQLite generates them; each association is a
-- nullable foreign-key column on the child table.
CREATE TABLE "Clients" (
    "ClientId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(100) NOT NULL,
    "License" UNIQUEIDENTIFIER NOT NULL,
    "ActivateDate" DATETIME NOT NULL,
    "DeactivateDate" DATETIME NULL
);

CREATE TABLE "User" (
    "UserId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Username" NVARCHAR(40) NOT NULL,
    "PasswordHash" BLOB NOT NULL,
    "ADUsername" NVARCHAR(255) NULL,
    "ActivateDate" DATETIME NOT NULL,
    "DeactivateDate" DATETIME NULL,
    "PasswordExpirationDate" DATETIME NOT NULL,
    "Client_ClientId" INT NULL REFERENCES "Clients" ("ClientId")
);

CREATE TABLE "AuditEvents" (
    "AuditId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "EventType" NVARCHAR(255) NOT NULL,
    "Information" NVARCHAR NULL,
    "Date" DATETIME NOT NULL,
    "AffectedObjectId" INT NULL,
    "SecondAffectedObjectId" INT NULL,
    "User_UserId" INT NULL REFERENCES "User" ("UserId"),
    "Client_ClientId" INT NULL REFERENCES "Clients" ("ClientId")
);

CREATE TABLE "QuestionGroups" (
    "QuestionGroupId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR NOT NULL,
    "Client_ClientId" INT NULL REFERENCES "Clients" ("ClientId")
);

CREATE TABLE "Questions" (
    "QuestionId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Type" NVARCHAR NOT NULL,
    "QuestionText" NVARCHAR NOT NULL,
    "ActivateDate" DATETIME NOT NULL,
    "DeactivateDate" DATETIME NULL,
    "Order" INT NOT NULL,
    "QuestionGroup_QuestionGroupId" INT NULL REFERENCES "QuestionGroups" ("QuestionGroupId")
);

CREATE TABLE "Tickets" (
    "TicketId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "CreatedDate" NVARCHAR NOT NULL
);

CREATE TABLE "TicketResponses" (
    "TicketResponseId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "TicketId" NVARCHAR NOT NULL,
    "Order" INT NOT NULL,
    "QuestionText" NVARCHAR NOT NULL,
    "Response" NVARCHAR NOT NULL,
    "QuestionId" NVARCHAR NOT NULL,
    "ValidResponseId" INT NULL
);

CREATE TABLE "ValidResponses" (
    "ValidResponseId" INTEGER PRIMARY KEY AUTOINCREMENT,
    "QuestionId" INT NOT NULL,
    "Response" NVARCHAR NOT NULL,
    "ActivateDate" DATETIME NOT NULL,
    "DeactivateDate" DATETIME NULL
);

CREATE TABLE "UserAccessTokens" (
    "UserAccessTokenId" UNIQUEIDENTIFIER PRIMARY KEY NOT NULL
);
