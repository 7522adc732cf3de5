/*
 * Moves an object up and down between min and max, velocidade units per frame, and once the player
 * touches it keeps the player just above it. OnCollisionEnter2D only sets taCima, and Update does
 * all the moving.
 */
using UnityEngine;

public class islandCima : MonoBehaviour {

	public float max;
	public float min;
	public float velocidade;
	public bool limite;
	public GameObject player;
	public bool taCima;
	public float teste;
	public float teste2;


	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (!(transform.position.y > min))
	    		{
				limite = true;
	    		}
		if (!(transform.position.y < max)) 
			{
	      			limite = false;
		}

		if (limite == true) 
			{
	      			transform.Translate (velocidade * transform.up);
			}
		else 
			{
	      			transform.Translate (-velocidade * transform.up); 
			}

		if (taCima == true) 
			{
				// taCima is never cleared here, so every later frame pins the player: an object at
				// y 3 puts the player at y 3.2.
				float otimo = transform.position.y + 0.2f;
				Vector3 pos = player.transform.position;
				pos.y = otimo;
				player.transform.position = pos;		
				teste = player.transform.position.y;
				teste2 = transform.position.y;
	     		}
	}
	void OnCollisionEnter2D (Collision2D col)
	{
		if (col.gameObject == player) 
			{
				taCima = true;
				Debug.Log ("Entrou, taCima true" + teste + " " + teste2);
			}	
	}
		
}
