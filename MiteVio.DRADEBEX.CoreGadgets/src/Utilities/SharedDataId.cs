/*
 * Represents a key made of two ids that compares equal to another key holding the same two ids in
 * either order, with case ignored, so (A,b) equals (a,B) and (b,a).
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities {
    internal sealed class SharedDataId {
        public SharedDataId(string primaryId, string secondaryId) {
            this.primaryId = primaryId;
            this.secondaryId = secondaryId;
        }

        public override bool Equals(object value) {
            bool result = false;
            SharedDataId keyset = value as SharedDataId;
            if (keyset != null) {
                // First tries the ids in the same positions and then swapped, so pair order does
                // not matter.
                if (IsMatched(primaryId, keyset.primaryId)) {
                    result = IsMatched(secondaryId, keyset.secondaryId);
                } else if (IsMatched(primaryId, keyset.secondaryId)) {
                    result = IsMatched(secondaryId, keyset.primaryId);
                }
            }
            return result;
        }

        public override int GetHashCode() {
            // Upper-casing the joined ids and sorting their characters gives the same hash for
            // both orders and both cases, as Equals needs. Pairs with equal character sets also
            // share a hash but can still differ under Equals.
            char[] chr = (primaryId + secondaryId).ToUpper().ToCharArray();
            Array.Sort(chr);
            return new string(chr).GetHashCode();
        }

        private bool IsMatched(string lhs, string rhs) {
            return (string.Compare(lhs, rhs, true) == 0);
        }

        private string primaryId;
        private string secondaryId;
    }
}
