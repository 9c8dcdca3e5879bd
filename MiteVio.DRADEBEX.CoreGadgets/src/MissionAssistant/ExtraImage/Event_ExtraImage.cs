/*
 * Builds request descriptors and hands out the next group number. Request fetches a caption and a
 * templated description from RecognizedRequestMap for its type and fills that template through a
 * StringMaterializer. GroupNoProvider runs a fixed query on each read and derives a new number
 * from the first row returned.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage {
    public sealed class Request {
        public Request(RequestType type, RequestSubType subType) {
            this.type = type;
            this.subType = subType;
            // For RequestType.None the caption, description and materializer stay null, so
            // MaterializeDescription must be called only on requests of another type.
            if (type != RequestType.None) {
                caption = RecognizedRequestMap.CaptionOf(type);
                vagueDescription = RecognizedRequestMap.DescriptionOf(type);
                stringMaterializer = new Utilities.StringMaterializer(vagueDescription);
            }
        }

        public RequestType Type {
            get { return type; }
        }
        public RequestSubType SubType {
            get { return subType; }
        }

        public string Caption {
            get { return caption; }
        }

        public string VagueDescription {
            get { return vagueDescription; }
        }

        /// <summary>
        /// Adds each supplied piece under its bracketed placeholder on the materializer kept for
        /// this instance, then materializes. Null or empty names and a group of int.MinValue are
        /// skipped. The timestamp is always added as fifteen digits: two-digit year, then month,
        /// day, hour, minute, second and milliseconds.
        /// </summary>
        public string MaterializeDescription(string eventName, string roundName, int group, DateTime dateTime) {
            if (!string.IsNullOrEmpty(eventName)) {
                stringMaterializer.AddPiece(@"[競技名]", eventName);
            }
            if (!string.IsNullOrEmpty(roundName)) {
                stringMaterializer.AddPiece(@"[ラウンド数]", roundName);
            }
            if (group != int.MinValue) {
                stringMaterializer.AddPiece(@"[組数]", group);
            }
            stringMaterializer.AddPiece(@"[日時]", dateTime.ToString(@"yyMMddHHmmssfff"));
            return stringMaterializer.Materialize();
        }

        private RequestType type;
        private RequestSubType subType;
        private string caption;
        private string vagueDescription;
        private Utilities.StringMaterializer stringMaterializer;
    }

    internal static class GroupNoProvider {
        public static int NewNo {
            get {
                DataAccess.DataAccessClient.Evaluate(accessor);
                // Reads only the first row. A stored GROUPNO of 0 or 1 gives 2, and 5 gives 6, so
                // the result is never below 2.
                return accessor[0].GROUPNO <= 1 ? 2 : accessor[0].GROUPNO + 1;
            }
        }

        /// <summary>
        /// One query object is shared by every read and evaluated again each time, so each call
        /// sees current data.
        /// </summary>
        private static DataAccess.QueryEvaluators.SQL_SELf002 accessor = new DataAccess.QueryEvaluators.SQL_SELf002();
    }
}
