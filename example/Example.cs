// Plays the engine's part: one column of two slots, a block and a jelly, two match rounds.
using UnityEngine;

static class Example {

	static void Main(){
		// Grid of one column and two rows; the printout reads cell [0, 1], which is the upper
		// slot's position.
		FieldAssistant.main.field.blocks = new int[1, 2];
		Slot below = new GameObject().AddComponent<Slot>();
		Slot above = new GameObject().AddComponent<Slot>();
		above.y = 1;
		Block block = Make<Block>();
		block.slot = above;
		block.level = 2;
		block.sprites = new Sprite[] { new Sprite(), new Sprite() };
		Jelly jelly = Make<Jelly>();
		jelly.level = 2;
		jelly.sprites = block.sprites;
		block.Initialize();
		// Nothing runs a frame loop, so Start is invoked by name through reflection.
		jelly.SendMessage("Start");
		// Computed once before the rounds; the loop never recomputes shadows.
		SlotGravity.Reshading();
		for (int round = 0; round < 2; round++) {
			SessionAssistant.main.matchCount++;
			block.BlockCrush();
			block.BlockCrush();
			jelly.SendMessage("JellyCrush");
			System.Console.WriteLine("block " + FieldAssistant.main.field.blocks[0, 1] + ", jellies " + Object.FindObjectsOfType<Jelly>().Length + ", below in shadow " + below.shadow);
		}
	}

	/// <summary>
	/// The sprite renderer and animation share the item's GameObject, so GetComponent calls from T
	/// can find them.
	/// </summary>
	static T Make<T>() where T : Component, new(){
		GameObject item = new GameObject();
		item.AddComponent<SpriteRenderer>();
		item.AddComponent<Animation>();
		return item.AddComponent<T>();
	}
}
