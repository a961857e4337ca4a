/*
 * Keeps life in a slider that starts full at 60. Each "Life" collision costs 20, so three hits
 * empty it, show the fail panel and freeze time. "LifeMore" pickups are hidden and restore life,
 * capped at the maximum.
 */
using UnityEngine;
using UnityEngine.UI;

public class life_power : MonoBehaviour
{

    public Slider Myslider;
    public static bool MyLife;
    public static bool isFail;
    int LifeCounter;
    public GameObject fail;


    void Start()
    {
        MyLife = false;
        isFail = true;
        // maxValue must be set before value, or the slider clamps 60 down to its old maximum.
        Myslider.maxValue = 60f;
    
        Myslider.value = Myslider.maxValue;
    }

    // Update is called once per frame
    void Update()
    {
    }
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Life")
        {
            Myslider.value = Myslider.value - 20f;
            // isFail makes the fail panel and the pause happen only once, even if more "Life" hits
            // follow.
            if (Myslider.value <= 0f && isFail)
            {
                fail.SetActive(true);
                Time.timeScale = 0f;
                isFail = false;
            }
        }
        if (col.gameObject.tag == "LifeMore")
        {
            LifeCounter++;
            col.gameObject.SetActive(false);
            // At 30 or below, adding 30 stays within 60. Above that, life goes straight to 60, so
            // 40 becomes 60.
            if (Myslider.value <= 30f)
                Myslider.value = Myslider.value + 30f;
            else
            {
                Myslider.value = Myslider.maxValue;
            }
        }
        
    }
}
