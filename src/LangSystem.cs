using UnityEngine;

/// <summary>
/// Only holds message string arrays that are filled in the Inspector. The numbered comments list
/// the message templates.
/// </summary>
public class LangSystem : MonoBehaviour
{
    //MgrActionLine1.0/EventSecendPhase
    public string[] MsgGDP1;
    /// <summary>
    /// The {n} placeholders in each template must match the arguments passed by whoever formats it.
    /// An index with no argument supplied fails when formatted.
    /// </summary>
    public string[] MsgGDP2;
    //MgrActionLine1.0/EventPlayer
    //1、{0}{1}军团。                   ArmyBuy
    //2、{0}金钱不足！
    public string[] ArmyBuyOK;
    public string[] ArmyBuyNoMoney;
    //4、{0}{1}军团
    public string[] ArmyBuy1;
    public string[] ArmyBuy2;

    //MgrActionLine1.0/EventPlayer
    //0、{0}的占有率已经达到{1}%，占据了{2}的主要城市。
    public string[] Popularity;

    //EventPlayer
    //0、{0}的农业生产力是 {1} 时间效率为{2}。
    //1、{0}的工业生产力是 {1},时间效率为{2}。
    //2、{0}的商业生产力是 {1},时间效率为{2}。
    //3、{0}的税收结构分析
    //4、{0}的财政收入为{1}亿
    public string[] Agriculture;
    public string[] Industry;
    public string[] Business;
    public string[] Income;

    //EventPlayer
    //0、{0}和{1}统一阵线，同一个同盟。
    //1、{0}命令{1}军团向{2}移动。
    //2、{0}的{1}军队，向{2}进攻，
    //3、不能选择移动非自己国家的军队。
    //4、{1}的{2}军队在{3}的负隅顽抗，胜率{4}%，
    //5、{4}无法抵抗住{0}的强大压力，守城失败，该城市被{0}攻占。
    //6、{0}派遣的海军数量不足。
    //7、[{0}和{1}不能同时使用海陆空，请分别指挥]
    //8、没有机械装备
    //6、{0}的{1}军团正在准备[{2}]角色训练
    public string[] CityAliance;
    /// <summary>
    /// The numbered notes above do not line up one to one with the fields below. Go by the field
    /// names.
    /// </summary>
    public string[] ArmysMoveNo;
    public string[] ArmyMNoSea;
    public string[] ArmyMNoLand;
    public string[] ArmyMNoWay;
    public string[] ArmyMToClose;
    public string[] ArmyMTooFar;
    public string[] Attack;
    public string[] Garrisoned;
    public string[] AttackCityWin;

    //EventPlayer/EventAlianceJoin/eventAlianceCreate/eventAlianceAsk
    //0、{0}的外交大臣没有志同道合的朋友。
    //1、{0}已经有外交盟友了，因此不好再任命。
    //2、{1}拒绝了{0}的外交结盟申请。
    //3、{1}同意加入{0}的外交结盟条约。
    //4、{1}对加入{0}的外交结盟毫无兴趣。
    //5、{0}提议解散的同盟关系。
    //6、{0}提议退出的同盟关系。
    //7、{0}已经没有和自己拥有相同政治理念的外交同盟。
    //8、{2}已经准备好了与贵国结盟交流，不过同盟{0}条件如下：
    //{2}非常希望能够加入本同盟，并需要{0}加入资金{1}。
    public string[] NoAliance;
    public string[] HaveAliance;
    public string[] AlianceJoinFail;
    public string[] AlianceJoinSuccess;
    public string[] AlianceDissolve;
    public string[] AlianceQuit;
    public string[] NoMoreAliance;
    public string[] AlianceMoneyEd;

    //EventPlayer/CalMove
    //0、[{0}]军队发起军事政变，投靠了[{1}]，并改称为[{1}]军队。
    //1、该村落没有军队驻守，属于无主资源单位，您可任意夺取。
    //2、该区域驻扎有多国军队，需要消灭干净才能正常展开贸易。
    public string[] AIOperation;
    /// <summary>
    /// The notes for these fields describe messages about a village with no garrison and about an
    /// area held by several nations' armies.
    /// </summary>
    public string[] CityArmyFull;
    //3、[{0}]军队在[{1}]独立起义，现更名为[{2}]军队。
    public string[] TakeOver;
    public string[] City;

}
