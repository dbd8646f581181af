/*
 * Destroys prize objects that hit this collider and, at most once per two-second window, spawns
 * one of two randomly chosen negative popup prefabs unless notifications are turned off. A
 * collision goes through three checks in turn: a list of exact clone names, a "robotPart" tag, and
 * a switch on the name. Each check has the same shape: roll the popup, set the suppression flag,
 * schedule its reset with Invoke, then destroy the object.
 */
using UnityEngine;

public class sideCollisionCheck : MonoBehaviour
{
	public GameObject aww;
	public GameObject Lame;
	public GameObject Oh_No;
	public GameObject Pathetic;
	public GameObject UnLucky;
	public GameObject WhatAShame;
	public GameObject YouSuck;

	/// <summary>
	/// True while popups are suppressed. It is set after every popup attempt and cleared by one of
	/// the two Invoke callbacks two seconds later.
	/// </summary>
	public bool OnlyOnceSideColliderFlag;
	private int randomAWW_OHNONumber;
	private int randomUnlucky_WhatAShameNumber;


	/// <summary>
	/// This replaces any Inspector assignments with prefabs loaded from these Resources paths.
	/// </summary>
	void Start()
	{
		aww = Resources.Load("popUp/Negative/aww") as GameObject;
		Lame = Resources.Load("popUp/Negative/lame") as GameObject;
		Oh_No = Resources.Load("popUp/Negative/on_no") as GameObject;
		Pathetic = Resources.Load("popUp/Negative/pathetic") as GameObject;
		UnLucky = Resources.Load("popUp/Negative/unlucky") as GameObject;
		WhatAShame = Resources.Load("popUp/Negative/whatAShame") as GameObject;
		YouSuck = Resources.Load("popUp/Negative/YouSuck") as GameObject;
	}

	/// <summary>
	/// The two reset methods both only clear the flag. Invoke calls them by their string names, so
	/// renaming either one also means changing those strings.
	/// </summary>
	void setUnlucky_WhatAShameFlagTrue()
	{
		OnlyOnceSideColliderFlag = false;
	}

	void setaww_OhNoFlagTrue()
	{
		OnlyOnceSideColliderFlag = false;
	}

