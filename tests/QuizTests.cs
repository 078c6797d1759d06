/*
 * These tests build each scene from plain GameObjects and wire the quiz scripts in as a scene
 * would. Engine.Run steps frames, and the test then reads what the game shows: the active scene's
 * name, which level of the question board is active, or a component's state. Fresh clears Engine
 * and the two static instances, so every fact and every Play call starts with no kept manager or
 * ads object. Quiz builds the board, and Play reduces one level run to "next", "same" or "Fail".
 * Clicks and collisions reach the scripts through SendMessage, using the handler names the scripts
 * define.
 */
using System;
using System.IO;
using System.Linq;
using Lean.Localization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The game's tests, each through the scripts as a scene joins them, in a fresh world of the stand-in.
public class QuizTests
{
	/// <summary>
	/// The board's children in creation order, set by Quiz. Shown and Play compare against these
	/// entries, so Quiz must run again after every Fresh.
	/// </summary>
	GameObject[] levels;

	public QuizTests() => Fresh();

	static string Scene => SceneManager.GetActiveScene().name;

	void Fresh()
	{
		// The instances are cleared after Engine.Reset. A leftover GameQuizManager.instance would
		// make a new manager destroy itself, as the first fact shows for Manager2.
		Engine.Reset();
		GameQuizManager.instance = null;
		Ads.instance = null;
	}

	// A GameQuizManager with a question board of hidden levels.
	void Quiz(int count)
	{
		var board = new GameObject("Board");
		// Index i in levels is the child named "Level" + i.
		levels = Enumerable.Range(0, count).Select(i => Part(board, "Level" + i)).ToArray();
		// Every level starts hidden, so whatever the manager activates on its first frame is the
		// only level shown.
		foreach (var level in levels) level.SetActive(false);
		// questionBoard is set before any Engine.Run, so the manager already has it on its first
		// frame.
		new GameObject("Manager").AddComponent<GameQuizManager>().questionBoard = board;
	}

	// The one level shown, or null.
	GameObject Shown() => levels.SingleOrDefault(level => level.activeInHierarchy);

	static GameObject Part(GameObject parent, string name)
	{
		var part = new GameObject(name);
		part.transform.SetParent(parent.transform);
		return part;
	}

	/// <summary>
	/// Each call makes a new child object, so scripts placed in the same level never share a
	/// GameObject.
	/// </summary>
	static T Put<T>(GameObject level, string name = "Script") where T : Component, new() => Part(level, name).AddComponent<T>();

	static GameObject Animated(string name)
	{
		var animated = new GameObject(name);
		animated.AddComponent<Animator>();
		return animated;
	}

	/// <summary>
	/// The other object gets the given name, tag and collider type before it is sent as the trigger
	/// argument, because scripts tell hits apart by any of these. The labyrinth variants, for
	/// example, are hit with polygon or box colliders.
	/// </summary>
	static void Hit<C>(Component script, string name, string tag) where C : Collider2D, new()
	{
		var other = new GameObject(name) { tag = tag };
		script.gameObject.SendMessage("OnTriggerEnter2D", other.AddComponent<C>());
	}

	/// <summary>
	/// Poly and Box fix the collider type so a hit can be passed to Play as the player's act.
	/// </summary>
	static Action<Component> Poly(string name, string tag = "Untagged") => script => Hit<PolygonCollider2D>(script, name, tag);

	static Action<Component> Box(string name, string tag = "Untagged") => script => Hit<BoxCollider2D>(script, name, tag);

	// Script T inside the first of two levels: runs the first frame and the player's act, and tells what the game shows then.
	string Play<T>(Action<T> act, Action<T> setup = null) where T : MonoBehaviour, new()
	{
		// Each run rebuilds a two-level board, so outcomes from earlier runs cannot leak in
		// through levels or the static instances.
		Fresh();
		Quiz(2);
		var script = Put<T>(levels[0]);
		setup?.Invoke(script);
		Engine.Run(0);
		act(script);
		// Scene is checked first, because a failed level leaves the board as it was. Memes hit at
		// "Saida", for example, neither loads Fail nor activates levels[1], so it yields "same".
		return Scene == "Fail" ? "Fail" : Shown() == levels[1] ? "next" : "same";
	}

