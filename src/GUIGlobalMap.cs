/*
 * Builds the world overview. Each child of goGlobalDomain is a domain whose object name is used as
 * the Domain value in Map. A domain is tinted with its owner's color when one country holds every
 * city in it, and half-transparent white when it is split. ShowGlobalDomain clears the five
 * ranking slots and runs ToShow one second later. ToShow refreshes each country's CityNum before
 * it queries the ranking, because the ranking is ordered by that column.
 */
using UnityEngine;
using System.Data;
using UnityEngine.UI;

public class GUIGlobalMap : MonoBehaviour
{
    public GOR GOR;
 
    public GameObject goGlobalDomain;
    public GameObject[] goTopColor;
    public Image[] img_countryFlag;
    public Text[] text_countryName;

    public Text text_countryTotal;

    public void ShowGlobalDomain()
    {
        for (int i = 0; i < 5; i++)
        {
            img_countryFlag[i].sprite = null;
            text_countryName[i].text = null;
        }
        Invoke("ToShow" , 1f );
    }

    public void ToShow()
    {
        GOR.ISE.db.Open();
        for (int i = 0; i < goGlobalDomain.transform.childCount; i++)
        {

            string m_sDomain = goGlobalDomain.transform.GetChild(i).name;
            // Takes the country of any one city in the domain, then looks for a city owned by
            // another country; one hit marks the domain as shared.
            GOR.ISE.DBCS("SELECT CountryID FROM Map where Domain =" + m_sDomain + " limit 1 ");
            string m_sDomainCountryID = System.Convert.ToString(GOR.ISE.sqlObj);

            //有非同國的城市
            GOR.ISE.DBCR("SELECT CityID FROM Map where Domain =" + m_sDomain + " and CountryID !=" + m_sDomainCountryID + " limit 1");
            if (GOR.ISE.dbReader.Read())
            {
                goGlobalDomain.transform.GetChild(i).GetComponent<Image>().color = new Color(255 / 255f, 255 / 255f, 255 / 255f, 0.5f);
            }
            else
            {
                GOR.ISE.DBCR("SELECT ColorR,ColorG,ColorB FROM Country where CountryID =" + m_sDomainCountryID);
                GOR.ISE.dbReader.Read();


                //上色
                float r = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("ColorR")) / 255f;
                float g = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("ColorG")) / 255f;
                float b = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("ColorB")) / 255f;

                goGlobalDomain.transform.GetChild(i).GetComponent<Image>().color = new Color(r, g, b, 0.5f);

            }



        }

        GOR.goGlobalUnit.SetActive(true);
        GOR.goGlobalMapBG.SetActive(false);

        //計算國總領土數
        GOR.ISE.DBCR("SELECT * FROM Country where  Status = '正常'");

        // CityNum is rewritten for every country with the listed status, from a fresh count of its
        // Map rows.
        while (GOR.ISE.dbReader.Read())
        {
            int m_CountryID = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("CountryID"));
            GOR.ISE.DBCS("SELECT count(*) FROM Map where CountryID=" + m_CountryID);
            string m_sqlCityNum = System.Convert.ToString(GOR.ISE.sqlObj);
            if (m_sqlCityNum != string.Empty)
            {
                int m_iCityNum = System.Convert.ToInt16(GOR.ISE.sqlObj);
                GOR.ISE.DBCN("UPDATE Country SET CityNum = " + m_iCityNum + " Where CountryID =" + m_CountryID);
            }

        }



            //計算國總數
            GOR.ISE.DBCS("SELECT count(*) FROM Country");
            // The surviving total counts every Country row whatever its status. ArmyAttackCity
            // deletes a country when it loses its last city, so this count drops with each such
            // loss.
            string m_sqlCountryNum = System.Convert.ToString(GOR.ISE.sqlObj);
            if (m_sqlCountryNum != string.Empty)
            {
                text_countryTotal.text = "Surviving Country ："+ System.Convert.ToString(GOR.ISE.sqlObj);
                
            }



            // The name column is chosen by language index, e.g. CountryN1 for GOR.iL 1. Up to five
            // countries, ordered by CityNum, fill the slots, and any slots without a row keep the
            // flag and name cleared by ShowGlobalDomain.
            GOR.ISE.DBCR("SELECT CountryID,CountryN" + GOR.iL + ",ColorR,ColorG,ColorB FROM Country where  Status = '正常' order by CityNum DESC limit 5");
            int k = 0;
            while (GOR.ISE.dbReader.Read())
            {
                //顯示名稱
                text_countryName[k].text = "" + GOR.ISE.dbReader["CountryN" + GOR.iL + ""];

                //顯示國旗
                int m_iCountryID = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("CountryID"));
                img_countryFlag[k].sprite = GOR.img_allFlag[m_iCountryID];

                //顯示顏色
                float r = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("ColorR")) / 255f;
                float g = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("ColorG")) / 255f;
                float b = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("ColorB")) / 255f;
                goTopColor[k].transform.GetComponent<RawImage>().color = new Color(r, g, b, 0.5f);
                k++;
            }




        GOR.ISE.db.Close();
    }
}
