/*
 * Spawns a copy of objectToSpawn near this object about every five seconds. The copy appears one
 * unit higher, with a random whole-number x offset from -5 to 4 and z offset from -3 to 2, since
 * the integer Random.Range excludes its maximum.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class money : MonoBehaviour
{

    public GameObject objectToSpawn;
    public int _One_money;


    // Use this for initialization
    public money()
    {

        _One_money = 1;


    }


    public virtual void Start()
    {


    }



    // Update is called once per frame
    public virtual void Update()
    {


        StartCoroutine(One_money());



    }

    public virtual System.Collections.IEnumerator One_money()
    {



        // Update starts a coroutine every frame. Only the one that finds the flag at 1 spawns, and
        // the rest end at once.
        if (_One_money == 1)
        {
            _One_money = 0;


            int x = Random.Range(-5, 5);

            int z = Random.Range(-3, 3);

            Vector3 position3 = new Vector3(this.transform.position.x + x, this.transform.position.y + 1, this.transform.position.z + z);



            Instantiate(objectToSpawn, position3, Quaternion.identity);


            yield return new WaitForSeconds(5);







            // Reopening the gate after the five-second wait sets the spawn interval.
            _One_money = 1;



        }

    }

    public virtual void Main()
    {
    }
}
