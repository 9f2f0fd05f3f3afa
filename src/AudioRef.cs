/*
 * Records an audio asset's path and type; building a Music reference also adds it to a static
 * list.
 */
using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

public class AudioRef
{
	/// <summary>
	/// Grows with each Music reference built; references of other types are never added.
	/// </summary>
	public static List<AudioRef> musics = new List<AudioRef>();

	public string assetFilePath = "";

	public AudioRefType refType;

	public AudioRef(string _assetFilePath, AudioRefType _refType)
	{
		assetFilePath = _assetFilePath;
		refType = _refType;
		switch (_refType)
		{
		case AudioRefType.Music:
			if (!musics.Contains(this))
			{
				musics.Add(this);
			}
			break;
		}
	}
}
