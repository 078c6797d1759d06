using UnityEngine;
using UnityEngine.Advertisements;

public class Ads : MonoBehaviour {
    // A primeira instancia fica sendo a compartilhada, como no GameQuizManager, e passa pelas mudanças de cena.
    public static Ads instance;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    // Mostra um anuncio pelo Unity Ads
    public void mostraAds()
    {
        Advertisement.Show();
    }
}
