/*
 * Grid cell component; gravity starts on and shadow starts off until recomputed.
 */
using UnityEngine;

public class Slot : MonoBehaviour {

	public int x;
	public int y;
	public bool gravity = true;
	public bool shadow;
}
