using System;

namespace MiteVio.DRADEBEX.CM06900
{
    /// <summary>
    /// コード区分（GenericCodeMap のグループ名として ToString() で使います）。
    /// </summary>
    internal enum CodeDivision
    {
        /// <summary>出欠</summary>
        Attendance,
        /// <summary>競技状態</summary>
        EventState,
        /// <summary>混成の集計状態</summary>
        SyukeiFLG,
    }

    /// <summary>
    /// 出欠（SYUKKETU）。Presence と Absence はコード マップ Attendance の値の ID としても使います。
    /// NM、DNF、DSQ はその値（記録なしの判定）です。
    /// </summary>
    internal enum AttendanceFlag
    {
        Presence = 1,
        Absence = 3,
        NM = 4,
        DNF = 5,
        DSQ = 6,
    }

    /// <summary>
    /// 混成競技の集計状態（コード マップ SyukeiFLG の値の ID）。
    /// </summary>
    internal enum Level
    {
        /// <summary>未集計</summary>
        Incomplete,
        /// <summary>集計中（一部の種目のみ集計済み）</summary>
        NowModifing,
        /// <summary>全種目集計済み</summary>
        AllCompleted,
    }
}
