/*
 * Shadows each slot that has a gravity-less slot at equal or higher y in its column.
 */
using UnityEngine;

public class SlotGravity {

	public static void Reshading(){
		Slot[] slots = Object.FindObjectsOfType<Slot>();
		foreach (Slot slot in slots)
			slot.shadow = System.Array.Exists(slots, s => s.x == slot.x && s.y >= slot.y && !s.gravity);
	}
}
