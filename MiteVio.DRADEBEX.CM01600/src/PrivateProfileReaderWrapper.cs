/*
 * Collects the display names of event places that are marked as shown. The first overload parses
 * each comma-separated value in the "EventPlace" section of the mission settings. The second looks
 * up the given keys through EventPlaceMap and keeps the titles that are visible. Both log any
 * exception instead of throwing it.
 */
using System;
using System.Collections.Generic;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM01600
{
    class PrivateProfileReaderWrapper
    {
        // 会場リスト取得
        public static List<string> GetEventPlaceNameList()
        {
            List<string> val_list = new List<string>();
            // An exception here leaves val_list holding the names added before the failure, so
            // callers can get a partial list.
            try
            {
                char[] delimit = { ',' };
                PrivateProfileValueMap eventPlaceCollection = PrimaryGears.MissionSettings["EventPlace"];

                foreach (PrivateProfileValue value in eventPlaceCollection.Values)
                {
                    // Each value is read as "flag,name". For example, "1,Hall A" gives flag 1 and
                    // name "Hall A". A non-numeric flag or a missing name throws and ends the
                    // loop.
                    string[] item = value.Value.Split(delimit);

                    // 表示対象は登録する
                    if (Convert.ToInt32(item[0]) == 1)
                        val_list.Add(item[1]);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            
            return val_list;
        }

        public static string[] GetEventPlaceNameList(string[] keys)
        {
            string[] names;

            // Unlike the other overload, a failure here returns an empty array rather than a
            // partial result.
            try
            {
                List<string> lst = new List<string>();

                foreach (string key in keys)
                {
                    EventPlaceValue val = EventPlaceMap.GetValue(key);
                    // If keys or val is null, the exception is caught and an empty array is
                    // returned.
                    if (val.Visible)
                        lst.Add(val.Title);
                }

                names = lst.ToArray();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return new string[] { };
            }

            return names;
        }
    }
}
