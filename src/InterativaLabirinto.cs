/*
 * Fails the level when the touched PolygonCollider2D is tagged Obstaculo, and passes it on any
 * other trigger contact.
 */
using UnityEngine;

public class InterativaLabirinto : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "Obstaculo")
        {
            GameQuizManager.instance.GoFail();
        }
        else
        {

            GameQuizManager.instance.GoSuccess();
        }
    }


}
