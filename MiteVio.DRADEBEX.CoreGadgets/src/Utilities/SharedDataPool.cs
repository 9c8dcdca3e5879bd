/*
 * Hands out shared data slots keyed by a pair of IDs. Each slot is created on its first request,
 * and the same stored slot is returned afterwards. The string overloads reject empty IDs and fold
 * any pair containing "root" into the root slot before the lookup. The untyped overloads wrap the
 * Object-typed slot.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.Utilities.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
    /// <summary>
    /// 共有データプール
    /// </summary>
    internal static class SharedDataPool
    {
        #region Private Field
        private const string GlobalWorkKey = "root";
        /// <summary>
        /// 共有データマップ
        /// </summary>
        private static Dictionary<SharedDataId, ISharedData> dataMap = new Dictionary<SharedDataId, ISharedData>();
        #endregion

        public static SharedData<DataType> GetSharedData<DataType>(string primaryId, string secondaryId)
            where DataType : class
        {
            // The IDs are held in an array so that the index found below can address the partner
            // ID with XOR.
            string[] ids = { primaryId, secondaryId };
            
            // IDに空文字が含まれる場合は、空白のデータを返却
            if (Array.Exists(ids, (value) => string.IsNullOrEmpty(value)))
            {
                return SharedData<DataType>.Empty;
            }


            // 片方のIDがrootの場合はもう片方をrootにする
            int rootKeyIndex = Array.FindIndex(ids, (value) => string.Compare(value, GlobalWorkKey, true) == 0);
            if (rootKeyIndex != -1)
            {
                // Index 0 maps to 1 and index 1 maps to 0, so ("x","root") becomes
                // ("root","root"). Only the first root match counts and it keeps its own casing,
                // so ("ROOT","x") becomes ("ROOT","root").
                ids[rootKeyIndex ^ 1] = GlobalWorkKey;
            }

            return GetSharedData<DataType>(new SharedDataId(ids[0], ids[1]));
        }

        /// <summary>
        /// 共有データを取得
        /// </summary>
        /// <typeparam name="DataType"></typeparam>
        /// <param name="id"></param>
        /// <returns></returns>
        public static SharedData<DataType> GetSharedData<DataType>(SharedDataId id)
            where DataType : class
        {
            ISharedData data;

            // データセットが無ければ、登録して返却。
            if (!dataMap.TryGetValue(id, out data))
            {
                data = new SharedData<DataType>(id);
                dataMap.Add(id, data);
            }

            // If the slot was first created with a different DataType, the as cast yields null
            // rather than throwing.
            return data as MiteVio.DRADEBEX.CoreGadgets.Utilities.Generic.SharedData<DataType>;
        }

        /// <summary>
        /// 共有データを取得
        /// </summary>
        /// <param name="primaryId"></param>
        /// <param name="secondaryId"></param>
        /// <returns></returns>
        public static SharedData GetSharedData(string primaryId, string secondaryId)
        {
            // Each call returns a new wrapper around the same stored Object slot.
            return new SharedData(GetSharedData<Object>(primaryId, secondaryId));
        }

        public static SharedData GetSharedData(SharedDataId id)
        {
            return new SharedData(GetSharedData<Object>(id));
        }

        public static SharedData GetRootSharedData()
        {
            return GetSharedData(GlobalWorkKey, GlobalWorkKey);
        }
    }
}
