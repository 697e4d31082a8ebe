/*
 * Runs one AI turn for every non-player nation against a game database reached through GOR.ISE.
 * AIWarInitial resets the report panel and then calls Arms, which lets each nation buy at most one
 * weapon level. It then calls DispatchTroops, which marches each nation's field armies toward
 * their target city, fights a battle when they arrive, picks new targets and raises new armies
 * from a staging city. Many public fields are overwritten for each nation and each army, so after
 * a turn they hold only the last values seen. SitConAdd adds one pooled report row, and
 * DispatchTroops fills in its text through ipool.
 */
using System.Globalization;
using UnityEngine;
public class AIWar : MonoBehaviour {	
	public GOR GOR;	
	/// <summary>
	/// Index of the pooled report item placed by the latest SitConAdd call; DispatchTroops reads it
	/// right after that call to set the report text.
	/// </summary>
	public int ipool;

	public int ArmyNumber;
	/// <summary>
	/// Attack value of the current field army: its unit count times the power for its service at
	/// its level. It is 0 for any service letter other than A, R, F or N.
	/// </summary>
	public int ArmyATK;
	/// <summary>
	/// Attack value of the target city's garrison: each service count times the defending nation's
	/// power for that service's level, summed.
	/// </summary>
	public int EArmyATK;
	/// <summary>
	/// Garrison counts of the target city for army, armor, air force and navy, in that order, read
	/// before the battle.
	/// </summary>
	public int ecaa;
	public int ecar;
	public int ecaf;
	public int ecan;
	public string DTID;
	public int CouID;
	/// <summary>
	/// Target city of the nation being processed, where 0 means no target; a non-zero Enemy2
	/// replaces it for the turn.
	/// </summary>
	public int Enemy1;
	public int Enemy2;
	public int ECouID;
	public string CouName;
	public string CouEName;
	public string ECouName;
	public string ECitName;
	/// <summary>
	/// Height of the report panel, which grows by 26 for each report and is reset to 0 when a turn
	/// starts.
	/// </summary>
	public int ConHeight;
	public string AS;
	public int CAliance;
	/// <summary>
	/// City picked by the nearest-target search; it stays 0 when no city lies within the search
	/// limit.
	/// </summary>
	public int SECity;
	/// <summary>
	/// Policy of the nation being processed. A defender that holds its city is set to 5, which lets
	/// it pick targets and raise armies once it has no field army.
	/// </summary>
	public int Policy;
	//**
	//*/AIWar Initial
	//**

	public void AIWarInitial(){		
		// Reset before any report is added, so the panel height counts only this turn's reports
		// and pooled items are taken again from index 0.
		ConHeight = 0;
		GOR.POL.index = 0;
		ClearInfo();
		// Arms runs before DispatchTroops, so levels bought this turn already set the Level of
		// armies raised during dispatch.
		Arms();
		DispatchTroops();
	}
	
	/// <summary>
	/// Called before Arms and DispatchTroops, so the situation panel and map editing are reset
	/// before any new report is added.
	/// </summary>
	public void ClearInfo(){
		GOR.SYS.GSetFalseALL(GOR.ui_situation_main);
		GOR.MAP.ActEditQuit();
		GOR.goColFullScreen.SetActive(true);
	}

