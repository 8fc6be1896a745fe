// Stand-in for the 2D Toolkit plug-in: a sprite that shows one sprite of its collection by index,
// the collection's sprite names, and a text mesh.
using System;
using UnityEngine;

public class tk2dSpriteCollectionData
{
	public string[] spriteNames = new string[0];

	/// <summary>The index of that name, -1 where none.</summary>
	public int GetSpriteIdByName(string name)
	{
		return Array.IndexOf(spriteNames, name);
	}
}

public class tk2dSprite : MonoBehaviour
{
	public int SortingOrder;
	public tk2dSpriteCollectionData Collection = new tk2dSpriteCollectionData();
	public int spriteId;

	public void SetSprite(int newSpriteId)
	{
		spriteId = newSpriteId;
	}
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text = "";
}
