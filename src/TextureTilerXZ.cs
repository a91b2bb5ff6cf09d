/*
 * Sets texture tiling from the object's world x and z scale, for surfaces lying in the XZ plane.
 */
using System;
using UnityEngine;

[System.Serializable]
public class TextureTilerXZ : MonoBehaviour
{
public float ScaleToTiles;

	public TextureTilerXZ()
	{
		this.ScaleToTiles = 0.667f;
	}

    public void Start()
    {
		float  tilesX = this.transform.lossyScale.x * this.ScaleToTiles;
		Vector2  scaleX = this.GetComponent<Renderer>().material.mainTextureScale;
        scaleX.x = tilesX;
		this.GetComponent<Renderer>().material.mainTextureScale = scaleX;
		float  tilesZ = this.transform.lossyScale.z * this.ScaleToTiles;
		Vector2  scaleZ = this.GetComponent<Renderer>().material.mainTextureScale;
        // The z scale drives the texture's vertical tiling, so a z scale of 6 gives about 4 tiles.
        scaleZ.y = tilesZ;
		this.GetComponent<Renderer>().material.mainTextureScale = scaleZ;
	}
}
