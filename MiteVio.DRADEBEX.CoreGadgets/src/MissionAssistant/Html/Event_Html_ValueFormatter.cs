/*
 * Fills an HTML template whose placeholders take the form {name} or {name:metaformat}. The
 * constructor finds every placeholder and makes one Metaformatter for each match, in order of
 * appearance, each holding the exact placeholder text and a composite format built from its
 * metaformat. Format chooses a strategy from the runtime type of the value: an IgnoreFormat
 * replaces the whole template with its text, a KeyValue or KeyValue[] fills placeholders by name,
 * any other array fills them by position, and a single value fills only the first placeholder.
 * Every path leads to one last pass that makes the result HTML-safe for spacing and line breaks.
 * Any failure is wrapped in one exception that carries the template.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html {
    /// <summary>
    /// 値の書式化との指示を含んだ文字列を扱うオブジェクトを初期化します。
    /// 指示は次の書式に従います。
    /// {値を特定する名称:[alignment][alignsize],[regulator]}
    /// </summary>
    public sealed class ValueFormatter {
        /// <summary>
        /// ValueFormatterClassオブジェクトを初期化します。
        /// </summary>
        public ValueFormatter(string format) {
            Construct(format);
        }

        /// <summary>
        /// 指定された書式の指示に従い、値を書式化します。
        /// </summary>
        public string Format(object value) {
            try {
                string newFormat;
                // A null value throws here, and the catch below reports it as a formatting failure
                // of the template.
                Type type = value.GetType();
                // Types are compared exactly, so only IgnoreFormat, KeyValue and KeyValue[]
                // themselves take these branches; all other arrays go by position.
                if (type.Equals(typeOfIgnoreFormat)) {
                    newFormat = (value as IgnoreFormat).Value;
                } else if (type.Equals(typeOfKeyValue)) {
                    newFormat = FormatAsValueMap(format, value as KeyValue);
                } else if (type.Equals(typeOfKeyValueArray)) {
                    newFormat = FormatAsValueMapArray(value as KeyValue[]);
                } else if (type.IsArray) {
                    newFormat = FormatAsArrayOf(type, value);
                } else {
                    newFormat = FormatAsValueOf(type, value);
                }
                // This runs over the whole result, template text included. Half- and full-width
                // spaces become &nbsp;, so alignment padding survives in HTML: "{0,5}" of 12
                // yields "&nbsp;&nbsp;&nbsp;12". A backslash followed by r or n, in either case,
                // becomes <BR>.
                return Regex.Replace(newFormat, @"(?<spaces>[ 　])|(?<linefeeds>\\[rn])", new MatchEvaluator(delegate(Match match) {
                    return match.Groups["spaces"].Success ? "&nbsp;" : match.Groups["linefeeds"].Success ? "<BR>" : match.Value;
                }), RegexOptions.IgnoreCase);
            } catch (Exception ex) {
                throw new Exception(@"HTMLテンプレート内、変数の値のフォーマットに失敗しました。format=" + format, ex);
            }
        }

        /// <summary>
        /// Names are matched with ordinal, case-sensitive Equals against the key's string form. A
        /// key that matches no placeholder, or a null map, leaves the text unchanged.
        /// </summary>
        private string FormatAsValueMap(string source, KeyValue valueMap) {
            if (valueMap != null) {
                Metaformatter worker = workers.Find(item => item.Name.Equals(valueMap.KeyString));
                if (worker != null) {
                    return worker.Format(source, valueMap.Value);
                }
            }
            return source;
        }

        /// <summary>
        /// Each map is applied to the result of the one before it, so a later entry can fill only
        /// placeholders that earlier entries left behind.
        /// </summary>
        private string FormatAsValueMapArray(KeyValue[] valueMaps) {
            string newFormat = format;
            if (valueMaps != null) {
                foreach (KeyValue valueMap in valueMaps) {
                    newFormat = FormatAsValueMap(newFormat, valueMap);
                }
            }
            return newFormat;
        }

        /// <summary>
        /// Converting by TypeCode makes the generic FormatAsValue run with the concrete type.
        /// Type.GetTypeCode reports an enum as its underlying integral code, so an int-based enum
        /// is formatted as its number, not its member name. Strings and other objects take the
        /// default branch.
        /// </summary>
        private string FormatAsValueOf(Type type, object value) {
            switch (Type.GetTypeCode(type)) {
                case TypeCode.Boolean: return FormatAsValue(Convert.ToBoolean(value));
                case TypeCode.Byte: return FormatAsValue(Convert.ToByte(value));
                case TypeCode.SByte: return FormatAsValue(Convert.ToSByte(value));
                case TypeCode.Char: return FormatAsValue(Convert.ToChar(value));
                case TypeCode.Int16: return FormatAsValue(Convert.ToInt16(value));
                case TypeCode.Int32: return FormatAsValue(Convert.ToInt32(value));
                case TypeCode.Int64: return FormatAsValue(Convert.ToInt64(value));
                case TypeCode.UInt16: return FormatAsValue(Convert.ToUInt16(value));
                case TypeCode.UInt32: return FormatAsValue(Convert.ToUInt32(value));
                case TypeCode.UInt64: return FormatAsValue(Convert.ToUInt64(value));
                case TypeCode.Single: return FormatAsValue(Convert.ToSingle(value));
                case TypeCode.Double: return FormatAsValue(Convert.ToDouble(value));
                case TypeCode.Decimal: return FormatAsValue(Convert.ToDecimal(value));
                case TypeCode.DateTime: return FormatAsValue(Convert.ToDateTime(value));
                default: return FormatAsValue(value);
            }
        }

        private string FormatAsValue<ValueType>(ValueType value) {
            // Only the first placeholder is filled; any later placeholders stay in the output as
            // literal text. A template with no placeholders is returned unchanged.
            return (workers.Count > 0) ? workers[0].Format(format, value) : format;
        }

        private string FormatAsArrayOf(Type type, object value) {
            // Array covariance lets any reference-type array, such as string[], pass this cast.
            // Value-type arrays fail it and are matched by name below.
            object[] values = value as object[];
            if (values != null) {
                return FormatAsArray(values);
            }
            //配列
            switch (type.Name) {
                case @"Boolean[]": return FormatAsArray(value as bool[]);
                case @"Byte[]": return FormatAsArray(value as byte[]);
                case @"SByte[]": return FormatAsArray(value as sbyte[]);
                case @"Char[]": return FormatAsArray(value as char[]);
                case @"Int16[]": return FormatAsArray(value as short[]);
                case @"Int32[]": return FormatAsArray(value as int[]);
                case @"Int64[]": return FormatAsArray(value as long[]);
                case @"UInt16[]": return FormatAsArray(value as ushort[]);
                case @"UInt32[]": return FormatAsArray(value as uint[]);
                case @"UInt64[]": return FormatAsArray(value as ulong[]);
                case @"Single[]": return FormatAsArray(value as float[]);
                case @"Double[]": return FormatAsArray(value as double[]);
                case @"Decimal[]": return FormatAsArray(value as decimal[]);
                case @"DateTime[]": return FormatAsArray(value as DateTime[]);
                default: throw new Exception("HTML作成過程において、フォーマットの置換に利用できるデータ配列の型は標準のタイプコードとして認識される型のみです。");
            }
        }

        private string FormatAsArray<ElementType>(ElementType[] values) {
            string newFormat = format;
            if (values != null) {
                // Pairs the i-th placeholder with the i-th element and stops at whichever runs out
                // first. For "{a}-{b}" and {1,2,3} the result is "1-2", and the 3 is ignored.
                for (int i = 0; (i < workers.Count) && (i < values.Length); i++) {
                    newFormat = workers[i].Format(newFormat, values[i]);
                }
            }
            return newFormat;
        }

        private void Construct(string format) {
            // The lazy name still reaches the full word because ':' or '}' must come next. The
            // metaformat stops at the first '}'. For "{score:r5,0.00}" the name is "score" and the
            // metaformat is "r5,0.00".
            string pattern = string.Format(@"{0}(?<name>\w+?)(:(?<metaformat>.+?))?{1}", Regex.Escape(@"{"), Regex.Escape(@"}"));
            for (Match match = Regex.Match(format, pattern); match.Success; match = match.NextMatch()) {
                // A placeholder written twice gives two workers with the same text. The first
                // worker's Replace fills both occurrences, so the second finds nothing to replace.
                workers.Add(new Metaformatter(match.Value, match.Groups[@"name"].Value, match.Groups[@"metaformat"].Value));
            }
            this.format = format;
        }

        private sealed class Metaformatter {
            public Metaformatter(string notation, string name, string metaformat) {
                this.notation = notation;
                this.name = name;
                this.metaformat = RearrangeFormat(metaformat);
            }

            public string Name {
                get { return name; }
            }

            /// <summary>
            /// Turns the short metaformat into a .NET composite format. "r5,0.00" becomes
            /// "{0,5:0.00}", "l3" becomes "{0,-3}" with the minus for left alignment, and "0.00"
            /// becomes "{0:0.00}". An empty or null metaformat is returned unchanged, so Format
            /// falls back to ToString.
            /// </summary>
            private static string RearrangeFormat(string metaformat) {
                if (!string.IsNullOrEmpty(metaformat)) {
                    Match match = Regex.Match(metaformat, @"(?:(?<alignment>[lr])(?<alignsize>\d+))?,?(?<regulator>.+)?", RegexOptions.IgnoreCase);
                    if (match.Success) {
                        StringBuilder buffer = new StringBuilder(@"{0");
                        if (match.Groups[@"alignment"].Success) {
                            string alignment = string.Compare(match.Groups[@"alignment"].Value, "l", true) == 0 ? @"-" : string.Empty;
                            buffer.AppendFormat(@",{0}{1}", alignment, match.Groups["alignsize"].Value);
                        }
                        if (match.Groups[@"regulator"].Success) {
                            buffer.AppendFormat(@":{0}", match.Groups["regulator"].Value);
                        }
                        buffer.Append(@"}");
                        metaformat = buffer.ToString();
                    } else {
                        metaformat = null;
                    }
                }
                return metaformat;
            }

            public string Format<ValueType>(string target, ValueType value) {
                // Replaces every occurrence of this placeholder's exact text. A null value throws
                // here, and Format wraps that failure.
                return target.Replace(notation, string.IsNullOrEmpty(metaformat) ? value.ToString() : string.Format(metaformat, value));
            }

            private string notation;
            private string metaformat;
            private string name;
        }

        private string format;
        private List<Metaformatter> workers = new List<Metaformatter>();
        /// <summary>
        /// Cached so that Format can test type equality without calling typeof each time.
        /// </summary>
        private static readonly Type typeOfIgnoreFormat = typeof(IgnoreFormat);
        private static readonly Type typeOfKeyValue = typeof(KeyValue);
        private static readonly Type typeOfKeyValueArray = typeof(KeyValue[]);
    }

    /// <summary>
    /// 書式化コントローラに渡される値のキーと値を表します。
    /// </summary>
    public sealed class KeyValue {
        /// <summary>
        /// 値のキー
        /// </summary>
        public object Key {
            get { return key; }
        }

        /// <summary>
        /// 値のキーの文字列表現
        /// </summary>
        internal string KeyString {
            // Calls ToString on the key, so a null key throws when the value is formatted by name.
            get { return key.ToString(); }
        }

        /// <summary>
        /// 値
        /// </summary>
        public object Value {
            get { return value; }
        }

        /// <summary>
        /// 値の文字列表現
        /// </summary>
        internal string ValueString {
            get { return value.ToString(); }
        }

        /// <summary>
        /// KeyValue型のインスタンスを初期化します
        /// </summary>
        public KeyValue(object key, object value) {
            this.key = key;
            this.value = value;
        }

        /// <summary>
        /// キーを持たないKeyValue型のインスタンスを初期化します
        /// </summary>
        public KeyValue(object value) : this(string.Empty, value) { }

        //変数群
        private object key, value;
    }

    /// <summary>
    /// 値の書式化コントローラに渡される無視する値を表します
    /// </summary>
    public sealed class IgnoreFormat {
        /// <summary>
        /// 値の文字列表現
        /// </summary>
        internal string Value {
            // Calls ToString at format time, so passing null to By fails only when Format runs;
            // the empty-string initializer is overwritten by the constructor.
            get { return value.ToString(); }
        }

        /// <summary>
        /// IgnoreFormat型のインスタンスを初期化します
        /// </summary>
        private IgnoreFormat(object value) {
            this.value = value;
        }

        /// <summary>
        /// 無視する値を示すIgnoreFormat型のインスタンスを取得する
        /// </summary>
        public static IgnoreFormat By(object value) {
            return new IgnoreFormat(value);
        }

        //変数群
        private object value = string.Empty;
    }
}