	void OnCollisionEnter(Collision col)
	{
		// Unity appends "(Clone)" to instantiated objects, so only spawned copies with these exact
		// names match. A match is always destroyed, even when the flag suppresses the popup.
		if(col.collider.name == "BLUEcat(Clone)" || col.collider.name == "GREENcat(Clone)" || col.collider.name == "PINKcat(Clone)" || col.collider.name == "WHITEcat(Clone)" || col.collider.name == "BlackDice(Clone)" || col.collider.name == "BlueDice(Clone)" || col.collider.name == "RedtDice(Clone)" || col.collider.name == "WhiteDice(Clone)" || col.collider.name == "DiamondRing(Clone)" || col.collider.name == "EmeraldringRing(Clone)" || col.collider.name == "PearlRing(Clone)" || col.collider.name == "SafireRing(Clone)" || col.collider.name == "BLUElollipop(Clone)" || col.collider.name == "Defaultlollipop(Clone)" || col.collider.name == "GREENlollipop(Clone)" || col.collider.name == "lollipop_YELLOW(Clone)" || col.collider.name == "BLUETeddy(Clone)" || col.collider.name == "BROWNTeddy(Clone)" || col.collider.name == "GREENTeddy(Clone)" || col.collider.name == "PINKTeddy(Clone)" || col.collider.name == "mysteryBox(Clone)" || col.collider.name == "Robo_head(Clone)" || col.collider.name == "Robo_heart(Clone)" || col.collider.name == "Robo_l_arm(Clone)" || col.collider.name == "Robo_l_leg(Clone)" || col.collider.name == "Robo_r_arm(Clone)" || col.collider.name == "Robo_r_leg(Clone)" || col.collider.name == "Robo_torso(Clone)" || col.collider.name == "CharmBear(Clone)" || col.collider.name == "CharmCrown(Clone)" || col.collider.name == "CharmDice(Clone)" || col.collider.name == "CharmHorseShoe(Clone)" || col.collider.name == "CharmRobo(Clone)" || col.collider.name == "CharmStar(Clone)" || col.collider.name == "AmethystCrown(Clone)" || col.collider.name == "DiamondCrown(Clone)" || col.collider.name == "EmeraldCrown(Clone)" || col.collider.name == "FireWorks(Clone)" || col.collider.name == "OpalCrown(Clone)" || col.collider.name == "PearlCrown(Clone)" || col.collider.name == "RubyCrown(Clone)" || col.collider.name == "SaphireCrown(Clone)")
		{
			if(OnlyOnceSideColliderFlag == false)
			{
				// With int arguments Random.Range excludes the maximum, so this yields only 1 or
				// 2. That gives each of the two prefabs an even chance.
				randomUnlucky_WhatAShameNumber = Random.Range(1, 3);
				switch (randomUnlucky_WhatAShameNumber) {

				case 1:
					// The notification setting only skips the spawn. The flag is still set and the
					// timer still started, so a later hit inside the window also stays silent.
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (UnLucky);
					}
					break;

				case 2:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (WhatAShame);
					}
					break;
				}
				OnlyOnceSideColliderFlag = true;
				// Any hit in the next two seconds is destroyed without a popup.
				Invoke ("setUnlucky_WhatAShameFlagTrue", 2);
			}
			Destroy(col.collider.gameObject);
		}

		// The check for tagged robot parts destroys the parent object, removing the whole assembly
		// rather than the single part. This assumes each such collider has a parent transform.
		if(col.collider.tag == "robotPart")
		{
			if(OnlyOnceSideColliderFlag == false)
			{
				randomUnlucky_WhatAShameNumber = Random.Range(1, 3);
				switch (randomUnlucky_WhatAShameNumber) {

				case 1:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (UnLucky);
					}
					break;

				case 2:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (WhatAShame);
					}
					break;
				}
				OnlyOnceSideColliderFlag = true;
				Invoke ("setUnlucky_WhatAShameFlagTrue", 2);
			}
			Destroy(col.collider.gameObject.transform.parent.gameObject);
		}

		// This switch is independent of the two checks above, so one collision can pass through
		// more than one of them. Destroy only takes effect at the end of the frame, so
		// col.collider can still be read here.
		switch (col.collider.name)
		{
		// This is a geometry child name, not a clone name. The collider's own object is destroyed,
		// not its parent.
		case "BLUETeddy_geo":
			if(OnlyOnceSideColliderFlag == false)
			{
				randomUnlucky_WhatAShameNumber = Random.Range(1, 3);
				switch (randomUnlucky_WhatAShameNumber) {

				case 1:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (UnLucky);
					}
					break;

				case 2:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (WhatAShame);
					}
					break;
				}
				OnlyOnceSideColliderFlag = true;
				Invoke ("setUnlucky_WhatAShameFlagTrue", 2);
			}
			Destroy(col.collider.gameObject);
			break;

		case "PRIZE(Clone)":
			if(OnlyOnceSideColliderFlag == false)
			{
				randomUnlucky_WhatAShameNumber = Random.Range(1, 3);
				switch (randomUnlucky_WhatAShameNumber) {

				case 1:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (UnLucky);
					}
					break;

				case 2:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (WhatAShame);
					}
					break;
				}
				OnlyOnceSideColliderFlag = true;
				Invoke ("setUnlucky_WhatAShameFlagTrue", 2);
			}
			Destroy(col.collider.gameObject);
			break;

		// The GOLD, SILVER, BIG, GATE and SHAKE clones use the aww/Oh_No popup pair and reset
		// through setaww_OhNoFlagTrue. They store their roll in a separate field.
		case "GOLD(Clone)":
			if(OnlyOnceSideColliderFlag == false)
			{
				randomAWW_OHNONumber = Random.Range(1, 3);
				switch (randomAWW_OHNONumber) {

				case 1:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (aww);
					}
					break;

				case 2:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (Oh_No);
					}
					break;
				}
				OnlyOnceSideColliderFlag = true;
				Invoke ("setaww_OhNoFlagTrue", 2);
			}
			Destroy(col.collider.gameObject);
			break;

		case "SILVER(Clone)":
			if(OnlyOnceSideColliderFlag == false)
			{
				randomAWW_OHNONumber = Random.Range(1, 3);
				switch (randomAWW_OHNONumber) {

				case 1:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (aww);
					}
					break;

				case 2:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (Oh_No);
					}
					break;
				}
				OnlyOnceSideColliderFlag = true;
				Invoke ("setaww_OhNoFlagTrue", 2);
			}
			Destroy(col.collider.gameObject);
			break;

		case "BIG(Clone)":
			if(OnlyOnceSideColliderFlag == false)
			{
				randomAWW_OHNONumber = Random.Range(1, 3);
				switch (randomAWW_OHNONumber) {

				case 1:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (aww);
					}
					break;

				case 2:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (Oh_No);
					}
					break;
				}
				OnlyOnceSideColliderFlag = true;
				Invoke ("setaww_OhNoFlagTrue", 2);
			}
			Destroy(col.collider.gameObject);
			break;

		case "GATE(Clone)":
			if(OnlyOnceSideColliderFlag == false)
			{
				randomAWW_OHNONumber = Random.Range(1, 3);
				switch (randomAWW_OHNONumber) {

				case 1:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (aww);
					}
					break;

				case 2:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (Oh_No);
					}
					break;
				}
				OnlyOnceSideColliderFlag = true;
				Invoke ("setaww_OhNoFlagTrue", 2);
			}
			Destroy(col.collider.gameObject);
			break;

		case "SHAKE(Clone)":
			if(OnlyOnceSideColliderFlag == false)
			{
				randomAWW_OHNONumber = Random.Range(1, 3);
				switch (randomAWW_OHNONumber) {

				case 1:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (aww);
					}
					break;

				case 2:
					if(NewsettingScript.notificationOffStyleFlag == false)
					{
						Instantiate (Oh_No);
					}
					break;
				}
				OnlyOnceSideColliderFlag = true;
				Invoke ("setaww_OhNoFlagTrue", 2);
			}
			Destroy(col.collider.gameObject);
			break;

		// Any other name is neither destroyed nor allowed to trigger a popup.
		default:
			break;
		}
	}
}
