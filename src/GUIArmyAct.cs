/*
 * Carries out the player's army orders on the strategy map and keeps the Map, MapArmy and Country
 * tables in step with the scene markers. The order methods read the current selection from the
 * shared GOR object, such as IDs, counts and powers, and open GOR.ISE.db. They send SQL through
 * DBCN, DBCS or DBCR, close the database and end editing with GOR.MAP.ActEditQuit. Battles work
 * out losses for both sides from the ratio of the two powers and a random factor, and update the
 * labels. Two seconds later an Invoke of StopAttackParticle hides the explosion and clears the
 * loss labels. An army that has acted is tinted white and renamed "Over", and the ID searches over
 * the map unit containers skip it.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class GUIArmyAct : MonoBehaviour
{
    /// <summary>
    /// Shared game state; every order method reads the current selection from it, so the caller has
    /// to fill it in before calling an action.
    /// </summary>
    public GOR GOR;
    /// <summary>
    /// Marker of the acting army, set by the searches in the attack and standby methods and read
    /// again by the delayed StopAttackParticle.
    /// </summary>
    public GameObject goSelectArmy;

    
    /// <summary>
    /// Commits a placement chosen by double click. Mode 1 takes GOR.iSelectArmyNum troops out of
    /// the city's column in Map and inserts them as a new MapArmy row already marked Action = 1.
    /// Mode 2 moves an existing MapArmy row to the selected position. Any other mode only opens and
    /// closes the database and ends editing.
    /// </summary>
    public void ExeDblclick()
    {

        GOR.ISE.db.Open();
        switch (GOR.iMapMode)
        {

            case 1:
                string m_sArmyServices = GOR.sSelectArmyServices;

                // Turns the one-letter service code into the Map column name; an unlisted code is
                // used as the column name unchanged.
                switch (m_sArmyServices)
                {
                    case "A":
                        m_sArmyServices = "Army";
                        break;
                    case "F":
                        m_sArmyServices = "Forces";
                        break;
                    case "N":
                        m_sArmyServices = "Navy";
                        break;
                    case "R":
                        m_sArmyServices = "Armor";
                        break;
                }
                GOR.ISE.DBCN("UPDATE Map SET " + m_sArmyServices + " = " + m_sArmyServices + " -" + GOR.iSelectArmyNum + " where CityID = " + GOR.iSelectCityID + "");
                // The new row stores the one-letter code rather than the column name, and the
                // coordinates are written with the invariant culture so a decimal comma never
                // reaches the SQL.
                GOR.ISE.DBCN("INSERT INTO MapArmy (x_axis,y_axis,CountryID,CityID,Services,Level,Number,Action) VALUES (" + GOR.fSelectXaxis.ToString(CultureInfo.InvariantCulture) + "," + GOR.fSelectYaxis.ToString(CultureInfo.InvariantCulture) + "," + GOR.iPlayerCountryID + "," + GOR.iSelectCityID + ",'" + GOR.sSelectArmyServices + "'," + GOR.iSelectArmyLv + "," + GOR.iSelectArmyNum + ",1 )");
                break;
            case 2:
                float m_fSelectXaxis=GOR.fSelectXaxis; 
                // An x above 16384 is reduced by 16384 before it is stored, e.g. 16500 becomes
                // 116; smaller values are stored as they are.
                if (GOR.fSelectXaxis > 16384)
                {
                    m_fSelectXaxis = GOR.fSelectXaxis - 16384;
                }
                GOR.ISE.DBCN("UPDATE MapArmy SET x_axis = " +m_fSelectXaxis.ToString(CultureInfo.InvariantCulture) + ",y_axis = " + GOR.fSelectYaxis.ToString(CultureInfo.InvariantCulture) + ",Action = 1 where ID = " + GOR.iSelectArmyID + "");
                // The marker at the old position is hidden, and a null selection is skipped.
                if (GOR.goSelectObject != null)
                {
                    GOR.goSelectObject.SetActive(false);
                }

                break;
        }

        GOR.ISE.db.Close();
        GOR.goNewArmy = null;
        GOR.MAP.ActEditQuit();

    }
    /// <summary>
    /// Dispatches a single-click order by GOR.iArmyActType: 1 garrisons, 2 attacks a city and 3
    /// attacks an army. Any other value only closes the database.
    /// </summary>
    public void ExeClick()
    {
        switch (GOR.iArmyActType)
        {
            case 1:
                ArmyGarrisonCity();
                break;
            case 2:
                ArmyAttackCity();
                break;
            case 3:
                ArmyAttackArmy();
                break;
        }
        GOR.ISE.db.Close();
    }


    /// <summary>
    /// Merges the selected field army into the city's garrison, unless the city's total for that
    /// service would go over the cap.
    /// </summary>
    public void ArmyGarrisonCity()
    {
        GOR.ISE.db.Open();
        //市行動方式
        string m_sArmyServices = GOR.sSelectArmyServices;

        int m_iArmyNum = 0;

        //計算城市內所有軍隊
        GOR.ISE.DBCS("SELECT sum(Number) FROM MapArmy WHERE ID!=" + GOR.iSelectArmyID + " and Services = '" + m_sArmyServices + "' and CityID = " + GOR.iSelectCityID);
        // An empty result string leaves the count of other field armies at 0.
        string m_sqlCityArmy = System.Convert.ToString(GOR.ISE.sqlObj);
        if (m_sqlCityArmy != string.Empty)
        {
            m_iArmyNum = System.Convert.ToInt32(m_sqlCityArmy);
        }
        int m_iCityMax = 0;
        // All four services share a cap of 1,000,000,000. An unlisted code leaves the cap at 0, so
        // any positive total is refused.
        switch (m_sArmyServices)
        {
            case "A":
                m_sArmyServices = "Army";
                m_iCityMax = 1000000000;
                break;
            case "F":
                m_sArmyServices = "Forces";
                m_iCityMax = 1000000000;
                break;
            case "N":
                m_sArmyServices = "Navy";
                m_iCityMax = 1000000000;
                break;
            case "R":
                m_sArmyServices = "Armor";
                m_iCityMax = 1000000000;
                break;
        }

        //城市現有軍隊
        GOR.ISE.DBCS("SELECT " + m_sArmyServices + " FROM Map WHERE CityID = " + GOR.iSelectCityID);
        // The total is the city garrison plus the other field armies of that service in the city
        // plus the selected army, e.g. 500 + 200 + 100 = 800, which is then checked against the
        // cap.
        int m_iSelectArmyNum = System.Convert.ToInt32(GOR.ISE.sqlObj) + m_iArmyNum + GOR.iSelectArmyNum;

       

        // Over the cap the database is left as it is and only the full-city message is shown.
        if (m_iSelectArmyNum > m_iCityMax)
        {
            GOR.text_msg.text = GOR.LangSystem.CityArmyFull[GOR.iL];
            GOR.ui_msg.SetActive(true);
            GOR.goColFullScreen.SetActive(true);
        }
        else
        {
            //駐防該城市

            GOR.ISE.DBCN("UPDATE Map SET " + m_sArmyServices + "=" + m_sArmyServices + "+" + GOR.iSelectArmyNum + " where CityID = " + GOR.iSelectCityID + "");
            // The row is deleted after its troops are added to the city, so they are not counted
            // twice.
            GOR.ISE.DBCN(" DELETE FROM MapArmy Where ID =" + GOR.iSelectArmyID);

        }
        GOR.ISE.db.Close();

        // The marker is hidden in the first of the four containers that holds a child named with
        // the army ID. Null containers and children named "Over" are skipped, and every other
        // child name has to parse as an integer. m_iExit carries the inner break out of the outer
        // loop.
        int m_iExit=0;
        for (int j = 0; j < 4; j ++ )
        if (GOR.MAP.go_mapUnit[j] != null)
        {
            for (int i = 0; i < GOR.MAP.go_mapUnit[j].transform.childCount; i++)
            {
                GameObject m_goArmy = GOR.MAP.go_mapUnit[j].transform.GetChild(i).gameObject;
                if (m_goArmy.name != "Over")
                    if (System.Convert.ToInt32(m_goArmy.name) == GOR.iSelectArmyID)
                    {
                        m_goArmy.SetActive(false);
                        m_iExit = 1;
                        break;
                    }
            }
            if (m_iExit == 1)
            {
                break;
            }
        }

        GOR.MAP.ActEditQuit();
    }
    /// <summary>
    /// 攻擊城市動作
    /// </summary>
    public void ArmyAttackCity()
    {
        // Set to 1 when the attacked country loses its last city, so the map is rebuilt after
        // editing ends.
        int m_iChgMap = 0;
        StartAttackParticle(GOR.vSelectCity, GOR.goSelectObject.transform.parent.transform);
        // Attacker loss = own count × enemy power ÷ own power ÷ 10 × Random.Range(0, 4), which
        // yields 0 to 3. For example, 100 troops with powers 50 against 100 give 5 per step, so
        // the loss is 0, 5, 10 or 15.
        float m_fSelectLoass = GOR.iSelectArmyNum  * ((float)GOR.iBeSelectArmyPower / (float)GOR.iSelectArmyPower) / 10 * Random.Range(0, 4);
        //計算我軍被打掉的數量
        int m_iCityArmysNum = GOR.iCityArmysNum + GOR.iCityArmorNum + GOR.iCityForcesNum + GOR.iCityNavyNum;
        //計算敵軍的數量
        float m_fBeSelectLoass = 1f; //最小數量為1
        // Example: 40 defenders with powers 100 against 50 give 40 × 2 / 10 = 8 per step, so the
        // loss is 0, 8, 16 or 24.
        if (m_iCityArmysNum != 0)
        {
            // Army, Armor, Forces and Navy all count toward the defenders.
            m_fBeSelectLoass = m_iCityArmysNum * ((float)GOR.iSelectArmyPower / (float)GOR.iBeSelectArmyPower) / 10 * Random.Range(0, 4);
        }

        // Only the container whose iMapUnit equals the army's map unit is searched. On the marker,
        // child 0 shows the loss and child 3 shows the service code, the remaining count and the
        // level name.
        for (int k=0 ;k<4 ;k++)
        {
            if (GOR.MAP.iMapUnit[k] == GOR.iSelectArmyMapUnit)
            {
                for (int i = 0; i < GOR.MAP.go_mapUnit[k].transform.childCount; i++)
                {
                    goSelectArmy = GOR.MAP.go_mapUnit[k].transform.GetChild(i).gameObject;
                    if (goSelectArmy.name != "Over")
                        if (System.Convert.ToInt32(goSelectArmy.name) == GOR.iSelectArmyID)
                        {
                            goSelectArmy.transform.GetChild(0).GetComponent<TextMesh>().text = "-" + (int)m_fSelectLoass;
                            goSelectArmy.transform.GetChild(3).GetComponent<TextMesh>().text
                                = GOR.sSelectArmyServices + (GOR.iSelectArmyNum - (int)m_fSelectLoass) + "\n" + GOR.g_sArmyLevel[GOR.iSelectArmyLv];
                            break;
                        }
                }
                break;
            }
        }

        // StopAttackParticle clears this label and the marker's loss text two seconds later.
        GOR.textBeSelectArmyLoass.text = "-" + (int)m_fBeSelectLoass;

        Invoke("StopAttackParticle", 2f);



        //改變軍隊數量
        GOR.ISE.db.Open();
        if (m_fSelectLoass != 0)
        {
            // A loss at or above the army's count deletes the row and hides the marker. A smaller
            // loss is cut to an integer before it is subtracted, e.g. 7.5 removes 7.
            if (m_fSelectLoass >= GOR.iSelectArmyNum)
            {
                //我軍死光光了 刪除該軍隊
                GOR.ISE.DBCN(" DELETE FROM MapArmy Where ID =" + GOR.iSelectArmyID);
                goSelectArmy.SetActive(false);
            }
            else
            {
                //我軍尚未被打死 減少數量 恢復行軍
                GOR.ISE.DBCN("UPDATE MapArmy SET Action = 1, Number = Number-" + (int)m_fSelectLoass + " Where ID =" + GOR.iSelectArmyID);
                // The white tint and the name "Over" mark the army as done, so the ID searches
                // skip it.
                goSelectArmy.transform.GetChild(1).GetComponent<SpriteRenderer>().color = new Color(255f / 255f, 255f / 255f, 255f / 255f, 1f);
                goSelectArmy.name = "Over";
            }

        }
        else
        {
            //我軍無損失 仍算已行動
            GOR.ISE.DBCN("UPDATE MapArmy SET Action = 1 Where ID =" + GOR.iSelectArmyID);
            goSelectArmy.transform.GetChild(1).GetComponent<SpriteRenderer>().color = new Color(255f / 255f, 255f / 255f, 255f / 255f, 1f);
            goSelectArmy.name = "Over";
        }
        //改變該城市防守數量
        if (m_fBeSelectLoass != 0)
        {
            //將城市設為敵對狀態
            GOR.ISE.DBCN("UPDATE Country SET Policy=5 Where CountryID =" + GOR.iSelectCountryID);

            // Capture compares the loss against the same four-branch total used above, so an
            // all-zero garrison always falls.
            if (m_fBeSelectLoass >= GOR.iCityArmysNum + GOR.iCityArmorNum + GOR.iCityForcesNum + GOR.iCityNavyNum)
            {
                //城市淪陷 改為我軍所有
                GOR.ISE.DBCN("UPDATE Map SET Capital=0,CountryID = " + GOR.iPlayerCountryID + ",Army = 0,Armor = 0,Forces = 0,Navy = 0 Where CityID = " + GOR.iSelectCityID);
                // Once the city row is handed to the player, with Capital cleared and all four
                // garrison columns zeroed, the win message and the player's flag are shown.
                GOR.text_msg.text = GOR.LangSystem.AttackCityWin[GOR.iL];
                GOR.ui_msg.SetActive(true);
                GOR.goColFullScreen.SetActive(true);
                GOR.imageBeSelectCityFlag.sprite = GOR.img_allFlag[GOR.iPlayerCountryID];
                GOR.goColFullScreen.SetActive(true);



                // If the attacked country owns no Map row after the handover, its Country row and
                // all its MapArmy rows are deleted, and m_iChgMap triggers ReBuildMap.
                GOR.ISE.DBCR("SELECT CountryID FROM Map where  CountryID = " + GOR.iSelectCountryID);

                if (!GOR.ISE.dbReader.Read())
                {
                    //沒有任何城市屬於被滅的國家
                    GOR.ISE.DBCN(" DELETE FROM Country Where CountryID =" + GOR.iSelectCountryID);
                    GOR.ISE.DBCN(" DELETE FROM MapArmy Where CountryID =" + GOR.iSelectCountryID);
                    m_iChgMap = 1;
                }
            }
            else 
            {
                // The loss is taken from the army first; what is left passes on to armor, air force
                // and navy, so the branches share one loss.
                if (m_fBeSelectLoass >= GOR.iCityArmysNum)
                {
                    GOR.ISE.DBCN("UPDATE Map SET Army = 0 Where  CityID = " + GOR.iSelectCityID);
                }
                else
                {
                    UnityEngine.Debug.Log(11111);
                    //城市尚未淪陷 更改城市守軍
                    GOR.ISE.DBCN("UPDATE Map SET Army = Army-" + (int)m_fBeSelectLoass + " Where  CityID = " + GOR.iSelectCityID);
                }
                // Each step removes what the branch could absorb, using the GOR counts read before
                // the attack. Example: a loss of 30 against Army 20, Armor 5, Forces 10 and Navy 0
                // clears Army (10 left), clears Armor (5 left), takes 5 from Forces (0 left) and
                // sets Navy to 0.
                m_fBeSelectLoass = m_fBeSelectLoass - System.Math.Min(m_fBeSelectLoass, GOR.iCityArmysNum);


                if (m_fBeSelectLoass >= GOR.iCityArmorNum)
                {
                    GOR.ISE.DBCN("UPDATE Map SET Armor = 0 Where  CityID = " + GOR.iSelectCityID);
                }
                else
                {
                    GOR.ISE.DBCN("UPDATE Map SET Armor = Armor-" + (int)m_fBeSelectLoass + " Where  CityID = " + GOR.iSelectCityID);
                }
                m_fBeSelectLoass = m_fBeSelectLoass - System.Math.Min(m_fBeSelectLoass, GOR.iCityArmorNum);


                if (m_fBeSelectLoass >= GOR.iCityForcesNum)
                {
                    GOR.ISE.DBCN("UPDATE Map SET Forces = 0 Where  CityID = " + GOR.iSelectCityID);
                }
                else
                {
                    GOR.ISE.DBCN("UPDATE Map SET Forces = Forces-" + (int)m_fBeSelectLoass + " Where  CityID = " + GOR.iSelectCityID);
                }
                m_fBeSelectLoass = m_fBeSelectLoass - System.Math.Min(m_fBeSelectLoass, GOR.iCityForcesNum);


                if (m_fBeSelectLoass >= GOR.iCityNavyNum)
                {
                    GOR.ISE.DBCN("UPDATE Map SET Navy = 0 Where  CityID = " + GOR.iSelectCityID);
                }
                else
                {
                    GOR.ISE.DBCN("UPDATE Map SET Navy = Navy-" + (int)m_fBeSelectLoass + " Where  CityID = " + GOR.iSelectCityID);
                }

            }


        }
        // The map is rebuilt only after the database is closed and editing has ended.
        GOR.ISE.db.Close();
        GOR.MAP.ActEditQuit();
        if (m_iChgMap == 1)
        {
            GOR.MAP.ReBuildMap();
        }
    }
    /// <summary>
    /// Uses the same loss model as ArmyAttackCity, but the defender is a single field army whose
    /// size is taken from GOR.iCityArmysNum.
    /// </summary>
    public void ArmyAttackArmy()
    {
        StartAttackParticle(GOR.vBeSelectArmy, GOR.goSelectObject.transform.parent.transform);
        float m_fSelectLoass = GOR.iSelectArmyNum * ((float) GOR.iBeSelectArmyPower / (float)GOR.iSelectArmyPower) / 10 * Random.Range(0, 4);
        //計算我軍被打掉的數量
        if (GOR.iCityArmysNum == 0) GOR.iCityArmysNum = 1;

        // A zero GOR.iCityArmysNum is raised to 1 in the shared state, so the defender's loss can
        // be nonzero and the destruction test below compares against 1.
        float m_fBeSelectLoass = GOR.iCityArmysNum * ((float)GOR.iSelectArmyPower / (float)GOR.iBeSelectArmyPower) / 10 * Random.Range(0, 4);
        //計算敵軍被打掉的數量

        for (int k = 0; k < 4; k++)
        {
            if (GOR.MAP.iMapUnit[k] == GOR.iSelectArmyMapUnit)
            {
                for (int i = 0; i < GOR.MAP.go_mapUnit[k].transform.childCount; i++)
                {
                    goSelectArmy = GOR.MAP.go_mapUnit[k].transform.GetChild(i).gameObject;
                    if (goSelectArmy.name != "Over")
                        if (System.Convert.ToInt32(goSelectArmy.name) == GOR.iSelectArmyID)
                        {
                            goSelectArmy.transform.GetChild(0).GetComponent<TextMesh>().text = "-" + (int)m_fSelectLoass;
                            goSelectArmy.transform.GetChild(3).GetComponent<TextMesh>().text 
                                = GOR.sSelectArmyServices + (GOR.iSelectArmyNum - (int)m_fSelectLoass) + "\n" + GOR.g_sArmyLevel[GOR.iSelectArmyLv];
                            break;
                        }
                }
                break;
            }
        }

        GOR.textBeSelectArmyLoass.text = "-" + (int)m_fBeSelectLoass;

        // The defender's label shows GOR.iBeSelectArmyNum minus the truncated loss.
        GOR.textBeSelectArmyNum.text = GOR.sBeSelectArmyServices + (GOR.iBeSelectArmyNum - (int)m_fBeSelectLoass) + "\n" + GOR.g_sArmyLevel[GOR.iBeSelectArmyLv];


        Invoke("StopAttackParticle",2f);



   
        //改變軍隊數量
        GOR.ISE.db.Open();
        if (m_fSelectLoass != 0)
        {
            if (m_fSelectLoass >= GOR.iSelectArmyNum)
            {
                //我軍死光光了 刪除該軍隊
                GOR.ISE.DBCN(" DELETE FROM MapArmy Where ID =" + GOR.iSelectArmyID);
                goSelectArmy.SetActive(false);
            }
            else
            {

                //我軍尚未被打死 減少數量 恢復行軍
                GOR.ISE.DBCN("UPDATE MapArmy SET Action = 1, Number = Number-" + (int)m_fSelectLoass + " Where ID =" + GOR.iSelectArmyID);
                goSelectArmy.transform.GetChild(1).GetComponent<SpriteRenderer>().color = new Color(255f / 255f, 255f / 255f, 255f / 255f, 1f);
                goSelectArmy.name = "Over";
            }

        }
        else
        {
            //我軍無損失 仍算已行動
            GOR.ISE.DBCN("UPDATE MapArmy SET Action = 1 Where ID =" + GOR.iSelectArmyID);
            goSelectArmy.transform.GetChild(1).GetComponent<SpriteRenderer>().color = new Color(255f / 255f, 255f / 255f, 255f / 255f, 1f);
            goSelectArmy.name = "Over";
        }
        //改變敵軍隊數量
        if (m_fBeSelectLoass != 0)
        {

            // A loss at or above GOR.iCityArmysNum deletes the defending row and hides
            // GOR.goSelectObject. Otherwise its Number drops by the truncated loss, and its Action
            // is left unchanged.
            if (m_fBeSelectLoass >= GOR.iCityArmysNum)
            {
                //軍隊殲滅 刪除數量
                GOR.ISE.DBCN(" DELETE FROM MapArmy Where ID =" + GOR.iBeSelectArmyID);
                GOR.goSelectObject.SetActive(false);
            }
            else
            {
                //敵軍尚未被打死 減少數量
                GOR.ISE.DBCN("UPDATE MapArmy SET Number = Number-" + (int)m_fBeSelectLoass + " Where ID =" + GOR.iBeSelectArmyID);
            }



        }


        GOR.ISE.db.Close();
        GOR.MAP.ActEditQuit();
    }



    /// <summary>
    /// Ends the selected army's turn without moving it: it finds the marker, sets Action = 1, tints
    /// the marker white and renames it "Over".
    /// </summary>
    public void AmryStandby()
    {

        for (int k = 0; k < 4; k++)
        {
            if (GOR.MAP.iMapUnit[k] == GOR.iSelectArmyMapUnit)
            {
                for (int i = 0; i < GOR.MAP.go_mapUnit[k].transform.childCount; i++)
                {
                    goSelectArmy = GOR.MAP.go_mapUnit[k].transform.GetChild(i).gameObject;
                    if (goSelectArmy.name != "Over")
                        if (System.Convert.ToInt32(goSelectArmy.name) == GOR.iSelectArmyID)
                        {
                            break;
                        }
                }
                break;
            }
        }
        GOR.ISE.db.Open();
        GOR.ISE.DBCN("UPDATE MapArmy SET Action = 1 where ID = " + GOR.iSelectArmyID);
        GOR.ISE.db.Close();
        goSelectArmy.transform.GetChild(1).GetComponent<SpriteRenderer>().color = new Color(255f / 255f, 255f / 255f, 255f / 255f, 1f);
        goSelectArmy.name = "Over";
        GOR.MAP.ActEditQuit();
    }



    //開始動畫
    public void StartAttackParticle(Vector3 vSelectObject,Transform vSelectMapUnit)
    {
        // Places the explosion halfway between the acting army and the target. For example, army x
        // 100 and target x 300 give 200; with iScale 2 and fMapX 50 the world x is (400 − 100) /
        // 100 = 3.
        float m_vSelectObjectX = GOR.vSelectArmy.x + ((vSelectObject.x - GOR.vSelectArmy.x) / 2);
        float m_vSelectObjectY = GOR.vSelectArmy.y + ((vSelectObject.y - GOR.vSelectArmy.y) / 2);
        Vector3 MapScale = new Vector3(GOR.MAP.fMapX * GOR.MAP.iScale, GOR.MAP.fMapY * GOR.MAP.iScale, 0);
        Vector3 m_vSelectObject = new Vector3(m_vSelectObjectX * GOR.MAP.iScale, m_vSelectObjectY * GOR.MAP.iScale, 0);
        Vector3 a= m_vSelectObject - MapScale;
        GOR.goPtc_explode_01.transform.position = new Vector3(a.x / 100, a.y / 100, 0);
        GOR.goPtc_explode_01.SetActive(true);
        GOR.audio_explode.Play();
    }
    //結束動畫
    public void StopAttackParticle()
    {
        // Runs from Invoke two seconds after an attack, and the null checks let it run after the
        // label or marker has been destroyed.
        GOR.goPtc_explode_01.SetActive(false);
        if (GOR.textBeSelectArmyLoass != null)
        {
            GOR.textBeSelectArmyLoass.text = null;
        }
        if (goSelectArmy != null)
        {
            goSelectArmy.transform.GetChild(0).GetComponent<TextMesh>().text = null;
        }
    }
}
