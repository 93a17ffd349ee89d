/*
 * Shows or hides this object by setting its active state.
 */
using UnityEngine;

public class 游玩界面脚本 : MonoBehaviour
{
    public void 显示()
    {
        gameObject.SetActive(true);
    }
    public void 隐藏()
    {
        gameObject.SetActive(false);
    }
}