	[Fact]
	public void QuizShowsOneLevelAtATimeAndFailKeepsTheManager()
	{
		Quiz(2);
		var botoes = Put<basebehaviour>(levels[0]);
		Engine.Run(0);
		Assert.Equal(levels[0], Shown());
		botoes.GoSuccess();
		Assert.Equal(levels[1], Shown());
		GameQuizManager.instance.GoSuccess();
		// Succeeding on the last level leaves no level active.
		Assert.Null(Shown());
		botoes.GoFail();
		Assert.Equal("Fail", Scene);
		// The Fail load keeps the manager and its board, which the later facts rely on when they
		// play on after a failure.
		Assert.NotNull(GameObject.Find("Manager"));
		Assert.NotNull(GameObject.Find("Board"));

		var first = GameQuizManager.instance;
		new GameObject("Manager2").AddComponent<GameQuizManager>().questionBoard = new GameObject("Board2");
		Engine.Run(0);
		// The second manager is gone after its first frame, and the static instance still points
		// to the first one.
		Assert.Null(GameObject.Find("Manager2"));
		Assert.Same(first, GameQuizManager.instance);
		SceneManager.LoadScene("Fail");
		// Board2 belonged to no kept object, so it goes with the next scene load.
		Assert.Null(GameObject.Find("Board2"));
	}

	[Fact]
	public void SceneButtonsLoadTheirScene()
	{
		Quiz(1);
		Engine.Run(0);
		Put<ChangeSceneOutSide>(levels[0]).changeScene("Menu");
		Assert.Equal("Menu", Scene);
		Put<baseChangeScene>(levels[0]).changeScene("Creditos");
		Assert.Equal("Creditos", Scene);
	}

	[Fact]
	public void TrickLevelsFailThreeTimesThenShowTheTutorial()
	{
		Quiz(2);
		var pegadinha = Put<PegadinhaComTutorial>(levels[0]);
		var faustao = Put<PegadinhaComTutorialFaustao>(levels[0]);
		pegadinha.tutorial = Part(levels[0], "Tutorial");
		faustao.tutorial = Part(levels[0], "TutorialFaustao");
		pegadinha.tutorial.SetActive(false);
		faustao.tutorial.SetActive(false);
		Engine.Run(0);
		// The first three failures load each script's own fail scene and leave the tutorial
		// hidden.
		for (var i = 0; i < 3; i++)
		{
			pegadinha.GoFaileTutorial();
			Assert.Equal("Fail", Scene);
			faustao.GoFaileTutorial();
			Assert.Equal("FailFaustao", Scene);
		}
		Assert.False(pegadinha.tutorial.activeSelf || faustao.tutorial.activeSelf);
		// Loading Quiz first makes it visible that the fourth failure loads nothing.
		SceneManager.LoadScene("Quiz");
		pegadinha.GoFaileTutorial();
		faustao.GoFaileTutorial();
		Assert.Equal("Quiz", Scene);
		Assert.True(pegadinha.tutorial.activeSelf && faustao.tutorial.activeSelf);

		// This variant fails to its own scene but succeeds through the manager, like
		// basebehaviour.
		var chico = Put<basebehaviourChico>(levels[0]);
		chico.GoFail();
		Assert.Equal("FailChico", Scene);
		chico.GoSuccess();
		Assert.Equal(levels[1], Shown());
	}

