/*
 * Builds tooltip text from an already-run comment master query (SQL_SEL060a). Both methods scan
 * the master rows in order and return COMMENTMEI values. One maps a comma-separated list of
 * numbers to lines, the other maps a single abbreviation.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities
{
    /// <summary>
    /// 画面共通の処理です（コメントのツールチップ）。
    /// </summary>
    public static partial class CommonFunctions
    {
        /// <summary>
        /// カンマ区切りのコメント番号を、コメントマスタ（SQL_SEL060a）の名称の行（改行区切り）にします。
        /// 数値でない番号とマスタにない番号は飛ばします。
        /// </summary>
        public static string GetCommentForToolTipsByNo(string comment, SQL_SEL060a commentMaster)
        {
            List<string> lines = new List<string>();
            int commentNo;
            // A null comment becomes one empty entry, which fails TryParse and gives an empty
            // string. int.TryParse allows surrounding spaces, so "1, 2" parses both numbers.
            // Duplicate numbers give duplicate lines, in input order.
            foreach (string no in (comment ?? string.Empty).Split(','))
            {
                if (!int.TryParse(no, out commentNo))
                {
                    continue;
                }
                // Linear scan of the master for each number. The break keeps only the first row
                // whose COMMENTNO matches.
                foreach (SQL_SEL060aUnit unit in commentMaster)
                {
                    if (unit.COMMENTNO == commentNo)
                    {
                        lines.Add(unit.COMMENTMEI);
                        break;
                    }
                }
            }
            return string.Join(Environment.NewLine, lines.ToArray());
        }

        /// <summary>
        /// コメント略称を、コメントマスタ（SQL_SEL060a）でその略称を持つコメントの名称にします。ない場合は空文字列です。
        /// </summary>
        public static string GetCommentForToolTipsByRyaku(string commentRyaku, SQL_SEL060a commentMaster)
        {
            // Exact, case-sensitive string match, and the first matching row wins. A null
            // commentRyaku matches a row whose COMMENTRYAKU is null.
            foreach (SQL_SEL060aUnit unit in commentMaster)
            {
                if (unit.COMMENTRYAKU == commentRyaku)
                {
                    return unit.COMMENTMEI;
                }
            }
            return string.Empty;
        }
    }
}
