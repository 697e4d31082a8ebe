using UnityEngine;

/// <summary>
/// Only holds string arrays that are filled in the Inspector; it contains no logic.
/// </summary>
public class LangHelp : MonoBehaviour
{
    //帮助对话
    public string[] HelpDate;
    //产量
    public string[] HelpIncome;
    //地图
    public string[] HelpMap;
    //国防军
    public string[] HelpNoActArmy;
    //地图提示
    public string[] HelpMapSacle;

}
