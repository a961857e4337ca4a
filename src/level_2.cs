/*
 * Runs one level's trigger logic. Both hoMove horses start paused and the extra cameras and bag
 * objects start hidden. A "Bags" trigger stops this body, resumes both horses, swaps bag objects
 * after one second and switches to camera2 after three seconds. A "Hurdle" trigger shows Fail and
 * freezes time.
 */
using UnityEngine;
using System.Collections;

public class level_2 : MonoBehaviour {
    public GameObject bags;
    public GameObject bags2;
    public hoMove horse_1;
    public hoMove horse_2;
    public GameObject camera1;
    public GameObject camera2;
    public GameObject camera3;
    public GameObject Fail;
    public GameObject bags9;
    void Start() {
        horse_1.Pause();
        horse_2.Pause();
        bags.SetActive(false);
        camera2.SetActive(false);
        camera3.SetActive(false);
        bags9.SetActive(false);

    }

    // Update is called once per frame
    void Update() {

    }
    public void MyCamera() {
        camera2.SetActive(true);
        camera1.SetActive(false);

    }
    public void cam() {
        camera1.SetActive(false);
        camera3.SetActive(true);

    }
    public void OnTriggerEnter(Collider col) {
        if (col.gameObject.tag == "Bags") {
            StartCoroutine(Bags_coroutine());
            // Invoke finds MyCamera by its string name, so renaming the method silently stops the
            // camera switch.
            Invoke("MyCamera", 3);
            // This needs a Rigidbody on the same object, or GetComponent returns null and the call
            // throws.
            GetComponent<Rigidbody>().velocity = Vector3.zero;
            horse_2.Resume();
            horse_1.Resume();
        }
        if (col.gameObject.tag == "Hurdle")
        {

            Fail.SetActive(true);
            // With timeScale at 0, scaled timers stop, so a pending MyCamera Invoke or bag swap
            // waits until time resumes.
            Time.timeScale = 0f;

        }
    }
    IEnumerator Bags_coroutine() {
        yield return new WaitForSeconds(1f);
        bags2.SetActive(false);
        bags.SetActive(true);
    }
    IEnumerator bags9_routine()
    {
        yield return new WaitForSeconds(1f);
        bags2.SetActive(false);
        bags9.SetActive(true);


    }

}
