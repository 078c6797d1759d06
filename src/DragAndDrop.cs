/*
 * Moves this object under the mouse, placed 10 units in front of the main camera.
 */
using UnityEngine;

public class DragAndDrop : MonoBehaviour {

    public void OnDrag()
    {
        this.gameObject.transform.position = 
        Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y, 10));
    }
	
}