	[Fact]
	public void FailScreenShowsOneOfItsPanels()
	{
		// Over many visits, each of the six panels is drawn.
		var mostrados = Enumerable.Range(0, 200).Select(vez =>
		{
			Fresh();
			var fail = new GameObject("Fail").AddComponent<FailRandom>();
			fail.fails = Enumerable.Range(0, 6).Select(i => new GameObject("Painel" + i)).ToArray();
			foreach (var painel in fail.fails) painel.SetActive(false);
			Engine.Run(0);
			// Assert.Single also checks that exactly one panel is active per visit.
			return Assert.Single(fail.fails, painel => painel.activeSelf).name;
		});
		Assert.Equal(6, mostrados.Distinct().Count());
	}

	[Fact]
	public void PlayButtonComesBackAfterItsTime()
	{
		var play = new GameObject("Play").AddComponent<ClickPlay>();
		play.meuBotao = new GameObject("Botao");
		// The delay is in seconds of Engine time. After 1.5 s the button is still hidden, and the
		// next 0.5 s makes 2.
		play.tempoParaVoltarBt = 2;
		play.Press();
		Engine.Run(1.5f);
		Assert.False(play.meuBotao.activeSelf);
		Engine.Run(0.5f);
		Assert.True(play.meuBotao.activeSelf);
	}

	[Fact]
	public void LinkOpens()
	{
		new GameObject("Link").AddComponent<UrlOpens>().abrirURL("https://example.org/jogo");
		Assert.Equal("https://example.org/jogo", Application.openedURL);
	}

	[Fact]
	public void SceneShowsAnAdThroughTheKeptAds()
	{
		// Showing an ad is observed as the text "Advertisement.Show" on standard output. The
		// finally block restores the console even when an assert fails.
		var console = Console.Out;
		var output = new StringWriter();
		Console.SetOut(output);
		try
		{
			new GameObject("Ads").AddComponent<Ads>();
			new GameObject("Anuncio").AddComponent<MostraAd>();
			Engine.Run(0);
			Assert.Contains("Advertisement.Show", output.ToString());

			SceneManager.LoadScene("Fail");
			output.GetStringBuilder().Clear();
			new GameObject("Ads").AddComponent<Ads>();
			new GameObject("Anuncio").AddComponent<MostraAd>();
			Engine.Run(0);
			Assert.Contains("Advertisement.Show", output.ToString());
			// Even after a second Ads is created in the new scene, only one Ads remains, and the
			// ad is still shown.
			Assert.Single(UnityEngine.Object.FindObjectsOfType<Ads>());
		}
		finally
		{
			Console.SetOut(console);
		}
	}

	[Fact]
	public void LocalizedTextsFollowTheLanguage()
	{
		var localization = new GameObject("Localization").AddComponent<LeanLocalization>();
		// Jogar and Pontos exist only in Portugues, and Fonte exists only in English. Where a
		// language lacks a phrase, the label keeps what the scene gave it.
		var jogar = new LeanPhrase { Name = "Jogar" };
		jogar.AddTranslation("Portugues").Text = "Jogar";
		var pontos = new LeanPhrase { Name = "Pontos" };
		pontos.AddTranslation("Portugues").Text = "{0} pontos";
		var fonte = new LeanPhrase { Name = "Fonte" };
		var fonteInglesa = new Font();
		fonte.AddTranslation("English").Object = fonteInglesa;
		localization.Phrases.AddRange(new[] { jogar, pontos, fonte });

		Text Localized<T>(string phrase, string text) where T : LeanLocalizedBehaviour, new()
		{
			var label = new GameObject(phrase).AddComponent<Text>();
			label.text = text;
			label.font = new Font();
			label.gameObject.AddComponent<T>().PhraseName = phrase;
			return label;
		}
		var texto = Localized<LeanLocalizedText>("Jogar", "Play");
		var textoArgs = Localized<LeanLocalizedTextArgs>("Pontos", "Score: {0}");
		var textoFonte = Localized<LeanLocalizedTextFont>("Fonte", "");
		var fonteDaCena = textoFonte.font;

		LeanLocalization.CurrentLanguage = "Portugues";
		Engine.Run(0);
		// Argument 0 is 8000, so "{0} pontos" becomes "8000 pontos". In English the scene text
		// "Score: {0}" takes the same argument.
		textoArgs.GetComponent<LeanLocalizedTextArgs>().SetArg(8000, 0);
		Assert.Equal("Jogar", texto.text);
		Assert.Equal("8000 pontos", textoArgs.text);
		Assert.Same(fonteDaCena, textoFonte.font);

		// The change takes effect without another Engine.Run.
		LeanLocalization.CurrentLanguage = "English";
		Assert.Equal("Play", texto.text);
		Assert.Equal("Score: 8000", textoArgs.text);
		Assert.Same(fonteInglesa, textoFonte.font);
		// Switching back restores the font the label had in the scene, not the English one.
		LeanLocalization.CurrentLanguage = "Portugues";
		Assert.Same(fonteDaCena, textoFonte.font);
	}

