-- SYVORIA schema: column used by the CM page 007 CM06900 (混成集計結果, SQL_SEL1208).
-- 種目別得点の集計状態（ScoreStatus: NULL/0 未集計、1 集計済み、2 記録訂正で編集済み）。
ALTER TABLE TBL_KONSEI_KOBETU ADD TOKUTENFLG INT NULL
GO
