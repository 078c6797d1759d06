/*
 * Fails the level when this object touches one whose PolygonCollider2D is named house.
 */
using UnityEngine;

public class ciclopeballcolider : MonoBehaviour {

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().name == "house")
        {
            GameQuizManager.instance.GoFail();
        }
    }
}
