-- SYVORIA schema (T-SQL): rows of TBL_PROPERTIES that the code updates but never inserts.
-- 019 DataBaseManager.UpdatePrintingRunState sets VALUE to 'True,<machine>' / 'False,<machine>'.
INSERT INTO TBL_PROPERTIES (NO, NAME, VALUE) VALUES (1, N'PrintingRunState', N'False,')
GO