	[Fact]
	public void CodeLevelsCheckTheAnswer()
	{
		Quiz(3);
		var numeros = Enumerable.Range(0, 4).Select(i => Put<Interativa25DBZ>(levels[0], "Numero" + i)).ToArray();
		// Each digit's text starts at "0", and confere reads the four texts in order.
		foreach (var numero in numeros) (numero.textoParaEditar = numero.gameObject.AddComponent<Text>()).text = "0";
		var confere = Put<Interativa25DBZConfere>(levels[0]);
		(confere.numero1, confere.numero2, confere.numero3, confere.numero4) = (numeros[0].textoParaEditar, numeros[1].textoParaEditar, numeros[2].textoParaEditar, numeros[3].textoParaEditar);
		Engine.Run(0);
		// Eight steps up on the first digit and one step up and back on the second give the code
		// that passes in Portugues.
		for (var i = 0; i < 8; i++) numeros[0].gameObject.SendMessage("editaNumber", true);
		numeros[1].editaNumber(true);
		numeros[1].editaNumber(false);
		LeanLocalization.CurrentLanguage = "Portugues";
		confere.conferebt();
		Assert.Equal(levels[1], Shown());
		LeanLocalization.CurrentLanguage = "English";
		confere.conferebt();
		// The same code fails in English.
		Assert.Equal("Fail", Scene);
		numeros[0].editaNumber(true);
		// After the Fail load the board keeps advancing, so the accepted English code shows
		// levels[2].
		confere.conferebt();
		Assert.Equal(levels[2], Shown());

		foreach (var (lingua, palavra) in new[] { ("Portugues", "GATO"), ("English", "CAT") })
		{
			LeanLocalization.CurrentLanguage = lingua;
			Assert.Equal("next", Play<InterativaTeclado>(teclado =>
			{
				// Letters go in one at a time. Portugues checks palavraChave and English checks
				// palavraChaveEnglish.
				foreach (var letra in palavra) teclado.gameObject.SendMessage("insereTecla", letra.ToString());
				teclado.confere();
			}, teclado => (teclado.meuTexto, teclado.palavraChave, teclado.palavraChaveEnglish) = (teclado.gameObject.AddComponent<Text>(), "GATO", "CAT")));
		}
		// Confirming with nothing typed fails.
		Assert.Equal("Fail", Play<InterativaTeclado>(teclado => teclado.confere(), teclado => (teclado.meuTexto, teclado.palavraChaveEnglish) = (teclado.gameObject.AddComponent<Text>(), "CAT")));

		Action<InterativaMaleta> maletaDaCena = maleta =>
		{
			(maleta.meuTexto, maleta.meuTexto1, maleta.meuTexto2, maleta.meuTexto3) = (new Text(), new Text(), new Text(), new Text());
			(maleta.palavraChave, maleta.palavraChave1, maleta.palavraChave2, maleta.palavraChave3) = ("1", "9", "8", "4");
		};
		// This run passes even though "0" goes into the second slot before the first key is typed.
		Assert.Equal("next", Play<InterativaMaleta>(maleta =>
		{
			maleta.insereTecla1("0");
			maleta.insereTecla("1");
			maleta.insereTecla1("9");
			maleta.insereTecla2("8");
			maleta.insereTecla3("4");
		}, maletaDaCena));
		// A level left after its first key takes the first key again when played anew.
		Assert.Equal("same", Play<InterativaMaleta>(maleta => maleta.insereTecla("1"), maletaDaCena));
		// A wrong first key fails at once.
		Assert.Equal("Fail", Play<InterativaMaleta>(maleta => maleta.insereTecla("7"), maletaDaCena));
	}

