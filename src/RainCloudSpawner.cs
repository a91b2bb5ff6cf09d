/*
 * Moves a cloud left along x every frame after placing it at a random height between y_min and
 * y_max. Objects flagged chmurka also get a random scale, a random z offset and a random speed.
 * Once x falls below 8, the cloud starts both particle emitters and, on multi-core devices, plays
 * its audio clip. The one_sound flag limits this to a single time. Once x falls below -17, the
 * cloud destroys itself.
 */
using UnityEngine;
using System.Collections;

public class RainCloudSpawner : MonoBehaviour {
	public float y_min;
	public float y_max;
	public int move = 1;
	public int move_speed = 5;
	public float SpawnHeight;
	public bool chmurka;
	public int one_sound;
	public GameObject Effect1;
	public GameObject Effect2;
	public int cpu;
	void Start()
	{
	cpu = SystemInfo.processorCount;
	SpawnHeight = Random.Range(y_min, y_max);
	Vector3 position = transform.position;
	position.y = SpawnHeight;
	transform.position = position;
	
	if (chmurka == true)
	{
	transform.localScale = transform.localScale * Random.Range(0.4f, 1);
	position = transform.position;
	position.z = position.z + Random.Range(-1.5f, 1.5f);
	transform.position = position;
	// The integer Random.Range excludes its upper bound, so the speed is 3, 4 or 5.
	move_speed = Random.Range(3, 6);
	}
	}
	
	void Update () {
	Move();
	// This coroutine starts on every frame once x is below 8, but one_sound lets only the first
	// call emit particles and play sound.
	if (!(transform.position.x>= 8)) 
	StartCoroutine(PlaySound());
	if (!(transform.position.x>= -17)) 
	Destroy(gameObject);
	}
	
	public void Move()
	
	{
	if (move == 1)
	{
	move = 0;
	Vector3 position = transform.position;
	if (chmurka)
	{
	position.x = position.x - move_speed * Time.deltaTime;
	}
	else
	{
	position.x = position.x - 5f * Time.deltaTime;
	}
	transform.position = position;
	move = 1;
	}
	}
	
	IEnumerator PlaySound()
	{
	
	if (one_sound == 0)
	{
	one_sound = 1;
	Effect1.GetComponent<ParticleEmitter>().emit = true;
	Effect2.GetComponent<ParticleEmitter>().emit = true;
	if (cpu > 1)
	{
	GetComponent<AudioSource>().Play();
	Debug.Log("play sound");
	yield return new WaitForSeconds(GetComponent<AudioSource>().clip.length);
	GetComponent<AudioSource>().Stop();
	}
	}
	
	}
}
