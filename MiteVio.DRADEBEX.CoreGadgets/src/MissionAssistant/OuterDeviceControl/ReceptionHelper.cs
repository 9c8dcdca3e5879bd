/*
 * Gives string access to the header, body and footer sections of a received RegulatedDataCluster.
 * Each section can be read by position or by id: the Get…Data methods return one value, the
 * Get…Enumerator methods return the values of a group. The cluster comes in through an internal
 * constructor and is only read here.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl {
    /// <summary>
    /// 受信データの要素取得を代行します。
    /// </summary>
    public sealed class ReceptionHelper {
        /// <summary>
        /// Set once in the constructor; every getter reads straight from it, so later changes to
        /// the cluster show through.
        /// </summary>
        private RegulatedDataCluster dataSource;

        /// <summary>受信データ（RegulatedDataCluster）</summary>
        public RegulatedDataCluster DataSource {
            get { return this.dataSource; }
        }

        /// <summary>内部処理用コンストラクター</summary>
        internal ReceptionHelper(RegulatedDataCluster dataSource) {
            // Internal, so instances are created only within this assembly.
            this.dataSource = dataSource;
        }

        /// <summary>
        /// 受信データからヘッダを取得します。
        /// </summary>
        /// <param name="index">取得したいヘッダのインデックス</param>
        /// <returns>ヘッダデータ（String)</returns>
        public string GetHeaderData(int index) {
            // Gives the element's Value only when the entry is a ValueElement; any other entry,
            // null included, gives an empty string.
            ValueElement element = this.dataSource.Header[index] as ValueElement;
            return element == null ? string.Empty : element.Value;
        }

        /// <summary>
        /// 受信データからヘッダを取得します。
        /// </summary>
        /// <param name="id">取得したいヘッダのID</param>
        /// <returns>ヘッダデータ（String)</returns>
        public string GetHeaderData(string id) {
            // Same rule as the index overload, looked up by id.
            ValueElement element = this.dataSource.Header[id] as ValueElement;
            return element == null ? string.Empty : element.Value;
        }

        /// <summary>
        /// 受信データからボディを取得します。
        /// </summary>
        /// <param name="index">取得したいボディのインデックス</param>
        /// <returns>ボディデータ（<see cref="String"/>)</returns>
        public string GetBodyData(int index) {
            // Body entries follow the same ValueElement rule; anything else reads as an empty
            // string.
            ValueElement element = this.dataSource.Body[index] as ValueElement;
            return element == null ? string.Empty : element.Value;
        }

        /// <summary>
        /// 受信データからボディを取得します。
        /// </summary>
        /// <param name="id">取得したいボディのID</param>
        /// <returns>ボディデータ（<see cref="string"/>)</returns>
        public string GetBodyData(string id) {
            ValueElement element = this.dataSource.Body[id] as ValueElement;
            return element == null ? string.Empty : element.Value;
        }

        /// <summary>
        /// 受信データからフッタを取得します。
        /// </summary>
        /// <param name="index">取得したいフッタのインデックス</param>
        /// <returns>フッタデータ（string)</returns>
        public string GetFooterData(int index) {
            // Footer entries follow the same rule as header and body.
            ValueElement element = this.dataSource.Footer[index] as ValueElement;
            return element == null ? string.Empty : element.Value;
        }

        /// <summary>
        /// 受信データからフッタを取得します。
        /// </summary>
        /// <param name="id">取得したいフッタのID</param>
        /// <returns>フッタデータ（string)</returns>
        public string GetFooterData(string id) {
            ValueElement element = this.dataSource.Footer[id] as ValueElement;
            return element == null ? string.Empty : element.Value;
        }

        /// <summary>
        /// 指定したヘッダの列挙子を返します。
        /// </summary>
        /// <param name="index">取得したいヘッダのインデックス</param>
        /// <returns>ヘッダ列挙子（IEnumerable&lt;string&gt;）</returns>
        public IEnumerable<string> GetHeaderEnumerator(int index) {
            // The entry is looked up at once; its values are read only when the result is
            // enumerated. A non-group entry gives an empty sequence.
            return this.GetEnumerator(this.dataSource.Header[index] as ElementGroup);
        }
        
        /// <summary>
        /// 指定したヘッダの列挙子を返します。
        /// </summary>
        /// <param name="id">取得したいヘッダのID</param>
        /// <returns>ヘッダ列挙子（IEnumerable&lt;string&gt;）</returns>
        public IEnumerable<string> GetHeaderEnumerator(string id) {
            // By-id variant with the same lookup and deferral.
            return this.GetEnumerator(dataSource.Header[id] as ElementGroup);
        }

        /// <summary>
        /// 指定したボディの列挙子を返します。
        /// </summary>
        /// <param name="index">取得したいボディのインデックス</param>
        /// <returns>ボディ列挙子（IEnumerable&lt;string&gt;）</returns>
        public IEnumerable<string> GetBodyEnumerator(int index) {
            return this.GetEnumerator(dataSource.Body[index] as ElementGroup);
        }

        /// <summary>
        /// 指定したボディの列挙子を返します。
        /// </summary>
        /// <param name="id">取得したいボディのID</param>
        /// <returns>ボディ列挙子（IEnumerable&lt;string&gt;）</returns>
        public IEnumerable<string> GetBodyEnumerator(string id) {
            // A ValueElement at this id yields nothing, since only ElementGroup entries are
            // enumerated.
            return this.GetEnumerator(dataSource.Body[id] as ElementGroup);
        }

        /// <summary>
        /// 指定したフッタの列挙子を返します。
        /// </summary>
        /// <param name="index">取得したいフッタのインデックス</param>
        /// <returns>フッタ列挙子（IEnumerable&lt;string&gt;）</returns>
        public IEnumerable<string> GetFooterEnumerator(int index) {
            return this.GetEnumerator(this.dataSource.Footer[index] as ElementGroup);
        }

        /// <summary>
        /// 指定したフッタの列挙子を返します。
        /// </summary>
        /// <param name="id">取得したいフッタのID</param>
        /// <returns>フッタ列挙子（IEnumerable&lt;string&gt;）</returns>
        public IEnumerable<string> GetFooterEnumerator(string id) {
            return this.GetEnumerator(this.dataSource.Footer[id] as ElementGroup);
        }

        /// <summary>
        /// Iterator behind all six enumerator methods: null produces an empty sequence, otherwise
        /// each member's Value in the order the group returns them.
        /// </summary>
        private IEnumerable<string> GetEnumerator(ElementGroup group) {
            if (group != null) {
                // The foreach casts every member to ValueElement, so a nested group inside the
                // group throws InvalidCastException during enumeration.
                foreach (ValueElement element in group) {
                    yield return element.Value;
                }
            }
        }
    }
}
