/*
 * Opens a fixed web page through the system shell and shows or hides this object.
 */
using UnityEngine;

public class 主界面脚本 : MonoBehaviour
{
    public void 访问官网()
    {
        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://www.official-site.example") { UseShellExecute = true });
    }

    public void 显示()
    {
        gameObject.SetActive(true);
    }
    public void 隐藏()
    {
        gameObject.SetActive(false);
    }
}
