-- The settings that the programs of the suite read; run once when the database file is created.
CREATE TABLE SystemSettings (
    IllumObs TEXT NOT NULL,
    DensityStatus TEXT NOT NULL
);
INSERT INTO SystemSettings (IllumObs, DensityStatus) VALUES ('D50_2', 'STATUS_T');

CREATE TABLE DefaultTargetTolerance (
    AttributeType TEXT NOT NULL,
    PatchType TEXT NOT NULL,
    ActionTolerance REAL NOT NULL,
    ControlTolerance REAL NOT NULL,
    Target REAL NOT NULL,
    PRIMARY KEY (AttributeType, PatchType)
);
INSERT INTO DefaultTargetTolerance VALUES ('DENSITY', 'SOLID', 0.05, 0.1, 0);
INSERT INTO DefaultTargetTolerance VALUES ('DENSITY', 'TINT', 0.05, 0.1, 0);

CREATE TABLE DefaultTintPercent (
    Position INTEGER PRIMARY KEY,
    Percent INTEGER NOT NULL
);
INSERT INTO DefaultTintPercent VALUES (0, 25);
INSERT INTO DefaultTintPercent VALUES (1, 50);
INSERT INTO DefaultTintPercent VALUES (2, 75);

CREATE TABLE DefaultGrayBalancePercent (
    GrayBalanceType TEXT PRIMARY KEY,
    Tint1 INTEGER NOT NULL,
    Tint2 INTEGER NOT NULL,
    Tint3 INTEGER NOT NULL
);
INSERT INTO DefaultGrayBalancePercent VALUES ('NEUTRAL', 50, 40, 40);
INSERT INTO DefaultGrayBalancePercent VALUES ('YELLOW_BLUE', 50, 40, 50);
INSERT INTO DefaultGrayBalancePercent VALUES ('MAGENTA_GREEN', 50, 50, 40);