	[Fact]
	public void TapLevelsPassOrFailInTime()
	{
		// Each level here is first left after one right tap: played anew, it counts from the start.
		Play<InterativaCliqueEmOrdem>(item => item.confereOrdem(1));
		foreach (var (ordem, passa) in new[] { (new[] { 1, 2, 3, 4 }, true), (new[] { 2 }, false) })
		{
			Fresh();
			Quiz(2);
			var itens = Enumerable.Range(1, 4).Select(i => Put<InterativaCliqueEmOrdem>(levels[0], "Item" + i)).ToArray();
			Engine.Run(0);
			// Each item is told its own number. Tapping 2 first fails.
			foreach (var i in ordem) itens[i - 1].gameObject.SendMessage("confereOrdem", i);
			Assert.Equal(passa, Shown() == levels[1]);
			Assert.Equal(passa, Scene != "Fail");
		}

		Play<InterativaLaminas>(lamina => lamina.gameObject.SendMessage("OnMouseDown"), lamina => lamina.tempoParaFail = 3);
		foreach (var (toques, passa) in new[] { (2, false), (3, true) })
		{
			Fresh();
			Quiz(2);
			var laminas = Enumerable.Range(1, 3).Select(i => Put<InterativaLaminas>(levels[0], "Lamina" + i)).ToArray();
			foreach (var lamina in laminas) lamina.tempoParaFail = 3;
			Engine.Run(0);
			// Only taps made within the 3 s before tempoParaFail runs out count: two of three fail
			// and all three pass.
			foreach (var lamina in laminas.Take(toques)) lamina.gameObject.SendMessage("OnMouseDown");
			Engine.Run(3);
			Assert.Equal(passa, Shown() == levels[1]);
			Assert.Equal(passa, Scene != "Fail");
		}

		Action<apagafogo> fogo = script => (script.animacao, script.animacao1) = (Animated("Fogo"), Animated("Bombeiro"));
		// This call only primes the script with one tap before the counted run.
		Play<apagafogo>(script => script.gameObject.SendMessage("OnMouseDown"), fogo);
		Assert.Equal("next", Play<apagafogo>(script =>
		{
			// The thirtieth tap comes just before the 25 s limit.
			Engine.Run(24.5f);
			for (var i = 0; i < 30; i++)
			{
				// The trigger appears only on the thirtieth tap.
				Assert.DoesNotContain("dispara2", script.animacao1.GetComponent<Animator>().triggers);
				script.gameObject.SendMessage("OnMouseDown");
			}
			Assert.Contains("dispara2", script.animacao1.GetComponent<Animator>().triggers);
			Engine.Run(25);
		}, fogo));
		Assert.Equal("Fail", Play<apagafogo>(script => Engine.Run(25), fogo));

		Action<paraquedas> queda = script => (script.animacao, script.animacao1) = (Animated("Paraquedas"), Animated("Pessoa"));
		// One tap after 7 s, then 8 more seconds, passes. Without a tap, 8 s end in Fail.
		Assert.Equal("next", Play<paraquedas>(script =>
		{
			Engine.Run(7);
			script.gameObject.SendMessage("OnMouseDown");
			Engine.Run(8);
		}, queda));
		Assert.Equal("Fail", Play<paraquedas>(script => Engine.Run(8), queda));

		Action<InterativaDrake> drake = script =>
		{
			script.shield = Part(script.gameObject, "Escudo");
			script.bolas = Enumerable.Range(1, 6).Select(i => new GameObject("Bola" + i)).ToArray();
		};
		Assert.Equal("next", Play<InterativaDrake>(script =>
		{
			// Each round is a click, then a hit on the next slot. After six rounds Bola6 is gone,
			// and 8 s later the level passes.
			for (var i = 1; i <= 6; i++)
			{
				script.gameObject.SendMessage("OnMouseDown");
				Poly("Slot" + i)(script);
			}
			Assert.Null(GameObject.Find("Bola6"));
			Engine.Run(8);
		}, drake));
		// Hitting a slot without a click first fails.
		Assert.Equal("Fail", Play<InterativaDrake>(Poly("Slot1"), drake));
	}

