using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameQuizManager : MonoBehaviour {
    /// <summary>
    /// The first instance becomes the shared manager. Every level script calls GoSuccess and GoFail
    /// through it.
    /// </summary>
    public static GameQuizManager instance;

    // Variaveis que apontam os scces e fail
    public GameObject questionBoard;
    private int questionIndex = -1;

    void Awake()
    {
        // Cria uma instancia do script no objeto questao.
        if (instance == null)
        {
            instance = this;
        }
        // Caso ja exista uma instancia, destroi!
        else if (instance != this)
        {
            // A later copy destroys itself, and neither it nor its board is kept.
            Destroy(gameObject);
            return;
        }
        // Faz o objeto com esse script nao ser destruido em mudanças de escenas
        DontDestroyOnLoad(gameObject);
        // The board has to outlive scene loads together with the manager, because questionIndex
        // points into its children.
        DontDestroyOnLoad(questionBoard);
    }

    // Use this for initialization
    public void Start () {
        // questionIndex starts at -1, so this first call shows child 0.
        NextQuestion();
	}
	
    // Vai para o final caso nao tenha conseguido passar o level
    public void GoFail()
    {
        SceneManager.LoadScene("Fail");
    }
    // Chama o final de fase
    public void GoSuccess()
    {
        NextQuestion();
    }
    // Atualiza a nova fase caso voce tenha avançado
    /* Atualmente esse jogo foi pensado somente em um jogo sequencial, nao sendo possivel alterar 
    isso*/ 
    void NextQuestion()
    {
        // Every level is hidden before the next one is shown, so at most one child is active at a
        // time.
        hideQuestion();
        questionIndex++;
        if (questionIndex < questionBoard.transform.childCount)
        {
            questionBoard.transform.GetChild(questionIndex).gameObject.SetActive(true);
        }
        else
        {
            // Past the last child, every level stays hidden.
            EndQuiz();
        }
    }


    // O que devera acontecer quando passar a ultima fase
    void EndQuiz()
    {
        
    }
    // Esconde o nivel caso voce passe para o proximo
    void hideQuestion()
    {
        for (int i=0; i<questionBoard.transform.childCount; i++)
        {
            questionBoard.transform.GetChild(i).gameObject.SetActive(false);
        }
    }

    public void GoOtherScene(string nomeScene)
    {
        SceneManager.LoadScene(nomeScene);
    }
}
