/*
 * Fails the level when the other BoxCollider2D is tagged arcomiss, and passes it when that
 * collider is named certo. Other contacts are ignored.
 */
using UnityEngine;

public class arcoScript : MonoBehaviour {

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<BoxCollider2D>().tag == "arcomiss")
        {
            GameQuizManager.instance.GoFail();
        }
        else if (col.GetComponent<BoxCollider2D>().name == "certo")
        {

            GameQuizManager.instance.GoSuccess();
        }
    }
}
