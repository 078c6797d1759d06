// Plays the engine's part: builds the main scene as Unity would load it, runs the frames,
// and passes the player's actions, read one a line from standard input, to the scripts.
using System;
using System.Globalization;
using Lean.Localization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Builds a quiz scene after loading "Quiz", sets the language from the first argument (default
// "Portugues"), runs one frame, then reads commands from standard input until it ends. A line
// "wait s" advances simulated time by s seconds. Any other line sends its second word as a
// message, with an optional third word as argument, to the first active object named by the first
// word. After each line the active level and scene are printed.
SceneManager.LoadScene("Quiz");

var titulo = new LeanPhrase { Name = "Titulo" };
titulo.AddTranslation("Portugues").Text = "Você consegue passar das fases?";
titulo.AddTranslation("English").Text = "Can you get through the levels?";
new GameObject("Localization").AddComponent<LeanLocalization>().Phrases.Add(titulo);
var textoTitulo = new GameObject("Titulo").AddComponent<Text>();
textoTitulo.gameObject.AddComponent<LeanLocalizedText>().PhraseName = "Titulo";
new GameObject("Ads").AddComponent<Ads>();

var board = new GameObject("Perguntas");
new GameObject("Manager").AddComponent<GameQuizManager>().questionBoard = board;

var nivelTeclado = Level("NivelTeclado");
var teclado = Part(nivelTeclado, "Teclado").AddComponent<InterativaTeclado>();
teclado.meuTexto = Part(nivelTeclado, "Resposta").AddComponent<Text>();
teclado.palavraChave = "GATO";
teclado.palavraChaveEnglish = "CAT";

var nivelMaleta = Level("NivelMaleta");
var maleta = Part(nivelMaleta, "Maleta").AddComponent<InterativaMaleta>();
maleta.meuTexto = Part(nivelMaleta, "Digito").AddComponent<Text>();
maleta.meuTexto1 = Part(nivelMaleta, "Digito1").AddComponent<Text>();
maleta.meuTexto2 = Part(nivelMaleta, "Digito2").AddComponent<Text>();
maleta.meuTexto3 = Part(nivelMaleta, "Digito3").AddComponent<Text>();
(maleta.palavraChave, maleta.palavraChave1, maleta.palavraChave2, maleta.palavraChave3) = ("1", "9", "8", "4");

var nivelLaminas = Level("NivelLaminas");
for (var i = 1; i <= 3; i++)
{
	Part(nivelLaminas, "Lamina" + i).AddComponent<InterativaLaminas>().tempoParaFail = 10;
}

LeanLocalization.CurrentLanguage = args.Length > 0 ? args[0] : "Portugues";
Engine.Run(0);
Console.WriteLine(textoTitulo.text);
Show();

for (var line = Console.ReadLine(); line != null; line = Console.ReadLine())
{
	var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0) continue;
	if (words[0] == "wait")
	{
		// The invariant culture makes "0.5" parse the same on any machine locale.
		Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
	}
	else if (GameObject.Find(words[0]) is GameObject target && words.Length > 1)
	{
		// Words after the third are ignored, and methods without parameters get no argument.
		target.SendMessage(words[1], words.Length > 2 ? words[2] : null);
	}
	else
	{
		Console.WriteLine("no active object " + words[0] + ", or no message");
	}
	Show();
}

GameObject Level(string name)
{
	var level = Part(board, name);
	// While the level is inactive its behaviours neither wake nor update.
	level.SetActive(false);
	return level;
}

GameObject Part(GameObject parent, string name)
{
	var part = new GameObject(name);
	part.transform.SetParent(parent.transform);
	return part;
}

void Show()
{
	var shown = "none";
	for (var i = 0; i < board.transform.childCount; i++)
	{
		// Later active children overwrite earlier ones, so with several active the last is
		// printed.
		if (board.transform.GetChild(i).gameObject.activeInHierarchy) shown = board.transform.GetChild(i).name;
	}
	Console.WriteLine($"> level: {shown}  scene: {SceneManager.GetActiveScene().name}");
}
