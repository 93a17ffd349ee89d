/*
 * Raises and pulls back the camera as the ball climbs above 1.5; a ball height of 4 puts the
 * camera at (0, 6, -4), and lower heights leave it in place.
 */
using UnityEngine;

public class 摄像机 : MonoBehaviour
{
    public GameObject ball;
    public void followBoll()//让摄像机的位置随小球的高度变化
    {
        float vV = ball.transform.position.y;
        if (vV > 1.5f)
        {
            Vector3 pos = new Vector3(0, 2 + vV, -2-(float)System.Math.Pow(vV,0.5));
            this.transform.position = pos;
        }
        
    }
    // Update is called once per frame
    void Update()
    {
        followBoll();//让摄像机的水平高度随着小球的变化而变化
    }
}
