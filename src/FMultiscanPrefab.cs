/*
 * Sorts child Text labels into two lists by name and connects the child video player's end and
 * frame events to handlers on ActionsF.multiscan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI; 
using UnityEngine.Video;

public class FMultiscanPrefab : FContentPrefab{
	public List<Text> infoNumTours;
	public List<Text> infoCrdTours;

	void Awake(){
		Text[] gameobjThn = GetComponentsInChildren<Text>();
		// Clearing first drops any entries already in the lists, and a name containing both "num"
		// and "crd" lands in both.
		infoNumTours.Clear();
		infoCrdTours.Clear();
		foreach(Text tmpTxt in gameobjThn){
			if(tmpTxt.name.Contains("num")){infoNumTours.Add(tmpTxt);}
			if(tmpTxt.name.Contains("crd")){infoCrdTours.Add(tmpTxt);}
		}
		videoPlayer = GetComponentInChildren<VideoPlayer>(true);
		videoPlayer.Stop();
		// Removing before adding leaves one subscription of this handler, even if it was already
		// attached.
		videoPlayer.loopPointReached -= new VideoPlayer.EventHandler(ActionsF.multiscan.EndReachedDelegate);
		videoPlayer.loopPointReached += new VideoPlayer.EventHandler(ActionsF.multiscan.EndReachedDelegate);
		videoPlayer.frameReady -= new VideoPlayer.FrameReadyEventHandler(ActionsF.multiscan.OnFrameReady);
		videoPlayer.frameReady += new VideoPlayer.FrameReadyEventHandler(ActionsF.multiscan.OnFrameReady);
	}



public VideoPlayer videoPlayer;

}
