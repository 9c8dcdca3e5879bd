/*
 * Wraps the "AthleticEvents" group of the shared code map, looked up once in the static
 * constructor, and returns its entries cast to AthleticEventValue. Lookup by numeric code, lookup
 * by id and the Values enumeration all pass straight through to that group. Because the casts use
 * `as`, an entry of another type comes back as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
    public static class AthleticEventMap
    {
        private static GenericCodeGroup group;

        static AthleticEventMap()
        {
            group = GenericCodeMap.GroupOf("AthleticEvents");
        }

        public static AthleticEventValue GetValue(Int32 code)
        {
            return group.GetValue(code) as AthleticEventValue;
        }

        public static AthleticEventValue GetValue(String id)
        {
            return group.GetValue(id) as AthleticEventValue;
        }


        public static IEnumerable<AthleticEventValue> Values
        {
            get
            {
                foreach (GenericCodeValue value in group)
                {
                    yield return value as AthleticEventValue;
                }
            }
        }


        /// <summary>
        /// Assumes every entry in the group is an AthleticEventValue with a Category, since
        /// unit.Category is read without a null check. The result keeps the group's enumeration
        /// order and is an empty array when nothing matches.
        /// </summary>
        public static AthleticEventValue[] GetValuesOfCategory(String categoryId)
        {
            List<AthleticEventValue> values = new List<AthleticEventValue>();
            AthleticEventValue unit;
            foreach (GenericCodeValue value in group)
            {
                unit = value as AthleticEventValue;
                // The third argument makes the comparison ignore case, so a categoryId of "track"
                // matches a Category.Id of "Track".
                if (String.Compare(unit.Category.Id, categoryId, true) == 0)
                {
                    values.Add(unit);
                }
            }
            return values.ToArray();
        }
    }
}
