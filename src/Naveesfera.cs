/*
 * Fails the level on touching an object tagged naves and passes it on touching one named esfera.
 * Other contacts are ignored.
 */
using UnityEngine;

public class Naveesfera : MonoBehaviour {

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "naves")
        {
            GameQuizManager.instance.GoFail();
        }
        else if (col.GetComponent<PolygonCollider2D>().name == "esfera")
        {

            GameQuizManager.instance.GoSuccess();
        }
    }

}
