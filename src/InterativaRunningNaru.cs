/*
 * Fails the level on touching anything tagged Obstaculo. Touching the object named Saske passes
 * the level only while shield is active, and fails it otherwise.
 */
using UnityEngine;

public class InterativaRunningNaru : MonoBehaviour {

    /// <summary>
    /// Only its active state at the moment of contact matters. Other contacts do nothing.
    /// </summary>
    public GameObject shield;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "Obstaculo")
        {
            GameQuizManager.instance.GoFail();
        }
        else if (col.GetComponent<PolygonCollider2D>().name == "Saske")
        {
            if (shield.activeSelf == true)
            {
                GameQuizManager.instance.GoSuccess();
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
        
        }
    }
}
