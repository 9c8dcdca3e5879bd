/*
 * Holds the state of one item of a print request under a parent ContextData: its identifying
 * numbers, the request object and its generated byte image, the output file name, and the outcome
 * of checking or converting it. Succeeded and OccurredException keep each other consistent.
 * Setting a non-null exception clears the success flag, and setting success to true drops any
 * stored exception. Most setters are internal, so code outside this assembly can change only
 * SectionNo and that outcome pair.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage {
    /// <summary>
    /// MAからの印刷リクエストの、種目毎の状態、リクエスト本文、応答のイメージ
    /// </summary>
    public sealed class ContextDataDetail {
        /// <summary>
        /// Assigned only by the constructor and exposed read-only, so an item stays tied to the
        /// request it was created for.
        /// </summary>
        private ContextData parent;

        /// <summary>
        /// 親印刷リクエストの参照
        /// </summary>
        public ContextData Parent {
            get { return parent; }
        }

        /// <summary>
        /// The parent is stored as given, with no null check. Every other field starts at its
        /// default: numbers are 0, Succeeded is false, and references are null.
        /// </summary>
        public ContextDataDetail(ContextData parent) {
            this.parent = parent;
        }

        private Exception occurredException;
        /// <summary>
        /// 受信時のチェック、または変換で発生した例外
        /// </summary>
        public Exception OccurredException {
            get { return occurredException; }
            // Assigning null leaves succeeded unchanged, so clearing the exception does not by
            // itself mark the item as successful.
            set {
                occurredException = value;
                if (occurredException != null) {
                    // 例外が発生した場合には成否を強制的に false にする。
                    succeeded = false;
                }
            }
        }


        /// <summary>
        /// Stays false until something sets it, so a fresh item reads as not succeeded even though
        /// no exception is recorded.
        /// </summary>
        private bool succeeded;
        /// <summary>
        /// 最後に受けた受信時のチェック、変換が正常に動作したかどうか
        /// </summary>
        public bool Succeeded {
            get { return succeeded; }
            // Assigning false keeps whatever exception is stored. For example, after
            // OccurredException = ex, then Succeeded = true, then Succeeded = false,
            // OccurredException stays null.
            set {
                succeeded = value;
                if (succeeded) {
                    // 成功した場合には例外をセットしない。
                    occurredException = null;
                }
            }
        }

        private int printNo;
        /// <summary>
        /// 印刷要求番号、コンテントがファイルだった場合には、書き込んだ順序を示す。
        /// </summary>
        public int PrintNo {
            get { return printNo; }
            internal set { printNo = value; }
        }

        private int competitionNo;
        /// <summary>
        /// 大会番号
        /// </summary>
        public int CompetitionNo {
            get { return competitionNo; }
            internal set { competitionNo = value; }
        }

        private int eventNo;
        /// <summary>
        /// 実施競技番号
        /// </summary>
        public int EventNo {
            get { return eventNo; }
            internal set { eventNo = value; }
        }

        private int subNo;
        /// <summary>
        /// 実施競技下位番号
        /// </summary>
        public int SubNo {
            get { return subNo; }
            internal set { subNo = value; }
        }

        private int roundNo;
        /// <summary>
        /// ラウンド番号
        /// </summary>
        public int RoundNo {
            get { return roundNo; }
            internal set { roundNo = value; }
        }

        private int groupNo;
        /// <summary>
        /// 組番号
        /// </summary>
        public int GroupNo {
            get {return groupNo;}
            internal set { groupNo = value; }
        }

        private int sectionNo;
        /// <summary>
        /// 分割番号
        /// </summary>
        public int SectionNo {
            get { return sectionNo; }
            // Unlike the neighbouring numbers, this setter is public.
            set { sectionNo = value; }
        }

        private int status;
        /// <summary>
        /// 印刷内容ステータス番号
        /// </summary>
        public int Status {
            get { return status; }
            internal set { status = value; }
        }

        private DataType dataType;
        /// <summary>
        /// リクエストの形式
        /// </summary>
        public DataType DataType {
            get { return dataType; }
            internal set { dataType = value; }
        }

        private Request request;
        /// <summary>
        /// リクエストのオブジェクト
        /// </summary>
        public Request Request {
            get { return request; }
            internal set { request = value; }
        }

        private byte[] image;
        /// <summary>
        /// 生成したリクエストのイメージ
        /// </summary>
        public byte[] Image {
            get { return image; }
            // The array reference is stored directly, so later changes to the caller's array show
            // through this property.
            internal set { image = value; }
        }

        private string pressOutputName;
        /// <summary>
        /// 出力時に生成したファイル名、nullはファイルに出力しないで処理をスキップしたことを示す。
        /// </summary>
        public string PressOutputName {
            get { return pressOutputName; }
            internal set { pressOutputName = value; }
        }
    }
}
