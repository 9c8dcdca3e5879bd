/*
 * Maps each supported RequestType to a caption and description pair, filled once by the static
 * constructor; lookups give null or an empty string for types not listed. The four result list
 * types all carry the caption "Result".
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage {
	internal static class RecognizedRequestMap {
		#region -- constructor --
		/// <summary>
		/// The map field's initializer runs before this constructor body even though it is declared
		/// lower down; a repeated key here would make Add throw and the type fail to initialize.
		/// </summary>
		static RecognizedRequestMap() {
			map.Add(RequestType.GroupingList,    new Values("Kumiwake",  RequestDescription.GroupingList));
			map.Add(RequestType.AdvancingList,   new Values("Ranking",   RequestDescription.AdvancingList));
			map.Add(RequestType.RollCallList,    new Values("RollCall",  RequestDescription.RollCallList));
			map.Add(RequestType.ResultList,      new Values("Result",    RequestDescription.ResultList));
			map.Add(RequestType.TotalResultList, new Values("Result",    RequestDescription.TotalResultList));
			map.Add(RequestType.SectionResultList, new Values("Result",    RequestDescription.SectionResultList));
			map.Add(RequestType.GatewayResultList, new Values("Result",    RequestDescription.GatewayResultList));
			map.Add(RequestType.Timerace,        new Values("TimeRace",  RequestDescription.Timerace));
			map.Add(RequestType.Mixed,           new Values("Konsei",    RequestDescription.Mixed));
			map.Add(RequestType.Opposition,      new Values("Taiko",     RequestDescription.Opposition));
			map.Add(RequestType.Condition,       new Values("Condition", RequestDescription.Condition));
		}
		#endregion
		#region -- public static method --
		
		/// <summary>
		/// TryGetValue lets a type not added above, such as FinishCertificate, come back as null
		/// without an exception.
		/// </summary>
		public static Values ValueOf(RequestType type) {
			Values value;

			if (!map.TryGetValue(type, out value)) {
				return null;
			}
			return value;
		}
		/// <summary>
		/// Gives an empty string, not null, for unmapped types, so callers can use the result
		/// directly.
		/// </summary>
		public static string CaptionOf(RequestType type) {
			Values value = ValueOf(type);

			if (value == null)	return string.Empty;
			
			return value.Caption;
		}
		public static string DescriptionOf(RequestType type) {
			Values value = ValueOf(type);

			if (value == null)	return string.Empty;
			
			return value.VagueDescription;
		}
		
		#endregion
		
		#region -- public class --

		/// <summary>
		/// A read-only holder whose values are fixed at construction.
		/// </summary>
		public class Values {
			private string caption;
			private string vagueDescription;

			public string Caption {
				get { return caption; }
			}
			public string VagueDescription {
				get { return vagueDescription; }
			}
		
			public Values(string caption, string vagueDescription) {
				this.caption = caption;
				this.vagueDescription = vagueDescription;
			}
		}

		#endregion

		#region -- private fields --

		private static Dictionary<RequestType, Values> map = new Dictionary<RequestType, Values>();

		#endregion
	}
}
