/*
 * Records the outcome of the latest relevant contact: a miss tag clears isright, and an object
 * named right sets it.
 */
using UnityEngine;

public class ciclopscript : MonoBehaviour {

    public bool isright;
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<BoxCollider2D>().tag == "miss")
        {
            isright = false;
        }
        else if (col.GetComponent<BoxCollider2D>().name == "right")
        {

            isright = true;
        }
    }
}
