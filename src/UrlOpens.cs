/*
 * Opens the given URL through the platform's default handler.
 */
using UnityEngine;

public class UrlOpens : MonoBehaviour {

	public void abrirURL(string urlLink)
    {
        Application.OpenURL(urlLink);
    }
}
