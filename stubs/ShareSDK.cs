// Share stand-in (namespace cn.sharesdk.unity3d): no sharing platform is reachable here, so every share
// answers through shareHandler with ResponseState.Fail and a message saying so.
using System.Collections;

namespace cn.sharesdk.unity3d
{
	public enum ResponseState { Begin, Success, Fail, Cancel }

	public enum PlatformType { Unknown = 0 }

	public enum ContentType { Auto = 0, Text = 1, Image = 2, Webpage = 4 }

	public class ShareContent
	{
		readonly Hashtable content = new Hashtable();
		public void SetTitleUrl(string v) { content["titleUrl"] = v; }
		public void SetSiteUrl(string v) { content["siteUrl"] = v; }
		public void SetUrl(string v) { content["url"] = v; }
		public void SetMusicUrl(string v) { content["musicUrl"] = v; }
		public void SetImageUrl(string v) { content["imageUrl"] = v; }
		public void SetText(string v) { content["text"] = v; }
		public void SetTitle(string v) { content["title"] = v; }
		public void SetSite(string v) { content["site"] = v; }
		public void SetComment(string v) { content["comment"] = v; }
		public void SetShareType(int v) { content["type"] = v; }
	}

	public class ShareSDK : UnityEngine.MonoBehaviour
	{
		public delegate void EventHandler(int reqID, ResponseState state, PlatformType type, Hashtable data);
		public EventHandler shareHandler;
		int reqID;

		public int ShowPlatformList(PlatformType[] platforms, ShareContent content, int x, int y)
		{
			reqID++;
			Hashtable result = new Hashtable();
			result["msg"] = "no sharing platform is reachable here";
			result["stack"] = "";
			// The handler runs before ShowPlatformList returns, with no platform menu shown,
			// whereas the real ShareSDK opens its menu and answers after the user chooses.
			if (shareHandler != null) shareHandler(reqID, ResponseState.Fail, PlatformType.Unknown, result);
			return reqID;
		}
	}

	public static class MiniJSON
	{
		public static string jsonEncode(object json) { return System.Text.Json.JsonSerializer.Serialize(json); }
	}
}
