/*
 * Looks up the Animation component on the assigned GameObject once, when this object wakes.
 */
using UnityEngine;

public class AnimationScript : MonoBehaviour {
    
    private Animation yourAnimation;
    public GameObject yourGameObject;
    
    void Awake() {
        Debug.Log("trying");
        yourAnimation = yourGameObject.GetComponent<Animation>();
    }
}
