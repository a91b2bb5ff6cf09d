/*
 * Chases the object tagged pou once it is within activate distance, turning gradually and stepping
 * forward each frame. On near contact, Player is sent to a fixed point and the chaser returns to
 * its start point. If the chaser drifts below x 102, it snaps back to that start point.
 */
using UnityEngine;

[System.Serializable]
public class PumpkinChaser : MonoBehaviour
{
    public Transform Shit1;
    public Transform Player;


    public bool one = true;


    public Transform target;
    public float activate = 20;
    public float moveSpeed = 1.5f;
    public float rotationSpeed = 1.5f;
    public Vector4 color;

    public Transform myTransform;

    public int activate_far = 5;

    public virtual void Awake()
    {
        myTransform = transform;
    }



    // Use this for initialization
    public virtual void Start()
    {
        target = GameObject.FindWithTag("pou").transform;
    }

    // Update is called once per frame
    public virtual void Update()
    {

        Idzie();
    }

    public virtual void Idzie()
    {
        // The start position has x 117.516, so this check only fires after the chaser has moved
        // left past 102.
        if (transform.position.x < 102)
        {
            transform.position = new Vector3(117.516f, -3.699228f, 7.717572f);


        }
        float distance = Vector3.Distance(target.position, myTransform.position);


        // Example with activate at 20: at distance 10 the chaser moves, at 1.2 both reset, and at
        // 25 nothing happens.
        if (distance < activate)
        {

            if (!(distance < 1.65f))
            {

                // The Slerp fraction is rotationSpeed times deltaTime, so turning is partial and
                // scaled to frame time.
                myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);

                myTransform.position = (myTransform.position + (myTransform.forward * moveSpeed * Time.deltaTime));

            }
            else
            {
                // Player is an assigned transform, separate from the tag-found target, so it is
                // the one that gets moved.
                Player.position = new Vector3(101.2486f, -2.2f, 3.073152f);

                transform.position = new Vector3(117.516f, -3f, 7.717572f);


            }

        }
    }

    public virtual void Main()
    {
    }
}
