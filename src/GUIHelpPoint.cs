/*
 * Shows the localized help text for a help key in the shared message panel, chosen by the language
 * index GOR.iL.
 */
using UnityEngine;

public class GUIHelpPoint : MonoBehaviour
{
    public GOR GOR;

    public void ShowHelpPointMsg(string sH)
    {
        // An unknown key leaves the previous message text in place but still opens the panel.
        switch (sH)
        {
            case "HelpDate":
                GOR.text_msg.text = GOR.LangHelp.HelpDate[GOR.iL];
                break;
            case "HelpIncome":
                GOR.text_msg.text = GOR.LangHelp.HelpIncome[GOR.iL];
                break;
            case "HelpMap":
                GOR.text_msg.text = GOR.LangHelp.HelpMap[GOR.iL];
                break;
            case "HelpNoActArmy":
                GOR.text_msg.text = GOR.LangHelp.HelpNoActArmy[GOR.iL];
                break;
            case "HelpMapSacle":
                GOR.text_msg.text = GOR.LangHelp.HelpMapSacle[GOR.iL];
                break;

        }
        GOR.ui_msg.SetActive(true);
    }
}
