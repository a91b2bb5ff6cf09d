/*
 * Sets the material's texture tiling from the object's world scale, so the texture keeps a fixed
 * size as the object grows.
 */
using System;
using UnityEngine;

[System.Serializable]
public class TextureTilerXY : MonoBehaviour
{
public float ScaleToTiles;

	public TextureTilerXY()
	{
		this.ScaleToTiles = 0.667f;
	}

    public void Start()
    {
		// For example, a world x scale of 3 gives 3 × 0.667 ≈ 2 tiles.
		float  tilesX = this.transform.lossyScale.x * this.ScaleToTiles;
		Vector2  scaleX = this.GetComponent<Renderer>().material.mainTextureScale;
        scaleX.x = tilesX;
		this.GetComponent<Renderer>().material.mainTextureScale = scaleX;
		float  tilesY = this.transform.lossyScale.y * this.ScaleToTiles;
		Vector2  scaleY = this.GetComponent<Renderer>().material.mainTextureScale;
        scaleY.y = tilesY;
		this.GetComponent<Renderer>().material.mainTextureScale = scaleY;
	}
}
