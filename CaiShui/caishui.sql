-- Schema of data/caishui.mdb; the build makes the file from this when it is missing.
CREATE TABLE ShuiFa (
    id INTEGER PRIMARY KEY,
    Title TEXT,
    ConText TEXT,
    FlieID TEXT,
    Province TEXT,
    FaWenJiGuan TEXT,
    ReleaseDate DATETIME,
    YouXiaoXing TEXT,
    FileYear TEXT,
    FileBianHao TEXT,
    FileZi TEXT
);
CREATE TABLE classes (
    ID INTEGER PRIMARY KEY,
    Name TEXT,
    ParentID INTEGER,
    PX INTEGER,
    AddDate DATETIME
);
CREATE TABLE ShuiFaLeiBieMx (
    ShuiFaID INTEGER,
    LeibieID INTEGER
);
CREATE TABLE BanBen (
    banben TEXT
);
INSERT INTO BanBen (banben) VALUES ('2011-02-01');
CREATE TABLE YouXiaoXingSf (
    ID INTEGER PRIMARY KEY,
    YxxName TEXT
);
CREATE TABLE FileName (
    ID INTEGER PRIMARY KEY,
    FileName TEXT
);