	/// <summary>
	/// For each nation except the player and the one whose CountryN0 is Walker, buys at most one
	/// level. It takes the first of army, armor, air force and warship whose level is not 5 and
	/// whose next price is below the nation's Money. Example: Money 1000, ALevel 5, RLevel 2, armor
	/// level 3 priced 800: army is skipped, armor rises to 3 and Money drops to 200.
	/// </summary>
	public void Arms(){
		GOR.ISE.db.Open (); 	
		GOR.ISE.DBCR("SELECT CountryID,Money,ALevel,RLevel,FLevel,NLevel,Policy FROM Country_update where CountryN0!='Walker' and  CountryID!="+GOR.iPlayerCountryID);
		while(GOR.ISE.dbReader.Read()){
			CouID = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("CountryID"));
			int Money = GOR.ISE.dbReader.GetInt32(GOR.ISE.dbReader.GetOrdinal("Money"));
			int ALevel = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("ALevel"));
			int RLevel = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("RLevel"));
			int FLevel = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("FLevel"));
			int NLevel = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("NLevel"));
			Policy = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("Policy"));

			// Prices are looked up for level+1, the level that would be bought.
			GOR.ISE.DBCS("SELECT Price FROM Armament where Services0='Army' and Level="+(ALevel+1));
			int iprice = System.Convert.ToInt32(GOR.ISE.sqlObj);
			
			GOR.ISE.DBCS("SELECT Price FROM Armament where Services0='Armor' and Level="+(RLevel+1));
			int rprice = System.Convert.ToInt32(GOR.ISE.sqlObj);

			GOR.ISE.DBCS("SELECT Price FROM Armament where Services0='Air Force' and Level="+(FLevel+1));
			int fprice = System.Convert.ToInt32(GOR.ISE.sqlObj);
			
			GOR.ISE.DBCS("SELECT Price FROM Armament where Services0='Warship' and Level="+(NLevel+1));
			int nprice = System.Convert.ToInt32(GOR.ISE.sqlObj);

			// Money must strictly exceed the price, so a nation holding exactly the price buys
			// nothing.
			if(ALevel!=5 && Money>iprice){
				GOR.ISE.DBCN("UPDATE Country_update SET ALevel = ALevel+1,Money = Money-"+iprice+" Where CountryID ="+CouID);
			}else if(RLevel!=5 && Money>rprice){
				GOR.ISE.DBCN("UPDATE Country_update SET RLevel = RLevel+1,Money = Money-"+rprice+" Where CountryID ="+CouID);
			}else if(FLevel!=5 && Money>fprice){
				GOR.ISE.DBCN("UPDATE Country_update SET FLevel = FLevel+1,Money = Money-"+fprice+" Where CountryID ="+CouID);
			}else if(NLevel!=5 && Money>nprice){
				GOR.ISE.DBCN("UPDATE Country_update SET NLevel = NLevel+1,Money = Money-"+nprice+" Where CountryID ="+CouID);
			}
		}	
		GOR.ISE.db.Close();
	}

	public void CPolicy(){

	}

	/// <summary>
	/// Adds one report row. A c of 1 tints it dark red, which is used for attacks on the player's
	/// cities; any other value gives translucent blue-grey. The panel height is set to ConHeight,
	/// so after three reports it is 78.
	/// </summary>
	public void SitConAdd(int c){
		ConHeight = ConHeight+26;
		//情报列表
			ipool = GOR.POL.index;
			GOR.POL.indexPoolNum(GOR.POL.poolSituationItem, GOR.pre_situation_con);
			if(c == 1){
				GOR.POL.poolSituationItem[ipool].GetComponent<UnityEngine.UI.Image>().color = new Color(0.6f, 0f,0f, 1);
			}else{
				GOR.POL.poolSituationItem[ipool].GetComponent<UnityEngine.UI.Image>().color = new Color(0.4f, 0.4f,0.6f, 0.6f);
			}
			GOR.POL.poolSituationItem[ipool].GetComponent<RectTransform>().SetParent(GOR.ui_situation_main.GetComponent<RectTransform>());
			// Scale is reset after reparenting so the item keeps unit scale inside the panel.
			GOR.POL.poolSituationItem[ipool].transform.localScale = new Vector3(1,1,1);
			GOR.ui_situation_main.GetComponent<RectTransform>().sizeDelta = new Vector2(0, ConHeight);			
			GOR.POL.poolSituationItem[ipool].transform.localPosition  = new Vector3(0,0,0);
			
	}

	/// <summary>
	/// For each non-player nation, every army either marches, fights or starts a target search.
	/// After that, if the nation has no army left, it either picks a target or raises new armies
	/// from its own city nearest the target. dbReader to dbReader4 stay open at the same time, so
	/// each one must finish with its current row before it is queried again.
	/// </summary>
	public void DispatchTroops(){
		GOR.ISE.db.Open (); 	
		GOR.ISE.DBCR("SELECT * FROM Country_update where CountryID!="+GOR.iPlayerCountryID+"");
		while(GOR.ISE.dbReader.Read()){
			CouID = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("CountryID"));
			Enemy1 = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("Enemy1"));
			Enemy2 = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("Enemy2"));
			CouEName = GOR.ISE.dbReader["CountryN0"].ToString();
			// Enemy2 takes precedence; from here on the local Enemy1 is the target used by every
			// step below.
			if(Enemy2 != 0){
				Enemy1 = Enemy2;	
			}
			CouName = GOR.ISE.dbReader["CountryN"+GOR.iL].ToString();
			CAliance = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("Aliance"));
			Policy = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("Policy"));
			GOR.ISE.DBCR2("SELECT * FROM MapArmy_update where CountryID = "+CouID);
			while(GOR.ISE.dbReader2.Read()){
				DTID = GOR.ISE.dbReader2["ID"].ToString();
				ArmyNumber = GOR.ISE.dbReader2.GetInt32(GOR.ISE.dbReader2.GetOrdinal("Number"));
				int ArmyATKe = 0;
				AS = GOR.ISE.dbReader2["Services"].ToString();
				// Picks the power table by service letter and indexes it by the army's own Level
				// column.
				switch(AS){
				case "A":
					ArmyATKe = System.Convert.ToInt32(GOR.g_sArmyAPower[GOR.ISE.dbReader2.GetInt16(GOR.ISE.dbReader2.GetOrdinal("Level"))]);
					break;
				case "F":
					ArmyATKe = System.Convert.ToInt32(GOR.g_sArmyFPower[GOR.ISE.dbReader2.GetInt16(GOR.ISE.dbReader2.GetOrdinal("Level"))]);
					break;
				case "N":
					ArmyATKe = System.Convert.ToInt32(GOR.g_sArmyNPower[GOR.ISE.dbReader2.GetInt16(GOR.ISE.dbReader2.GetOrdinal("Level"))]);
					break;
				case "R":
					ArmyATKe = System.Convert.ToInt32(GOR.g_sArmyRPower[GOR.ISE.dbReader2.GetInt16(GOR.ISE.dbReader2.GetOrdinal("Level"))]);
					break;
				}
				// Example: 100 units whose table gives 20 at their level yield an ArmyATK of 2000.
				ArmyATK = ArmyNumber*ArmyATKe;
				float YourxAxis = GOR.ISE.dbReader2.GetFloat(GOR.ISE.dbReader2.GetOrdinal("x_axis"));
				float YouryAxis = GOR.ISE.dbReader2.GetFloat(GOR.ISE.dbReader2.GetOrdinal("y_axis"));
				//Player Enemy
				if(Enemy1!=0){
				GOR.ISE.DBCR3("SELECT * FROM Map_update where CityID="+Enemy1);
				GOR.ISE.dbReader3.Read();
				float xAxis = GOR.ISE.dbReader3.GetFloat(GOR.ISE.dbReader3.GetOrdinal("x_axis"));
				float yAxis = GOR.ISE.dbReader3.GetFloat(GOR.ISE.dbReader3.GetOrdinal("y_axis"));
				ECitName = GOR.ISE.dbReader3["CityName"+GOR.iL].ToString();
				ECouID = GOR.ISE.dbReader3.GetInt16(GOR.ISE.dbReader3.GetOrdinal("CountryID"));
					// Arrival is tested against a square of half-width 250 around the city, not a
					// circle: both axis gaps must be under 250.
					if(YourxAxis>xAxis-250 && YourxAxis<xAxis+250 && YouryAxis>yAxis-250 && YouryAxis<yAxis+250 ){
						// Every city column needed here is read before dbReader3 is queried again
						// for the owner's nation row.
						ecaa = GOR.ISE.dbReader3.GetInt32(GOR.ISE.dbReader3.GetOrdinal("Army"));
						ecar = GOR.ISE.dbReader3.GetInt32(GOR.ISE.dbReader3.GetOrdinal("Armor"));
						ecaf = GOR.ISE.dbReader3.GetInt32(GOR.ISE.dbReader3.GetOrdinal("Forces"));
						ecan = GOR.ISE.dbReader3.GetInt32(GOR.ISE.dbReader3.GetOrdinal("Navy"));

						// Switches dbReader3 to the defending nation's row to get its name and
						// service levels.
						GOR.ISE.DBCR3("SELECT * FROM Country_update where CountryID = "+GOR.ISE.dbReader3["CountryID"].ToString());
						GOR.ISE.dbReader3.Read();
						ECouName = GOR.ISE.dbReader3["CountryN"+GOR.iL].ToString();
						
						int ECaAPower = System.Convert.ToInt32(GOR.g_sArmyAPower[GOR.ISE.dbReader3.GetInt16(GOR.ISE.dbReader3.GetOrdinal("ALevel"))]);	
                        int ECaRPower = System.Convert.ToInt32(GOR.g_sArmyRPower[GOR.ISE.dbReader3.GetInt16(GOR.ISE.dbReader3.GetOrdinal("RLevel"))]);
                        int ECaFPower = System.Convert.ToInt32(GOR.g_sArmyFPower[GOR.ISE.dbReader3.GetInt16(GOR.ISE.dbReader3.GetOrdinal("FLevel"))]);
                        int ECaNPower = System.Convert.ToInt32(GOR.g_sArmyNPower[GOR.ISE.dbReader3.GetInt16(GOR.ISE.dbReader3.GetOrdinal("NLevel"))]);
                        
                        EArmyATK = ecaa*ECaAPower+ecar*ECaRPower+ecaf*ECaFPower+ecan*ECaNPower;
						// Random.Range with int bounds returns 0 to 3, so each loss is a base
						// figure times 0 to 3, and a roll of 0 spares that side. Example: 100
						// attackers with ArmyATK 2000 against a garrison of 50 with EArmyATK 1000
						// gives 100*0.5/10 = 5, so 0 to 15 are lost.
						float NArmyLoss = ((float)ArmyNumber*((float)EArmyATK/(float)ArmyATK))/10 * (Random.Range(0, 4));
						int peca = ecaa+ecar+ecaf+ecan;
						// An empty garrison keeps this at 1, which reaches the total of 0 below,
						// so the city falls without a fight.
						float carmyloss = 1.0f;
					if(peca != 0)
					{
						// Continuing the example above: 50*2/10 = 10, so the garrison loses 0 to
						// 30, never enough to take the city.
						carmyloss = peca * ((float)ArmyATK/(float)EArmyATK)/10 * (Random.Range(0, 4));
					}
					
						// Only attacks on a city owned by the player get the red report.
						if(ECouID == GOR.iPlayerCountryID){
							SitConAdd(1);
						}else{
							SitConAdd(0);
						}
						// The report joins the attacker's name, the localized attack word, the
						// defender's name, the city name and the localized city word; a capture
						// appends TakeOver later.
						GOR.POL.poolSituationItem[ipool].transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().text = CouName+" "+GOR.LangSystem.Attack[GOR.iL]+" "+ECouName+" "+ECitName+" "+GOR.LangSystem.City[GOR.iL];
						// Attacker losses are cut to whole units, and a loss at or above the unit
						// count deletes the army row.
						if(NArmyLoss!=0){
							if(NArmyLoss>=ArmyNumber){
								GOR.ISE.DBCN(" DELETE FROM MapArmy_update Where ID ="+DTID);
							}else{
								GOR.ISE.DBCN("UPDATE MapArmy_update SET Number = Number-"+(int)NArmyLoss+" Where ID ="+DTID);
							}
						}						
						
						if(carmyloss!=0){	
							// The city falls only when one loss figure covers the sum of all four
							// garrisons. The partial branch below takes that figure from the army
							// first and passes what is left on to armor, air force and navy.
							if(carmyloss>=ecaa+ecar+ecaf+ecan){
								// Ownership passes to the attacker and the garrison is cleared.
								GOR.ISE.DBCN("UPDATE Map_update SET Capital=0,CountryID = "+CouID+",Army = 0,Armor = 0,Forces = 0,Navy = 0,Recruit=1 Where CityID = "+Enemy1+"");
								// CouEName holds the attacker's CountryN0, so a city taken by the
								// nation named Walker gets Capital 3 and Recruit 0.
								if(CouEName == "Walker"){
									GOR.ISE.DBCN("UPDATE Map_update SET Capital=3,Recruit=0 Where CityID = "+Enemy1+"");
								}
								GOR.POL.poolSituationItem[ipool].transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().text = GOR.POL.poolSituationItem[ipool].transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().text+","+GOR.LangSystem.TakeOver[GOR.iL];
								// If the defender owns no city after the transfer, its nation row
								// and all of its armies are deleted.
								GOR.ISE.DBCR3("SELECT CountryID FROM Map_update where  CountryID = "+ECouID);
								if(!GOR.ISE.dbReader3.Read())
								{
									GOR.ISE.DBCN(" DELETE FROM Country_update Where CountryID ="+ECouID);
									GOR.ISE.DBCN(" DELETE FROM MapArmy_update Where CountryID ="+ECouID);
								}
								// The winning army moves into the city's garrison by service.
								switch(AS){
									case "A":
										GOR.ISE.DBCN("UPDATE Map_update SET Army = Army+"+ArmyNumber+" Where CityID = "+Enemy1+"");
										break;
									case "R":
										GOR.ISE.DBCN("UPDATE Map_update SET Armor = Armor+"+ArmyNumber+" Where CityID = "+Enemy1+"");
										break;
									case "F":
										GOR.ISE.DBCN("UPDATE Map_update SET Forces = Forces+"+ArmyNumber+" Where CityID = "+Enemy1+"");
										break;
									case "N":
										GOR.ISE.DBCN("UPDATE Map_update SET Navy = Navy+"+ArmyNumber+" Where CityID = "+Enemy1+"");
										break;
								}
								// The army row is deleted because its units now sit in the city's
								// garrison.
								GOR.ISE.DBCN(" DELETE FROM MapArmy_update Where ID ="+DTID);
								// Every nation aiming at this city, as Enemy1 or Enemy2, loses it as a
								// target, so each one picks a new target on a later pass; this nation's
								// other armies stop aiming at the city it now owns.
								GOR.ISE.DBCN("UPDATE Country_update SET Enemy1=0 Where Enemy1 = "+Enemy1);
								GOR.ISE.DBCN("UPDATE Country_update SET Enemy2=0 Where Enemy2 = "+Enemy1);
								// With the locals cleared, a nation that has no army left and has
								// Policy 5 runs the target search after its army loop.
								Enemy1 = 0;
								Enemy2 = 0;
							}else{
								// Example: a loss of 30 against Army 20 and Armor 15 zeroes the
								// army, carries 10 over, cuts armor to 5 and leaves 0 for air
								// force and navy.
								if(carmyloss>=ecaa){
									GOR.ISE.DBCN("UPDATE Map_update SET Army = 0 Where  CityID = "+Enemy1+"");
								}else{
									GOR.ISE.DBCN("UPDATE Map_update SET Army = Army-"+(int)carmyloss+" Where  CityID = "+Enemy1+"");
								}
								// Subtracting no more than the garrison count keeps the
								// carried-over loss from going negative.
								carmyloss = carmyloss-System.Math.Min(carmyloss, ecaa);
								if(carmyloss>=ecar){
									GOR.ISE.DBCN("UPDATE Map_update SET Armor = 0 Where  CityID = "+Enemy1+"");
								}else{
									GOR.ISE.DBCN("UPDATE Map_update SET Armor = Armor-"+(int)carmyloss+" Where  CityID = "+Enemy1+"");
								}
								carmyloss = carmyloss-System.Math.Min(carmyloss, ecar);
								if(carmyloss>=ecaf){
									GOR.ISE.DBCN("UPDATE Map_update SET Forces = 0 Where  CityID = "+Enemy1+"");
								}else{
									GOR.ISE.DBCN("UPDATE Map_update SET Forces = Forces-"+(int)carmyloss+" Where  CityID = "+Enemy1+"");
								}
								carmyloss = carmyloss-System.Math.Min(carmyloss, ecaf);
								if(carmyloss>=ecan){
									GOR.ISE.DBCN("UPDATE Map_update SET Navy = 0 Where  CityID = "+Enemy1+"");
								}else{
									GOR.ISE.DBCN("UPDATE Map_update SET Navy = Navy-"+(int)carmyloss+" Where  CityID = "+Enemy1+"");
								}
								// A defender that keeps its city is given Policy 5, which later
								// lets it pick targets and raise armies.
								GOR.ISE.DBCN("UPDATE Country_update SET Policy=5 Where CountryID ="+ECouID);
							}
						}
					}else{
						// An army outside the square moves 250 units in a straight line toward the
						// city: new = old + (city - old)*250/AB. Example: from (0,0) toward
						// (300,400), AB is 500 and the army moves to (150,200). Outside the square
						// one axis gap is at least 250, so AB is at least 250 and the step never
						// overshoots.
						Vector3 a = new Vector3(YourxAxis,YouryAxis,0);
						Vector3 b = new Vector3(xAxis,yAxis,0);						 
						float AB = Vector3.Distance(a, b);
						// Coordinates are formatted with the invariant culture, so the SQL gets a
						// period as the decimal separator in every locale.
						GOR.ISE.DBCN("UPDATE MapArmy_update SET x_axis = (("+xAxis.ToString(CultureInfo.InvariantCulture)+"-x_axis)*250+x_axis*"+AB.ToString(CultureInfo.InvariantCulture)+")/"+AB.ToString(CultureInfo.InvariantCulture)+",y_axis = (("+yAxis.ToString(CultureInfo.InvariantCulture)+"-y_axis)*250+y_axis*"+AB.ToString(CultureInfo.InvariantCulture)+")/"+AB.ToString(CultureInfo.InvariantCulture)+" Where ID ="+DTID);
					}
				}else{
					//*/Enemy2
					GOR.ISE.DBCR3("SELECT CityID,x_axis,y_axis FROM Map_update where CountryID= "+CouID);
					// The target is the enemy city nearest to any of the nation's own cities.
					SECity = 0;
					// Starting from 16500, enemy cities farther than that from every own city are
					// never chosen, and SECity then stays 0.
					float min = 16500;
					// For each own city the candidate query is run again, and the minimum is kept
					// over all pairs of own and enemy cities.
					while(GOR.ISE.dbReader3.Read()){
						float caxis = GOR.ISE.dbReader3.GetFloat(GOR.ISE.dbReader3.GetOrdinal("x_axis"));
						float caxis2 = GOR.ISE.dbReader3.GetFloat(GOR.ISE.dbReader3.GetOrdinal("y_axis"));
						Vector3 CSiAxis = new Vector3(caxis,caxis2,0);
						if(CAliance==0){
							// With Aliance 0 there is no alliance filter, so every city not owned
							// by this nation is a candidate.
							GOR.ISE.DBCR4("SELECT CityID,x_axis,y_axis FROM Map_update where CountryID != "+CouID);							
						}else{
							// Cities of allied nations (same non-zero Aliance in Country_update) are never chosen as targets.
							GOR.ISE.DBCR4("SELECT CityID,x_axis,y_axis FROM Map_update where CountryID != "+CouID+" and CountryID not in (SELECT CountryID FROM Country_update where Aliance = "+CAliance+")");						
						}
						while(GOR.ISE.dbReader4.Read()){
							int ECitID = GOR.ISE.dbReader4.GetInt16(GOR.ISE.dbReader4.GetOrdinal("CityID"));
							float axis = GOR.ISE.dbReader4.GetFloat(GOR.ISE.dbReader4.GetOrdinal("x_axis"));
							float axis2 = GOR.ISE.dbReader4.GetFloat(GOR.ISE.dbReader4.GetOrdinal("y_axis"));
							Vector3 SiAxis = new Vector3(axis,axis2,0);
							float CTC = Vector3.Distance(CSiAxis, SiAxis);
							if(CTC<min){
								min = CTC;
								SECity = ECitID;
							}
						}
					}
					// Only the stored Enemy1 changes; the local one stays 0, so every later army
					// of this nation repeats the search in the same turn.
					GOR.ISE.DBCN("UPDATE Country_update SET Enemy1 = "+SECity+" Where CountryID ="+CouID);
				}
			}
			// A one-row query tells whether the nation still has any field army after the loop
			// above.
			GOR.ISE.DBCR2("SELECT * FROM MapArmy_update where CountryID = "+CouID+" limit 1");
			SECity = 0;
				if(!GOR.ISE.dbReader2.Read()){
					//*/Enemy2
					if(Enemy1 == 0 && Policy == 5){
						GOR.ISE.DBCR3("SELECT CityID,x_axis,y_axis FROM Map_update where CountryID= "+CouID);
						SECity = 0;
						float min = 16500;
						while(GOR.ISE.dbReader3.Read()){
							float caxis = GOR.ISE.dbReader3.GetFloat(GOR.ISE.dbReader3.GetOrdinal("x_axis"));
							float caxis2 = GOR.ISE.dbReader3.GetFloat(GOR.ISE.dbReader3.GetOrdinal("y_axis"));
							Vector3 CSiAxis = new Vector3(caxis,caxis2,0);
							if(CAliance==0){
								GOR.ISE.DBCR4("SELECT CityID,x_axis,y_axis FROM Map_update where CountryID != "+CouID);							
							}else{
								GOR.ISE.DBCR4("SELECT CityID,x_axis,y_axis FROM Map_update where CountryID != "+CouID+" and CountryID not in (SELECT CountryID FROM Country_update where Aliance = "+CAliance+")");						
							}
							while(GOR.ISE.dbReader4.Read()){
								int ECitID = GOR.ISE.dbReader4.GetInt16(GOR.ISE.dbReader4.GetOrdinal("CityID"));
								float axis = GOR.ISE.dbReader4.GetFloat(GOR.ISE.dbReader4.GetOrdinal("x_axis"));
								float axis2 = GOR.ISE.dbReader4.GetFloat(GOR.ISE.dbReader4.GetOrdinal("y_axis"));
								Vector3 SiAxis = new Vector3(axis,axis2,0);
								float CTC = Vector3.Distance(CSiAxis, SiAxis);
								if(CTC<min){
									min = CTC;
									SECity = ECitID;
								}
							}
						}
						GOR.ISE.DBCN("UPDATE Country_update SET Enemy1 = "+SECity+" Where CountryID ="+CouID);
					}else if(Policy == 5||Enemy2!=0){
						//*/dispatch
						//*/Select capital
						GOR.ISE.DBCR2("SELECT * FROM Map_update where CityID = "+Enemy1);
						GOR.ISE.dbReader2.Read();
						int Place = GOR.ISE.dbReader2.GetInt16(GOR.ISE.dbReader2.GetOrdinal("Place"));
						float xAxis5 = GOR.ISE.dbReader2.GetFloat(GOR.ISE.dbReader2.GetOrdinal("x_axis"));
						float yAxis5 = GOR.ISE.dbReader2.GetFloat(GOR.ISE.dbReader2.GetOrdinal("y_axis"));
						Vector3 CCAxis = new Vector3(xAxis5,yAxis5,0); 
						//*/Select new capital
						GOR.ISE.DBCR3("SELECT CityID,x_axis,y_axis FROM Map_update where CountryID= "+CouID);
						// The staging city is the nation's own city nearest the target, using the
						// same 16500 starting distance; NewCa stays 0 if no city is nearer.
						int NewCa = 0; //New Capital
						float min = 16500;
						while(GOR.ISE.dbReader3.Read()){
							int NCA = GOR.ISE.dbReader3.GetInt16(GOR.ISE.dbReader3.GetOrdinal("CityID"));
							float axis = GOR.ISE.dbReader3.GetFloat(GOR.ISE.dbReader3.GetOrdinal("x_axis"));
							float axis2 = GOR.ISE.dbReader3.GetFloat(GOR.ISE.dbReader3.GetOrdinal("y_axis"));
							Vector3 SiAxis = new Vector3(axis,axis2,0);
							float CTC = Vector3.Distance(SiAxis, CCAxis);
							if(CTC<min){
								min = CTC;
								NewCa = NCA;
							}
						}
						//*/Select army in new capital
						GOR.ISE.DBCR2("SELECT * FROM Map_update where CityID = "+NewCa);
						GOR.ISE.dbReader2.Read();
						int NCArmy = GOR.ISE.dbReader2.GetInt32(GOR.ISE.dbReader2.GetOrdinal("Army"));
						int NCArmor = GOR.ISE.dbReader2.GetInt32(GOR.ISE.dbReader2.GetOrdinal("Armor"));
						int NCForces = GOR.ISE.dbReader2.GetInt32(GOR.ISE.dbReader2.GetOrdinal("Forces"));
						int NCNavy = GOR.ISE.dbReader2.GetInt32(GOR.ISE.dbReader2.GetOrdinal("Navy"));
			            //*/ Get info
						float NCxAxis = GOR.ISE.dbReader2.GetFloat(GOR.ISE.dbReader2.GetOrdinal("x_axis"));
						float NCyAxis = GOR.ISE.dbReader2.GetFloat(GOR.ISE.dbReader2.GetOrdinal("y_axis"));

						// Levels come from the outer dbReader, which is still on this nation's
						// row, so new armies get the nation's current levels.
						int CAlevel = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("ALevel"));
						int CRlevel = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("RLevel"));
						int CFlevel = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("FLevel"));
						int CNlevel = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("NLevel"));


					// With Place 1 and more than 2 army, 80% of the army leaves, along with half
					// the armor and half the navy when each is above 2. The new armies are placed
					// at a random offset of -250 to 249 on each axis. Example: Army 100, Armor 10,
					// Navy 2 send 80 army and 5 armor and leave a garrison of 20, 5 and 2.
					if(Place == 1 && NCArmy>2){
						GOR.ISE.DBCN("INSERT INTO MapArmy_update (x_axis,y_axis,CountryID,CityID,Services,Level,Number,Action) VALUES ("+(NCxAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+(NCyAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+CouID+","+NewCa+",'A',"+CAlevel+","+(int)(NCArmy*0.8)+",0 )");
						if(NCArmor>2){
							GOR.ISE.DBCN("INSERT INTO MapArmy_update (x_axis,y_axis,CountryID,CityID,Services,Level,Number,Action) VALUES ("+(NCxAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+(NCyAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+CouID+","+NewCa+",'R',"+CRlevel+","+(int)(NCArmor*0.5)+",0 )");
						}
						if(NCNavy>2){
							GOR.ISE.DBCN("INSERT INTO MapArmy_update (x_axis,y_axis,CountryID,CityID,Services,Level,Number,Action) VALUES ("+(NCxAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+(NCyAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+CouID+","+NewCa+",'N',"+CNlevel+","+(int)(NCNavy*0.5)+",0 )");
						}
						GOR.ISE.DBCN("UPDATE Map_update SET Army="+(int)(NCArmy*0.2)+",Armor="+(NCArmor>2?(int)(NCArmor*0.5):NCArmor)+",Navy="+(NCNavy>2?(int)(NCNavy*0.5):NCNavy)+" Where  CityID = "+NewCa+""); //Update
					}else if(Place == 2){
						if(NCNavy>2){
							GOR.ISE.DBCN("INSERT INTO MapArmy_update (x_axis,y_axis,CountryID,CityID,Services,Level,Number,Action) VALUES ("+(NCxAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+(NCyAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+CouID+","+NewCa+",'N',"+CNlevel+","+(int)(NCNavy*0.8)+",0 )");
						}
						if(NCArmy>2){
							GOR.ISE.DBCN("INSERT INTO MapArmy_update (x_axis,y_axis,CountryID,CityID,Services,Level,Number,Action) VALUES ("+(NCxAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+(NCyAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+CouID+","+NewCa+",'A',"+CAlevel+","+(int)(NCArmy*0.5)+",0 )");
						}
						if(NCArmor>2){
							GOR.ISE.DBCN("INSERT INTO MapArmy_update (x_axis,y_axis,CountryID,CityID,Services,Level,Number,Action) VALUES ("+(NCxAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+(NCyAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+CouID+","+NewCa+",'R',"+CRlevel+","+(int)(NCArmor*0.5)+",0 )");
						}
						GOR.ISE.DBCN("UPDATE Map_update SET Navy="+(NCNavy>2?(int)(NCNavy*0.2):NCNavy)+",Armor="+(NCArmor>2?(int)(NCArmor*0.5):NCArmor)+",Army="+(NCArmy>2?(int)(NCArmy*0.5):NCArmy)+" Where  CityID = "+NewCa);//Update					
					}
					// Air force is sent for any Place: all of it leaves as one army and the
					// garrison's Forces is set to 0.
					if(NCForces>2){
						GOR.ISE.DBCN("INSERT INTO MapArmy_update (x_axis,y_axis,CountryID,CityID,Services,Level,Number,Action) VALUES ("+(NCxAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+(NCyAxis+Random.Range(-250, 250)).ToString(CultureInfo.InvariantCulture)+","+CouID+","+NewCa+",'F',"+CFlevel+","+NCForces+",0 )");
						GOR.ISE.DBCN("UPDATE Map_update SET Forces = 0 Where  CityID = "+NewCa+""); //Update
					}
					//*/Backup
					//Regroup
						GOR.ISE.DBCR3("SELECT CityID,Army,Armor,Forces,Navy FROM Map_update where CityID != "+NewCa+" and CountryID= "+CouID);
						while(GOR.ISE.dbReader3.Read()){
							int OtherCa = GOR.ISE.dbReader3.GetInt32(GOR.ISE.dbReader3.GetOrdinal("CityID"));
							NCArmy = GOR.ISE.dbReader3.GetInt32(GOR.ISE.dbReader3.GetOrdinal("Army"));
							if(NCArmy!=0)
							{
								GOR.ISE.DBCN("UPDATE Map_update SET Army = Army+"+(NCArmy/2)+" Where  CityID = "+NewCa+"");
								GOR.ISE.DBCN("UPDATE Map_update SET Army = Army-"+(NCArmy/2)+" Where  CityID = "+OtherCa+"");
							}
							NCArmy = GOR.ISE.dbReader3.GetInt32(GOR.ISE.dbReader3.GetOrdinal("Armor"));
							if(NCArmy!=0)
							{
								GOR.ISE.DBCN("UPDATE Map_update SET Armor = Armor+"+(NCArmy/2)+" Where  CityID = "+NewCa+"");
								GOR.ISE.DBCN("UPDATE Map_update SET Armor = Armor-"+(NCArmy/2)+" Where  CityID = "+OtherCa+"");
							}
							NCArmy = GOR.ISE.dbReader3.GetInt32(GOR.ISE.dbReader3.GetOrdinal("Forces"));
							if(NCArmy!=0)
							{
								GOR.ISE.DBCN("UPDATE Map_update SET Forces = Forces+"+(NCArmy/2)+" Where  CityID = "+NewCa+"");
								GOR.ISE.DBCN("UPDATE Map_update SET Forces = Forces-"+(NCArmy/2)+" Where  CityID = "+OtherCa+"");
							}
							NCArmy = GOR.ISE.dbReader3.GetInt32(GOR.ISE.dbReader3.GetOrdinal("Navy"));
							if(NCArmy!=0)
							{
								GOR.ISE.DBCN("UPDATE Map_update SET Navy = Navy+"+(NCArmy/2)+" Where  CityID = "+NewCa+"");
								GOR.ISE.DBCN("UPDATE Map_update SET Navy = Navy-"+(NCArmy/2)+" Where  CityID = "+OtherCa+"");
							}
						}
					}
				}
			}
		// Closes the connection opened at the start; all readers above depend on it.
		GOR.ISE.db.Close();	
			
				
	}
	
	
}
