/*
 * Runs one word-guessing puzzle screen. Each puzzle, chosen by section and index, pairs a shown
 * image with an answer word and a pool of letters placed on 17 buttons. Typing through clickBoton,
 * hints through clickPistas and clearing through clickBorrar all edit textoEscrito, then redraw
 * through ponTexto and inicializaBotones. Progress lives in PlayerPrefs under keys built from the
 * puzzle index and section: the typed answer, each button's used flag, the solved flag and the
 * section's hint count. getSolucionOpciones must run before any method that indexes solucion or
 * opciones.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ControlGame : MonoBehaviour {

	/// <summary>
	/// Puzzle index within the current section, kept in 0..9 by clickDer and clickIzq and saved
	/// under indexEscudo plus the section number.
	/// </summary>
	private int indexEscudo;
	/// <summary>
	/// Section read from the seccion key that the menu writes; only 0 and 1 have puzzles and
	/// images.
	/// </summary>
	private int seccion;
	/// <summary>
	/// Remaining hints for the section, reloaded from pistasSeccion (default 5) before each use.
	/// </summary>
	private int pistas;
	/// <summary>
	/// Buttons 1 to 17 map to opciones positions 0 to 16 and to BotonActivo keys 0 to 16.
	/// </summary>
	public Button button1;
	public Button button2;
	public Button button3;
	public Button button4;
	public Button button5;
	public Button button6;
	public Button button7;
	public Button button8;
	public Button button9;
	public Button button10;
	public Button button11;
	public Button button12;
	public Button button13;
	public Button button14;
	public Button button15;
	public Button button16;
	public Button button17;
	/// <summary>
	/// Label colors for the 17 buttons are set through these fields, while their text is set
	/// through objects found by the names Text1 to Text17.
	/// </summary>
	public Text text1;
	public Text text2;
	public Text text3;
	public Text text4;
	public Text text5;
	public Text text6;
	public Text text7;
	public Text text8;
	public Text text9;
	public Text text10;
	public Text text11;
	public Text text12;
	public Text text13;
	public Text text14;
	public Text text15;
	public Text text16;
	public Text text17;
	Text textoRespuesta;
	/// <summary>
	/// The player's answer so far, including spaces inserted automatically where the answer has
	/// them; a solve is detected by full string equality with solucion.
	/// </summary>
	string textoEscrito = string.Empty;
	string solucion = string.Empty;
	/// <summary>
	/// Letter pool for the current puzzle; position i is shown on button i+1, so it must hold at
	/// least 17 characters.
	/// </summary>
	string opciones = string.Empty;
	public Sprite spritePlayerRonaldo;
	public Sprite spritePlayerIsco;
	public Sprite spritePlayerThiago;
	public Sprite spritePlayerJames;
	public Sprite spritePlayerRobben;
	public Sprite spritePlayerAlexis;
	public Sprite spritePlayerPogba;
	public Sprite spritePlayerAlves;
	public Sprite spritePlayerDiMaria;
	public Sprite spritePlayerMandzukic;
	public Sprite spritePlayerCoutinho;
	public Sprite spritePlayerDavidLuiz;
	public Sprite spritePlayerFabregas;
	public Sprite spritePlayerLaporte;
	public Sprite spritePlayerOzil;
	public Sprite spritePlayerWelbeck;
	public Sprite spritePlayerTorres;
	public Sprite spritePlayerDiegoCosta;
	public Sprite spritePlayerGiroud;
	public Sprite spritePlayerMorata;
	Image escudo;
	public AudioClip clickBasico;
	public AudioClip sonidoResuelto;
	AudioSource sourceSound;

	// Use this for initialization
	void Start () {
		textoRespuesta=GameObject.Find("TextSolucion").GetComponent<Text>();
		escudo=GameObject.Find("ImageEscudo").GetComponent<Image>();

		seccion = PlayerPrefs.GetInt("seccion",0);
		indexEscudo = PlayerPrefs.GetInt("indexEscudo"+seccion,0);
		// Order matters: solucion and opciones must be loaded before inicializaBotones and
		// ponTexto read them, and textoEscrito must be restored before ponTexto draws it.
		ponEscudo();
		getSolucionOpciones();
		inicializaBotones();
		textoEscrito=PlayerPrefs.GetString("estado"+indexEscudo+"Seccion"+seccion,string.Empty);
		ponTexto();
		ponResueltoOK();
		ponPorcentaje();
		ponPistas();
	}

	void Awake(){
		// Cached in Awake so the source exists before Start or any button handler plays a click.
		sourceSound=GameObject.Find ("AudioSource").GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void ponResueltoOK(){
		Text textResuelto=GameObject.Find("TextResuelto").GetComponent<Text>();
		// Solved flag: 1 once the answer was completed, 0 (the default) otherwise.
		int resuelto = PlayerPrefs.GetInt ("resuelto"+indexEscudo+"Seccion"+seccion,0);
		if (resuelto == 0) {
			textResuelto.text = string.Empty;
		} else {
			textResuelto.text = "OK!";
		}
	}

	void ponPorcentaje(){
		Text textPorcentaje = GameObject.Find ("TextPorcentaje").GetComponent<Text> ();
		int numRes = 0;
		// Counts solved flags for the ten puzzles of this section; for example, 7 solved shows 70
		// %.
		for (int i = 0; i < 10; i++) {
			int resuelto = PlayerPrefs.GetInt ("resuelto" + i + "Seccion" + seccion,0);
			if (resuelto == 1) {
				numRes++;
			}
		}
		if (numRes == 10) {
			PlayerPrefs.SetInt ("todoResueltoSeccion" + seccion, 1);
		}
		textPorcentaje.text = (numRes*10).ToString () + " %";
	}

	void ponPistas(){
		// Five hints per section until the first one is spent.
		pistas = PlayerPrefs.GetInt ("pistasSeccion" + seccion, 5);
		Text textPistas=GameObject.Find("TextPistas").GetComponent<Text>();
		textPistas.text = pistas.ToString();
	}

	public void clickPistas(){
		// Hints are reread from PlayerPrefs and spent only on an unsolved puzzle.
		pistas = PlayerPrefs.GetInt ("pistasSeccion" + seccion, 5);
		int resuelto = PlayerPrefs.GetInt ("resuelto"+indexEscudo+"Seccion"+seccion,0);
		if (pistas > 0 && resuelto == 0) {
			int lEscrito = textoEscrito.Length;
			int fila = -1;
			int indexEscrito = 0;
			// Scans for the first position where the typed text differs from solucion; fila stays
			// -1 if the text is empty or correct so far.
			while ((fila == -1) && (indexEscrito < lEscrito && lEscrito>0)) {
				char comp = textoEscrito [indexEscrito];
				if (comp.CompareTo (solucion [indexEscrito]) == 0) {
					indexEscrito++;
				} else {
					fila = indexEscrito;
				}
			}
			// On a mistake, truncates to the correct prefix, marks every button unused, then, for
			// each kept character, marks as used again the first unused button showing that
			// letter. Example: answer RONALDO, typed ROX, fila 2, kept RO, so one R button and one
			// O button go back to used.
			if (fila>=0) {
				textoEscrito = string.Empty;
				for(int i=0;i<fila;i++){
					textoEscrito+=solucion[i];
				}
				lEscrito=textoEscrito.Length;
				for(int i=0;i<17;i++){
					PlayerPrefs.SetInt("opciones"+indexEscudo+"Seccion"+seccion+"BotonActivo"+i,1);
				}
				indexEscrito=0;
				int indexOpciones=0;
				bool found=false;
				while(indexEscrito<lEscrito){
					while((indexOpciones<17) && found==false){
						string textOpcion=opciones[indexOpciones].ToString();
						string textEscrito=textoEscrito[indexEscrito].ToString();
						int activado=PlayerPrefs.GetInt("opciones"+indexEscudo+"Seccion"+seccion+"BotonActivo"+indexOpciones,1);
						if((textOpcion.CompareTo(textEscrito)==0) && activado==1){
							found=true;
							PlayerPrefs.SetInt("opciones"+indexEscudo+"Seccion"+seccion+"BotonActivo"+indexOpciones,0);
						}
						indexOpciones++;
					}
					indexOpciones=0;
					found=false;
					indexEscrito++;
				}
				inicializaBotones();
			}
			// Next, reveals the correct character after the now-correct prefix; if that position
			// is a space, the space and the letter after it are added together.
			sourceSound.PlayOneShot(clickBasico,1f);
			string textoBuscar=solucion[textoEscrito.Length].ToString();
			if(textoBuscar.CompareTo(" ")==0){
				textoBuscar=" "+solucion[textoEscrito.Length+1];
			}
			textoEscrito+=textoBuscar;
			int indexOp=0;
			bool encontrado=false;
			// Marks as used the first unused button whose letter equals the revealed character, so
			// the pool stays consistent with the typed text.
			while(indexOp<17 && encontrado==false){
				string textOpcion=opciones[indexOp].ToString();
				string ultimoEscrito=textoEscrito[textoEscrito.Length-1].ToString();
				int activado=PlayerPrefs.GetInt("opciones"+indexEscudo+"Seccion"+seccion+"BotonActivo"+indexOp,1);
				if((textOpcion.CompareTo(ultimoEscrito)==0) && activado==1){
					encontrado=true;
					PlayerPrefs.SetInt("opciones"+indexEscudo+"Seccion"+seccion+"BotonActivo"+indexOp,0);
				}
				indexOp++;
			}
			// Adds a following space at once, as clickBoton does, so the player never has to type
			// spaces.
			if(textoEscrito.Length<solucion.Length && solucion[textoEscrito.Length]==' '){
				textoEscrito+=" ";
			}
			PlayerPrefs.SetString ("estado" + indexEscudo+"Seccion"+seccion, textoEscrito);
			inicializaBotones();
			ponTexto();
			// The hint is charged only after the text and buttons are saved and redrawn.
			pistas--;
			PlayerPrefs.SetInt ("pistasSeccion" + seccion, pistas);
			ponPistas();
			// Completing the answer through a hint counts as a solve just as typing it does.
			if(textoEscrito==solucion){
				PlayerPrefs.SetInt("resuelto"+indexEscudo+"Seccion"+seccion,1);
				sourceSound.PlayOneShot(sonidoResuelto,1f);
				Text textResuelto=GameObject.Find("TextResuelto").GetComponent<Text>();
				textResuelto.text="OK!";
				ponPorcentaje();
			}
		}
	}
	
	void ponTexto(){
		// Keeps the typed text and adds, for each remaining answer position, two spaces for a
		// space and " ." for a letter. Example: DI MARIA with DI typed shows DI, then two spaces,
		// then five " ." blocks.
		int length=solucion.Length;
		string textoMostrar=string.Empty;
		if(textoEscrito==string.Empty){
			for(int i=0;i<length;i++){
				string sol=solucion[i].ToString();
				if(sol.CompareTo(" ")==0){
				textoMostrar+="  ";
				}else{
					textoMostrar+=" .";
				}
			}
		}else{
			textoMostrar=textoEscrito;
			int indexText=textoEscrito.Length;
			for(int i=indexText;i<length;i++){
				string sol=solucion[i].ToString();
				if(sol.CompareTo(" ")==0){
				textoMostrar+="  ";
				}else{
					textoMostrar+=" .";
				}
			}
		}
		textoRespuesta.text=textoMostrar;

	}

	/// <summary>
	/// Sets the answer and its letter pool for the current section and index; an unlisted
	/// combination keeps the previous values.
	/// </summary>
	void getSolucionOpciones(){
		if (seccion == 0) {
			switch (indexEscudo) {
			case 0:
				solucion="RONALDO";
				opciones="WLXRGAMMIOEDFNKOL";
				break;
			case 1:
				solucion="JAMES";
				opciones="FOVWAISJBUMGZTNEX";
				break;
			case 2:
				solucion="ALEXIS";
				opciones="ONSMIVXAECGLXEWFL";
				break;
			case 3:
				solucion="DI MARIA";
				opciones="GANEBVIDODMAGOBRI";
				break;
			case 4:
				solucion="COUTINHO";
				opciones="ABGIUCOHCDFTNZEOX";
				break;
			case 5:
				solucion="DAVID LUIZ";
				opciones="QILEZDUNFDOFIVGZA";
				break;
			case 6:
				solucion="OZIL";
				opciones="QAQWBJOCIRTKZYLPE";
				break;
			case 7:
				solucion="TORRES";
				opciones="GERIQHVZSOETMUANR";
				break;
			case 8:
				solucion="MORATA";
				opciones="WETMXRAGOHIDAJOUN";
				break;
			case 9:
				solucion="DIEGO COSTA";
				opciones="GBCOGEDJESUATNZOI";
				break;
			}
		}
		if (seccion == 1) {
			switch (indexEscudo) {
			case 0:
				solucion="ISCO";
				opciones="CQZTAIGRFEHVSMBOU";
				break;
			case 1:
				solucion="THIAGO";
				opciones="IBHVWEUCGATDOZANE";
				break;
			case 2:
				solucion="ROBBEN";
				opciones="MOGABZNESWKTJORBK";
				break;
			case 3:
				solucion="POGBA";
				opciones="WAEOGTPJRGCVNLYEB";
				break;
			case 4:
				solucion="ALVES";
				opciones="HERGYSWFAMNXRVOML";
				break;
			case 5:
				solucion="MANDZUKIC";
				opciones="NUZGIMDXKBUQAHCZE";
				break;
			case 6:
				solucion="FABREGAS";
				opciones="PSDSCOAEUGFNAGRBF";
				break;
			case 7:
				solucion="LAPORTE";
				opciones="BRNEIAVGTOICZUTLP";
				break;
			case 8:
				solucion="WELBECK";
				opciones="TEWAKLHGUBZRNVEBC";
				break;
			case 9:
				solucion="GIROUD";
				opciones="BIDTRMLUYPKAGJOWZ";
				break;
			}
		}
	}

	public void clickBorrar(){
		// Clearing is refused on a solved puzzle; otherwise the saved text and all 17 used flags
		// are reset.
		int resuelto = PlayerPrefs.GetInt ("resuelto"+indexEscudo+"Seccion"+seccion,0);
		if (resuelto == 0) {
			textoEscrito = string.Empty;
			PlayerPrefs.SetString ("estado" + indexEscudo+"Seccion"+seccion, string.Empty);
			for(int i=0;i<17;i++){
				PlayerPrefs.SetInt("opciones"+indexEscudo+"Seccion"+seccion+"BotonActivo"+i,1);
			}
			inicializaBotones();
			ponTexto();
		}
	}

	public void clickBoton(int indexBoton){
		int resuelto = PlayerPrefs.GetInt ("resuelto"+indexEscudo+"Seccion"+seccion,0);
		// indexBoton is 1-based as wired on the buttons, so it is shifted down by one for opciones
		// and for the BotonActivo key.
		int activado = PlayerPrefs.GetInt ("opciones"+indexEscudo+"Seccion"+seccion+"BotonActivo" + (indexBoton-1), 1);
		// Input is ignored once the puzzle is solved or once the text has reached the answer
		// length.
		if (resuelto == 0 && textoEscrito.Length<solucion.Length) {

			// A used button adds nothing, though the space check and the save below still run.
			if (activado == 1) {
				sourceSound.PlayOneShot (clickBasico, 1f);
				char textBoton = opciones [indexBoton - 1];
				textoEscrito += textBoton.ToString ();
				ponTexto ();
				PlayerPrefs.SetInt ("opciones"+indexEscudo+"Seccion"+seccion+"BotonActivo" + (indexBoton - 1), 0);
				inicializaBotones ();
			} 
			int index = textoEscrito.Length;
			string compr=string.Empty;
			if(index<solucion.Length){
				compr=solucion[index].ToString();
			}
			// If the next answer position is a space it is appended at once; compr stays empty at
			// the end of the answer, so nothing is added there. Example: DI MARIA after typing DI
			// becomes DI with a trailing space.
			if(compr.CompareTo(" ")==0){
				textoEscrito+=" ";
			}
			PlayerPrefs.SetString ("estado" + indexEscudo+"Seccion"+seccion, textoEscrito);
		}
		// A wrong full-length answer stays until it is cleared or corrected by a hint, because
		// only an exact match sets the solved flag.
		if(textoEscrito==solucion){
			PlayerPrefs.SetInt("resuelto"+indexEscudo+"Seccion"+seccion,1);
			sourceSound.PlayOneShot(sonidoResuelto,1f);
			Text textResuelto=GameObject.Find("TextResuelto").GetComponent<Text>();
			textResuelto.text="OK!";
			ponPorcentaje();
		}
	}

	public void clickDer(){
		// Wraps forward from 9 to 0; the new index is saved so the game reopens on the same
		// puzzle.
		indexEscudo++;
		if (indexEscudo > 9) {
			indexEscudo = 0;
		}
		sourceSound.PlayOneShot(clickBasico,1f);
		PlayerPrefs.SetInt("indexEscudo"+seccion,indexEscudo);
		ponEscudo ();
		getSolucionOpciones();
		inicializaBotones();
		// Each puzzle keeps its own saved text, so switching puzzles restores partial answers.
		textoEscrito=PlayerPrefs.GetString("estado"+indexEscudo+"Seccion"+seccion,string.Empty);
		ponTexto();
		ponResueltoOK();
	}
	
	public void clickIzq(){
		// Wraps backward from 0 to 9, then reloads the same way as clickDer.
		indexEscudo--;
		if (indexEscudo < 0) {
			indexEscudo = 9;
		}
		sourceSound.PlayOneShot(clickBasico,1f);
		PlayerPrefs.SetInt("indexEscudo"+seccion,indexEscudo);
		ponEscudo ();
		getSolucionOpciones();
		inicializaBotones();
		textoEscrito=PlayerPrefs.GetString("estado"+indexEscudo+"Seccion"+seccion,string.Empty);
		ponTexto();
		ponResueltoOK();
	}

	void inicializaBotones(){
		int activado = 1;
		
		// For each of the 17 buttons, sets its label from opciones, then shows it as available or
		// used from its BotonActivo flag (default 1, available).
		for(int i=0;i<17;i++){
			
			Text texto=GameObject.Find("Text"+(i+1)).GetComponent<Text>();
			texto.text=opciones[i].ToString();
			
			activado=PlayerPrefs.GetInt("opciones"+indexEscudo+"Seccion"+seccion+"BotonActivo"+i,1);
			ColorBlock colorBlock=button1.colors;
			// Used buttons get a fully transparent fill, and available ones an opaque fill of the
			// same light grey.
			Color newColor=new Color32(244, 244, 244, 0);
			Color newOpaqueColor=new Color32(244, 244, 244, 255);
			// Label colors take the RGB of button1's current normal color, with alpha 0 when used
			// and 255 when available.
			Color oldAlphaColor=new Color32((byte)(button1.colors.normalColor.r*255),(byte)(button1.colors.normalColor.g*255),
			                                (byte)(button1.colors.normalColor.b*255), 0);
			Color oldOpaqueColor=new Color32((byte)(button1.colors.normalColor.r*255),(byte)(button1.colors.normalColor.g*255),
			                                 (byte)(button1.colors.normalColor.b*255), 255);
			// Disabling the Button component stops further clicks on a used letter.
			if (activado == 0) {
				colorBlock.normalColor=newColor;
				colorBlock.disabledColor=newColor;
				colorBlock.pressedColor=newColor;
			} else {
				colorBlock.normalColor=newOpaqueColor;
				colorBlock.disabledColor=newOpaqueColor;
				colorBlock.pressedColor=newOpaqueColor;
			}

			switch(i){
			case 0:
				if (activado == 0) {
					text1.color=oldAlphaColor;
					button1.colors=colorBlock;
					button1.enabled=false;
				} else {
					text1.color=oldOpaqueColor;
					button1.colors=colorBlock;
					button1.enabled=true;
				}
				break;
			case 1:
				if (activado == 0) {
					text2.color=oldAlphaColor;
					button2.colors=colorBlock;
					button2.enabled=false;
				} else {
					text2.color=oldOpaqueColor;
					button2.colors=colorBlock;
					button2.enabled=true;
				}
				break;
			case 2:
				if (activado == 0) {
					text3.color=oldAlphaColor;
					button3.colors=colorBlock;
					button3.enabled=false;
				} else {
					text3.color=oldOpaqueColor;
					button3.colors=colorBlock;
					button3.enabled=true;
				}
				break;
			case 3:
				if (activado == 0) {
					text4.color=oldAlphaColor;
					button4.colors=colorBlock;
					button4.enabled=false;
				} else {
					text4.color=oldOpaqueColor;
					button4.colors=colorBlock;
					button4.enabled=true;
				}
				break;
			case 4:
				if (activado == 0) {
					text5.color=oldAlphaColor;
					button5.colors=colorBlock;
					button5.enabled=false;
				} else {
					text5.color=oldOpaqueColor;
					button5.colors=colorBlock;
					button5.enabled=true;
				}
				break;
			case 5:
				if (activado == 0) {
					text6.color=oldAlphaColor;
					button6.colors=colorBlock;
					button6.enabled=false;
				} else {
					text6.color=oldOpaqueColor;
					button6.colors=colorBlock;
					button6.enabled=true;
				}
				break;
			case 6:
				if (activado == 0) {
					text7.color=oldAlphaColor;
					button7.colors=colorBlock;
					button7.enabled=false;
				} else {
					text7.color=oldOpaqueColor;
					button7.colors=colorBlock;
					button7.enabled=true;
				}
				break;
			case 7:
				if (activado == 0) {
					text8.color=oldAlphaColor;
					button8.colors=colorBlock;
					button8.enabled=false;
				} else {
					text8.color=oldOpaqueColor;
					button8.colors=colorBlock;
					button8.enabled=true;
				}
				break;
			case 8:
				if (activado == 0) {
					text9.color=oldAlphaColor;
					button9.colors=colorBlock;
					button9.enabled=false;
				} else {
					text9.color=oldOpaqueColor;
					button9.colors=colorBlock;
					button9.enabled=true;
				}
				break;
			case 9:
				if (activado == 0) {
					text10.color=oldAlphaColor;
					button10.colors=colorBlock;
					button10.enabled=false;
				} else {
					text10.color=oldOpaqueColor;
					button10.colors=colorBlock;
					button10.enabled=true;
				}
				break;
			case 10:
				if (activado == 0) {
					text11.color=oldAlphaColor;
					button11.colors=colorBlock;
					button11.enabled=false;
				} else {
					text11.color=oldOpaqueColor;
					button11.colors=colorBlock;
					button11.enabled=true;
				}
				break;
			case 11:
				if (activado == 0) {
					text12.color=oldAlphaColor;
					button12.colors=colorBlock;
					button12.enabled=false;
				} else {
					text12.color=oldOpaqueColor;
					button12.colors=colorBlock;
					button12.enabled=true;
				}
				break;
			case 12:
				if (activado == 0) {
					text13.color=oldAlphaColor;
					button13.colors=colorBlock;
					button13.enabled=false;
				} else {
					text13.color=oldOpaqueColor;
					button13.colors=colorBlock;
					button13.enabled=true;
				}
				break;
			case 13:
				if (activado == 0) {
					text14.color=oldAlphaColor;
					button14.colors=colorBlock;
					button14.enabled=false;
				} else {
					text14.color=oldOpaqueColor;
					button14.colors=colorBlock;
					button14.enabled=true;
				}
				break;
			case 14:
				if (activado == 0) {
					text15.color=oldAlphaColor;
					button15.colors=colorBlock;
					button15.enabled=false;
				} else {
					text15.color=oldOpaqueColor;
					button15.colors=colorBlock;
					button15.enabled=true;
				}
				break;
			case 15:
				if (activado == 0) {
					text16.color=oldAlphaColor;
					button16.colors=colorBlock;
					button16.enabled=false;
				} else {
					text16.color=oldOpaqueColor;
					button16.colors=colorBlock;
					button16.enabled=true;
				}
				break;
			case 16:
				if (activado == 0) {
					text17.color=oldAlphaColor;
					button17.colors=colorBlock;
					button17.enabled=false;
				} else {
					text17.color=oldOpaqueColor;
					button17.colors=colorBlock;
					button17.enabled=true;
				}
				break;
			}
		}
	}

	void ponEscudo(){
		// Picks the image for the current puzzle; as in getSolucionOpciones, an unlisted section
		// or index leaves it unchanged.
		if (seccion == 0) {
			switch (indexEscudo) {
			case 0:
				escudo.sprite=spritePlayerRonaldo;
				break;
			case 1:
				escudo.sprite=spritePlayerJames;
				break;
			case 2:
				escudo.sprite=spritePlayerAlexis;
				break;
			case 3:
				escudo.sprite=spritePlayerDiMaria;
				break;
			case 4:
				escudo.sprite=spritePlayerCoutinho;
				break;
			case 5:
				escudo.sprite=spritePlayerDavidLuiz;
				break;
			case 6:
				escudo.sprite=spritePlayerOzil;
				break;
			case 7:
				escudo.sprite=spritePlayerTorres;
				break;
			case 8:
				escudo.sprite=spritePlayerMorata;
				break;
			case 9:
				escudo.sprite=spritePlayerDiegoCosta;
				break;
			}
		}
		if (seccion == 1) {
			switch (indexEscudo) {
			case 0:
				escudo.sprite=spritePlayerIsco;
				break;
			case 1:
				escudo.sprite=spritePlayerThiago;
				break;
			case 2:
				escudo.sprite=spritePlayerRobben;
				break;
			case 3:
				escudo.sprite=spritePlayerPogba;
				break;
			case 4:
				escudo.sprite=spritePlayerAlves;
				break;
			case 5:
				escudo.sprite=spritePlayerMandzukic;
				break;
			case 6:
				escudo.sprite=spritePlayerFabregas;
				break;
			case 7:
				escudo.sprite=spritePlayerLaporte;
				break;
			case 8:
				escudo.sprite=spritePlayerWelbeck;
				break;
			case 9:
				escudo.sprite=spritePlayerGiroud;
				break;
			}
		}
	}

	public void cambiarEscena(){
		sourceSound.PlayOneShot (clickBasico, 1f);
		// Returns to the menu scene, whose Start recomputes the section percentages.
		SceneManager.LoadScene("SceneMenu");
	}
}
