/*
 * Holds the key/value pairs of one section of a profile file, parsed from its raw lines, and hands
 * out PrivateProfileValue objects that carry the file path and section name. Reads fall back to
 * fixed layout defaults for a few keys. Writes either update an existing value or add a new one
 * marked as modified.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities {
	public sealed class PrivateProfileValueMap {
		private string dataSourcePath;
		private string sectionName;
		public string DataSourcePath {
			get { return dataSourcePath; }
		}
		public string SectionName {
			get { return sectionName; }
		}
		public PrivateProfileValue this[string key] {
			get { return GetValue(key); }
		}
		public IEnumerable<PrivateProfileValue> Values {
			get { return valueMap.Values; }
		}

		/// <summary>
		/// Values loaded through this constructor start unmodified.
		/// </summary>
		public PrivateProfileValueMap(string dataSourcePath, string sectionName, IEnumerable<string> sources) : this(dataSourcePath, sectionName, sources, false) {
		}
		Dictionary<string, PrivateProfileValue> valueMap = new Dictionary<string, PrivateProfileValue>();
		public PrivateProfileValueMap(string dataSourcePath, string sectionName, IEnumerable<string> sources, bool modified) {
			// Lines without '=', such as blank lines, are skipped, and keys and values are trimmed
			// of spaces and tabs. Only the text between the first and second '=' becomes the
			// value, so "a = b = c" yields key "a" and value "b". A repeated key makes Add throw
			// ArgumentException.
			foreach (string line in sources) {
				string[] content = line.Split('=');
				if (2 <= content.Length) {
					valueMap.Add(content[0].Trim(' ', '\t'), new PrivateProfileValue(dataSourcePath, sectionName, content[0].Trim(' ', '\t'), content[1].Trim(' ', '\t'), modified));
				}
			}
			this.dataSourcePath = dataSourcePath;
			this.sectionName = sectionName;
		}
		/// <summary>
		/// Keys are case-sensitive, and a default key reports false until GetValue has added it.
		/// </summary>
		public bool ContainsKey(string key) {
			return valueMap.ContainsKey(key);
		}
		public PrivateProfileValue GetValue(string key) {
			PrivateProfileValue value;
			if (!valueMap.TryGetValue(key, out value)) {
				// A missing layout key gets a default that is cached in the map with this map's path
				// and section, so it also appears in Values. The defaults are PosX 60, PosY 15,
				// Width 392, Height 100 and Syumoku 0. Any other missing key throws
				// PrivateProfileException.
				switch (key) {
				  case "PosX":
					valueMap.Add(key, new PrivateProfileValue(dataSourcePath, sectionName, key, "60"));
					break;
				  case "PosY":
					valueMap.Add(key, new PrivateProfileValue(dataSourcePath, sectionName, key, "15"));
					break;
				  case "Width":
					valueMap.Add(key, new PrivateProfileValue(dataSourcePath, sectionName, key, "392"));
					break;
				  case "Height":
					valueMap.Add(key, new PrivateProfileValue(dataSourcePath, sectionName, key, "100"));
					break;
                  case "Syumoku":
                    valueMap.Add(key, new PrivateProfileValue(dataSourcePath, sectionName, key, "0"));
                    break;
                  default:
					throw new PrivateProfileException(string.Format("設定ファイル内のセクションにキーが存在しません。{0,2}Section={1}{0,1}Key={2}", Environment.NewLine, sectionName, key));
				}
			}
			return valueMap[key];
		}
		public void SetValue(string key, string value) {
			PrivateProfileValue pv;
			// An existing entry is updated in place, so anyone holding that PrivateProfileValue
			// sees the new value.
			if (valueMap.TryGetValue(key, out pv)) {
				pv.Value = value;
			}
			else {
				// A new key takes this map's path and section, like the defaults above.
				valueMap.Add(key, new PrivateProfileValue(dataSourcePath, sectionName, key, value, true));
			}
		}
	}
}
