// Starts the game at SceneMenu and reads one command a line until quit or the end of the input.
using System;
using UnityEngine;

Escena.cargar("SceneMenu");
Console.Write(Escena.pantalla());
string linea;
while(!Application.quitting && (linea=Console.ReadLine())!=null){
	if(!Escena.comando(linea.Trim())){
		Console.WriteLine("unknown command: "+linea);
	}else if(!Application.quitting){
		Console.Write(Escena.pantalla());
	}
}
