// The game's scenes ("Start", "Main", "Editor") as the Unity scenes would hold them, built in code: objects
// with the scripts, every public reference and array the scripts use, the inspector values they read, tags,
// prefabs, blank placeholder art, and the buttons wired to their handlers. Panels (ui_*) start closed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

/// <summary>
/// Builds the objects of one scene from code, for Player.Load after it has destroyed the previous
/// scene's roots. Each build first resets the name registry. It then creates the fixed objects, and
/// Wire fills the fields still left empty. Options and the buttons registered with the Player are
/// added last, because they hang on objects Wire has just made. The scripts' Start methods run only
/// after the build returns.
/// </summary>
static class Scenes
{
	/// <summary>Where an object named by its field sits: the first rule whose prefix fits.</summary>
	static readonly string[][] parents =
	{
		new[] { "text_msgSelect", "ui_msgSelect" }, new[] { "text_msgHistory", "ui_msgHistory" },
		new[] { "text_msgPolicyInfo", "ui_msgPolicyInfo" }, new[] { "text_msg", "ui_msg" },
		new[] { "text_cityArmyMoveChoice", "ui_cityArmyMoveChoice" }, new[] { "slider_cityArmyMove", "ui_cityArmyMoveChoice" },
		new[] { "toggle_cityArmyMove", "ui_cityArmyMoveChoice" }, new[] { "text_city", "ui_cityInfo" }, new[] { "toggle_city", "ui_cityInfo" },
		new[] { "text_player", "player" }, new[] { "img_player", "player" }, new[] { "textScale", "player" },
		new[] { "btn_actEditDBlclickTrue", "ui_actEdit" }, new[] { "btn_actEditClickTrue", "ui_actEditClick" },
		new[] { "text_actEditClickTrue", "btn_actEditClickTrue" }, new[] { "ui_situation_main", "ui_situation" },
		new[] { "goGlobal", "ui_globalMap" }, new[] { "text_countryTotal", "ui_globalMap" },
		new[] { "ui_goCountryList_main", "ui_countryList" }, new[] { "text_page", "ui_countryList" },
		new[] { "dropdown_country", "ui_countrySelect" }, new[] { "text_ADBuyWeekTime", "ui_ADBuyedWeek" },
		new[] { "text_BuyError", "ui_BuyError" }, new[] { "SupMoney", "ui_alianceSup" },
	};
	/// <summary>References the scene leaves empty: the scripts fill them as they run.</summary>
	static readonly string[] empty = { "goSelectObject", "goNewArmy", "goSelectArmy", "goNewCity", "textBeSelectArmyNum",
		"textBeSelectArmyLoass", "imageBeSelectCityFlag", "pre_spriteMapUnit", "MessageBtn", "db", "dbCmd", "dbReader" };

	/// <summary>
	/// Registry from object name to object for the scene being built; it is reset at the start of
	/// each build. A duplicate name overwrites the earlier entry, so for the prefab children "loss"
	/// and "flag" the entry points to the City prefab's copy. The parents rules look targets up
	/// here with the indexer, so a target that is not yet registered throws KeyNotFoundException.
	/// </summary>
	static Dictionary<string, GameObject> made;

	static GameObject Obj(string name, GameObject parent = null, bool active = true)
	{
		GameObject g = new GameObject(name);
		// With worldPositionStays false the child keeps its default local position, rotation and
		// scale instead of keeping its world pose.
		if (parent != null) g.transform.SetParent(parent.transform, false);
		g.SetActive(active);
		// Registration happens even for inactive objects, so closed panels can still serve as
		// parents.
		made[name] = g;
		return g;
	}

	static T Add<T>(string name, GameObject parent = null, bool active = true) where T : Component, new()
	{
		return Obj(name, parent, active).AddComponent<T>();
	}

