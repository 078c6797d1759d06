/*
 * Fails the level on contact with anything tagged Obstaculo or named Animacao. Other contacts are
 * ignored.
 */
using UnityEngine;

public class Memes : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "Obstaculo" || col.GetComponent<PolygonCollider2D>().name == "Animacao")
        {
            GameQuizManager.instance.GoFail();
        }
    }
}
