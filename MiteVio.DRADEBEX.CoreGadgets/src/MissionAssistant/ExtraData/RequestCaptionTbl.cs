/*
 * A shared table of twelve caption names, looked up by position; indexes 3 through 6 all hold the
 * same name.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData {
     public static class RequestCaptionTbl {
          public static string[] MapTbl = { "Kumiwake", "Ranking", "RollCall", "Result", "Result", "Result", "Result", "TimeRace", "Konsei", "Taiko", "Condition", "FinishCertificate", };
     }
}
