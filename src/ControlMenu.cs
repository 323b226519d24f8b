using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ControlMenu : MonoBehaviour {

	public AudioClip clickBasico;
	AudioSource sourceSound;
	Text textoSeccion0;
	Text textoSeccion1;

	// Use this for initialization
	void Start () {
		textoSeccion0=GameObject.Find("TextEurope").GetComponent<Text>();
		// The percentage shown is the solved count times ten.
		int numRes=ponPorcentaje(0);
		textoSeccion0.text="LEVEL-1   "+(numRes*10).ToString()+"%";
		int allResueltos=PlayerPrefs.GetInt("todoResueltoSeccion"+0,0);
		if(allResueltos==1){
			textoSeccion1=GameObject.Find("TextLeagues").GetComponent<Text>();
			numRes=ponPorcentaje(1);
			textoSeccion1.text="LEVEL-2   "+(numRes*10).ToString()+"%";
		}else{
			textoSeccion1=GameObject.Find("TextLeagues").GetComponent<Text>();
			textoSeccion1.text="LEVEL-2   BLOCKED";
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void Awake(){
		sourceSound=GameObject.Find ("AudioSource").GetComponent<AudioSource>();
	}

	public void salir(){
		Application.Quit();
	}

	public void abrirBrireRio(){
		Application.OpenURL("https://apps.example/store/apps/dev?id=0000000000000000000&hl=es");
	}

	/// <summary>
	/// Counts the solved flags at indices 0 through 24 of the given section, treating missing keys
	/// as 0, and returns that count.
	/// </summary>
	int ponPorcentaje(int seccion){
		int numRes=0;
		for(int i=0;i<25;i++){
			int resuelto = PlayerPrefs.GetInt ("resuelto"+i+"Seccion"+seccion);
			if(resuelto==1){
				numRes++;
			}
		}
		if (numRes == 24) {
			PlayerPrefs.SetInt ("todoResueltoSeccion" + seccion, 1);
		}
		return numRes;
	}
	
	public void cambiarEscena(int seccion){
		if (seccion == 0) {
			PlayerPrefs.SetInt("seccion",seccion);
			SceneManager.LoadScene ("SceneGame");
			sourceSound.PlayOneShot (clickBasico, 1f);
		}
		if (seccion == 1) {
			// Section 1 opens only after section 0 is flagged complete; otherwise the click does
			// nothing.
			int allResueltos=PlayerPrefs.GetInt("todoResueltoSeccion"+0,0);
			if(allResueltos==1){
				PlayerPrefs.SetInt("seccion",seccion);
				SceneManager.LoadScene ("SceneGame");
				sourceSound.PlayOneShot (clickBasico, 1f);
			}
		}
	}
}
