// The host that does Unity's part for the game: it builds SceneMenu and SceneGame in code, attaches and
// starts their scripts, prints the screen and turns typed commands into the clicks of their buttons.
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public static class Escena {

	/// <summary>
	/// The script of the loaded scene: ControlMenu or ControlGame.
	/// </summary>
	public static MonoBehaviour script;

	/// <summary>
	/// Drops the objects of the scene before, builds the objects that the scene's script looks up
	/// by name, sets the script's public fields as the Unity editor would, then calls Awake and Start.
	/// </summary>
	public static void cargar(string nombre){
		GameObject.scene.Clear();
		SceneManager.sceneToLoad=null;
		string[] textos;
		if(nombre=="SceneMenu"){
			textos=new[]{"TextEurope","TextLeagues"};
			script=new GameObject(nombre).AddComponent<ControlMenu>();
		}else{
			textos=new[]{"TextSolucion","TextResuelto","TextPorcentaje","TextPistas"};
			new GameObject("ImageEscudo").AddComponent<Image>();
			for(int i=1;i<=17;i++){
				new GameObject("Text"+i).AddComponent<Text>();
				new GameObject("Button"+i).AddComponent<Button>();
			}
			script=new GameObject(nombre).AddComponent<ControlGame>();
		}
		foreach(string texto in textos){
			new GameObject(texto).AddComponent<Text>();
		}
		new GameObject("AudioSource").AddComponent<AudioSource>();
		foreach(FieldInfo campo in script.GetType().GetFields(BindingFlags.Instance|BindingFlags.Public|BindingFlags.DeclaredOnly)){
			if(campo.FieldType==typeof(Sprite)){
				campo.SetValue(script,new Sprite{name=campo.Name});
			}else if(campo.FieldType==typeof(AudioClip)){
				campo.SetValue(script,new AudioClip{name=campo.Name});
			}else if(campo.FieldType==typeof(Button)){
				campo.SetValue(script,boton(int.Parse(campo.Name.Substring("button".Length))));
			}else if(campo.FieldType==typeof(Text)){
				campo.SetValue(script,GameObject.Find("Text"+campo.Name.Substring("text".Length)).GetComponent<Text>());
			}
		}
		llamar("Awake");
		llamar("Start");
	}

	static void llamar(string metodo){
		script.GetType().GetMethod(metodo,BindingFlags.Instance|BindingFlags.NonPublic).Invoke(script,null);
	}

	public static Button boton(int numero){
		return GameObject.Find("Button"+numero).GetComponent<Button>();
	}

	/// <summary>
	/// Calls the handler of the button that the command names, then loads the scene that the handler
	/// asked for. Returns false for an unknown command, which changes nothing.
	/// </summary>
	public static bool comando(string linea){
		ControlMenu menu=script as ControlMenu;
		ControlGame juego=script as ControlGame;
		int numero;
		if(menu!=null && linea=="1"){
			menu.cambiarEscena(0);
		}else if(menu!=null && linea=="2"){
			menu.cambiarEscena(1);
		}else if(menu!=null && linea=="more"){
			menu.abrirBrireRio();
		}else if(menu!=null && linea=="quit"){
			menu.salir();
		}else if(juego!=null && int.TryParse(linea,out numero) && numero>=1 && numero<=17){
			if(boton(numero).enabled){
				juego.clickBoton(numero);
			}
		}else if(juego!=null && linea=="hint"){
			juego.clickPistas();
		}else if(juego!=null && linea=="clear"){
			juego.clickBorrar();
		}else if(juego!=null && linea=="next"){
			juego.clickDer();
		}else if(juego!=null && linea=="prev"){
			juego.clickIzq();
		}else if(juego!=null && linea=="menu"){
			juego.cambiarEscena();
		}else{
			return false;
		}
		if(SceneManager.sceneToLoad!=null){
			cargar(SceneManager.sceneToLoad);
		}
		return true;
	}

	/// <summary>
	/// The scene's texts, the picture's sprite and the letter buttons, a used one blank.
	/// </summary>
	public static string pantalla(){
		StringBuilder salida=new StringBuilder("== "+script.gameObject.name+" ==\n");
		foreach(GameObject objeto in GameObject.scene){
			Text texto=objeto.GetComponent<Text>();
			Image imagen=objeto.GetComponent<Image>();
			if(texto!=null && !char.IsDigit(objeto.name.Last())){
				salida.Append(objeto.name+": "+texto.text+"\n");
			}else if(imagen!=null){
				salida.Append(objeto.name+": "+imagen.sprite.name+"\n");
			}
		}
		if(script is ControlGame){
			for(int i=1;i<=17;i++){
				string letra=boton(i).enabled ? GameObject.Find("Text"+i).GetComponent<Text>().text : " ";
				salida.Append(i+":"+letra+"  ");
			}
			salida.Append("\ncommands: 1..17 hint clear next prev menu\n");
		}else{
			salida.Append("commands: 1 2 more quit\n");
		}
		return salida.ToString();
	}
}
