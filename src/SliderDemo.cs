/*
 * Prints a Slider's value changes: Start fetches the Slider on this same object and registers only
 * the private handler, which logs each new value.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class SliderDemo : MonoBehaviour
{
    Slider m_slider;

    // Start is called before the first frame update
    void Start()
    {
        m_slider = gameObject.GetComponent<Slider>();
        m_slider.onValueChanged.AddListener(SliderValueChangeTwo);
    }

    public void SliderValueChange(float t)
    {
        print(t+"公开");
    }

    void SliderValueChangeTwo(float t)
    {
        print("私有"+t);
    }
}
