/*
 * Each frame, moves a block toward a ball horizontally while the ball is above 0.4 height, and
 * pushes the block upward when Space is pressed or the jump method runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class 力测试 : MonoBehaviour
{
    public float F=500f;
    public Slider m_slider;
    public GameObject ball;
    Vector3 a1;
    Vector3 a2;
    public void followBoll()//让跳动块的水平位置变化追踪小球
    {
        float hV=ball.transform.position.x - this.transform.position.x;//水平方向change
        float gV=ball.transform.position.z - this.transform.position.z;//水平方向change
        // Horizontal distance from the block to the ball in the x-z plane.
        float Vlength = (float)System.Math.Pow(System.Math.Pow(hV, 2) + System.Math.Pow(gV, 2), 0.5);
        Vector3 pos = new Vector3(0,0,0);
        if (ball.transform.position.y > 0.4f)
        {
            if (Vlength > 0.01f)
            {
                // Steps 0.02 units toward the ball; offsets 3 and 4 give a length of 5 and steps
                // of 0.012 and 0.016.
                pos.x = 0.02f / Vlength * hV;
                pos.z = 0.02f / Vlength * gV;
                this.transform.position += pos;
            }
            else
            {
                // Within 0.01, snaps to the ball's x and z but keeps the block's own height.
                pos.x = ball.transform.position.x;
                pos.y = this.transform.position.y;
                pos.z = ball.transform.position.z;
                this.transform.position = pos;
            }
        }
    }
    public void 跳动()
    {
        // Overwrites F, so later Space presses reuse this slider-based force.
        F =500+m_slider.value;
        this.GetComponent<Rigidbody>().AddForce(0, F, 0);
    }
    public void 恢复()
    {
        SceneManager.LoadScene("游戏");
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        followBoll();//让跳动块的水平位置变化追踪小球
        if (Input.GetKeyDown(KeyCode.Space))
        {
            this.GetComponent<Rigidbody>().AddForce(0, F, 0);
            Debug.Log("按下空格");
        }
    }
}
