/*
 * Applies completed in-app purchases to the ad-removal state kept in PlayerPrefs and shows the
 * matching UI. Fulfill maps a product id to CloseADPermanent, which stores ADStatus 1, or to
 * CloseADAWeek, which stores ADStatus 2 with the purchase time. IniStart reads these keys back at
 * startup, and ADUnity reads ADStatus before showing ads. RestoreTransactions asks the Apple store
 * extension to replay purchases on Apple platforms, and BuyFailed shows a stored failure message.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// 增值广告管理脚本
/// </summary>
public class IAPConfig : MonoBehaviour
{
    //已经购买一周增值服务
    public GameObject ui_ADBuyedWeek;
    public Text text_ADBuyWeekTime;
    public GameObject ui_ADBuyedPermanent1;
    public GameObject ui_BuyError;
    public Text text_BuyError;

    /// <summary>
    /// 购买成功
    /// </summary>
    /// <param name="product"></param>
    public void Fulfill(UnityEngine.Purchasing.Product product)
    {
        if (product != null)
        {
            // Any id other than the two below falls through to default and changes nothing.
            switch (product.definition.id)
            {
                case "v1.0 Series Close AD Permanent":
                    CloseADPermanent();
                    break;
                case "Close AD A Week":
                    CloseADAWeek();
                    break;
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// 恢复介质购买
    /// </summary>
    public void RestoreTransactions()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer
        || Application.platform == RuntimePlatform.OSXPlayer
        || Application.platform == RuntimePlatform.tvOS)
        {
            // Begin restore process on iOS/tvOS/macOS
            var apple = UnityEngine.Purchasing.IAPButton.IAPButtonStoreManager.Instance.ExtensionProvider.GetExtension<UnityEngine.Purchasing.IAppleExtensions>();
            // OnTransactionsRestored is passed as the callback; its body is empty, so the success
            // flag is not acted on here.
            apple.RestoreTransactions(OnTransactionsRestored);

        }
    }
    /// <summary>
    /// 恢复完成后的function
    /// </summary>
    /// <param name="success"></param>
    private void OnTransactionsRestored(bool success)
    {
    }

    /// <summary>
    /// 购买一周广告服务
    /// </summary>
    public void CloseADAWeek() 
    {
        // A permanent purchase takes precedence. The week panel is shown, but no time or status is
        // written, so ADStatus stays 1.
        if (PlayerPrefs.GetInt("ADStatus", 0) == 1)//判断是不是已经购买过永久
        {
            ui_ADBuyedWeek.SetActive(true);
        }
        else//除了已购买永久情况， 开始购买一周
        {
            DateTime ADBuyeDateTime = DateTime.Now;
            // Saved as text in the current culture's default format; IniStart.Start parses it back
            // with Convert.ToDateTime to measure the seven days.
            PlayerPrefs.SetString("ADBuyeDateTime", ADBuyeDateTime.ToString());
            ui_ADBuyedWeek.SetActive(true);
            // The label spans exactly seven days from the purchase moment, matching the expiry
            // check in IniStart.Start.
            text_ADBuyWeekTime.text = ADBuyeDateTime.ToShortDateString() + " - " + ADBuyeDateTime.AddDays(7).ToShortDateString();
            PlayerPrefs.SetInt("ADStatus", 2);
        }
    }
    /// <summary>
    /// 购买永久移除广告
    /// </summary>
    public void CloseADPermanent()
    {
        PlayerPrefs.SetInt("ADStatus", 1);//设置状态

        ui_ADBuyedPermanent1.SetActive(true);
    }
    /// <summary>
    /// 提示购买失败
    /// </summary>
    public void BuyFailed()
    {
        // Uses the default text when no Message preference has been stored.
        text_BuyError.text=PlayerPrefs.GetString("Message", "Purchase failure");
    }
}