	/// <summary>
	/// These are placeholder arrays whose length matters because the scripts index into them. For
	/// example, MAP picks img_map_worldX6 by tile number, and with a row clamp of 4 plus 1, and
	/// column 7, the highest tile is 7 + 5 * 8 = 47, so 48 entries cover it.
	/// </summary>
	static Sprite[] Blank(int n) { return Enumerable.Range(0, n).Select(i => new Sprite { name = "blank" }).ToArray(); }

	/// <summary>
	/// Invariant culture makes "3" parse the same whatever the machine locale is. A bad or missing
	/// argument throws, and Program's input loop prints that as an error line.
	/// </summary>
	static int I(string s) { return int.Parse(s, CultureInfo.InvariantCulture); }

	/// <summary>
	/// &amp;&amp; binds tighter than ||: "ui_situation" is closed and "ui_situation_main" stays
	/// open, and every "btn_" object is closed. Only GameObject fields created by Wire consult
	/// this; objects made for component fields always start active.
	/// </summary>
	static bool Closed(string name)
	{
		return name.StartsWith("ui_") && !name.EndsWith("_main") || name.StartsWith("btn_")
			|| new[] { "goColFullScreen", "sp_rangeRader", "goGlobalUnit" }.Contains(name);
	}

	/// <summary>
	/// Fills every empty public reference of the scripts: another script of the scene by its type, else a new
	/// object named after the field (panels first, then the controls and texts inside them), placed by the
	/// rules above, else in the script's own panel (home).
	/// </summary>
	static void Wire(IEnumerable<Component> scripts, Func<Component, GameObject> home = null)
	{
		// Materialised once so the same-type search below scans a fixed list on every field.
		Component[] all = scripts.ToArray();
		// First pass handles GameObject fields (the panels), second pass everything else. That way
		// panels such as ui_cityInfo exist in the registry before the text and toggle fields whose
		// rules name them as parents.
		foreach (bool panels in new[] { true, false })
			foreach (Component script in all)
				foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
				{
					Type t = f.FieldType;
					// A field is skipped when it is already set (inspector values and references
					// assigned before Wire), when it is listed as left empty, or when it belongs
					// to the other pass. Value-type fields box to non-null, so they are always
					// skipped.
					if (f.GetValue(script) != null || empty.Contains(f.Name) || (t == typeof(GameObject)) != panels) continue;
					// A script whose type fits the field wins over creating anything; for example
					// MAP's GOR field receives the scene's GOR component. GameObject fields never
					// match here.
					Component same = all.FirstOrDefault(s => t.IsInstanceOfType(s));
					// First prefix match in list order, which is why "text_msgSelect" is listed
					// before "text_msg". A field starting "text_msgSelect" goes under
					// ui_msgSelect, and any other "text_msg…" field goes under ui_msg.
					string[] rule = parents.FirstOrDefault(r => f.Name.StartsWith(r[0]));
					// Without a rule the object goes under the script's home panel; with no home,
					// or a null home, it becomes a root.
					GameObject parent = rule != null ? made[rule[1]] : home?.Invoke(script);
					GameObject known;
					// An object already made under the field's name is reused, so scripts sharing
					// a field name share one object; pre-built panels are picked up this way too.
					made.TryGetValue(f.Name, out known);
					// Array fields and other non-component types match none of these branches and
					// stay null.
					if (same != null) f.SetValue(script, same);
					else if (t == typeof(GameObject)) f.SetValue(script, known ?? Obj(f.Name, parent, !Closed(f.Name)));
					else if (typeof(Component).IsAssignableFrom(t)) f.SetValue(script, known?.GetComponents<Component>().FirstOrDefault(t.IsInstanceOfType) ?? Obj(f.Name, parent).AddComponent(t));
				}
	}

	static Dropdown Options(Dropdown d, params string[] options)
	{
		// Appends to any existing options and returns the same dropdown; the selected value is
		// left unchanged.
		d.options.AddRange(options.Select(o => new Dropdown.OptionData(o)));
		return d;
	}