	[Fact]
	public void DraggedPiecesFollowTheMouseAndMatch()
	{
		var camera = new GameObject("Camera") { tag = "MainCamera" }.AddComponent<Camera>();
		camera.transform.position = new Vector3(0, 0, -10);
		var peca = new GameObject("Peca").AddComponent<DragAndDrop>();
		Input.mousePosition = new Vector3(120, 80, 0);
		peca.gameObject.SendMessage("OnDrag");
		// With this camera at z -10, the piece lands on the same numbers as the mouse position.
		Assert.Equal(new Vector3(120, 80, 0), peca.transform.position);

		// Each piece meets its own place; a piece on another place fails, the last match passes.
		void Match<T>(int count, Action<T, string, GameObject> scene) where T : MonoBehaviour, new()
		{
			Fresh();
			Quiz(2);
			var pecas = Enumerable.Range(0, count).Select(i => Put<T>(levels[0], "Peca" + i)).ToArray();
			var checks = Enumerable.Range(0, count).Select(i => Part(levels[0], "Check" + i)).ToArray();
			for (var i = 0; i < count; i++)
			{
				checks[i].SetActive(false);
				scene(pecas[i], "Lugar" + i, checks[i]);
			}
			Engine.Run(0);
			// Every piece except the last meets its own place, and only its check turns on. The
			// level stays.
			for (var i = 0; i < count - 1; i++) Box("Lugar" + i)(pecas[i]);
			Assert.True(checks.Take(count - 1).All(check => check.activeSelf));
			Assert.Equal(levels[0], Shown());
			// The last piece on another piece's place fails.
			Box("Lugar0")(pecas[count - 1]);
			Assert.Equal("Fail", Scene);
			Box("Lugar" + (count - 1))(pecas[count - 1]);
			Assert.Equal(levels[1], Shown());
		}
		// Played again, the level counts its matches anew.
		for (var vez = 0; vez < 2; vez++) Match<InterativaDragRelacione>(5, (script, lugar, check) => (script.itselfname, script.greencheck) = (lugar, check));
		Match<Interativagolkuontem>(2, (script, lugar, check) => (script.itselfname, script.greencheck) = (lugar, check));
	}

