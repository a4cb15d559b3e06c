/*
 * Holds string key/value pairs parsed from key=value lines, loaded from a Resources TextAsset or a
 * UTF-8 file, read back as strings or ints with caller-supplied defaults, and written out as one
 * key=value line per entry.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DD
{
	/// <summary>
	/// 键值文件：每行一个 key=value，可从资源或完整路径读取，写到完整路径
	/// </summary>
	public class DDIni
	{
		readonly Dictionary<string, string> mValues = new Dictionary<string, string>();

		/// <summary>
		/// Reads a text asset from Resources; a missing one leaves the file empty.
		/// </summary>
		public void OpenFromResources(string aResourcePath)
		{
			// Clearing first means a missing asset yields an empty set rather than keeping the
			// previous contents.
			mValues.Clear();
			TextAsset asset = Resources.Load<TextAsset>(aResourcePath);
			if (asset != null)
				Parse(asset.text);
		}

		public void OpenFromFullPath(string aFullPath)
		{
			mValues.Clear();
			if (File.Exists(aFullPath))
				Parse(File.ReadAllText(aFullPath, Encoding.UTF8));
		}

		void Parse(string aText)
		{
			foreach (string line in aText.Split('\n')) {
				int eq = line.IndexOf('=');
				// eq > 0 skips lines with no '=' or an empty key. Only the first '=' splits, so
				// "a=b=c" gives key "a" and value "b=c". A repeated key keeps its last value.
				if (eq > 0)
					mValues[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
			}
		}

		public bool HasContent()
		{
			return mValues.Count > 0;
		}

		public bool ContainsKey(string aKey)
		{
			return mValues.ContainsKey(aKey);
		}

		public int GetInt(string aKey, int aDefault)
		{
			// A missing key and a value that is not an int both give aDefault: "12" gives 12,
			// while "12.5" gives the default.
			return mValues.TryGetValue(aKey, out string value) && int.TryParse(value, out int result) ? result : aDefault;
		}

		public string GetString(string aKey, string aDefault)
		{
			return mValues.TryGetValue(aKey, out string value) ? value : aDefault;
		}

		public void SetValue(string aKey, int aValue)
		{
			mValues[aKey] = aValue.ToString();
		}

		public void SetValue(string aKey, string aValue)
		{
			mValues[aKey] = aValue;
		}

		public void WriteToFullPath(string aFullPath)
		{
			string path = Path.GetFullPath(aFullPath);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, string> pair in mValues)
				text.Append(pair.Key).Append('=').Append(pair.Value).Append('\n');
			// UTF8Encoding(false) writes no byte-order mark. Lines that the parser dropped are not
			// written back.
			File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
		}
	}
}
