/*
 * Loads an INI file through the Win32 profile API into a map from section name to
 * PrivateProfileValueMap, and keeps the path so the file can be reloaded or written back.
 * ReadProfile fetches the section names, then each section's key=value lines, and hands them to
 * the value maps. GetSection, GetValue and SetValue work on that in-memory map. Write saves only
 * the values marked as modified.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
#region Spocon

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
	/// <summary>
	/// Profileを扱うClassです。
	/// </summary>
	public sealed class PrivateProfile
	{
		private Dictionary<string, PrivateProfileValueMap> sectionMap = new Dictionary<string, PrivateProfileValueMap>();

		public string FilePath
		{
			get { return filePath; }
		}
		private string filePath;

		/// <summary>
		/// 指定したSectionのValueMapをClassの[]で取得する
		/// </summary>
		/// <param name="name">セクション名</param>
		/// <returns>KeyValuesMap</returns>
		public PrivateProfileValueMap this[string name]
		{
			get { return GetSection(name); }
		}

		public IEnumerable<PrivateProfileValueMap> Sections
		{
			get { return sectionMap.Values; }
		}

		/// <summary>
		/// 設定ファイルを読み込みます。
		/// </summary>
		/// <param name="filePath">ファイルパス</param>
		public unsafe void ReadProfile(string filePath)
		{
			// 存在チェック
			if(!File.Exists(filePath)){
				// This is thrown before the try block, so a missing file surfaces as
				// FileNotFoundException rather than PrivateProfileException, and the sections
				// already loaded stay in place.
				throw new FileNotFoundException(string.Format("指定された設定ファイルは存在しません。{0,2}File={1}",Environment.NewLine,filePath));
			}

			// 0.セクションマップを初期化
			sectionMap.Clear();

			try {

				// The file length sizes the section-name buffer. A zero-length file leaves the map
				// empty but still records the path.
				int filesize = (int)new FileInfo(filePath).Length;
				if(filesize > 0){

					List<string> sectionList = new List<string>();

					// 1.セクション名を取り出す。

					byte[] pointer =  new byte[filesize];
					// fixed pins the array so the native call can write into it. The result is a
					// run of null-terminated names ended by an empty one, so the loop stops at a
					// zero byte and steps past each name and its terminator.
					fixed(byte* p = pointer) {

						// ini ファイルからセクション名のリストを得る
						Kernel32.GetPrivateProfileSectionNames(p, filesize, filePath);

						byte* cursor = p;
						while(*cursor!=0){

							// byte配列からstringに変換
							string sectionName = Marshal.PtrToStringAnsi((IntPtr)cursor);
							sectionList.Add(sectionName);

							// 次のセクション名へ
							cursor = cursor + Kernel32.lstrlen(cursor) + 1;
						}
					}

					// One 4096-byte buffer is reused for every section, and the API copies at most
					// that many bytes of a section's key=value lines.
					int fileBuffer = 4096;
					byte[] pointer2 =  new byte[fileBuffer];

					// 2.セクション名よりキーのリストを得る。
					fixed(byte* p2 = pointer2) {

						foreach(string section in sectionList){
							List<string> keysList = new List<string>();

							// ini ファイルからセクションのキーリストを得る
							Kernel32.GetPrivateProfileSection(section,p2,fileBuffer,filePath);
							byte* cursor2 = p2;
							while(*cursor2 != 0){

								// byte配列からstringに変換
								string keys = Marshal.PtrToStringAnsi((IntPtr)cursor2);
								keysList.Add(keys);

								// 次のキーへ
								cursor2 = cursor2  + Kernel32.lstrlen(cursor2) + 1;
							}
							sectionMap.Add(section,new PrivateProfileValueMap(filePath,section,keysList));
						}
					}
				}

				// 3.ファイルパスの記憶
				this.filePath = filePath;

			}catch(Exception ex) {
				// Any failure empties the map and rewraps the message in a
				// PrivateProfileException. filePath keeps its earlier value, since it is assigned
				// only on success.
				sectionMap.Clear();
				throw new PrivateProfileException(string.Format(
					"設定ファイル読取り時にエラーが発生しました。{0,2}{1}{0,2}File={2}"
					,Environment.NewLine ,ex.Message, filePath));
			}
		}

		/// <summary>
		/// 設定ファイルを再読込み
		/// </summary>
		public void Reload()
		{
			if(!string.IsNullOrEmpty(filePath)){
				ReadProfile(filePath);
			}
		}

		/// <summary>
		/// 指定したSectionのValueMapを取得する
		/// </summary>
		/// <param name="name">セクション名</param>
		/// <returns>KeyValuesMap</returns>
		public PrivateProfileValueMap GetSection(string name)
		{
			PrivateProfileValueMap map;
			if(!sectionMap.TryGetValue(name,out map)){
				// An unknown section throws PrivateProfileException rather than returning null,
				// and callers such as the mixed-event scoring catch it.
				throw new PrivateProfileException(string.Format("設定ファイル内にセクションが存在しません。{0,2}File={1}{0,1}Section={2}",Environment.NewLine,filePath,name));
			}
			return map;
		}

		/// <summary>
		/// 指定セクションが存在するかをチェックします。
		/// </summary>
		/// <param name="sectionName">セクション名</param>
		/// <returns>
		/// true	: 指定セクション名の内容が存在する。
		/// false	: 存在しない。
		/// </returns>
		public bool ContainsSection(string sectionName)
		{
			return sectionMap.ContainsKey(sectionName);
		}

		/// <summary>
		/// 指定したセクション・キーの設定値を取得します。
		/// </summary>
		/// <param name="sectionName">セクション名</param>
		/// <param name="keyName">キー名</param>
		/// <returns>設定値</returns>
		public string GetValue(string sectionName,string keyName)
		{
			return GetSection(sectionName).GetValue(keyName).Value;
		}

		/// <summary>
		/// 指定セクション・キーの設定値を更新します。
		/// </summary>
		/// <param name="sectionName">セクション名</param>
		/// <param name="keyName">キー名</param>
		/// <param name="value">設定値</param>
		public void SetValue(string sectionName,string keyName,string value)
		{
			PrivateProfileValueMap map;
			if(sectionMap.TryGetValue(sectionName,out map)){
				map.SetValue(keyName,value);
			}else{
				// An unknown section is created in memory holding the single line key=value, for
				// example "Mode=1".
				sectionMap.Add(sectionName, new PrivateProfileValueMap(filePath,sectionName,new string[]{string.Format("{0}={1}",keyName,value)},true));
			}
		}

		/// <summary>
		/// 設定ファイルへ書き出します。
		/// </summary>
		public void Write()
		{
			if(!File.Exists(filePath)){
				throw new FileNotFoundException(string.Format("指定された設定ファイルは存在しません。{0,2}File={1}",Environment.NewLine,filePath));
			}
			foreach(PrivateProfileValueMap map in sectionMap.Values){
				foreach(PrivateProfileValue val in map.Values){
					// Only values flagged Modified are saved, each through its own Save.
					if(val.Modified){
						val.Save();
					}
				}
			}
		}
	}
}

#endregion
