/*
 * Parses a Resources XML text asset into one DialogTable per <row> and caches the list by name, so
 * repeat calls return the same list object.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using UnityEngine;

/// <summary>
/// Loads a balance table from Resources: each &lt;row&gt; holds level_up_gold_1 .. level_up_gold_10.
/// </summary>
public class JInGameXML : SA.Pattern.Singleton<JInGameXML>
{
	private Dictionary<string, List<DialogTable>> mTables = new Dictionary<string, List<DialogTable>>();

	public List<DialogTable> loadData(string name)
	{
		List<DialogTable> list;
		if (mTables.TryGetValue(name, out list)) return list;

		list = new List<DialogTable>();
		TextAsset asset = Resources.Load<TextAsset>(name);
		foreach (XElement row in XDocument.Parse(asset.text).Root.Elements("row"))
		{
			DialogTable table = new DialogTable();
			for (int i = 0; i < table.level_up_gold_class.Length; i++)
				table.level_up_gold_class[i] = (long)row.Attribute("level_up_gold_" + (i + 1));
			list.Add(table);
		}
		mTables[name] = list;
		return list;
	}
}
