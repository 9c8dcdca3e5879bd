/*
 * Keeps a race's checkpoint records against a base time, in a list where section n sits at index
 * n-1. RegisterCheckPoint first grows the list through Validate so that both the checked section
 * and the one after it exist. It then rounds times up to whole units, stores the pass time on the
 * checked section, and writes the start offset and running advancing total on the following one.
 * GetSection and the enumerators read the list back, and GetSectionRecord is a standalone
 * calculation using the same rounding.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant {
     public sealed class RoadraceRecord : IEnumerable<RoadraceSection> {
          private decimal baseTime;
          private List<RoadraceSection> sections = new List<RoadraceSection>();

          public decimal BaseTime { get { return baseTime; } }
          public int SectionCount { get { return sections.Count; } }
          /// <summary>
          /// Both properties throw on a new record, because the list stays empty until the first
          /// RegisterCheckPoint.
          /// </summary>
          public RoadraceSection FirstSection { get { return sections[0]; } }
          public RoadraceSection LastSection { get { return sections[sections.Count - 1]; } }

          public RoadraceRecord(decimal baseTime) {
               this.baseTime = baseTime;
          }

          public RoadraceSection GetSection(int sectionNo) {
               // Section numbers start at 1: with three sections, GetSection(3) reads index 2 and
               // GetSection(4) returns null.
               if (sections.Count >= sectionNo) {
                    return sections[sectionNo - 1];
               } else {
                    return null;
               }
          }

          public RoadraceSection RegisterCheckPoint(int sectionNo, decimal recordTime, decimal? nextStartTime) {
               // After this, sectionNo is at least 1 and sections[sectionNo] exists, so the
               // following section can be written below.
               sectionNo = Validate(sectionNo);

               //  1/100秒はカットして考える
               baseTime = Math.Ceiling(baseTime);
               recordTime = Math.Ceiling(recordTime);
               if (nextStartTime != null) {
                    nextStartTime = Math.Ceiling(nextStartTime.Value);
               }


               //  次の区間の始め時間
               nextStartTime = (nextStartTime != null) ? nextStartTime - baseTime : recordTime;
               decimal advancingTimeSpan = (recordTime - (nextStartTime ?? 0m));
               if (advancingTimeSpan != 0m) {
                    //  進出タイムをセットして区間を進める
                    sections[sectionNo].StartTimePeriod = (nextStartTime ?? 0);
                    sections[sectionNo].IsAdvancing = true;
               } else {
                    sections[sectionNo].StartTimePeriod = recordTime;
               }

               //  通過記録
               sections[sectionNo - 1].RecordTime = recordTime;

               //  1区以降（累計計算は n -vs- (n-1)なので、二区からのみ計算する）なら
               sections[sectionNo].AdvancingTimeSpan = AccumulateAdvancingTime(sectionNo, advancingTimeSpan);

               // Returns the checked section, not the following one.
               return GetSection(sectionNo);
          }

          private decimal AccumulateAdvancingTime(int sectionNo, decimal advancingTimeSpan) {
               // Validate always leaves at least two sections, so this branch is taken on every
               // call from RegisterCheckPoint.
               if (sections.Count > 1) {
                    advancingTimeSpan += sections[sectionNo - 1].AdvancingTimeSpan;
               }

               return advancingTimeSpan;
          }

          public static decimal GetSectionRecord(decimal baseTime, decimal sectionStartTime, decimal recordTime) {
               //  1/100 秒はカットして考える
               baseTime = Math.Ceiling(baseTime);
               sectionStartTime = Math.Ceiling(sectionStartTime);
               recordTime = Math.Ceiling(recordTime);

               // Example: base 9.5, start 109.2 and record 249.01 round up to 10, 110 and 250,
               // giving 250-(110-10)=150.
               return recordTime - (sectionStartTime - baseTime);
          }

          private int Validate(int sectionNo) {
               sectionNo = sectionNo <= 0 ? 1 : sectionNo;

               if (sectionNo >= sections.Count) {
                    // Example: with an empty list and sectionNo 2, the increment is 3 and sections
                    // 1, 2 and 3 are added, so Count becomes sectionNo+1.
                    int increment = (sectionNo - sections.Count + 1);
                    while (increment-- > 0) {
                         sections.Add(new RoadraceSection(this, sections.Count + 1));
                    }
               }

               return sectionNo;
          }

          #region IEnumerable<RoadraceSection> メンバ

          IEnumerator<RoadraceSection> IEnumerable<RoadraceSection>.GetEnumerator() {
               foreach (RoadraceSection item in sections) {
                    yield return item;
               }
          }

          #endregion

          #region IEnumerable メンバ

          System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
               return ((IEnumerable<RoadraceSection>)this).GetEnumerator();
          }

          #endregion
     }
}
