/*
 * Groups one event's number, name and all-time record list. The list reference is stored as
 * passed, so later changes to that list show through REKIDAILIST.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 合体競技の 1 競技分の歴代記録（競技番号、競技名、歴代記録）
    /// </summary>
    public class SetRekidaiKirokuData
    {
        public int KYOGINO { get; private set; }
        public string KYOGIMEI { get; private set; }
        public List<CM02600DataUnit> REKIDAILIST { get; private set; }

        public SetRekidaiKirokuData(int kyogino, string kyogimei, List<CM02600DataUnit> rekidaiList)
        {
            KYOGINO = kyogino;
            KYOGIMEI = kyogimei;
            REKIDAILIST = rekidaiList;
        }
    }
}
