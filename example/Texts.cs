// The inspector texts of the Main scene's language components (LangSystem, LangHelp, LangHistory): English,
// simplified and traditional Chinese; the other languages of IniStart.SetLAN show the English text.
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Supplies the language texts keyed by field name, copied onto components through reflection.
/// </summary>
static class Texts
{
	/// <summary>
	/// The number of slots in every filled array; index 0 holds English, 1 simplified Chinese and 2
	/// traditional Chinese.
	/// </summary>
	public const int Languages = 12;

	/// <summary>
	/// Keys are field names and values are in language order. "\\n" in the source is a backslash
	/// followed by n, not a line break.
	/// </summary>
	static readonly Dictionary<string, string[]> texts = new Dictionary<string, string[]>
	{
		["MsgGDP1"] = new[] { "Only ", "只剩下", "只剩下" },
		["MsgGDP2"] = new[] { "% of the budget is unassigned.", "%的预算未分配。", "%的預算未分配。" },
		["ArmyBuyOK"] = new[] { "The armament has been upgraded.", "军备已升级。", "軍備已升級。" },
		["ArmyBuyNoMoney"] = new[] { "Not enough money!", "金钱不足！", "金錢不足！" },
		["ArmyBuy1"] = new[] { "Upgrade for ", "花费", "花費" },
		["ArmyBuy2"] = new[] { " money?", "升级军备？", "升級軍備？" },
		["Popularity"] = new[] { "Popularity ", "人心 ", "人心 " },
		["Agriculture"] = new[] { "Agriculture ", "农业 ", "農業 " },
		["Industry"] = new[] { "Industry ", "工业 ", "工業 " },
		["Business"] = new[] { "Business ", "商业 ", "商業 " },
		["Income"] = new[] { "Income ", "收入 ", "收入 " },
		["CityAliance"] = new[] { "Alliance ", "同盟 ", "同盟 " },
		["ArmysMoveNo"] = new[] { "Choose how many troops to send.", "请选择派遣的军队数量。", "請選擇派遣的軍隊數量。" },
		["ArmyMNoSea"] = new[] { "Not enough navy to cross the sea.", "海军数量不足。", "海軍數量不足。" },
		["ArmyMNoLand"] = new[] { "A navy cannot march on land.", "海军不能登陆。", "海軍不能登陸。" },
		["ArmyMNoWay"] = new[] { "Out of range.", "超出行军范围。", "超出行軍範圍。" },
		["ArmyMToClose"] = new[] { "Too close to a city or an army.", "距离城市或军队太近。", "距離城市或軍隊太近。" },
		["ArmyMTooFar"] = new[] { "Too far away.", "距离太远。", "距離太遠。" },
		["Attack"] = new[] { "Attack", "进攻", "進攻" },
		["Garrisoned"] = new[] { "Garrison", "驻守", "駐守" },
		["AttackCityWin"] = new[] { "The city has fallen to us.", "城市被我军攻占。", "城市被我軍攻佔。" },
		["NoAliance"] = new[] { "We have no alliance.", "没有志同道合的朋友。", "沒有志同道合的朋友。" },
		["HaveAliance"] = new[] { "We already have an alliance.", "已经有外交盟友了。", "已經有外交盟友了。" },
		["AlianceJoinFail"] = new[] { "The alliance was refused.", "对方拒绝了结盟申请。", "對方拒絕了結盟申請。" },
		["AlianceJoinSuccess"] = new[] { "The alliance is made.", "对方同意结盟。", "對方同意結盟。" },
		["AlianceDissolve"] = new[] { "The alliance is dissolved.", "同盟已解散。", "同盟已解散。" },
		["AlianceQuit"] = new[] { "We have left the alliance.", "已退出同盟。", "已退出同盟。" },
		["NoMoreAliance"] = new[] { "They already have an alliance.", "对方已有同盟。", "對方已有同盟。" },
		["AlianceMoneyEd"] = new[] { "The support has been sent.", "援助已送达。", "援助已送達。" },
		["AIOperation"] = new[] { " is making its move...", "正在行动……", "正在行動……" },
		["CityArmyFull"] = new[] { "The city cannot hold more troops.", "城市军队已满。", "城市軍隊已滿。" },
		["TakeOver"] = new[] { "the city has fallen", "城市被攻占", "城市被攻佔" },
		["City"] = new[] { "city", "城", "城" },
		["HelpDate"] = new[] { "The date: each turn is one month.", "日期：每回合一个月。", "日期：每回合一個月。" },
		["HelpIncome"] = new[] { "Income comes from the business of cities that are not recruiting.", "收入来自未征兵城市的商业。", "收入來自未徵兵城市的商業。" },
		["HelpMap"] = new[] { "Tap a city for its figures, tap your army to give it orders.", "点击城市查看资料，点击军队下达命令。", "點擊城市查看資料，點擊軍隊下達命令。" },
		["HelpNoActArmy"] = new[] { "Armies that have not acted this turn.", "本回合尚未行动的军队。", "本回合尚未行動的軍隊。" },
		["HelpMapSacle"] = new[] { "Pinch with two fingers to zoom the map.", "双指缩放地图。", "雙指縮放地圖。" },
		["HS205001"] = new[] { "January 2050\\nThe great powers divide the world. Tap a city without an army to take it.",
			"2050年1月\\n列强瓜分世界。点击没有军队的城市即可夺取。", "2050年1月\\n列強瓜分世界。點擊沒有軍隊的城市即可奪取。" },
	};

	/// <summary>Fills every string[] field of the component that has texts, one per language.</summary>
	public static void Fill(object component)
	{
		// GetFields() without flags returns public fields only.
		foreach (var f in component.GetType().GetFields())
		{
			string[] t;
			// Only string[] fields with a key are replaced, and any earlier value is overwritten.
			// Missing languages copy English: "City" becomes "city", "城", "城", then "city" nine
			// more times, twelve in all. An entry longer than twelve would be cut off.
			if (f.FieldType == typeof(string[]) && texts.TryGetValue(f.Name, out t))
				f.SetValue(component, Enumerable.Range(0, Languages).Select(i => i < t.Length ? t[i] : t[0]).ToArray());
		}
	}
}
