 /*
  * A behaviour with no members, so attaching it changes nothing.
  */
 using UnityEngine;

public class FloorSoundPlay : MonoBehaviour {
	
}
