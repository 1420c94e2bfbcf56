/*
 * A jelly overlay whose sprite follows its level; each JellyCrush spawns a crush effect, then
 * either lowers the level or, at level 1, destroys the jelly.
 */
using UnityEngine;

public class Jelly : MonoBehaviour {

	public Sprite [] sprites;
	SpriteRenderer sr;
	public int level = 1;

	void Start () {
		sr = GetComponent<SpriteRenderer> ();
		sr.sprite = sprites [level - 1];
	}

	void JellyCrush(){
		GameObject crush = ContentServer.main.GetItem("JellyCrush");
		crush.transform.position = transform.position;
		if (level == 1) {
			Destroy (gameObject);
		} else {
			level--;
			sr.sprite = sprites [level - 1];
		}
	}
}
