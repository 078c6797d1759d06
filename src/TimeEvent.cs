using UnityEngine;

public class TimeEvent : MonoBehaviour {

    // Use this for initialization
    public float time = 10;
	void Start () {
        // Reaching the time limit passes the level, so this is a survive-until-the-end challenge.
        Invoke("gosuccess", time);
    }

    void gosuccess()
    {
        GameQuizManager.instance.GoSuccess();
    }

    // Update is called once per frame
    void Update () {
	
	}
}
