/*
 * Fails the level on contact with anything tagged Obstaculo or named Animacao, read through its
 * PolygonCollider2D, and passes it on any other contact.
 */
using UnityEngine;

public class InterativaLabirintoComAnimacao : MonoBehaviour {

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "Obstaculo" || col.GetComponent<PolygonCollider2D>().name == "Animacao")
        {
            GameQuizManager.instance.GoFail();
        }
        else
        {

            GameQuizManager.instance.GoSuccess();
        }
    }
}