	public static void BuildStart(Player player)
	{
		// A fresh registry, so names left over from the last scene cannot be reused as parents or
		// known objects.
		made = new Dictionary<string, GameObject>();
		GameObject go = Obj("IniStart");
		IniStart ini = go.AddComponent<IniStart>();
		// All startup scripts share one object, and IAPConfig gets its own. They are wired as one
		// list so a field typed as one of these scripts receives the instance here.
		List<Component> scripts = new List<Component> { ini, go.AddComponent<ISE>(), go.AddComponent<DataVerExe>(),
			go.AddComponent<DataV1_0_0>(), go.AddComponent<DataV1_1_0>(), go.AddComponent<DataV1_2_0>(), go.AddComponent<DataV1_3_0>(),
			go.AddComponent<I2.Loc.SetLanguage>(), go.AddComponent<cn.sharesdk.unity3d.ShareSDK>() };
		// Made closed before Wire, so Wire reuses them for fields of those names, and rules such
		// as dropdown_country → ui_countrySelect find their parent.
		foreach (string panel in new[] { "ui_loading", "ui_meassage", "ui_countrySelect", "ui_ADBuyedWeek", "ui_ADBuyedPermanent1", "ui_BuyError" })
			Obj(panel, null, false);
		IAPConfig iap = Obj("IAPConfig").AddComponent<IAPConfig>();
		scripts.Add(iap);
		Wire(scripts);
		// Runs after Wire because the dropdowns are created there; the options follow the order of
		// LocalizationManager.Languages.
		Options(ini.dropdown_language, I2.Loc.LocalizationManager.Languages.ToArray());
		Options(ini.dropdown_gameHelp, "Off", "On");
		Options(ini.dropdown_gameMusic, "Off", "On");

		// The menu stays active, so the buttons wired to it can always be pressed; Player.Do
		// refuses a button whose object is not active in the hierarchy.
		GameObject menu = Obj("menu");
		player.Wire("IniStart.NewGame", menu, a => ini.NewGame());
		player.Wire("IniStart.LanguageSwitch", ini.dropdown_language.gameObject, a => ini.LanguageSwitch());
		player.Wire("IniStart.GameHelpSwitch", ini.dropdown_gameHelp.gameObject, a => ini.GameHelpSwitch());
		player.Wire("IniStart.GameMusicSwitch", ini.dropdown_gameMusic.gameObject, a => ini.GameMusicSwitch());
		// The confirm message's OK opens the country list.
		player.Wire("IniStart.CountryList", ini.ui_meassage, a => { ini.ui_meassage.SetActive(false); ini.CountryList(); ini.ui_countrySelect.SetActive(true); });
		// These two can only be pressed while ui_countrySelect is open, which the CountryList
		// button above does.
		player.Wire("IniStart.CountryListSelect", ini.ui_countrySelect, a => ini.CountryListSelect());
		player.Wire("IniStart.NewData", ini.ui_countrySelect, a => ini.NewData());
		// Pressable only while goBtn_continuance is active. It is created active because its name
		// matches neither "ui_" nor "btn_".
		player.Wire("IniStart.ContinueGame", ini.goBtn_continuance, a => ini.ContinueGame());
		player.Wire("IniStart.ShareGame", menu, a => ini.ShareGame());
		player.Wire("IniStart.BtnURLOpen", menu, a => ini.BtnURLOpen());
		// The typed argument becomes the integer passed on; with no argument I(null) throws, and
		// the loop reports the error.
		player.Wire("IniStart.BtnURLMoreGame", menu, a => ini.BtnURLMoreGame(I(a)));
		player.Wire("IAPConfig.RestoreTransactions", menu, a => iap.RestoreTransactions());
		foreach (string product in new[] { "Close AD A Week", "v1.0 Series Close AD Permanent" })
		{
			// Named and keyed by product id because "buy" compares the whole rest of the line with
			// productId, so ids with spaces work.
			IAPButton buy = Add<IAPButton>(product, menu);
			buy.productId = product;
			buy.onPurchaseComplete.AddListener(iap.Fulfill);
			// A failed purchase both notifies IAPConfig and opens the error panel the player would
			// see.
			buy.onPurchaseFailed.AddListener((p, r) => { iap.BuyFailed(); iap.ui_BuyError.SetActive(true); });
		}
	}

