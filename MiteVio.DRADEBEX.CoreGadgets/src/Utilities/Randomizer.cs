/*
 * Supplies one shared Random and a character shuffle built on it.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities {
    public static class Randomizer {
        /// <summary>
        /// Seeded from the low 32 bits of the current tick count.
        /// </summary>
        static Randomizer() {
            engine = new Random((int)DateTime.Now.Ticks);
        }

        private static Random engine;
        public static Random Engine {
            get { return engine; }
        }
        /// <summary>
        /// Runs Count times, each time moving a randomly chosen character to the end, so the result
        /// keeps the same characters in a new order; an empty string returns empty.
        /// </summary>
        public static string Shuffle(string source) {
            List<char> list = new List<char>(source.ToCharArray());
            for(int i = 0; i < list.Count; i++) {
                int addIndex = engine.Next(list.Count);
                list.Add(list[addIndex]);
                list.RemoveAt(addIndex);
            }
            return new string(list.ToArray());
        }
    }
}
