
/// <summary>
/// An event reward from the event server: one element of the reply's "list".
/// </summary>
public class DataServerEvent
{
	public class Reward
	{
		public int compIdx;		//0 골드, 1 보석
		public long compCnt;
	}

	public string appId;
	public string evtId;
	public Reward[] compList;

	public DataServerEvent(JSONObject json)
	{
		appId = json["appId"].str;
		evtId = json["evtId"].str;
		var list = json["compList"].list;
		compList = new Reward[list.Count];
		for (int i = 0; i < list.Count; i++)
		{
			compList[i] = new Reward { compIdx = (int)list[i]["compIdx"].i, compCnt = list[i]["compCnt"].i };
		}
	}
}
