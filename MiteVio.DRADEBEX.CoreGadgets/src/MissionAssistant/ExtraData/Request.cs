/*
 * Pairs a request type and subtype with the caption and description template registered for that
 * type, and fills the template into a finished text. For any type other than None, the constructor
 * looks up the caption and description in RecognizedRequestMap and creates a StringMaterializer
 * over the description. For None, the caption, description and materializer stay null. Each
 * MaterializeDescription overload adds placeholder values to that one materializer and returns
 * Materialize(). In this document, a new Request is created for each backup file name.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData {
    public sealed class Request {
        #region フィールド
        /// <summary>
        /// リクエスト種別。
        /// </summary>
        private RequestType type;

        /// <summary>
        /// リクエスト詳細種別。
        /// </summary>
        private RequestSubType subType;

        /// <summary>
        /// リクエストキャプション。
        /// </summary>
        private string caption;

        /// <summary>
        /// リクエスト概略説明。
        /// </summary>
        private string vagueDescription;

        /// <summary>
        /// 文字列素材化クラスのインスタンス。
        /// </summary>
        private StringMaterializer stringMaterializer;
        #endregion

        #region プロパティ
        /// <summary>
        /// リクエスト種別。
        /// </summary>
        public RequestType Type {
            get { return type; }
        }

        /// <summary>
        /// リクエスト詳細種別。
        /// </summary>
        public RequestSubType SubType {
            get { return subType; }
        }

        /// <summary>
        /// リクエストキャプション。
        /// </summary>
        public string Caption {
            get { return caption; }
        }

        /// <summary>
        /// リクエスト概略説明。
        /// </summary>
        public string VagueDescription {
            get { return vagueDescription; }
        }
        #endregion

        /// <summary>
        /// リクエストに対する情報の全体像を提供します。
        /// </summary>
        /// <param name="type">リクエスト種別。</param>
        /// <param name="subType">リクエスト詳細種別。</param>
        public Request(RequestType type, RequestSubType subType) {
            this.type = type;
            this.subType = subType;

            // リクエスト種別が「なし」以外の場合
            if (type != RequestType.None) {
                // The caption and description come from the same map, keyed only by type; the
                // subtype is stored but not used here.
                caption = RecognizedRequestMap.CaptionOf(type);
                vagueDescription = RecognizedRequestMap.DescriptionOf(type);
                // Each instance has its own materializer, built from the description text. Both
                // MaterializeDescription overloads depend on it being present.
                stringMaterializer = new StringMaterializer(vagueDescription);
            }
        }

        #region トラック競技に対する説明書式化メソッド
        /// <summary>
        /// リクエストに対する説明を絞り込んで作成します。
        /// </summary>
        /// <param name="eventName">競技名。</param>
        /// <param name="roundName">ラウンド名。</param>
        /// <param name="group">組。</param>
        /// <param name="dateTime">日時。</param>
        /// <returns>リクエスト概略説明。</returns>
        public string MaterializeDescription(string eventName, string roundName, int group, DateTime dateTime) {
            // An empty event name leaves the [競技名] placeholder unfilled. The round name is always
            // added, even when it is empty.
            if (!string.IsNullOrEmpty(eventName)) {
                stringMaterializer.AddPiece("[競技名]", eventName);
            }
            stringMaterializer.AddPiece("[ラウンド数]", roundName);
            // int.MinValue marks "no group" and skips the [組数] piece. Any other value, including
            // 0, is added as an int.
            if (group != int.MinValue) {
                stringMaterializer.AddPiece("[組数]", group);
            }
            // yyMMddHHmmssfff gives 15 digits: two-digit year, month and day, then 24-hour time
            // down to milliseconds.
            stringMaterializer.AddPiece("[日時]", dateTime.ToString("yyMMddHHmmssfff"));
            return stringMaterializer.Materialize();
        }
        #endregion

        #region 跳躍投てき走高跳競技に対する説明書式化メソッド
        /// <summary>
        /// リクエストに対する説明を絞り込んで作成します。
        /// </summary>
        /// <param name="eventName">競技名。</param>
        /// <param name="number">ナンバー。</param>
        /// <param name="kyogisyaName">競技者名。</param>
        /// <param name="dateTime">日時。</param>
        /// <returns>リクエスト概略説明。</returns>
        public string MaterializeDescription(string eventName, string number, string kyogisyaName, DateTime dateTime) {
            if (!string.IsNullOrEmpty(eventName)) {
                stringMaterializer.AddPiece("[競技名]", eventName);
            }
            // Each of the three text pieces is added only when it is non-empty, so a missing
            // number or name does not overwrite its placeholder.
            if (!string.IsNullOrEmpty(number)) {
                stringMaterializer.AddPiece("[ナンバー]", number);
            }
            if (!string.IsNullOrEmpty(kyogisyaName)) {
                stringMaterializer.AddPiece("[競技者名]", kyogisyaName);
            }
            // Uses the same 15-digit timestamp format as the track overload.
            stringMaterializer.AddPiece("[日時]", dateTime.ToString("yyMMddHHmmssfff"));
            return stringMaterializer.Materialize();
        }
        #endregion
    }
}
