/*
 * Places an object at a random x, moves it downward each frame and destroys it once it falls below
 * y = -20. When chmurka is set, Start also randomizes its size, depth and fall speed, and Move
 * then uses that speed instead of the fixed 5.
 */
using System;
using UnityEngine;

[System.Serializable]
public class FallingObject : MonoBehaviour
{
public System.Type ValueType;
public float x_min;  
public float x_max;
public int move; 
public int move_speed;
public float StartX ; 
public bool chmurka;
	
    public FallingObject()
    {
		this.ValueType = typeof(float);
		this.move = 1;
		this.move_speed = 5;
	}

    public void Start()
    {
		this.StartX = UnityEngine.Random.Range(this.x_min, this.x_max);
		Vector3  position = this.transform.position;
        position.x = this.StartX;
		this.transform.position = position;
		if (this.chmurka)
		{
			this.transform.localScale = (this.transform.localScale * UnityEngine.Random.Range(0.4f, 1f));
			float  depth = this.transform.position.z + UnityEngine.Random.Range(-1.5f, 1.5f);
			Vector3  shifted = this.transform.position;
            shifted.z = depth;
			this.transform.position = shifted;
            // The integer Range excludes its maximum, so the speed is 3, 4 or 5 units per second.
            this.move_speed = UnityEngine.Random.Range(3, 6);
		}
	}

    public void Update()
    {
		this.Move();
		if( this.transform.position.y < (float)-20) {
            GameObject.Destroy(this.gameObject);
		}
	}

    public void Move()
    {
		if (this.move == 1)
		{
			this.move = 0;
			if (this.chmurka)
			{
				float  height = this.transform.position.y - this.move_speed * Time.deltaTime;
				Vector3  position = this.transform.position;
				position.y = height;
				this.transform.position = position;
			}
			else
			{
				// At 60 frames per second this moves about 5 × 0.0167 ≈ 0.083 units per frame.
				float  height = this.transform.position.y - 5 * Time.deltaTime;
				Vector3  position = this.transform.position;
                position.y = height;
				this.transform.position = position;
			}
			this.move = 1;
		}
	}
}
