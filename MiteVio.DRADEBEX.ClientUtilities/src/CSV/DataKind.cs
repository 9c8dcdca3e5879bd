using System;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// CSV のデータ種別です。列の定義は <see cref="DataFormatter.GetDataDefinitionOf"/> にあります。
    /// 「_English」は英字対応フォーマット、「PbSb」は PB/SB 列付きのフォーマットです。
    /// </summary>
    public enum DataKind
    {
        /// <summary>競技者（旧フォーマット）</summary>
        Athletes,
        /// <summary>競技者（英字対応）</summary>
        Athletes_English,
        /// <summary>競技者（英字対応、PB/SB）</summary>
        Athletes_English_PbSb,
        /// <summary>チーム（旧フォーマット）</summary>
        Team,
        /// <summary>チーム（英字対応）</summary>
        Team_English,
        /// <summary>チーム（PB/SB）</summary>
        TeamForPBSB,
        /// <summary>チーム（英字対応、PB/SB）</summary>
        TeamForPBSB_English,
        /// <summary>競技（旧フォーマット）</summary>
        AthleticEvent,
        /// <summary>競技（英字対応）</summary>
        AthleticEvent_English,
        /// <summary>所属（旧フォーマット）</summary>
        Belonging,
        /// <summary>所属（英字対応）</summary>
        Belonging_English,
        /// <summary>歴代記録</summary>
        SuccessiveRecord,
        /// <summary>歴代記録ラップ</summary>
        SuccessiveLapRecord,
        /// <summary>歴代記録混成</summary>
        SuccessiveMixedRecord,
        /// <summary>種目マスタ（旧フォーマット）</summary>
        AthleticEventMaster,
        /// <summary>種目マスタ（英字対応）</summary>
        AthleticEventMaster_English,
        /// <summary>混成種目マスタ</summary>
        MixedEventMaster,
        /// <summary>種別マスタ</summary>
        Category,
        /// <summary>コメントマスタ</summary>
        Comment,
        /// <summary>所属地マスタ（旧フォーマット）</summary>
        BelongingGround,
        /// <summary>所属地マスタ（英字対応）</summary>
        BelongingGround_English,
        /// <summary>ラップマスタ（ラップ）</summary>
        LapOnLapMaster,
        /// <summary>ラップマスタ（中継所）</summary>
        SectionOnLapMaster,
        /// <summary>ラップマスタ（関門）</summary>
        GatewayOnLapMaster,
    }
}