	public static void BuildMain(Player player, bool editor)
	{
		// Fresh registry, as in BuildStart.
		made = new Dictionary<string, GameObject>();
		GameObject go = Obj("GOR");
		go.tag = "GameSCR";
		Obj("Aud_Click").AddComponent<AudioSource>().gameObject.tag = "Aud_Click";
		GOR gor = go.AddComponent<GOR>();
		// All these scripts sit on the GOR object, so gor.GetComponent<T>() below finds each one,
		// and Wire's same-type match hands them to each other's typed fields.
		Type[] types = { typeof(ISE), typeof(SYS), typeof(MAP), typeof(POL), typeof(HistoryMain), typeof(IniMain), typeof(LangSystem),
			typeof(LangHistory), typeof(LangHelp), typeof(AIWar), typeof(ADGoogle), typeof(ADUnity), typeof(GUIMsgSelect),
			typeof(GUIArmament), typeof(GUIArmyAct), typeof(GUIMapCity), typeof(GUIPolicy), typeof(GUIListItem), typeof(GUIGlobalMap),
			typeof(GUIHelpPoint), typeof(AIOperation), typeof(AIAliance), typeof(EvenDblclickMove) };
		List<Component> scripts = new List<Component> { gor };
		scripts.AddRange(types.Select(t => go.AddComponent(t)));
		// Language texts go in before Wire; Wire never touches string[] fields.
		foreach (Component lang in scripts.Where(s => s is LangSystem || s is LangHelp || s is LangHistory)) Texts.Fill(lang);

		// Inspector values.
		gor.g_sArmyLevel = new[] { "None", "Lv1", "Lv2", "Lv3", "Lv4", "Lv5" };
		// Six slots, one per entry of g_sArmyLevel, all null.
		gor.g_sArmyAPower = new string[6];
		gor.g_sArmyRPower = new string[6];
		gor.g_sArmyFPower = new string[6];
		gor.g_sArmyNPower = new string[6];
		gor.g_fRadeRange = 5;
		gor.img_map_worldX6 = Blank(48);
		// MAP picks flags by CountryID, so IDs 0–63 have a sprite.
		gor.img_allFlag = Blank(64);
		// MAP picks this by the Armament table's ID for the army's service and level.
		gor.img_armament = Blank(32);

		// Prefabs, kept out of the scene.
		GameObject prefabs = Obj("Prefabs", null, false);
		GameObject unit = Obj("SpriteMapUnit", prefabs);
		unit.AddComponent<SpriteRenderer>();
		// Player.Load clears this dictionary before every build, so the prefab is registered again
		// each time.
		Resources.assets["Prefabs/SpriteMapUnit"] = unit;
		// Child order is read by index in MAP.LoadMapUnit: 0 the loss TextMesh, 1 the icon, 2 the
		// flag, 3 the label, 5 the armament sprite. Child 4 is the tap target whose parent's name
		// "tap army ID" compares.
		gor.pre_spriteArmy = Obj("Army", prefabs);
		Add<TextMesh>("loss", gor.pre_spriteArmy);
		// MAP gives armies with Action 0 this colour and the others white, so the colour marks
		// armies that have not acted.
		Add<SpriteRenderer>("icon", gor.pre_spriteArmy).color = new Color(1, 0.8f, 0.2f, 1);
		Add<SpriteRenderer>("flag", gor.pre_spriteArmy);
		Add<TextMesh>("label", gor.pre_spriteArmy);
		Add<EvenArmy>("click", gor.pre_spriteArmy);
		Add<SpriteRenderer>("armament", gor.pre_spriteArmy);
		// MAP sets the flag through child 1; "tap city ID" matches the EvenBuild child's parent
		// name, which MAP sets to the CityID.
		gor.pre_spriteBuild = Obj("City", prefabs);
		Add<TextMesh>("loss", gor.pre_spriteBuild);
		Add<SpriteRenderer>("flag", gor.pre_spriteBuild);
		Add<EvenBuild>("click", gor.pre_spriteBuild);
		gor.pre_situation_con = Obj("SituationItem", prefabs);
		gor.pre_situation_con.AddComponent<Image>();
		Add<Text>("text", gor.pre_situation_con);
		GameObject row = Obj("CountryRow", prefabs);
		string[] cells = { "", "", "", "", "", "", "", "", "flag", "name", "cities", "army", "armor", "forces", "navy" };
		for (int i = 0; i < cells.Length; i++)
		{
			// Fifteen children: cell0 to cell7 are plain, index 8 carries the flag Image, and 9 to
			// 14 carry Texts.
			GameObject cell = Obj(cells[i] == "" ? "cell" + i : cells[i], row);
			if (i == 8) cell.AddComponent<Image>();
			else if (i > 8) cell.AddComponent<Text>();
		}

		// The map: the surface and the four tile slots under a root that MAP scales.
		GameObject map = Obj("Map");
		GameObject land = Obj("land", map);
		// Drag and pinch find this surface through Find<EvenMapUnit>, and "tap land" finds its
		// EvenMapLand.
		EvenMapUnit surface = land.AddComponent<EvenMapUnit>();
		surface.go_Map = map;
		land.AddComponent<EvenMapLand>();
		// Added to scripts so Wire also fills the surface's own empty fields.
		scripts.Add(surface);
		MAP mapScript = gor.GetComponent<MAP>();
		for (int i = 0; i < 4; i++)
		{
			// The slots come from the registered prefab and are named "999", the same empty marker
			// MAP keeps in iMapUnit.
			mapScript.go_mapUnit[i] = UnityEngine.Object.Instantiate(unit);
			mapScript.go_mapUnit[i].name = "999";
			// Parented to the map root because MapRefresh scales the parent of slot 0.
			mapScript.go_mapUnit[i].transform.SetParent(map.transform, false);
		}
		gor.sp_rangeRader = Obj("sp_rangeRader", map, false);
		gor.sp_rangeRader.AddComponent<SpriteRenderer>();

		// Panels and their contents.
		Obj("player");
		GameObject menu = Obj("menu");
		// Order matters: the wiring below uses bottom[0] for armament, bottom[1] for policy,
		// bottom[2] for the country list and bottom[3] for the world map.
		GameObject[] bottom = new[] { "ui_armament", "ui_policy", "ui_countryList", "ui_globalMap" }.Select(n => Obj(n, null, false)).ToArray();
		GameObject edit = editor ? Obj("ui_edit") : null;
		if (editor) scripts.Add(go.AddComponent<EditGameCity>());
		AIAliance ali = gor.GetComponent<AIAliance>();
		// Made before Wire so the rule SupMoney → ui_alianceSup finds its parent.
		ali.AlianceSup = Obj("ui_alianceSup", null, false);
		gor.GetComponent<GUIListItem>().pre_countryListItem = row;
		gor.btnHelpPoint = new[] { "HelpDate", "HelpIncome", "HelpMap", "HelpNoActArmy", "HelpMapSacle" }.Select(n => Obj(n, null, false)).ToArray();
		// Twenty toggles; GDPToggleSelect's argument indexes them, so only 0 to 19 are valid.
		gor.toggle_playerGDP = Enumerable.Range(0, 20).Select(i => Add<Toggle>("toggle_playerGDP" + i, made["player"])).ToArray();
		gor.GetComponent<SYS>().goMainButtomMenuChild = bottom;

		GUIArmament arm = gor.GetComponent<GUIArmament>();
		arm.goMenu = Enumerable.Range(0, 4).Select(i => Add<RawImage>("armamentTab" + i, bottom[0])).ToArray();
		GUIPolicy policy = gor.GetComponent<GUIPolicy>();
		policy.imgMenu = Enumerable.Range(0, 4).Select(i => Add<RawImage>("policyTab" + i, bottom[1])).ToArray();
		policy.goMenu = Enumerable.Range(0, 4).Select(i => Obj("policyPage" + i, bottom[1], false)).ToArray();
		policy.imgInsertGroup = Enumerable.Range(0, 4).Select(i => new Texture { name = "blank" }).ToArray();
		GUIGlobalMap world = gor.GetComponent<GUIGlobalMap>();
		world.goTopColor = Enumerable.Range(0, 5).Select(i => Add<RawImage>("topColor" + i, bottom[3]).gameObject).ToArray();
		world.img_countryFlag = Enumerable.Range(0, 5).Select(i => Add<Image>("topFlag" + i, bottom[3])).ToArray();
		world.text_countryName = Enumerable.Range(0, 5).Select(i => Add<Text>("topName" + i, bottom[3])).ToArray();
		world.goGlobalDomain = Obj("goGlobalDomain", bottom[3]);
		// One numbered object per domain under goGlobalDomain.
		foreach (int domain in Domains)
		{
			GameObject d = Obj(domain.ToString(), world.goGlobalDomain);
			d.AddComponent<GUIButtonImage>();
			// Each collider gets a small triangle so it has a non-empty shape.
			d.GetComponent<PolygonCollider2D>().points = new[] { new Vector2(-1, -1), new Vector2(1, -1), new Vector2(0, 1) };
		}
		// The panels' scripts keep their own fields inside their panels.
		Wire(scripts, s => s is GUIArmament ? bottom[0] : s is GUIPolicy ? bottom[1] : s is GUIListItem ? bottom[2]
			: s is GUIGlobalMap ? bottom[3] : s is EditGameCity ? edit : null);
		if (editor)
		{
			EditGameCity e = gor.GetComponent<EditGameCity>();
			// A single "-" option each.
			foreach (Dropdown d in new[] { e.CountryID, e.Aliance, e.Enemy }) Options(d, "-");
			Options(e.BuildType, "City", "Base");
			Options(e.Capital, "0", "1", "2", "3");
			Options(e.Place, "Inland", "Coastal");
			Options(e.Recruit, "0", "1");
			Options(e.Policy, "Popularity", "Agriculture", "Business", "Industry", "Empire");
			player.Wire("EditGameCity.DataBuildAdd", edit, a => e.DataBuildAdd());
			player.Wire("EditGameCity.DataCountryAdd", edit, a => e.DataCountryAdd());
		}

		// Buttons.
		SYS sys = gor.GetComponent<SYS>();
		GUIListItem list = gor.GetComponent<GUIListItem>();
		GUIMapCity city = gor.GetComponent<GUIMapCity>();
		GUIArmyAct act = gor.GetComponent<GUIArmyAct>();
		player.Wire("SYS.MainButtomMenuChildGroup", menu, a =>
		{
			// The argument must be one of the four bottom panel names; otherwise First throws
			// InvalidOperationException. Opening armament or policy also selects tab 0.
			sys.MainButtomMenuChildGroup(bottom.First(b => b.name == a));
			if (a == "ui_armament") arm.MenuSwitch(0);
			if (a == "ui_policy") policy.MenuSwitch(0);
		});
		// Opens the panel before filling it.
		player.Wire("GUIListItem.ReadListContent", menu, a => { sys.MainButtomMenuChildGroup(bottom[2]); list.ReadListContent(); });
		player.Wire("GUIGlobalMap.ShowGlobalDomain", menu, a => { sys.MainButtomMenuChildGroup(bottom[3]); world.ShowGlobalDomain(); });
		player.Wire("AIOperation.Operation", menu, a => gor.GetComponent<AIOperation>().Operation());
		player.Wire("GUIArmament.MenuSwitch", bottom[0], a => arm.MenuSwitch(I(a)));
		player.Wire("GUIArmament.ArmamentUpgrade", bottom[0], a => arm.ArmamentUpgrade());
		// The confirm's OK closes it and the cover, then confirms.
		player.Wire("GUIMsgSelect.ButtonTrue", gor.ui_msgSelect, a => { gor.ui_msgSelect.SetActive(false); gor.goColFullScreen.SetActive(false); gor.GUIMsgSelect.ButtonTrue(); });
		player.Wire("GUIPolicy.MenuSwitch", bottom[1], a => policy.MenuSwitch(I(a)));
		// The toggle is set on before the handler runs, so the handler sees it selected.
		player.Wire("GUIPolicy.GDPToggleSelect", made["player"], a => { gor.toggle_playerGDP[I(a)].isOn = true; policy.GDPToggleSelect(I(a)); });
		player.Wire("GUIListItem.PagaChange", bottom[2], a => list.PagaChange(I(a)));
		// The raw argument text is passed on as is.
		player.Wire("GUIHelpPoint.ShowHelpPointMsg", gor.btnHelpPoint[0], a => gor.GetComponent<GUIHelpPoint>().ShowHelpPointMsg(a));
		player.Wire("GUIMapCity.CityArmyRecruit", gor.ui_cityInfo, a => city.CityArmyRecruit());
		player.Wire("GUIMapCity.CityArmyMoveChoice", gor.ui_cityInfo, a => city.CityArmyMoveChoice());
		player.Wire("GUIMapCity.CityArmyMoveServicesSelect", gor.ui_cityArmyMoveChoice, a => city.CityArmyMoveServicesSelect(I(a)));
		player.Wire("GUIMapCity.CityArmyMoveRangeRaderShow", gor.ui_cityArmyMoveChoice, a => city.CityArmyMoveRangeRaderShow());
		player.Wire("GUIArmyAct.ExeDblclick", gor.btn_actEditDBlclickTrue, a => act.ExeDblclick());
		player.Wire("GUIArmyAct.ExeClick", gor.btn_actEditClickTrue, a => act.ExeClick());
		player.Wire("GUIArmyAct.AmryStandby", gor.ui_actEditClick, a => act.AmryStandby());
		player.Wire("MAP.ActEditQuit", gor.ui_actEdit, a => mapScript.ActEditQuit());
		player.Wire("AIAliance.Aliance_Support", gor.ui_cityInfo, a => ali.Aliance_Support());
		player.Wire("AIAliance.Aliance_Invite", gor.ui_cityInfo, a => ali.Aliance_Invite());
		player.Wire("AIAliance.Aliance_Join", gor.ui_cityInfo, a => ali.Aliance_Join());
		player.Wire("AIAliance.Aliance_Quit", gor.ui_cityInfo, a => ali.Aliance_Quit());
		player.Wire("AIAliance.SupMoney_UpDate", ali.AlianceSup, a => ali.SupMoney_UpDate());
		// The sliders call their handlers when their value changes; the troop label starts at the slider's 0.
		gor.slider_cityArmyMoveChoiceNumber.onValueChanged.AddListener(v => city.CityArmyMoveSliderNumber());
		ali.SupMoney.onValueChanged.AddListener(v => ali.SupMoney_Slider());
		// "0" matches the slider's starting value.
		gor.text_cityArmyMoveChoiceNumber.text = "0";
	}

	/// <summary>The map's domains (Map.Domain), one world-map image each.</summary>
	static IEnumerable<int> Domains
	{
		get
		{
			// The numbers 1 to 188 minus the 14 listed ones, which gives 174 domains in ascending
			// order; the list is rebuilt on each enumeration.
			return Enumerable.Range(1, 188).Except(new[] { 33, 42, 50, 59, 85, 99, 100, 109, 126, 128, 135, 136, 173, 183 });
		}
	}
}
