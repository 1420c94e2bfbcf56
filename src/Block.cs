/*
 * A blocker that keeps its slot from falling and loses one level per hit, at most once per
 * SessionAssistant match count value; Initialize must run first to cache the renderer and that
 * count.
 */
using UnityEngine;

public class Block : MonoBehaviour {

	public Slot slot;

	public Sprite[] sprites;
	SpriteRenderer sr;

	int matchCount;
	public int level = 1;

	public void Initialize(){ // ブロックを落下させない
		slot.gravity = false;
		sr = GetComponent<SpriteRenderer> ();
		matchCount = SessionAssistant.main.matchCount;
		sr.sprite = sprites [level - 1]; // スプライトを設定
	}

	public void BlockCrush(){ // 消していい時ならブロックを消す
		if (matchCount == SessionAssistant.main.matchCount)
			return;	
		matchCount = SessionAssistant.main.matchCount; // 1色につき1回だけにする

		//フィールドから自分自身を消す
		GameObject crush = ContentServer.main.GetItem("BlockCrush");
		crush.transform.position = transform.position;

		level--;
		// Keeps the field's blocks grid in step with this block, so that cell holds 0 once the
		// block is gone.
		FieldAssistant.main.field.blocks[slot.x,slot.y] = level;
		if (level == 0) { // ブロックが消える場合
			//重力をそのスロットに適用させ、消える
			slot.gravity = true;
			SlotGravity.Reshading();
			Destroy (gameObject);	
		} else { // ブロックのレベルを下げる場合
			GetComponent<Animation>().Play("BlockCrush");
			sr.sprite = sprites[level - 1];
		}
	}
}
