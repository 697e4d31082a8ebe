/*
 * Holds one string array of history text, set on the component.
 */
using UnityEngine;

public class LangHistory : MonoBehaviour
{
    //2050年1月历史记录
    //0点击没有军队的免费城市
    public string[] HS205001;
}
