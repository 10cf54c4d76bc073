-- Schema of the configuration database (PostgreSQL), matching Dr_Redesign_ConfigurationModel.ssdl.
CREATE TABLE IF NOT EXISTS "Application" (
    "id" int4 NOT NULL PRIMARY KEY,
    "name" text NOT NULL
);

CREATE TABLE IF NOT EXISTS "Navigation" (
    "DiplayName" text NOT NULL,
    "Path" text NOT NULL,
    "Order" int4 NULL,
    "ApplicationId" int4 NOT NULL REFERENCES "Application" ("id"),
    "Pattern" text NULL,
    "IsVisible" bool NULL,
    PRIMARY KEY ("DiplayName", "Path", "ApplicationId")
);

CREATE TABLE IF NOT EXISTS "FullWidthUrl" (
    "Id" int4 NOT NULL PRIMARY KEY,
    "Url" text NOT NULL,
    "ApplicationId" int4 NOT NULL REFERENCES "Application" ("id"),
    "ContentUrl" text NULL,
    "IsIFrame" bool NULL
);

CREATE TABLE IF NOT EXISTS "ComponentFilter" (
    "FilterID" int4 NOT NULL PRIMARY KEY,
    "FilterName" text NOT NULL,
    "FilterUrl" text NOT NULL
);
