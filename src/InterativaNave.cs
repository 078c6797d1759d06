/*
 * Fails the level on touching an object tagged Obstaculo and passes it on touching one named
 * Esfera. Other contacts are ignored.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class InterativaNave : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "Obstaculo")
        {
            GameQuizManager.instance.GoFail();
        }
        else if (col.GetComponent<PolygonCollider2D>().name == "Esfera")
        {
			
            GameQuizManager.instance.GoSuccess();
        }
    }

    
	
}
