/*
 * Hands out the next group number from the largest GROUPNO that the SQL_SEL1900 query returns, and
 * never returns less than 2.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData {
	internal static class GroupNoProvider {

        /// <summary>
        /// One shared accessor is re-evaluated on every read of NewNo.
        /// </summary>
        private static SQL_SEL1900 accessor = new SQL_SEL1900();

        public static int NewNo {
			get {
                // GROUPNOの最大値を取得
                DataAccessClient.Evaluate(accessor);
                // A largest value of 0 or 1 yields 2; otherwise the result is that value plus one,
                // e.g. 5 yields 6.
                if (accessor[0].GROUPNO <= 1) {
                    return 2;
                }

                // 最大値に+1した番号を返す
                return accessor[0].GROUPNO + 1;
			}
		}
	}
}
