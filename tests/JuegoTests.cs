// What a player does in the game and the rules it rests on, driven as the example drives the game:
// scenes loaded by Escena.cargar, clicks made by Escena.comando, on a fresh PlayerPrefs store.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Every test reads and changes the same static state (the scene list, the PlayerPrefs.txt file and
/// Application.quitting), which is why the assembly turns off parallel test runs.
/// </summary>
public class JuegoTests {

	static readonly string[] nivel1={"RONALDO","JAMES","ALEXIS","DI MARIA","COUTINHO","DAVID LUIZ","OZIL","TORRES","MORATA","DIEGO COSTA"};

	/// <summary>
	/// xUnit builds a new instance for each test. Deleting the file first means the menu loaded
	/// next starts from an empty store. File.Delete does not throw when the file is missing.
	/// </summary>
	public JuegoTests(){
		File.Delete("PlayerPrefs.txt");
		Application.quitting=false;
		Escena.cargar("SceneMenu");
	}

	/// <summary>
	/// Find returns null for an unknown name, so a misspelt name fails the test with a
	/// NullReferenceException.
	/// </summary>
	static string texto(string nombre){
		return GameObject.Find(nombre).GetComponent<Text>().text;
	}

	static string foto(){
		return GameObject.Find("ImageEscudo").GetComponent<Image>().sprite.name;
	}

	/// <summary>
	/// This asserts only that each command is known. A number whose button is disabled still
	/// returns true and changes nothing.
	/// </summary>
	static void clic(params string[] comandos){
		foreach(string comando in comandos){
			Assert.True(Escena.comando(comando));
		}
	}

	/// <summary>
	/// Clicks, for each letter, the first enabled button that shows it.
	/// </summary>
	static void escribir(string letras){
		foreach(char letra in letras){
			// If no enabled button shows the letter, First throws and the test fails. A used
			// letter therefore cannot be typed twice unless another button shows it too.
			clic(Enumerable.Range(1,17).First(i => Escena.boton(i).enabled && texto("Text"+i)==letra.ToString()).ToString());
		}
	}

	/// <summary>
	/// This gives one digit per button, in button order. For example, "11101111101110111" means
	/// buttons 4, 10 and 14 are used.
	/// </summary>
	static string activos(){
		return string.Concat(Enumerable.Range(1,17).Select(i => Escena.boton(i).enabled ? "1" : "0"));
	}

	static string consola(params string[] comandos){
		StringWriter salida=new StringWriter();
		TextWriter antes=Console.Out;
		Console.SetOut(salida);
		try{
			clic(comandos);
		}finally{
			Console.SetOut(antes);
		}
		return salida.ToString();
	}

	[Fact]
	public void menuShowsProgressOnAFreshStore(){
		Assert.Equal("LEVEL-1   0%",texto("TextEurope"));
		Assert.Equal("LEVEL-2   BLOCKED",texto("TextLeagues"));
	}

	[Fact]
	public void openLevel1ShowsRonaldo(){
		clic("1");
		Assert.IsType<ControlGame>(Escena.script);
		Assert.Equal("spritePlayerRonaldo",foto());
		Assert.Equal(" . . . . . . .",texto("TextSolucion"));
		Assert.Equal("WLXRGAMMIOEDFNKOL",string.Concat(Enumerable.Range(1,17).Select(i => texto("Text"+i))));
		// A label keeps its button's normal colour, set to 244 grey by the refresh of button 1.
		Assert.Equal(244/255f,GameObject.Find("Text2").GetComponent<Text>().color.r);
		Assert.Equal("0 %",texto("TextPorcentaje"));
		Assert.Equal("5",texto("TextPistas"));
		Assert.Equal("",texto("TextResuelto"));
	}

	[Fact]
	public void level2OpensOnlyOnceLevel1IsAllSolvedAndCountsItsOwnPercentage(){
		clic("2");
		Assert.IsType<ControlMenu>(Escena.script);
		clic("1");
		foreach(string nombre in nivel1){
			// Spaces are dropped because the game adds a space by itself, and escribir could find
			// no button for one.
			escribir(nombre.Replace(" ",""));
			clic("next");
		}
		Assert.Equal("100 %",texto("TextPorcentaje"));
		clic("menu");
		Assert.Equal("LEVEL-1   100%",texto("TextEurope"));
		Assert.Equal("LEVEL-2   0%",texto("TextLeagues"));
		clic("2");
		Assert.Equal(" . . . .",texto("TextSolucion"));
		Assert.Equal("0 %",texto("TextPorcentaje"));
		Assert.Equal("5",texto("TextPistas"));
		escribir("ISCO");
		Assert.Equal("OK!",texto("TextResuelto"));
		Assert.Equal("10 %",texto("TextPorcentaje"));
	}

	[Fact]
	public void typingTheRightAnswerSolvesThePuzzle(){
		clic("1","4");
		Assert.Equal("R . . . . . .",texto("TextSolucion"));
		Assert.False(Escena.boton(4).enabled);
		// These buttons show O, N, A, L, D and O, which completes RONALDO after the R typed on
		// button 4.
		string sonidos=consola("10","14","6","2","12","16");
		Assert.Equal("RONALDO",texto("TextSolucion"));
		Assert.Equal("OK!",texto("TextResuelto"));
		Assert.Equal("10 %",texto("TextPorcentaje"));
		Assert.Contains("sonidoResuelto",sonidos);
	}

