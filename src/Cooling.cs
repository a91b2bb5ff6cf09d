/*
 * Switches scene objects on and off based on the x position of the pou object. Each frame a
 * coroutine is started, and the run_one flag lets only one pass work at a time. That pass waits
 * 0.9 seconds, reads pou's x, and enables each object only while x lies strictly inside its own
 * band. Every other object is disabled. The flag is then restored so the next pass can run.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Cooling : MonoBehaviour
{




    public GameObject pou;
    public GameObject house;
    public GameObject boisko;
    public GameObject plaza1;
    public GameObject plaza2;
    public GameObject lizaki;
    public GameObject shool;
    public GameObject shop;
    public GameObject forest;
    public GameObject pumpkin;
    public float posX;
    public int wlaczone = 1;
    public bool run_one = true;
 


    // Use this for initialization
    public virtual void Start()
    {



    }

    // Update is called once per frame
    public virtual void Update()
    {

        // Called every frame, but a coroutine started while another pass is still waiting finds
        // run_one false and ends at once.
        StartCoroutine(run_more());
    }

    public virtual System.Collections.IEnumerator run_more()
    {
        if (run_one)
        {
            // The flag is cleared before the wait, so coroutines started on the following frames
            // do nothing.
            run_one = false;
            yield return new WaitForSeconds(0.9f);


            // The position is read after the wait, so it is where pou is at that moment.
            posX = pou.transform.position.x;

            // Each band is open: the bounds themselves count as outside, so house stays on only
            // for -19 < posX < 19.
            if ((posX <= -19) || (posX >= 19))
            {
                house.SetActiveRecursively(false);

            }



            else
            {
                house.SetActiveRecursively(true);



            }


            if ((posX <= -20) || (posX >= -5))
            {
                boisko.SetActiveRecursively(false);

            }



            else
            {
                boisko.SetActiveRecursively(true);



            }



            if ((posX <= -40) || (posX >= -12))
            {
                plaza1.SetActiveRecursively(false);

            }



            else
            {
                plaza1.SetActiveRecursively(true);



            }


            if ((posX <= -50) || (posX >= -20))
            {
                plaza2.SetActiveRecursively(false);

            }



            else
            {
                plaza2.SetActiveRecursively(true);



            }


            if ((posX <= -60) || (posX >= -40))
            {
                lizaki.SetActiveRecursively(false);

            }



            else
            {
                lizaki.SetActiveRecursively(true);



            }


            // Example: at posX 30 the school is on (15 < 30 < 40), house is off (30 >= 19) and
            // shop is off (30 <= 40).
            if ((posX <= 15) || (posX >= 40))
            {

                shool.SetActiveRecursively(false);
            }



            else
            {
                shool.SetActiveRecursively(true);



            }

            if ((posX <= 40) || (posX >= 80))
            {

                shop.SetActiveRecursively(false);
            }



            else
            {
                shop.SetActiveRecursively(true);



            }

            if ((posX <= 60) || (posX >= 110))
            {

                forest.SetActiveRecursively(false);
            }



            else
            {
                forest.SetActiveRecursively(true);



            }
            if ((posX <= 100) || (posX >= 125))
            {

                pumpkin.SetActiveRecursively(false);
            }



            else
            {
                pumpkin.SetActiveRecursively(true);



            }

            // Without this reset, no later pass would ever toggle the objects again.
            run_one = true;

        }



    }

    public virtual void Main()
    {
    }
}
