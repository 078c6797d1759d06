/*
 * Passes the level six seconds after start. Touching an object tagged naves before then fails it.
 */
using UnityEngine;

public class gohanpoder : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Invoke("tempovitoria", 6f);
	}

    void OnTriggerEnter2D (Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "naves")
        {
            GameQuizManager.instance.GoFail();
        }
    }
    void tempovitoria()
    {
        GameQuizManager.instance.GoSuccess();
    }
}