	[Fact]
	public void typingAddsTheSpaceByItselfAndStopsAtFullLength(){
		clic("1","next","next","next");
		escribir("DI");
		// After "DI" is typed, the stored answer already holds the space that comes before the
		// next word.
		Assert.Equal("DI ",PlayerPrefs.GetString("estado3Seccion0",null));
		escribir("MARIO");
		string lleno=activos();
		// The answer is already at full length, so another button changes neither the answer nor
		// which buttons are used.
		clic("1");
		Assert.Equal("DI MARIO",texto("TextSolucion"));
		Assert.Equal(lleno,activos());
		Assert.Equal("",texto("TextResuelto"));
	}

	[Fact]
	public void aUsedButtonAddsNothing(){
		clic("1","4");
		((ControlGame)Escena.script).clickBoton(4);
		Assert.Equal("R . . . . . .",texto("TextSolucion"));
	}

	[Fact]
	public void clearEmptiesTheAnswerUnlessSolved(){
		clic("1","4","10","clear");
		Assert.Equal(" . . . . . . .",texto("TextSolucion"));
		Assert.Equal("11111111111111111",activos());
		escribir("RONALDO");
		clic("clear");
		Assert.Equal("RONALDO",texto("TextSolucion"));
		Assert.Equal("10 %",texto("TextPorcentaje"));
	}

	[Fact]
	public void hintAddsTheNextLetterAndCountsDown(){
		clic("1","hint");
		Assert.Equal("R . . . . . .",texto("TextSolucion"));
		Assert.False(Escena.boton(4).enabled);
		Assert.Equal("4",texto("TextPistas"));
	}

	[Fact]
	public void hintCutsAWrongAnswerBackAndRebuildsTheButtons(){
		clic("1");
		escribir("ROW");
		clic("16","hint");
		// RO then the hint's N: the kept O takes button 10, so the second O's button 16 shows again.
		Assert.Equal("RON . . . .",texto("TextSolucion"));
		// Only buttons 4, 10 and 14 (R, O, N) stay used.
		Assert.Equal("11101111101110111",activos());
	}

	[Fact]
	public void hintAddsTheSpaceBeforeTheNextLetter(){
		clic("1","next","next","next");
		escribir("D");
		clic("hint");
		Assert.Equal("DI ",PlayerPrefs.GetString("estado3Seccion0",null));
		clic("hint");
		Assert.Equal("DI M . . . .",texto("TextSolucion"));
	}

	[Fact]
	public void hintDoesNothingAtZeroOrOnceSolvedAndCanSolve(){
		clic("1");
		escribir("RONALD");
		clic("hint");
		Assert.Equal("OK!",texto("TextResuelto"));
		Assert.Equal("10 %",texto("TextPorcentaje"));
		clic("hint");
		Assert.Equal("4",texto("TextPistas"));
		// One of the five hints is already spent. The four left give J, A, M and E, so the fifth
		// hint does nothing and the count ends at 0.
		clic("next","hint","hint","hint","hint","hint");
		Assert.Equal("JAME .",texto("TextSolucion"));
		Assert.Equal("0",texto("TextPistas"));
	}

	[Fact]
	public void nextAndPreviousWrapAndEachPlayerKeepsHisAnswer(){
		clic("1","next");
		Assert.Equal("spritePlayerJames",foto());
		// Two prev clicks from James, at index 1, wrap round to Diego Costa, at index 9.
		clic("8","prev","prev");
		Assert.Equal("spritePlayerDiegoCosta",foto());
		clic("next","next");
		Assert.Equal("J . . . .",texto("TextSolucion"));
		Assert.False(Escena.boton(8).enabled);
		clic("prev");
		// Ronaldo's answer is still empty, so all of his buttons show.
		Assert.Equal("11111111111111111",activos());
		// Ten clicks on next go once round the level's ten players and come back to Ronaldo.
		clic("next","next","next","next","next","next","next","next","next","next");
		Assert.Equal("spritePlayerRonaldo",foto());
	}

	[Fact]
	public void backToMenuShowsTheNewPercentage(){
		clic("1");
		escribir("RONALDO");
		clic("menu");
		Assert.Equal("LEVEL-1   10%",texto("TextEurope"));
	}

	[Fact]
	public void aRestartBringsBackEachLevelsPlayerAnswerAndHints(){
		clic("1","next","8","hint");
		// Reloading the menu stands in for a restart. Only what PlayerPrefs.txt holds can carry
		// over.
		Escena.cargar("SceneMenu");
		clic("1");
		Assert.Equal("JA . . .",texto("TextSolucion"));
		// Buttons 5 and 8 stay used, for the typed J and the hint's A.
		Assert.Equal("11110110111111111",activos());
		Assert.Equal("4",texto("TextPistas"));
	}

	[Fact]
	public void quitEndsTheGame(){
		clic("quit");
		Assert.True(Application.quitting);
	}

	[Fact]
	public void moreAppsShowsTheAddress(){
		Assert.Contains("https://apps.example/store/apps/dev?id=0000000000000000000&hl=es",consola("more"));
	}
}
