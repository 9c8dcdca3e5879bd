-- SYVORIA schema (T-SQL): the database version that the client (017 PrimaryGears.CreateMasterHost) reads at start.
-- 0 = not yet upgraded: the menu's first start (IndexPage.DBVersionUp) runs every upgrade step and records 5000.
INSERT INTO TBL_PROPERTIES (NO, NAME, VALUE) VALUES (2, N'DB_VERSION', N'0')
GO
