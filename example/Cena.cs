using System;
using System.Reflection;
using UnityEngine;

// Does the engine's part: makes the scene, delivers touches and held keys, runs each frame.
public class Cena {

	public GameObject player = new GameObject { tag = "Player" };
	public islandCima cima = new islandCima { min = 0, max = 1, velocidade = 0.25f };
	public islandLado lado = new islandLado { min = 0, max = 2, velocidade = 0.5f };

	public Cena () {
		cima.player = player;
		lado.player = player;
		lado.plataforma = lado.gameObject;
		lado.gameObject.tag = "PlataformaLado";
	}

	// D and RightArrow are held keys; cima and lado touch the player to that platform
	public void Frame (params string[] palavras) {
		Input.held = new (palavras);
		foreach (var (ilha, nome) in new (MonoBehaviour, string)[] { (cima, "cima"), (lado, "lado") }) {
			if (Array.IndexOf (palavras, nome) >= 0)
				Mensagem (ilha, "OnCollisionEnter2D", new Collision2D { gameObject = player });
			Mensagem (ilha, "Update");
		}
	}

	// Calls a script's private message by name, as the engine does
	public static void Mensagem (MonoBehaviour ilha, string nome, params object[] args) {
		ilha.GetType ().GetMethod (nome, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (ilha, args);
	}

	static void Main () {
		var cena = new Cena ();
		string linha;
		for (int n = 1; (linha = Console.ReadLine ()) != null; n++) {
			cena.Frame (linha.Split (' '));
			var p = cena.player.transform.position;
			Console.WriteLine ($"{n}: cima y={cena.cima.transform.position.y} lado x={cena.lado.transform.position.x} player ({p.x}, {p.y})");
		}
	}
}
