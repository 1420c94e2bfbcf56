/*
 * Hands out a fresh, empty GameObject named after the key on every call.
 */
using UnityEngine;

public class ContentServer {

	public static ContentServer main = new ContentServer();

	public GameObject GetItem(string key){
		return new GameObject { name = key };
	}
}
