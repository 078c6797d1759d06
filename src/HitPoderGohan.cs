/*
 * Fails the current level when a trigger contact's PolygonCollider2D is tagged poder.
 */
using UnityEngine;

public class HitPoderGohan : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "poder")
        {
            GameQuizManager.instance.GoFail();
        }
    }
}