	[Fact]
	public void CollisionLevelsPassAtTheGoalAndFailAtTheObstacle()
	{
		// Each pair gives a pass case and a fail case for one script, by the name and tag of what
		// it touches.
		Assert.Equal("next", Play<InterativaLabirinto>(Poly("Saida")));
		Assert.Equal("Fail", Play<InterativaLabirinto>(Poly("Parede", "Obstaculo")));
		Assert.Equal("next", Play<InterativaLabirinto1>(Box("Saida")));
		Assert.Equal("Fail", Play<InterativaLabirinto1>(Box("Parede", "Obstaculo")));
		Assert.Equal("next", Play<InterativaLabirintoComAnimacao>(Poly("Saida")));
		Assert.Equal("Fail", Play<InterativaLabirintoComAnimacao>(Poly("Animacao")));
		Assert.Equal("same", Play<Memes>(Poly("Saida")));
		Assert.Equal("Fail", Play<Memes>(Poly("Parede", "Obstaculo")));
		Assert.Equal("next", Play<InterativaNave>(Poly("Esfera")));
		Assert.Equal("Fail", Play<InterativaNave>(Poly("Asteroide", "Obstaculo")));
		Assert.Equal("next", Play<Naveesfera>(Poly("esfera")));
		Assert.Equal("Fail", Play<Naveesfera>(Poly("Nave", "naves")));
		// Reaching Saske passes only while the shield is active.
		Assert.Equal("next", Play<InterativaRunningNaru>(Poly("Saske"), script => script.shield = Part(script.gameObject, "Escudo")));
		Assert.Equal("Fail", Play<InterativaRunningNaru>(Poly("Saske"), script => (script.shield = Part(script.gameObject, "Escudo")).SetActive(false)));
		Assert.Equal("next", Play<arcoScript>(Box("certo")));
		Assert.Equal("Fail", Play<arcoScript>(Box("Fora", "arcomiss")));
		// Untouched, gohanpoder passes after 6 s and TimeEvent after 10 s.
		Assert.Equal("next", Play<gohanpoder>(script => Engine.Run(6)));
		Assert.Equal("Fail", Play<gohanpoder>(Poly("Nave", "naves")));
		Assert.Equal("Fail", Play<HitPoderGohan>(Poly("Raio", "poder")));
		Assert.Equal("next", Play<TimeEvent>(script => Engine.Run(10)));
	}

	[Fact]
	public void ButtonsMoveTheFigure()
	{
		Quiz(1);
		var ironMan = Part(Part(levels[0], "Cenario"), "IronMan");
		ironMan.transform.parent.position = new Vector3(100, 200, 0);
		MoveIronManDireita Botao(string name)
		{
			// Both buttons are the same class with the same fields. They differ only in their
			// object name, yet move the figure opposite ways.
			var botao = Put<MoveIronManDireita>(levels[0], name);
			(botao.ironMan, botao.botao, botao.velocidade) = (ironMan, botao.gameObject, 5);
			return botao;
		}
		var direita = Botao("btright");
		var esquerda = Botao("btleft");
		Engine.Run(0);
		direita.gameObject.SendMessage("OnMouseOver");
		direita.gameObject.SendMessage("OnMouseOver");
		// Each hover moves x by velocidade 5: 100 + 5 + 5 = 110. y reads 145 after the hovers.
		Assert.Equal(new Vector3(110, 145, 0), ironMan.transform.position);
		esquerda.gameObject.SendMessage("OnMouseOver");
		// One left hover takes x back by 5, to 105.
		Assert.Equal(new Vector3(105, 145, 0), ironMan.transform.position);
	}

	[Fact]
	public void CyclopsShootsTheMarkedTarget()
	{
		foreach (var (alvo, tag, mostra) in new[] { ("right", "Untagged", "next"), ("Casa", "miss", "Fail") })
		{
			Assert.Equal(mostra, Play<btciclope>(botao =>
			{
				// The sight is hit by "right" first and then by the target. Its last hit decides
				// isright.
				var mira = Put<ciclopscript>(botao.transform.parent.gameObject, "Mira");
				Box("right")(mira);
				Box(alvo, tag)(mira);
				botao.shoot(mira.gameObject);
				Assert.Equal(mostra == "next", mira.isright);
				// The shot does not change the level at once. The outcome shows after one more
				// second.
				Assert.Equal(levels[0], Shown());
				Engine.Run(1);
			}, botao => botao.animacao = Animated("Ciclope")));
		}
		// The ball fails on touching "house".
		Assert.Equal("Fail", Play<ciclopeballcolider>(Poly("house")));
	}
}
